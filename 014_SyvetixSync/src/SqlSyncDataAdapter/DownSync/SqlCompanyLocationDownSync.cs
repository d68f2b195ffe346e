/*
 * Down-syncs CompanyLocationChange records through GO_UpdateCompanyLocation; everything else comes
 * from the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlCompanyLocationDownSync : SqlDownSyncClassBase<CompanyLocationChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateCompanyLocation"; }
        }
    }
}
