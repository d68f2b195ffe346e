/*
 * Reports, for one workspace and optionally one sync, the new status of each down-synced change
 * along with details of the changes that failed. SyncID is nullable, so a report may name no sync.
 */
using ServiceStack.ServiceHost;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Reports changes and errors across web calls handled specific to DownSync (patching of Payroll Tables)
    /// </summary>
    [Serializable]
    public class DownSyncStatusRequest : IReturn<DownSyncStatusResponse>
    {
        public int WorkspaceID { get; set; }
        public int? SyncID { get; set; }
        public DownSyncStatusReport[] DownSyncStatuses { get; set; }
        public DownSyncErrorDetail[] DownSyncErrors { get; set; }
    }
}
