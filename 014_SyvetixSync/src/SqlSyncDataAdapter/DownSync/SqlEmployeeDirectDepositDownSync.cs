/*
 * Down-syncs EmployeeDirectDepositChange records through GO_UpdateEmployeeDirectDeposit;
 * everything else comes from the generic base class.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeDirectDepositDownSync:SqlDownSyncClassBase<EmployeeDirectDepositChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeDirectDeposit"; }
        }
    }
}
