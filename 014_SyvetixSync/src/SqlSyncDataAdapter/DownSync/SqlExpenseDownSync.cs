/*
 * Down-syncs ExpenseChange records through GO_UpdateExpense; everything else comes from the
 * generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlExpenseDownSync:SqlDownSyncClassBase<ExpenseChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateExpense"; }
        }
    }
}
