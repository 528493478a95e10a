/*
 * Parameterless remote event, built with an empty parameter array; unlike the base default, its
 * IgnoreIfSoftwareVersionMismatches flag is false, so it is not ignored on software version
 * mismatch.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.EventMediatorPublishableEvents
{
	/// <summary>
	/// Summary description for NodeStatusRequestEventArgs.
	/// </summary>
	[Serializable, Obfuscation(Feature="renaming"), RemoteEvent]
	public class NodeStatusRequestEventArgs : PublishableEventArgs
	{
		public NodeStatusRequestEventArgs() : base(new object[] {})
		{
		}

		public override bool IgnoreIfSoftwareVersionMismatches
		{
			get
			{
				return false;
			}
		}
	}
}
