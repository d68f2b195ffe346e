/*
 * Down-syncs TimesheetChange records through GO_UpdateTimesheet; everything else comes from the
 * generic base.
 */
using Syvetix.Sync.DownSync;


namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlTimesheetDownSync:SqlDownSyncClassBase<TimesheetChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateTimesheet"; }
        }
    }
}
