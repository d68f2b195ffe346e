namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    ///  A response to a DownSync cleanup request
    /// </summary>
    public class DownSyncCleanupResponse
    {
    }
}
