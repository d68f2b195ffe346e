/*
 * Wraps the requested sync's details in a single SyncMaster property for the client to read.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    ///  A response to a sync info request containing details about the sync (whether or not it failed by System exception or User Selection, or otherwise succeeded).
    /// </summary>
    public class SyncInfoResponse
    {
        public SyncMaster Sync { get; set; }
    }
}
