/*
 * Sends an array of down-sync error details in one call; the response type declares no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Reports errors across web calls handled specific to DownSync (patching of Payroll Tables)
    /// </summary>
    public class ReportDownSyncErrors : IReturn<ReportDownSyncErrorsResponse>
    {
        public DownSyncErrorDetail[] DownsyncErrors { get; set; }
    }
}
