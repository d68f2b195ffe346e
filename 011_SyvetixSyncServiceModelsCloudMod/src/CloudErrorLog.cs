using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Logs an error that resides in the cloud.  If the error falls into the database, an 
    /// entry can be made in CloudErrorLog (Database table) that contains information about the error.  If
    /// the error falls into the AppServer code, a CloudErrorLog Web Service call should be made with an instance 
    /// of this class.
    /// </summary>
    public class CloudErrorLog : IReturn<CloudErrorLogResponse>
    {
        /// <summary>
        /// Describes a message with regards to the Cloud error, in lay terms.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The exception resulting from the Cloud error.
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// The class and/or method from which the error was thrown.
        /// </summary>
        public string LoggingModule { get; set; }

        /// <summary>
        /// See class SeverityLevels for a description of the pre-formatted error levels that can be assigned to errors logged on the Client side.
        /// </summary>
        public string ErrorLevel { get; set; }

        /// <summary>
        /// The application ID should only be used when an error is occurring in a NON-Sync App, such as SyncPayrollControls
        /// </summary>
        public string AppID { get; set; }
    }
}
