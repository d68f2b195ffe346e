/*
 * Down-syncs EmployeeW4Change records through GO_UpdateEmployeeW4; everything else comes from the
 * base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeW4DownSync:SqlDownSyncClassBase<EmployeeW4Change>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeW4"; }
        }
    }
}
