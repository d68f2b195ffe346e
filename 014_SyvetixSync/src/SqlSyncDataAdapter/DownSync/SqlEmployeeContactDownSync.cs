/*
 * Down-syncs EmployeeContactChange records through GO_UpdateEmployeeContact; everything else comes
 * from the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeContactDownSync:SqlDownSyncClassBase<EmployeeContactChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeContact"; }
        }
    }
}
