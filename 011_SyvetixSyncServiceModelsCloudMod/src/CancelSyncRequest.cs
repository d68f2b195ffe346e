/*
 * Asks the service to cancel the sync with the given integer ID.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to cancel the given sync.
    /// </summary>
    public class CancelSyncRequest : IReturn<CancelSyncResponse>
    {
        public int SyncID { get; set; }
    }
}
