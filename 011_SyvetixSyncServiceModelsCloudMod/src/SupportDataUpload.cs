/*
 * Uploads one part of a support file per call. Parts are grouped by FileID and numbered by
 * PartNumber, IsFinal marks the last one, and IsGZipped flags compressed bytes.
 */
using ServiceStack.ServiceHost;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SupportDataUpload : IReturn<SupportDataUploadResponse>
    {
        public Guid FileID { get; set; }
        public int PartNumber { get; set; }
        public string FileName { get; set; }
        public bool IsFinal { get; set; }
        public bool IsGZipped { get; set; }
        public byte[] FileBytes { get; set; }
        public string SourceCompanyID { get; set; }
    }

    public class SupportDataUploadResponse
    {
        public bool UploadSuccess { get; set; }
    }
}
