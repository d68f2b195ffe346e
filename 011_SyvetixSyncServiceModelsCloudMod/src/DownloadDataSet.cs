/*
 * Requests the sync data set for a given sync profile; the response returns it as one SyncDataSet
 * object.
 */
using Syvetix.Sync.ServiceModels.CloudModels;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class DownloadDataSet : IReturn<DownloadDataSetResponse>
    {
        public SyncProfile Profile { get; set; }
    }

    public class DownloadDataSetResponse
    {
        public Syvetix.Sync.Schema.SyncDataSet Data { get; set; }
    }
}
