namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to the ReportDownSyncErrors web method call.
    /// </summary>
    public class ReportDownSyncErrorsResponse
    {
    }
}
