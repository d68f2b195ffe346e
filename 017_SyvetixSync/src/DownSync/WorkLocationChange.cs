using System.Data.SqlClient;
using Syvetix.Sync.Transfer;

namespace Syvetix.Sync.DownSync
{
    public class WorkLocationChange : DownSyncChange
    {
        public string LocationID { get; set; }
    }
}
