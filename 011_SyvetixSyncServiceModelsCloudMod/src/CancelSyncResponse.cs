/*
 * Returns a text message that describes how the cancel request went.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to an CancelSyncRequest call.
    /// </summary>
    public class CancelSyncResponse
    {
        public string Message { get; set; } // How it went
    }
}
