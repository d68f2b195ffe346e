/*
 * Describes one change that failed to be applied locally, keyed by change ID, company and change
 * table. It carries a friendly message, the exception's message and the exception itself as text.
 * Several requests and responses use this same shape in their error arrays, so every field is a
 * plain string or integer that serializes without extra types.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// For tracking/reporting DownSync errors, detailed information about the error, without the exception.
    /// </summary>
    public class DownSyncErrorDetail
    {
        /// <summary>
        /// The unique ID of the data object in the current sync within the sync system across companies.
        /// </summary>
        public int ChangeID { get; set; }

        /// <summary>
        /// The company ID of the company pertaining to the data being sync'ed.  
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// The type of dataobject this change pertains to (such as PR001, etc...)
        /// </summary>
        public string ChangeTable { get; set; }

        /// <summary>
        /// A friendly message providing human language regarding the nature of the failure (possibly because
        /// a field is greater in length than the destination, or because an attribute such as Wagesoft is not set correctly in order)
        /// to use the data object being synchronized.
        /// </summary>
        public string FriendlyMessage { get; set; }

        /// <summary>
        /// The message from the exception that was thrown that is causing the failure.  (This is often times shorter than the ToString() of an Exception).
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Holds the exception as JSON text rather than as an Exception object, so a reader can
        /// load the detail without knowing the exception type and can show or parse it later.
        /// </summary>
        public string Exception { get; set; } //JSON for exception
    }
}
