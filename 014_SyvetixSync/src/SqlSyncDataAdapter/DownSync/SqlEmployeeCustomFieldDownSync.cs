/*
 * Down-syncs EmployeeCustomFieldChange records through GO_UpdateEmployeeCustomField; everything
 * else comes from the generic base.
 */
namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeCustomFieldDownSync:SqlDownSyncClassBase<Syvetix.Sync.DownSync.EmployeeCustomFieldChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeCustomField"; }
        }
    }
}
