/*
 * Row shape for SYNC_TimesheetChanges, holding one timesheet transaction with its batch, codes,
 * amount and date range.
 */
using System;
using System.Data.SqlClient;
using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.DownSync
{
    public class TimesheetChange : DownSyncChange
    {
        public string GOBatchName { get; set; }
        public int BatchID { get; set; }
        public bool ImportToHR { get; set; }
        public string TransactionType { get; set; }
        public string TimeCode { get; set; }
        public string PayCode { get; set; }
        public string Department { get; set; }
        public decimal? Amount { get; set; }
        public string TheirCompanyId { get; set; }
        /// <summary>
        /// TimesheetID and both dates are nullable, so a missing or null column leaves them null.
        /// </summary>
        public int? TimesheetID { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
