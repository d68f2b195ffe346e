/*
 * Request that reports a batch's status for a sync, with any errors as a JSON string; its reply
 * carries no fields.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class TimesheetsBatchCompleteReport : IReturn<TimesheetsBatchCompleteReportResponse>
    {
        public int SyncID { get; set; }
        public int BatchID { get; set; }
        public string BatchStatus { get; set; }
        /// <summary>
        /// Kept as raw JSON text; nothing here parses it.
        /// </summary>
        public string ErrorJSON { get; set; }
    }

    public class TimesheetsBatchCompleteReportResponse
    {
    }
}
