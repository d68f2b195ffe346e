/*
 * Request and reply pairs that move a SyncDataSet under a sync ID. GetDataSet fetches one, and
 * SubmitDataSet sends one along with a segment count and a key. The submit reply returns a segment
 * ID and an optional DataSetErrors value.
 */
using Syvetix.Sync.Schema;
using ServiceStack.ServiceHost;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class GetDataSet : IReturn<GetDataSetResponse>
    {
        public int SyncID { get; set; }
    }

    public class GetDataSetResponse
    {
        public SyncDataSet DataSetSerialized { get; set; }
    }

    public class SubmitDataSet : IReturn<SubmitDataSetResponse>
    {
        public int SyncID { get; set; }
        public SyncDataSet Data { get; set; }
        public int SyncSegmentCount { get; set; } // number of segments to send
        public Guid SyncKey { get; set; }
    }

    public class SubmitDataSetResponse
    {
        public int SegmentID { get; set; }
        /// <summary>
        /// Nullable, so a reply can carry no error value at all.
        /// </summary>
        public DataSetErrors? ErrorStatus { get; set; }
    }
}
