/*
 * Request that marks a sync's upload as started by its ID; its reply carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class UploadStart : IReturn<UploadStartResponse>
    {
        public int SyncID { get; set; }
    }

    public class UploadStartResponse
    {

    }


    
}
