/*
 * Request that marks the start of a sync's down-sync step; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DownSyncStart : IReturn<DownSyncStartResponse>
    {
        public int SyncID { get; set; }
    }

    public class DownSyncStartResponse
    {
    }
}
