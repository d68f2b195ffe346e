/*
 * Down-syncs EmployeeLocalTaxCodeChange records through GO_UpdateEmployeeLocalTaxCode; everything
 * else comes from the generic base class.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlEmployeeLocalTaxCodeDownSync : SqlDownSyncClassBase<EmployeeLocalTaxCodeChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateEmployeeLocalTaxCode"; }
        }
    }
}
