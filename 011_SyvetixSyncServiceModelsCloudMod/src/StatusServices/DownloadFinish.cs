/*
 * Request that marks a sync's download as finished by its ID; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DownloadFinish : IReturn<DownloadFinishResponse>
    {
        public int SyncID { get; set; }
    }

    public class DownloadFinishResponse
    {
    }
}
