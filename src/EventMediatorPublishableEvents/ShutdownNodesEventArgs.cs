/*
 * Remote event carrying which nodes to shut down and how; it keeps the base
 * IgnoreIfSoftwareVersionMismatches value of true.
 */
using System;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.EventMediatorPublishableEvents
{
    [Serializable, RemoteEvent]  
    public class ShutdownNodesEventArgs : PublishableEventArgs
    {
        /// <summary>
        /// Parameters[0] holds the node selection and Parameters[1] the shutdown type, in that
        /// order.
        /// </summary>
        public ShutdownNodesEventArgs(NodeTypesToShutdown nodeTypesToShutdown, ShutdownType shutdownType)
            : base(new object[] {nodeTypesToShutdown, shutdownType})
        {
        }
    }

    public enum NodeTypesToShutdown
    {
        Master,
        Clients,
        MasterThenClients,
        MasterAndClients
    }

    public enum ShutdownType
    {
        SoftwareRestart,
        MachineRestart,
        MachineStandby,
        MachineHibernate,
        MachineShutdown
    }
}
