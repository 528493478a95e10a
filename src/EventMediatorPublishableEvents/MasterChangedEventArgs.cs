/*
 * Remote event whose only parameter is the new master node name; it overrides the base so it is
 * not ignored on software version mismatch.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.EventMediatorPublishableEvents
{
	[Serializable, RemoteEvent, Obfuscation(Feature="renaming")]
    public class MasterChangedEventArgs : PublishableEventArgs
    {
        public MasterChangedEventArgs(string masterNode) : base(new object[] {masterNode})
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
