/*
 * Asks for the details of one sync by its integer ID; the response returns it as a SyncMaster.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    ///  A request to pull information about the last executed sync for the client application.
    /// </summary>
    public class SyncInfo : IReturn<SyncInfoResponse>
    {
        public int SyncID {get; set;}
    }
}
