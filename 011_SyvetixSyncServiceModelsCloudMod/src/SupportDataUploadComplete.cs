/*
 * Reports a finished support upload's duration in seconds, file count, upload type and source
 * company; it returns no response body.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SupportDataUploadComplete : IReturnVoid
    {
        public int UploadDurationInSeconds { get; set; }
        public int NumberOfFiles { get; set; }
        public UploadType DataUploadType { get; set; }
        public string SourceCompanyID { get; set; }
    }
}
