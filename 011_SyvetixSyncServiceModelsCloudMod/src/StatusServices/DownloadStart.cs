/*
 * Request that marks a sync's download as started by its ID; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DownloadStart : IReturn<DownloadStartResponse>
    {
        public int SyncID { get; set; }
    }

    public class DownloadStartResponse
    {
    }
}
