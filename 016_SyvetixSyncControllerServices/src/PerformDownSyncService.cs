/*
 * Runs one down-sync pass. It parses the requested changes, finds the single sync profile for the
 * company, marks the changes InProgress in the cloud, then fetches their data grouped by change
 * table and hands each table to the profile's adapter. If anything fails inside the adapter stage,
 * every change is reported Errored, but clean-up procedures gathered so far are still sent and
 * each change then gets a final Complete or Errored status. A failure before that stage, or in the
 * clean-up call, reports all changes Errored and returns early. The response is empty on every
 * path, so results reach the cloud only through status reports.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Syvetix.Logging;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.Common.Web;
using ServiceStack.ServiceInterface;
using Newtonsoft.Json;

namespace Syvetix.Sync.Controller.Services
{
    public class PerformDownSyncService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Parses a JSON object into a dictionary keyed by property name, with each value as
        /// Json.NET produces it for that member.
        /// </summary>
        private Dictionary<string, object> DeserializeJSON(string json)
        {
            var deserializedJson = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            return deserializedJson; 
        }

        [SlideExpiration(15)]
        public object Any(PerformDownSync request)
        {
            log.Info($"Downsync requested for Workspace {request.WorkspaceID}, Company: {request.TheirCompanyID}");

            // Collects per-change errors across all tables, and the final status pass marks
            // exactly these change IDs as Errored.
            List<DownSyncErrorDetail> downSyncErrors = new List<DownSyncErrorDetail>();
            // Each entry has the form "id~table", so "42~Orders" gives ChangeID 42 and ChangeTable
            // "Orders". The query is deferred, so parsing runs again on every enumeration below,
            // and a malformed entry throws only when first enumerated, inside the outer try.
            var splitChanges = from c in request.ChangesToDownSync select new {ChangeID = int.Parse(c.Split('~')[0]), ChangeTable = c.Split('~')[1]};
            try
            {

                log.Debug("Grabbing appropriate sync profile");

                var profiles = CloudClient.Get<SyncProfilesResponse>(new SyncProfiles { WorkspaceID = request.WorkspaceID }).Profiles;
                // Single throws when no profile or more than one profile matches the company, and
                // control then goes to the outer catch.
                var profile = profiles.Single(p => p.SourceCompanyID == request.TheirCompanyID);

                log.Debug("Setting changes to 'InProgress'");

                //Set the changes to 'InProgress' before we do anything. This will prevent the downsync status poller from erroring the downsync while we're doing all this.
                CloudClient.Get(new DownSyncStatusRequest
                {
                    WorkspaceID = request.WorkspaceID,
                    SyncID = request.SyncID,
                    DownSyncStatuses = (from c in splitChanges
                                        select new DownSyncStatusReport
                                        {
                                            ChangeID = c.ChangeID,
                                            CompanyID = request.TheirCompanyID,
                                            ChangeTable = c.ChangeTable,
                                            NewStatus = DownSyncStatus.InProgress
                                        }).ToArray()
                });

                // Keyed by procedure name, each entry holds one parameter array for every table
                // that asked for that procedure. The dictionary is sent after the adapter stage
                // whether or not that stage failed.
                Dictionary<DownSyncCleanUpProcName, List<SqlParameter[]>> cleanupProcs = new Dictionary<DownSyncCleanUpProcName, List<SqlParameter[]>>();

                try
                {
                    log.Debug($"Initializing adapter for profile {profile.ProfileID}");

                    //init data adapter object
                    var ParentCompanyID = CloudClient.Get(new ParentCompanyIDRequest { SyncProfileID = profile.ProfileID }).ParentCompanyID;
                    // The parent company's active modules are passed to the adapter's Init
                    // together with the loaded configuration.
                    var modules = CloudClient.Get(new ActiveModules { ParentCompanyID = ParentCompanyID }).Modules;

                    var config = profile.LoadConfigurationFromStoredBytes();
                    var adapter = config.GetAdapter();

                    adapter.Init(config, modules);

                    // Only adapters that implement IDownSyncable can receive data, and the
                    // exception thrown here is handled by the inner catch, which marks all changes
                    // Errored.
                    if (!(adapter is IDownSyncable))
                    {
                        log.Info($"Profile {profile.ProfileID} is either not downsyncable or is not set to downsync.");
                        throw new Exception("This company is of a data source type that is either not downsyncable or is not set to downsync.");
                    }

                    log.Debug($"Fetching downsync data");
                    
                    //get all change ID's format by their change table
                    Dictionary<string, List<int>> changeIDsPerChangeTable = new Dictionary<string, List<int>>();
                    // Groups change IDs by their table, so "1~A", "2~A" and "5~B" give A:[1,2] and
                    // B:[5].
                    foreach (var j in splitChanges)
                    {
                        if (!changeIDsPerChangeTable.ContainsKey(j.ChangeTable))
                        {
                            changeIDsPerChangeTable.Add(j.ChangeTable, new List<int>());
                        }
                        changeIDsPerChangeTable[j.ChangeTable].Add(j.ChangeID);
                    }

                    // The adapter's sync key is sent with the profile and the grouped IDs. The
                    // reply maps each table name to rows of column-name and value pairs.
                    Dictionary<string, List<IDictionary<string, object>>> downSyncData = CloudClient.Get(new DownSyncData
                    {
                        WorkspaceID = request.WorkspaceID,
                        ChangeIDsPerChangeTable = changeIDsPerChangeTable,
                        ProfileID = profile.ProfileID,
                        SyncKey = adapter.GetSyncKey()
                    }).DownSyncData;

                    //Adapter needs downsync data as list of Dictionaries <string, object>; where the string is a column name and the object is the column value.

                    foreach (var table in downSyncData)
                    {
                        log.Debug("Downsyncing changes from " + table.Key);
                        List<DownSyncChange> data = DownSyncChangeFactory.GetChangesFromDictionaries(table.Key, table.Value);

                        // Rows tagged with another company are dropped, while rows with an empty
                        // CompanyID are kept for this profile.
                        data.RemoveAll(c => !String.IsNullOrEmpty(c.CompanyID) &&
                                            c.CompanyID != profile.SourceCompanyID);

                        // A table left empty after filtering is not delivered and adds no clean-up
                        // procedures.
                        if (data.Any())
                        {
                            // DeliverData returns one entry per failed change, and each entry
                            // becomes an error detail that later marks that change Errored.
                            foreach (var error in ((adapter as IDownSyncable).DeliverData(table.Key, data)))
                            {
                                downSyncErrors.Add(new DownSyncErrorDetail
                                {
                                    ChangeID = error.ChangeID,
                                    CompanyID = request.TheirCompanyID,
                                    ChangeTable = table.Key,
                                    Exception = error.Error.ToString(),
                                    ErrorMessage = error.Error.Message,
                                    FriendlyMessage = $"Failed to downsync change"
                                });
                            }

                            // Clean-up procedures are requested after each table's delivery, so
                            // one procedure name can gather several parameter sets.
                            foreach (var proc in (adapter as IDownSyncable).GetDownSyncCleanUpProcs())
                            {
                                if (!cleanupProcs.ContainsKey(proc.ProcName))
                                {
                                    cleanupProcs.Add(proc.ProcName, new List<SqlParameter[]>());
                                }
                                cleanupProcs[proc.ProcName].Add(proc.Parameters.ToArray());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch swallows the failure, so the clean-up call and the final status
                    // pass still run.
                    log.Error($"Failed to downsync changes for profile {profile.ProfileID}", ex);

                    try
                    {
                        var changeErrors = new List<DownSyncErrorDetail>();

                        foreach (var change in splitChanges)
                        {
                            changeErrors.Add(new DownSyncErrorDetail
                            {
                                ChangeID = change.ChangeID,
                                CompanyID = request.TheirCompanyID,
                                ChangeTable = change.ChangeTable,
                                ErrorMessage = ex.Message,
                                Exception = ex.ToString(),
                                FriendlyMessage = $"Failed to downsync change"
                            });
                        }
                        // Adding these details to downSyncErrors means the final status pass also
                        // reports every change as Errored.
                        downSyncErrors.AddRange(changeErrors);

                        // This status report is best effort, and if it fails the failure is only
                        // logged.
                        CloudClient.Post(new DownSyncStatusRequest
                        {
                            WorkspaceID = request.WorkspaceID,
                            DownSyncStatuses = (from c in splitChanges
                                                select new DownSyncStatusReport
                                                {
                                                    ChangeID = c.ChangeID,
                                                    CompanyID = request.TheirCompanyID,
                                                    ChangeTable = c.ChangeTable,
                                                    NewStatus = DownSyncStatus.Errored
                                                }).ToArray(),
                            DownSyncErrors = changeErrors.ToArray()
                        });
                    }
                    catch (Exception poorApiException)
                    {
                        log.Error($"Error updating change status to 'Errored' for profile{profile.ProfileID}", poorApiException);
                    }
                }

                // Runs even after an adapter-stage failure. If it throws, the outer catch reports
                // all changes Errored and returns early.
                CloudClient.Get(new DownSyncCleanupRequest { WorkspaceID = request.WorkspaceID, CleanUpProcs = cleanupProcs });

            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner try, such as the profile lookup, the
                // InProgress report or the clean-up call.
                log.Error("Failed to downsync changes.", ex);

                try
                {
                    var changeErrors = new List<DownSyncErrorDetail>();

                    foreach (var change in splitChanges)
                    {
                        changeErrors.Add(new DownSyncErrorDetail
                        {
                            ChangeID = change.ChangeID,
                            CompanyID = request.TheirCompanyID,
                            ChangeTable = change.ChangeTable,
                            ErrorMessage = ex.Message,
                            Exception = ex.ToString(),
                            FriendlyMessage = $"Failed to downsync changes"
                        });
                    }

                    CloudClient.Post(new DownSyncStatusRequest
                        {
                            WorkspaceID = request.WorkspaceID,
                            DownSyncStatuses = (from c in splitChanges
                                                select new DownSyncStatusReport
                                                {
                                                    ChangeID = c.ChangeID,
                                                    CompanyID = request.TheirCompanyID,
                                                    ChangeTable = c.ChangeTable,
                                                    NewStatus = DownSyncStatus.Errored
                                                }).ToArray(),
                            DownSyncErrors = changeErrors.ToArray()
                        });
                }
                catch (Exception poorApiException)
                {
                    log.Error("Error updating change status to 'Errored'", poorApiException);
                }

                // Returns before the final status pass, so these Errored reports are the last
                // statuses sent for this run.
                return new PerformDownSyncResponse();
            }

            log.Debug("Finished downsyncing changes. Updating statuses now.");

            try
            {
                // Maps each table name to a dictionary of change ID and final status.
                var newStatuses = new Dictionary<string, Dictionary<int, DownSyncStatus>>();
                var validChanges = splitChanges;

                foreach (var changeTable in validChanges.Select(c => c.ChangeTable).Distinct())
                {
                    var errorsForTable = downSyncErrors.Where(e => e.ChangeTable == changeTable);

                    // IDs with no error become Complete and each errored ID becomes Errored. For
                    // example, table A with changes 1, 2 and 3 and an error on 2 gives {1:
                    // Complete, 3: Complete, 2: Errored}.
                    var statuses =
                        validChanges.Where(c => c.ChangeTable == changeTable).Select(c => c.ChangeID).Where(c => !errorsForTable.Select(e => e.ChangeID).ToList().Contains(c))
                            .ToDictionary(d => d, d => DownSyncStatus.Complete)
                            .Union(errorsForTable.Select(e => e.ChangeID).ToDictionary(d => d, d => DownSyncStatus.Errored))
                            .ToDictionary(a => a.Key, a => a.Value);

                    newStatuses.Add(changeTable, statuses);
                }

                CloudClient.Get(new DownSyncStatusRequest
                    {
                        WorkspaceID = request.WorkspaceID,
                        DownSyncStatuses = (from c in splitChanges
                                            select new DownSyncStatusReport
                                                {
                                                    // Every parsed change has an entry in newStatuses,
                                                    // because that map is built from the same parsed
                                                    // changes.
                                                    ChangeID = c.ChangeID,
                                                    CompanyID = request.TheirCompanyID,
                                                    ChangeTable = c.ChangeTable,
                                                    NewStatus =  newStatuses[c.ChangeTable][c.ChangeID]

                                                }).ToArray(),
                        DownSyncErrors = downSyncErrors.ToArray()
                    });
            }
            catch (Exception ex)
            {
                // Failures in the final status update are only logged, and the caller still gets
                // an empty response.
                log.Error($"Error updating downsync statuses", ex);
            }
            return new PerformDownSyncResponse();
        }
    }
}
