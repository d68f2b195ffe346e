/*
 * Request that marks the end of a sync's down-sync step; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DownSyncFinish : IReturn<DownSyncFinishResponse>
    {
        public int SyncID { get; set; }
    }

    public class DownSyncFinishResponse
    {
    }
}
