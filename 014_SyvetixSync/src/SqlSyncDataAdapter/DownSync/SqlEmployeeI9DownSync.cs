/*
 * Down-syncs EmployeeI9Change records through GO_UpdateEmployeeI9; everything else comes from the
 * base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeI9DownSync:SqlDownSyncClassBase<EmployeeI9Change>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeI9"; }
        }
    }
}
