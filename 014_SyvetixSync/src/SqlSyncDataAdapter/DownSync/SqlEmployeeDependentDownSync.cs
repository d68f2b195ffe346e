/*
 * Down-syncs EmployeeDependentChange records through GO_UpdateEmployeeDependent; everything else
 * comes from the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeDependentDownSync:SqlDownSyncClassBase<EmployeeDependentChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeDependent"; }
        }
    }
}
