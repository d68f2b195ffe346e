namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to the DownSyncStatusRequest web method call.
    /// </summary>
    public class DownSyncStatusResponse
    {
    }
}
