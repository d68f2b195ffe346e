/*
 * Request that marks a sync's upload as finished by its ID; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class UploadFinish : IReturn<UploadFinishResponse>
    {
        public int SyncID { get; set; }
    }

    public class UploadFinishResponse
    {
    }
}
