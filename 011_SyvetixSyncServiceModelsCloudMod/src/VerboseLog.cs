using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Logs a verbose message to the Cloud Server Log.
    /// </summary>
    public class VerboseLog : IReturn<VerboseLogResponse>
    {
        /// <summary>
        /// The ID of the sync the message is logged to
        /// </summary>
        public int SyncID { get; set; }

        /// <summary>
        /// The log message
        /// </summary>
        public string LogMessage { get; set; }
    }
}
