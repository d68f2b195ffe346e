/*
 * Down-syncs EmployeeAddressChange records through GO_UpdateEmployeeAddress; everything else comes
 * from the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeAddressDownSync:SqlDownSyncClassBase<EmployeeAddressChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeAddress"; }
        }
    }
}
