/*
 * Remote event whose single parameter is the master node name, read back through MasterNode; it is
 * not ignored on software version mismatch.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.EventMediatorPublishableEvents
{
	/// <summary>
	/// Summary description for SetMasterEventArgs.
	/// </summary>
	[Serializable, Obfuscation(Feature="renaming"), RemoteEvent]
	public class SetMasterEventArgs : PublishableEventArgs
	{
		public SetMasterEventArgs(string masterNode) : base(new object[] {masterNode})
		{
		}

		public override bool IgnoreIfSoftwareVersionMismatches
		{
			get
			{
				return false;
			}
		}

		public string MasterNode
		{
			get
			{
				// Index 0 matches the one-element array built by the constructor.
				return (string)Parameters[0];
			}
		}
	}
}
