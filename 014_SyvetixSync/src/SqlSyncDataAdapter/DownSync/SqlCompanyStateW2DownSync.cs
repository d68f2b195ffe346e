/*
 * Down-syncs CompanyStateW2InfoChange records through GO_UpdateCompanyStateW2; everything else
 * comes from the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlCompanyStateW2DownSync : SqlDownSyncClassBase<CompanyStateW2InfoChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateCompanyStateW2"; }
        }
    }
}
