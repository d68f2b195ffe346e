/*
 * Query shapes for down-sync change records. QueryDownSyncChanges carries optional filters, and
 * its reply holds DownSyncChangeRow entries with a MaxResultsReached flag beside a fixed cap of
 * 1000. Every filter is an array, a string or a nullable value, so any filter left out defaults to
 * null rather than 0 or a default date.
 */
using System;

using ServiceStack.ServiceHost;

using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.ServiceModels.GlobalModels
{
    [Route("/api/querydownsyncchanges")]
    public class QueryDownSyncChanges : IReturn<QueryDownSyncChangesResponse>
    {
        public int[] WorkspaceIDs { get; set; }
        public string CompanyID { get; set; }
        public int? ChangeID { get; set; }
        public string EmployeeID { get; set; }
        public int? SyncID { get; set; }
        public DateTime? StartDateUtc { get; set; }
        public DateTime? EndDateUtc { get; set; }
        public DownSyncChangeType[] ChangeTypes { get; set; }
        public DownSyncChangeStatus[] ChangeStatuses { get; set; }
    }

    public class QueryDownSyncChangesResponse
    {
        public DownSyncChangeRow[] Results { get; set; }
        public bool MaxResultsReached { get; set; }
        /// <summary>
        /// Static and computed, with no setter, so it is read through the type and always gives
        /// 1000; it is not a per-reply value.
        /// </summary>
        public static int MaxResults { get { return 1000; } }
    }

    public class DownSyncChangeRow
    {
        public int WorkspaceID { get; set; }
        public string CompanyID { get; set; }
        public int ChangeID { get; set; }
        public string EmployeeID { get; set; }
        public int? SyncID { get; set; }
        public string Module { get; set; }
        public string ChangeTable { get; set; }
        public DateTime ChangeDateUtc { get; set; }
        public DownSyncChangeType ChangeType { get; set; }
        public DownSyncChangeStatus Status { get; set; }
    }
}
