/*
 * Returns the down-sync entries as an array of DownSyncInfo objects.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to a DownSyncInfo call.
    /// </summary>
    public class DownSyncInfoResponse
    {
        public DownSyncInfo[] DownSyncInformation { get; set; }
    }
}
