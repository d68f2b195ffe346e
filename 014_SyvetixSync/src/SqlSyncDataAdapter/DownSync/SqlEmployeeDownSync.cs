/*
 * Down-syncs EmployeeChange records through GO_UpdateEmployeeProfile, a procedure name that does
 * not follow the entity name.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeDownSync:SqlDownSyncClassBase<EmployeeChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeProfile"; }
        }
    }
}
