/*
 * Streams LogEntry objects from the log files LogConfigurator lists for a host location and
 * namespace, narrowed to one app when appID is given. GetLogEntries reads each file line by line
 * through ReadLines and uses EntryStart to decide where a new entry begins; any other line is
 * added to the current entry's message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Syvetix.Logging;

namespace Syvetix.Sync.ServiceModels.ControllerModels
{
    /// <summary>
    /// Reads back log files written with the layout "%date [%thread] %-5level %logger - %message%newline".
    /// Lines that don't start an entry (stack traces) belong to the entry before them.
    /// </summary>
    public static class LogConsolidation
    {
        /// <summary>
        /// Groups are timestamp, thread, level, logger and message. The level is followed by one or
        /// more spaces, so a padded level such as "INFO " still matches.
        /// </summary>
        private static readonly Regex EntryStart = new Regex(@"^(\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2},\d{3}) \[(.*?)\] (\S+) +(\S+) - (.*)$");

        public static IEnumerable<LogEntry> GetLogEntries(LogConfigurator.LogHostLocation hostLocation, string appNamespace, string appID)
        {
            // A null appID selects the two-argument overload, which takes no app filter.
            var files = appID == null ? LogConfigurator.GetLogFiles(hostLocation, appNamespace) : LogConfigurator.GetLogFiles(hostLocation, appNamespace, appID);
            // Listed files that no longer exist are skipped rather than failing the whole read.
            foreach (var file in files.Where(File.Exists))
            {
                LogEntry entry = null;
                foreach (var line in ReadLines(file))
                {
                    var match = EntryStart.Match(line);
                    if (match.Success)
                    {
                        // An entry is yielded only when the next entry start is seen, so every
                        // continuation line is already attached to it.
                        if (entry != null) yield return entry;
                        int threadID;
                        // A thread name that isn't a number, such as "main", leaves ThreadID at 0.
                        int.TryParse(match.Groups[2].Value, out threadID);
                        entry = new LogEntry
                        {
                            TimestampLocal = DateTime.ParseExact(match.Groups[1].Value, "yyyy-MM-dd HH:mm:ss,fff", CultureInfo.InvariantCulture),
                            ThreadID = threadID,
                            Severity = match.Groups[3].Value,
                            Logger = match.Groups[4].Value,
                            Message = match.Groups[5].Value,
                            LogFileName = file,
                            MachineName = Environment.MachineName
                        };
                    }
                    else if (entry != null)
                    {
                        // Lines that come before the first entry start in a file are dropped,
                        // because entry is still null.
                        entry.Message += Environment.NewLine + line;
                    }
                }
                // Yields the file's last entry, which no later entry start would otherwise
                // release.
                if (entry != null) yield return entry;
            }
        }

        private static IEnumerable<string> ReadLines(string file)
        {
            // Sharing ReadWrite and Delete lets the file be read while the logger still writes to
            // it, renames it or removes it.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
            {
                string line;
                while ((line = reader.ReadLine()) != null) yield return line;
            }
        }
    }
}
