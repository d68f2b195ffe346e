/*
 * Report request keyed by sync ID, in which ReportType selects which report is made. It carries
 * failed table names and a UTC cutoff date, and its reply is empty.
 */
using ServiceStack.ServiceHost;
using System;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public enum ReportType
    {
        NewPaystubsOnline,
        DownSyncErrors
    }

    public class SyncAdminReport : IReturn<SyncAdminReportResponse>
    {
        public List<string> FailedTables { get; set; } // default constructor doesn't init lists
        public DateTime AnyPayrunHistoryRowsCreatedAfterThisDateUTCAreNew { get; set; }

        public int SyncID { get; set; }

        /// <summary>
        /// A public field rather than a property; left unset, it is NewPaystubsOnline, the enum's
        /// zero member.
        /// </summary>
        public ReportType Type;
    }

    public class SyncAdminReportResponse
    {
    }
}
