/*
 * Returns a text message that describes the outcome of an online data wipe.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response of a web request to wipe data online in the client and sync databases in the cloud.
    /// </summary>
    public class WipeOnlineDataResponse
    {
        public string Message { get; set; } // Describes how it went
    }
}
