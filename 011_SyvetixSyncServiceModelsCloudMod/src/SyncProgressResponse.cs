/*
 * Returns a sync's progress as an array of log entries.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SyncProgressResponse
    {
        public ProgressLog[] LogMessages { get; set; }
    }
}
