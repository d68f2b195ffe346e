/*
 * Request that sends one SyncDataSet under a sync ID without SubmitDataSet's segment count or key;
 * its reply returns a segment ID.
 */
using Syvetix.Sync.Schema;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class TestSubmitSegment : IReturn<TestSubmitSegmentResponse>
    {
        public int SyncID { get; set; }
        public SyncDataSet Data { get; set; }
    }

    public class TestSubmitSegmentResponse
    {
        public int SegmentID { get; set; }
    }
}
