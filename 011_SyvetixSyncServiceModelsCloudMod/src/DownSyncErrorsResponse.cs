namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response of the web method call for reporting DownSync data errors
    /// </summary>
    public class DownSyncErrorsResponse
    {
    }
}
