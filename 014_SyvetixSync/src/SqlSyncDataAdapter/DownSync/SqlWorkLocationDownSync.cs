/*
 * Down-syncs WorkLocationChange records through GO_UpdateWorkLocation; everything else comes from
 * the generic base.
 */
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public class SqlWorkLocationDownSync : SqlDownSyncClassBase<WorkLocationChange>
    {
        protected internal override string SProcName
        {
            get { return "GO_UpdateWorkLocation"; }
        }
    }
}
