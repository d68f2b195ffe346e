/*
 * Down-syncs CompanySUTAChange records through GO_UpdateCompanySuta; everything else comes from
 * the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlCompanySutaDownSync : SqlDownSyncClassBase<CompanySUTAChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateCompanySuta"; }
        }
    }
}
