/*
 * Uses reflection and xUnit to check the event mediator contracts. The EventHandler attribute
 * keeps its event type and GUI-marshalling flag, and it refuses null or non-event types.
 * Remoteness is decided for each event type. Each event also exposes its constructor arguments, in
 * order, as Parameters, together with its version-mismatch policy.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;
using Torrimex.Navsuite.ServerStatusTracking;
using Xunit;

namespace Torrimex.Navsuite.Tests
{
	public class EventContractTests
	{
		/// <summary>
		/// It adds nothing to PublishableEventArgs, so it shows that an event class is not remote
		/// by default.
		/// </summary>
		private class LocalEventArgs : PublishableEventArgs
		{
		}

		[EventHandler(typeof(SetMasterEventArgs), true)]
		private void OnSetMaster(SetMasterEventArgs e)
		{
		}

		[EventHandler(typeof(MasterChangedEventArgs))]
		private void OnMasterChanged(MasterChangedEventArgs e)
		{
		}

		/// <summary>
		/// The handlers are private instance methods, so this lookup needs NonPublic and Instance.
		/// It returns null if the method has no attribute.
		/// </summary>
		private static EventHandlerAttribute HandlerOf(string method)
		{
			return typeof(EventContractTests).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).GetCustomAttribute<EventHandlerAttribute>();
		}

		[Fact]
		public void EventHandlerAttributeKeepsTypeAndGuiFlagAndRefusesNonEvents()
		{
			Assert.Equal(typeof(SetMasterEventArgs), HandlerOf("OnSetMaster").Type);
			Assert.True(HandlerOf("OnSetMaster").MarshalToGuiThread);
			// OnMasterChanged omits the second argument, so the flag's default is false.
			Assert.False(HandlerOf("OnMasterChanged").MarshalToGuiThread);
			// Null and string are both refused, whether or not the flag is given.
			Assert.Throws<EventMediatorException>(() => new EventHandlerAttribute(null));
			Assert.Throws<EventMediatorException>(() => new EventHandlerAttribute(typeof(string), true));
		}

		[Fact]
		public void RemoteEventIsToldByItsAttribute()
		{
			Assert.True(PublishableEventArgs.IsRemoteEventType(typeof(SetMasterEventArgs)));
			Assert.False(new LocalEventArgs().IsRemote);
			Assert.Throws<ApplicationException>(() => PublishableEventArgs.IsRemoteEventType(typeof(string)));
		}

		/// <summary>
		/// Each row holds an event, the arguments it was built from and the
		/// IgnoreIfSoftwareVersionMismatches value it should have. Only the shutdown row expects
		/// true.
		/// </summary>
		public static IEnumerable<object[]> Events()
		{
			// One captured timestamp lets the expected and actual DateTime values, offsets
			// included, compare equal.
			DateTime now = DateTime.Now;
			yield return new object[] {new MasterChangedEventArgs("master1"), new object[] {"master1"}, false};
			yield return new object[] {new NodeStatusRequestEventArgs(), new object[] {}, false};
			yield return new object[] {new SetMasterEventArgs("master2"), new object[] {"master2"}, false};
			yield return new object[] {new ShutdownNodesEventArgs(NodeTypesToShutdown.MasterThenClients, ShutdownType.MachineRestart), new object[] {NodeTypesToShutdown.MasterThenClients, ShutdownType.MachineRestart}, true};
			yield return new object[] {new NodeStatusNotificationEventArgs(now, "node1", "master1", true, "2.1", MasterStatusFlags.None, now.AddMinutes(-5), false, now.AddHours(-1), now.AddHours(-2), "db7"),
				new object[] {now, "node1", "master1", true, "2.1", MasterStatusFlags.None, now.AddMinutes(-5), false, now.AddHours(-1), now.AddHours(-2), "db7"}, false};
		}

		[Theory]
		[MemberData(nameof(Events))]
		public void EventKeepsItsParametersAndVersionPolicy(PublishableEventArgs e, object[] parameters, bool ignoreIfSoftwareVersionMismatches)
		{
			Assert.Equal(parameters, e.Parameters);
			Assert.Equal(ignoreIfSoftwareVersionMismatches, e.IgnoreIfSoftwareVersionMismatches);
			Assert.True(e.IsRemote);
			if (e is SetMasterEventArgs)
			{
				Assert.Equal("master2", ((SetMasterEventArgs)e).MasterNode);
			}
		}
	}
}
