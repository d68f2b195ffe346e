/*
 * Holds one progress log entry: its ID, timestamp and message text.
 */
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ProgressLog
    {
        public int LogID { get; set; }
        public DateTime TimeStamp { get; set; }
        public string LogMessage { get; set; }
    }
}
