/*
 * Turns the command-line arguments into either a sync run or a stats listing, and each command
 * builds its own controller client. A sync run fetches all profiles and keeps those matching the
 * given company and optional source ID. It posts a manual trigger for each one, then polls every
 * returned sync ID. Each poll is compared with the previous one, so every stage change prints
 * once, until each sync publishes, fails fully, or the overall wait limit passes. Stats commands
 * fetch the profiles and sync records and print one row per sync. Any exception is logged, and
 * only a generic fatal message reaches the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Syvetix.Logging;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using ServiceStack.ServiceClient.Web;

namespace Syvetix.Sync.CLI {
    public class Program {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const int SecondsBetweenPings = 5;
        /// <summary>
        /// Thirty minutes (1800 seconds), measured from the moment polling begins. It is checked
        /// once per poll, so a run can overshoot by up to one ping interval plus the request time.
        /// </summary>
        private const int SecondsToWaitForSyncs = 30 * 60;

        /// <summary>
        /// Every read builds a new client, so each command reads it once into a using block and
        /// disposes it when the command ends.
        /// </summary>
        private static SyncControllerServiceClient SyncControllerServiceClient {
            get {
                return new ServiceClientFactory<SyncControllerServiceClient>().CreateInstance(false);
            }
        }

        public static void Main(string[] args) {
            try {
                LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Local, "com.syvetix.sync", "com.syvetix.sync.cli", null);
                RunArgs(args);
            } catch (Exception ex) {
                // The raw arguments are joined into the log entry so a failing invocation can be
                // reproduced; the console shows no detail.
                log.Warn("Error running command line client.  Passed in arguments: " + string.Join(",", args), ex);
                Console.WriteLine("There has been a fatal error");
            }
        }

        public static void RunArgs(string[] args) {
            // Upper-casing makes commands case-insensitive and also upper-cases company and source
            // IDs, which PerformSync compares case-insensitively anyway.
            var upperArgs = args.Select(x => x.ToUpper()).ToArray();
            if (!upperArgs.Any() || upperArgs[0] == "?") {
                Console.WriteLine("-------------------------------------------");
                Console.WriteLine("   Syvetix Sync Command Line Utility   ");
                Console.WriteLine("-------------------------------------------");
                Console.WriteLine("Usage: SyncUtil.exe [ sync | stats ]");
            } else if (upperArgs[0] == "SYNC" && upperArgs.Count() > 1 && upperArgs[1] != "?") {
                if (upperArgs[1] == "ALL") {
                    PerformSync();
                } else if (upperArgs[1].Contains(":")) {
                    // "ACME:SRC1" gives company ACME and source SRC1; with more colons, only the
                    // first two pieces are used.
                    var split = upperArgs[1].Split(':');
                    PerformSync(split[0], split[1]);
                } else {
                    PerformSync(upperArgs[1]);
                }
            } else if (upperArgs[0] == "STATS" && upperArgs.Count() > 1 && upperArgs[1] != "?") {
                if (upperArgs[1] == "CURRENT") {
                    GetCurrentStats();
                } else if (upperArgs[1].StartsWith("LAST:")) {
                    // ExtractNumber returns -1 for anything but a single colon followed by a
                    // positive integer, so "LAST:0" and "LAST:x" both print the message.
                    var rowCount = ExtractNumber(upperArgs[1]);
                    if (rowCount == -1) {
                        Console.WriteLine("Please enter a valid number");
                    } else {
                        GetLastStats(rowCount);
                    }
                } else if (upperArgs[1].StartsWith("ID:")) {
                    var stats = ExtractNumber(upperArgs[1]);
                    if (stats == -1) {
                        Console.WriteLine("Please enter a valid number");
                    } else {
                        GetStats(stats);
                    }
                } else {
                    Console.WriteLine("Unrecognized command");
                }
            } else if (upperArgs[0] == "SYNC") {
                Console.WriteLine("Usage: SyncUtil.exe sync [ all | companyID[:sourceID] ]");
            } else if (upperArgs[0] == "STATS") {
                Console.WriteLine("Usage: SyncUtil.exe stats [ current | last:# | id:syncID ]");
            } else {
                Console.WriteLine("Unrecognized command");
            }
        }

        /// <summary>
        /// With both IDs null every profile is synced; RunArgs never passes a source ID without a
        /// company ID.
        /// </summary>
        private static void PerformSync(string companyID = null, string sourceID = null) {
            using (SyncControllerServiceClient client = SyncControllerServiceClient) {
                // Retrieve the profiles
                var profiles = GetProfiles(client);
                profiles = profiles.Where(
               x => (companyID == null || string.Compare(x.WorkspaceCompanyID, companyID, true) == 0)
                 && (sourceID == null || string.Compare(x.SourceCompanyID, sourceID, true) == 0)).ToArray();
                // For example, "sync acme:src1" with no match prints "Could not find any sync
                // profiles with Company ID ACME and Source ID SRC1".
                if (!profiles.Any()) {
                    string msg = "Could not find any sync profiles";
                    if (companyID != null) {
                        msg += " with Company ID " + companyID;
                    }
                    if (sourceID != null) {
                        msg += " and Source ID " + sourceID;
                    }
                    Console.WriteLine(msg);
                } else {
                    var syncIDs = new List<int>();
                    foreach (var profile in profiles) {
                        Console.WriteLine("> Initializing " + profile.WorkspaceCompanyID + ":" + profile.SourceCompanyID);
                        var triggerSync = new TriggerSync { Profile = profile, TriggerType = "Manual" };
                        // A null SyncID means the trigger was not accepted; that profile is
                        // reported and left out of polling.
                        var id = client.Post(triggerSync).SyncID;
                        if (id != null) {
                            Console.WriteLine("> Received Sync ID: " + id.Value);
                            syncIDs.Add(id.Value);
                        } else {
                            Console.WriteLine("> Error initializing " + profile.WorkspaceCompanyID + ":" + profile.SourceCompanyID);
                        }
                    }

                    // If we don't have anything to wait for, return
                    if (!syncIDs.Any()) {
                        // Returning here skips the polling loop entirely when every trigger
                        // failed.
                        return;
                    }

                    // Set up loop values
                    var initialTime = DateTime.Now;
                    // Starts empty because nothing has been seen yet; on the first pass prevstat
                    // is null, and every check below tests isFirst before touching it.
                    SyncMaster[] previousStats = new SyncMaster[0];
                    var isFirst = true;

                    // Wait for syncs to finish or Seconds to Wait for Syncs to elapse.
                    while (syncIDs.Any()) {
                        // The first poll runs immediately; later polls wait five seconds each.
                        if (!isFirst) {
                            Thread.Sleep(SecondsBetweenPings * 1000);
                        }

                        if ((DateTime.Now - initialTime).TotalSeconds > SecondsToWaitForSyncs) {
                            Console.WriteLine("Maximum wait time elapsed without syncs finishing");
                            return;
                        }

                        // One request fetches the status of every sync still being followed.
                        var currentStats = client.Get<ControllerSyncsInfoResponse>(new ControllerSyncsInfo { SyncIDs = syncIDs.ToArray() }).Syncs;
                        // The index loop allows removal mid-iteration: after Remove, the next ID
                        // shifts into slot i, so i-- keeps it from being skipped.
                        for (int i = 0; i < syncIDs.Count(); i++) {
                            var id = syncIDs[i];
                            // Retrieve the previous and current status info (so we know what to update)
                            var prevstat = previousStats.Where(x => x.SyncID == id).SingleOrDefault();
                            var currstat = currentStats.Where(x => x.SyncID == id).SingleOrDefault();
                            var baseString = "> " + id + " ";

                            // If we can't find the one we're looking for, remove it from their check list.
                            // (This should never happen)
                            if (currstat == null) {
                                log.Warn("Error running command line client.  Could not find sync with the ID " + id +
                                         " after queuing it");
                                Console.WriteLine(baseString + "Error retrieving sync");
                                syncIDs.Remove(id);
                                i--;
                                continue;
                            }

                            // Printed only on the first pass. Single requires exactly one loaded
                            // profile with this sync's profile ID.
                            if (isFirst) {
                                var adapter =
                                    profiles.Where(x => x.ProfileID == currstat.ProfileID)
                                        .Single()
                                        .LoadConfigurationFromStoredBytes()
                                        .GetAdapter()
                                        .AdapterID;
                                Console.WriteLine(baseString + "initializing adapter of type: " + adapter);
                            }

                            // Each stage message fires when its timestamp goes from null to set
                            // between two polls. On the first pass any already-set timestamp
                            // prints, so stages finished before the first poll are still reported.
                            if ((isFirst || prevstat.UploadStartTimeUTC == null) && currstat.UploadStartTimeUTC != null) {
                                Console.WriteLine(baseString + "uploading data sets...");
                            }

                            if ((isFirst || prevstat.UploadFinishTimeUTC == null) && currstat.UploadFinishTimeUTC != null) {
                                // A separate request counts the uploaded segments; two segments
                                // print "2 segments uploaded."
                                var segs = client.Get<ControllerSyncSegmentsInfoResponse>(
                               new ControllerSyncSegmentsInfo { SyncID = id }).SyncSegments.Count();
                                Console.WriteLine(baseString + segs + " segment" + (segs > 1 ? "s" : "") + " uploaded.");
                            }

                            if ((isFirst || prevstat.PublishStartTimeUTC == null) && currstat.PublishStartTimeUTC != null) {
                                Console.WriteLine(baseString + "waiting for publish to complete...");
                            }

                            if ((isFirst || prevstat.PublishFinishTimeUTC == null) && currstat.PublishFinishTimeUTC != null) {
                                Console.WriteLine(baseString + "publish finished");
                                // A partial failure still counts as finished: its errors are
                                // printed and the sync leaves the list like a clean one.
                                if (currstat.ErrorStatus == "PartialFailure") {
                                    Console.WriteLine(baseString + "finished with errors:");
                                    PrintSyncErrors(id, client);
                                } else {
                                    Console.WriteLine(baseString + "finished with no errors.");
                                }
                                syncIDs.Remove(id);
                                i--;
                                continue;
                            }

                            // A full failure stops following that sync at once, whether or not
                            // publish has started.
                            if ((isFirst || prevstat.ErrorStatus != "FullFailure") && currstat.ErrorStatus == "FullFailure") {
                                Console.WriteLine(baseString + "aborted because of errors.");
                                PrintSyncErrors(id, client);
                                syncIDs.Remove(id);
                                i--;
                                continue;
                            }
                        }

                        // From here on, stage messages depend on changes relative to this poll's
                        // response.
                        isFirst = false;
                        previousStats = currentStats;
                    }
                }
            }
        }

        /// <summary>
        /// Errors print oldest first, one tab-indented "Severity: message" line each.
        /// </summary>
        private static void PrintSyncErrors(int syncID, SyncControllerServiceClient client) {
            var errors = client.Get(new ControllerSyncErrors { SyncID = syncID }).Errors;
            foreach (var e in errors.OrderBy(x => x.TimestampUTC)) {
                Console.WriteLine("\t" + e.Severity + ": " + e.FriendlyMessage);
            }
        }

        /// <summary>
        /// Profiles are loaded first so a sync whose profile isn't in the list is reported as not
        /// found rather than failing in PrintStats.
        /// </summary>
        private static void GetStats(int syncID) {
            using (SyncControllerServiceClient client = SyncControllerServiceClient) {
                var profiles = GetProfiles(client);
                var syncInfo = client.Get<ControllerSyncInfoResponse>(new ControllerSyncInfo { SyncID = syncID }).Info;
                if (syncInfo == null || !profiles.Select(x => x.ProfileID).Contains(syncInfo.ProfileID)) {
                    Console.WriteLine("Could not find a sync with the ID " + syncID);
                    return;
                }
                PrintStats(new[] {syncInfo}, profiles);
            }
        }

        private static void GetLastStats(int howMany) {
            using (SyncControllerServiceClient client = SyncControllerServiceClient) {
                var profiles = GetProfiles(client);
                // howMany is always positive here, because ExtractNumber rejected zero and
                // negatives.
                var stats = client.Get(new ControllerSyncsInfo { RowsToReturn = howMany }).Syncs;
                if (!stats.Any()) {
                    Console.WriteLine("Could not find any syncs");
                    return;
                }
                PrintStats(stats, profiles);
            }
        }

        private static void GetCurrentStats() {
            using (SyncControllerServiceClient client = SyncControllerServiceClient) {
                var profiles = GetProfiles(client);
                var stats = client.Get(new ControllerSyncsInfo { CurrentOnly = true }).Syncs;
                if (!stats.Any()) {
                    Console.WriteLine("Could not find any currently running syncs");
                    return;
                }
                PrintStats(stats, profiles);
            }
        }

        /// <summary>
        /// Single requires each sync's profile to be in the list. Duration runs from creation to
        /// upload finish, or to now while upload is unfinished: created 10:00:00 UTC and finished
        /// 10:04:30 prints 00:04:30 in the constant ("c") format.
        /// </summary>
        private static void PrintStats(SyncMaster[] syncs, SyncProfile[] profiles) {
            Console.WriteLine(">SyncID\t\tCompany\t\tSource\t\tStatus (Duration)");
            Console.WriteLine(">-------------------------------------------------------------------------------");
            foreach (var s in syncs) {
                var profile = profiles.Where(x => x.ProfileID == s.ProfileID).Single();
                var stopTime = DateTime.UtcNow;
                if (s.UploadFinishTimeUTC != null) {
                    stopTime = s.UploadFinishTimeUTC.Value;
                }
                var duration = stopTime - s.CreateTimeUTC;
                Console.WriteLine(
               string.Format(">{0}\t\t{1}\t\t{2}\t\t{3} ({4})", s.SyncID, profile.WorkspaceCompanyID,
                   profile.SourceCompanyID, s.SyncStatus, duration.ToString("c")));
            }
        }

        private static SyncProfile[] GetProfiles(SyncControllerServiceClient client) {
            // The controller wraps each profile in an entry; only the inner profile objects are
            // kept.
            return (from csp in client.Get(new ControllerSyncProfiles()).Profiles select csp.Profile).ToArray();
        }

        /// <summary>
        /// A sentinel of -1 marks invalid input: "ID:42" gives 42, while "ID:", "ID:0", "ID:-3",
        /// "ID:abc" and "ID:1:2" all give -1.
        /// </summary>
        private static int ExtractNumber(string str) {
            var splitted = str.Split(':');
            if (splitted.Count() != 2) {
                return -1;
            }
            int rows;
            if (int.TryParse(splitted[1], out rows) && rows > 0) {
                return rows;
            }
            return -1;
        }
    }
}
