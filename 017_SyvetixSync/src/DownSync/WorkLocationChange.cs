/*
 * Row shape for SYNC_WorkLocationChanges, adding only LocationID.
 */
using System.Data.SqlClient;

namespace Syvetix.Sync.DownSync
{
    public class WorkLocationChange : DownSyncChange
    {
        public string LocationID { get; set; }
    }
}
