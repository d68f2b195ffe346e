/*
 * Reads log entries from the local log host for the given source name, sorts them newest first and
 * returns at most the 10,000 most recent ones.
 */
using System.Linq;
using static Syvetix.Logging.LogConfigurator;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerLogsService : Base.ControllerService
    {
        public object Get(ControllerLogs request)
        {
            return new ControllerLogsResponse
            {
                LogEntries = Syvetix.Sync.ServiceModels.ControllerModels.LogConsolidation.GetLogEntries(LogHostLocation.Local, "com.syvetix.sync", null)
                .OrderByDescending(l => l.TimestampLocal)
                .Take(10000)
                .ToArray()
            };
        }
    }
}
