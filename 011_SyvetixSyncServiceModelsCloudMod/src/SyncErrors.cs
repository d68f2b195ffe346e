/*
 * Types for reporting errors. SyncErrors is a request that records one error for a sync,
 * optionally tied to a segment, with severity, messages, an employee ID, a KB article ID, two fail
 * flags, a UTC timestamp and raw bytes. Its reply returns SyncError rows, which hold the exception
 * as a string rather than an Exception object. DataSetErrors lists the failure codes that a
 * SubmitDataSetResponse can report.
 */
using Syvetix.Sync.Schema;
using ServiceStack.ServiceHost;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SyncErrors : IReturn<SyncErrorsResponse>
    {
        public int SyncID { get; set; }
        /// <summary>
        /// Nullable, so an error can be sent with no segment attached.
        /// </summary>
        public int? SegmentID { get; set; }
        public string ErrorType { get; set; }
        public string ErrorMessage { get; set; }
        public string FriendlyMessage { get; set; }
        public string Severity { get; set; }
        public string EmployeeID { get; set; }
        public int? KBArticleID { get; set; }
        public bool PartiallyFailSync { get; set; }
        public bool FullyFailSync { get; set; }
        public DateTime TimestampUTC { get; set; }
        // THIS IS ONLY USED SERVER SIDE
        public Exception Exception { get; set; }
        public Byte[] Data { get; set; }

    }

    public class SyncErrorsResponse
    {
        public SyncError[] Errors { get; set; }
    }

    public class SyncError
    {
        public int ErrorID { get; set; }
        public int SyncID { get; set; }
        public string ErrorType { get; set; }
        public string FriendlyMessage { get; set; }
        public string ErrorMessage { get; set; }
        public string Severity { get; set; }
        /// <summary>
        /// Text form, unlike the Exception object on the request.
        /// </summary>
        public string Exception { get; set; }
        public DateTime TimestampUTC { get; set; }
        public string EmployeeID { get; set; }
        public int? KBArticleID { get; set; }
    }

    public enum DataSetErrors
    {
        /// <summary>
        /// Explicit values fix each code's integer, so reordering the members does not change what
        /// a stored or sent number means.
        /// </summary>
        SegmentErrored = 0,
        SyncCancelled = 1,
        AuthenticationFailed = 2,
        SyncFullFailure = 3
    }
}
