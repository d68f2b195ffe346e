/*
 * Request for sync records that carries a profile ID, an ID list, a profile ID list, a row limit
 * and a current-only flag; its reply returns SyncMaster records.
 */
using Syvetix.Sync.Schema;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SyncsInfo : IReturn<SyncsInfoResponse>
    {
        public int? ProfileID { get; set; }
        public int? RowsToReturn { get; set; }
        public bool CurrentOnly { get; set; } // only return 1
        public int[] SyncIDs { get; set; } // return the syncs with these IDs
        public int[] ProfileIDs { get; set; }
    }

    public class SyncsInfoResponse
    {
        public SyncMaster[] Syncs { get; set; }
    }
}
