/*
 * Down-syncs LocalTaxCodeChange records through GO_UpdateLocalTaxCode; everything else comes from
 * the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlLocalTaxCodeDownSync : SqlDownSyncClassBase<LocalTaxCodeChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateLocalTaxCode"; }
        }
    }
}
