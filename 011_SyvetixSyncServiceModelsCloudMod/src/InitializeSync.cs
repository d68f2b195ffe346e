/*
 * Request that carries a sync profile plus client details: assembly name and version, machine,
 * run-as identity, trigger type, test flag and requester. Its reply returns an integer SyncID, the
 * same kind of key that the segment, status and error requests carry.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class InitializeSync : IReturn<InitializeSyncResponse>
    {
        public SyncProfile Profile { get; set; }
        public string ExecutingAssemblyName { get; set; }
        public string ExecutingAssemblyVersion { get; set; }
        public string MachineName { get; set; }
        public string RunAsIdentity { get; set; }
        public string TriggerType { get; set; }
        public bool IsTestSync { get; set; }
        public string ClientSyncRequestedBy { get; set; }
    }

    public class InitializeSyncResponse
    {
        public int SyncID { get; set; }
    }
}
