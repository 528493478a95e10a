/*
 * Remote event reporting one machine's status: its name, master node, server readiness, software
 * and database versions, master status flags, failure and update timestamps and simulate mode.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// Summary description for NodeStatusNotificationEventArgs.
	/// </summary>
	[Serializable, Obfuscation(Feature="renaming"), RemoteEvent]   
	public class NodeStatusNotificationEventArgs : PublishableEventArgs
	{
		/// <summary>
		/// The eleven arguments land in Parameters in constructor order, so consumers must index
		/// them by that position; for example, index 0 is the creation time and index 10 the
		/// database version.
		/// </summary>
		public NodeStatusNotificationEventArgs(DateTime eventCreationTime, string machineName, string masterNode, bool serversReady, string softwareVersion,
			MasterStatusFlags masterStatusFlags, DateTime timeLastCallToMasterFailed, bool simulateMode, DateTime lastLocalDataUpdate, DateTime lastGlobalDataUpdate, string databaseVersion) : 
			base(new object[] {eventCreationTime, machineName, masterNode, serversReady, softwareVersion, masterStatusFlags, timeLastCallToMasterFailed, simulateMode, lastLocalDataUpdate, lastGlobalDataUpdate, databaseVersion})
		{
			
		}

		/// <summary>
		/// Overrides the base default of true, so this notification is not ignored on software
		/// version mismatch.
		/// </summary>
		public override bool IgnoreIfSoftwareVersionMismatches
		{
			get
			{
				return false;
			}
		}
	}
}
