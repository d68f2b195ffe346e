/*
 * Requests the progress log entries for one sync; the request also carries a log message string.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// Pulls the log progress for a specific sync
    /// </summary>
    public class SyncProgress : IReturn<SyncProgressResponse>
    {
        public int SyncID { get; set; }
        public string LogMessage { get; set; }
    }
}
