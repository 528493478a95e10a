/*
 * Finds the MasterWatcher method whose EventHandler attribute names SetMasterEventArgs, then calls
 * it through reflection once for each command-line argument, which becomes the master node. The
 * handler reads its own attribute so that it can print the GUI-thread flag next to the event's
 * fields.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;

namespace Torrimex.Navsuite.Example
{
	public class MasterWatcher
	{
		[EventHandler(typeof(SetMasterEventArgs), true)]
		public void OnSetMaster(SetMasterEventArgs e)
		{
			EventHandlerAttribute handler = MethodBase.GetCurrentMethod().GetCustomAttribute<EventHandlerAttribute>();
			Console.WriteLine("master {0}: remote {1}, ignore if version mismatches {2}, marshal to GUI thread {3}",
				e.MasterNode, e.IsRemote, e.IgnoreIfSoftwareVersionMismatches, handler.MarshalToGuiThread);
		}
	}

	public class Program
	{
		public static void Main(string[] args)
		{
			MasterWatcher watcher = new MasterWatcher();
			MethodInfo handler = null;
			foreach (MethodInfo method in typeof(MasterWatcher).GetMethods())
			{
				EventHandlerAttribute attribute = method.GetCustomAttribute<EventHandlerAttribute>();
				if (attribute != null && attribute.Type == typeof(SetMasterEventArgs))
				{
					// If more than one method matched, the last one that GetMethods returns would
					// be kept.
					handler = method;
				}
			}
			// With no arguments this loop does not run and nothing is printed.
			foreach (string node in args)
			{
				handler.Invoke(watcher, new object[] {new SetMasterEventArgs(node)});
			}
		}
	}
}
