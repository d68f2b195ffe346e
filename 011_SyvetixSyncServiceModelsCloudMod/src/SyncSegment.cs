using System;
using System.Linq;
using Syvetix.Sync.Schema;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SyncSegment
    {
        public int SegmentID { get; set; }
        public int SegmentNumber { get; set; }
        public DateTime CreateTimeUTC { get; set; }
        public DateTime? UploadTimeUTC { get; set; }        // when the workspace finishes uploading.
        public DateTime? PreProcessStartTime { get; set; }  // when we start data transformation from Systems Assembler
        public DateTime? PreProcessFinishTime { get; set; }
        public DateTime? PublishToLiveStartTime { get; set; }   // when we start trying to update to live.
        public DateTime? PublishToLiveFinishTime { get; set; }
        public DateTime? PostProcessStartTime { get; set; }
        public DateTime? PostProcessFinishTime { get; set; }
        public int? DataSetSizeInBytes { get; set; }
    }
}
