/*
 * Runs one sync for a profile. It asks the cloud for the parent company, then fetches the active
 * modules and loads the profile's stored configuration and its adapter. It routes the adapter's
 * error, progress and verbose events to the cloud. Between UploadStart and UploadFinish it uploads
 * the data in segments, and SQL adapters fetch their employee batches in parallel tasks. Any sets
 * parentCompanyID, SyncID, syncKey and numSegments, which UploadSegmentData and the event handlers
 * read, and all cloud traffic for the sync goes through one lazily created client guarded by a
 * lock. On failure it posts a fatal error, uploads the log files and still returns a response.
 */
using System.Data.SqlClient;
using Syvetix.Logging;
using Syvetix.Sync.Schema.Tables.Employees;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.ServiceClient.Web;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.CloudModels.StatusServices;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Syvetix.Sync.ServiceStackUtils.Serialization;
using log4net;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using Syvetix.Sync.Schema;

namespace Syvetix.Sync.Controller.Services
{
    public class PerformSyncService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by adapter_SyncError and passed to DoPostSyncCleanup.
        /// </summary>
        private bool HadErrors;

        private int parentCompanyID;

        /// <summary>
        /// Sent with every SubmitDataSet; the count includes the master-table segment.
        /// </summary>
        private int numSegments;

        public SyncProfile ProfileToSync { get; set; }

        public int SyncID;

        /// <summary>
        /// Returns null while parentCompanyID is 0. Otherwise it builds the client once under the
        /// lock, so parallel upload tasks share it, and builds it again after
        /// DisposeSyncCloudClient has cleared it.
        /// </summary>
        private CloudServiceClient syncCloudClient
        {
            get
            {
                if (parentCompanyID == 0) return null;

                lock (syncCloudClientLock)
                {
                    if (_syncCloudClient == null)
                    {
                        // Requested with true for the singleInstance argument, unlike the
                        // short-lived client opened in Any.
                        _syncCloudClient = GetCloudClientForPCID(parentCompanyID, true);
                    }

                    return _syncCloudClient;
                }
            }
        }

        private CloudServiceClient _syncCloudClient;

        private readonly object syncCloudClientLock = new object();

        /// <summary>
        /// Called between upload retries and in Any's finally, so the next access creates a fresh
        /// client.
        /// </summary>
        private void DisposeSyncCloudClient()
        {
            lock (syncCloudClientLock)
            {
                if (_syncCloudClient != null) _syncCloudClient.Dispose();
                _syncCloudClient = null;
            }
        }

        /// <summary>
        /// Performs a sync.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>The sync response holding the sync ID.</returns>

        public object Any(PerformSync request)
        {
            log.InfoFormat("Sync Requested: {{ Profile ID: {0}, Source: \"{1}\", Company: \"{2}\", WorkspaceID: {3} }}", request.Profile.ProfileID, request.Profile.SourceCompanyID, request.Profile.WorkspaceCompanyID, request.Profile.WorkspaceID);

            var modules = new string[]{};
            SyncConfigurationBase configuration;
            int numberOfEmps = default(int);
            int configuredEmployeesPerSegment = default(int);
            try
            {

                // Hit the parentcompany/put service to get parent company.
                using (var parentCompanyClient = new ServiceClientFactory<CloudServiceClient>().CreateInstance(false))
                {
                    // A separate client is used because parentCompanyID, which the sync client
                    // needs, is only known from this response.
                    ParentCompanyIDResponse parentCompanyResponse = parentCompanyClient.Put(new ParentCompanyIDRequest() { SyncProfileID = request.Profile.ProfileID });
                    parentCompanyID = parentCompanyResponse.ParentCompanyID;
                }
                

                using (var cloudClient = GetCloudClientForPCID(parentCompanyID, singleInstance: false))
                {
                    
                    log.Info("ProfileID " + request.Profile.ProfileID + ": Getting active modules from the cloud...");
                   
                    // This first access creates the sync client for the parent company just
                    // resolved.
                    modules = syncCloudClient.Get(
                        new ActiveModules()
                        {
                            ParentCompanyID = parentCompanyID
                        }).Modules;
                    ProfileToSync = request.Profile;

                    log.Info("ProfileID " + request.Profile.ProfileID + ": Getting the configuration..");

                    // The configuration comes from bytes stored in the profile, and its type
                    // decides which adapter is returned.
                    configuration = request.Profile.LoadConfigurationFromStoredBytes();

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Configuration loaded of type \"{0}\"", configuration.GetType());

                    var adapter = configuration.GetAdapter();

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Adapter loaded of type \"{0}\"", adapter.GetType());

                    // Initialize the sync.

                    SyncID = request.InitializedSyncID;

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": SyncID: {0} initialized.", SyncID);

                    // Register to handle sync errors.
                    adapter.DownSyncError += adapter_SyncError;
                    // All three error events go to adapter_SyncError, which marks the sync as
                    // having errors and posts a partial-failure record.
                    adapter.UpSyncError += adapter_SyncError;
                    adapter.SyncError += adapter_SyncError;

                    adapter.EmployeeLoaded += adapter_EmployeeLoaded;

                    // Progress posting failures are only logged, while verbose posting failures
                    // reach the adapter.
                    adapter.ProgressLogger += adapter_LogProgress;

                    adapter.VerboseLogger += adapter_LogVerbose;

                    // Test syncs also get each uploaded segment written to disk by
                    // UploadSegmentData.
                    adapter.Validation = request.IsTestSync
                        ? SyncDataAdapterBase.ValidationMode.Verbose
                        : SyncDataAdapterBase.ValidationMode.Normal;

                    // Initialize the adapter.
                    adapter.Init(configuration, modules);

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Retrieving sync key.");

                    // Stored in a field because every segment upload sends it.
                    syncKey = adapter.GetSyncKey();

                    // Check if the adapter is downsyncable, and that the configuration enables downsync
                    if (adapter is IDownSyncable && configuration.DownSyncEnabled)
                    {
                        log.Info(string.Format("ProfileID " + request.Profile.ProfileID + ": Starting downsync for SyncID: {0}.", SyncID));


                        log.Info(string.Format("ProfileID " + request.Profile.ProfileID + ": Finished downsync for SyncID: {0}.", SyncID));
                    }

                    // Runs before the employee count, which sizes the segments.
                    adapter.DoPreSyncWork();

                    numberOfEmps = adapter.GetEmployeeCount();

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Adapter initialized. Found {0} employees.", numberOfEmps);

                    log.Info(string.Format("ProfileID " + request.Profile.ProfileID + ": Setting the upload start time for SyncID: {0}.", SyncID));
                    // Marks the upload start in the cloud before any segment is submitted;
                    // UploadFinish below closes it.
                    syncCloudClient.Put(new UploadStart()
                    {
                        SyncID = SyncID
                    });

                    // Default segment size, kept unless the cloud setting below is found.
                    var numberOfEmployeesPerSegment = 100;

                    var cloudSettings = new CloudSettingsStore(parentCompanyID);
                    cloudSettings.LoadFromCloud();
                    // TryGet writes through the ref argument only when the setting exists. A
                    // configured value of zero makes the division below throw, and the catch
                    // treats that as a failed sync.
                    if (cloudSettings.TryGet("com.syvetix.sync.controller.employeesToSyncPerSegment", ref configuredEmployeesPerSegment))
                    {
                        numberOfEmployeesPerSegment = configuredEmployeesPerSegment;
                    }

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Number of employees to sync per segment: {0}", numberOfEmployeesPerSegment);

                    // One segment is added for the master tables, and one more for a partial
                    // employee batch. Example: 250 employees at 100 gives 250/100 + 1 = 3, and the
                    // remainder of 50 makes it 4: the master tables plus batches starting at 0,
                    // 100 and 200. With 200 employees it is 3, and with 0 employees it is 1, the
                    // master tables only.
                    numSegments = numberOfEmps / numberOfEmployeesPerSegment + 1;
                    if (numberOfEmps % numberOfEmployeesPerSegment != 0)
                        numSegments++;

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Total number of segments to sync: {0}", numSegments);

                    if (adapter is SqlSyncDataAdapterBase)
                    {
                        // The master tables go up first as their own segment; the loop below
                        // covers the other numSegments - 1 segments.
                        UploadSegmentData(adapter.GetDataSetWithFilledMasterTables(), request);

                        // At most 50 task chains run at once; segment i goes to slot i % 50, and
                        // segments in the same slot run one after another.
                        var maxEmpTasks = 50;

                        Task[] employeeTasks = new Task[maxEmpTasks];

                        for (int i = 0; i < numSegments - 1; i++)
                        {
                            // Declared inside the loop, so each lambda captures its own starting
                            // index.
                            var startingIndex = i * numberOfEmployeesPerSegment;

                            if (i < maxEmpTasks)
                            {
                                // Segments 0 to 49 start right away on the thread pool.
                                var employeeTask = Task.Run(() => (adapter as SqlSyncDataAdapterBase).GetEmployeeData(startingIndex, numberOfEmployeesPerSegment));
                                employeeTasks[i] = employeeTask.ContinueWith((employees) =>
                                {
                                    var dataSet = adapter.GetCurrentSyncDataSet();
                                    // Employees assignment and upload are held together under a
                                    // lock on the returned data set, so tasks that get the same
                                    // data set object upload one at a time.
                                    lock (dataSet)
                                    {
                                        dataSet.Employees = employees.Result;
                                        UploadSegmentData(dataSet, request);
                                    }
                                });
                            }
                            else
                            {
                                var idx = i % maxEmpTasks;
                                // Segment i waits for the last task in slot i % 50, for example
                                // segment 53 waits for segment 3. ContinueWith runs even if that
                                // earlier task faulted.
                                var previousEmployeeTask = employeeTasks[idx].ContinueWith((t) => (adapter as SqlSyncDataAdapterBase).GetEmployeeData(startingIndex, numberOfEmployeesPerSegment));
                                employeeTasks[idx] = previousEmployeeTask.ContinueWith((employees) =>
                                {
                                    var dataSet = adapter.GetCurrentSyncDataSet();
                                    lock (dataSet)
                                    {
                                        dataSet.Employees = employees.Result;
                                        UploadSegmentData(dataSet, request);
                                    }
                                });
                            }
                            
                        }
                        // Empty slots, left when there are fewer than 50 batches, are filtered
                        // out. Only the last task of each slot is waited on, and a fault in one
                        // throws an AggregateException into the catch.
                        Task.WaitAll(employeeTasks.Where(t => t != null).ToArray());
                    }
                    else
                    {
                        // Other adapters hand over their segments one by one, and each is uploaded
                        // in turn.
                        foreach (var upSyncData in adapter.GetAllData(numberOfEmployeesPerSegment))
                        {
                            UploadSegmentData(upSyncData, request);
                        }
                    }

                    // Reached even when individual segments failed, because UploadSegmentData does
                    // not rethrow after its last retry.
                    syncCloudClient.Post<UploadFinishResponse>(new UploadFinish()
                    {
                        SyncID = SyncID
                    });
                    
                    // Lets the adapter's cleanup depend on whether any error event was raised.
                    adapter.DoPostSyncCleanup(HadErrors);

                    var response = new PerformSyncResponse()
                    {
                        SyncID = SyncID
                    };

                    return response;
                }
            }
            catch (Exception ex)
            {
                log.Error("Sync failure for profile id: " + request.Profile.ProfileID, ex);

                // SyncID is still 0 if the failure came before it was assigned, so there is no
                // sync to attach an error to.
                if (SyncID > 0)
                {
                    // Marks the whole sync as failed, with a generic message and article ID that
                    // the missing-path cases below replace.
                    var syncErrors = new SyncErrors()
                    {
                        ErrorMessage = ex.Message,
                        ErrorType = "Controller",
                        Exception = ex,
                        FriendlyMessage = "An unknown error has occurred. Please contact Syvetix Support.",
                        FullyFailSync = true,
                        PartiallyFailSync = false,
                        SegmentID = null,
                        Severity = "High",
                        SyncID = SyncID,
                        TimestampUTC = DateTime.UtcNow,
                        KBArticleID = 2230
                    };

                    // customize messages for missing files and directories
                    if (ex is DirectoryNotFoundException)
                    {
                        syncErrors.FriendlyMessage = "The Sync Connector could not find your directory. Please check that it was typed correctly.";
                        syncErrors.KBArticleID = 2224;
                    }
                    else if (ex is FileNotFoundException)
                    {
                        syncErrors.FriendlyMessage = "The Sync Connector could not find your file. Please check that it was typed correctly.";
                        syncErrors.KBArticleID = 2224;
                    }

                    try
                    {
                        // A failed post is only logged, so the log upload and the response below
                        // still happen.
                        syncCloudClient.Post<SyncErrorsResponse>(syncErrors);
                    }
                    catch (Exception postException)
                    {
                        log.Error("Unable to upload sync errors for profile: " + ProfileToSync.ProfileID, postException);
                    }
                }

                // Log files are uploaded only on this failure path.
                UploadLogFiles();

                var response = new PerformSyncResponse()
                {
                    SyncID = SyncID
                };

                // The caller gets a normal response with the SyncID even on failure, not an
                // exception.
                return response;
            }
            finally
            {
                // Runs on both paths, so the lazily created client is always released.
                DisposeSyncCloudClient();
            }
        }

        /// <summary>
        /// Uploads the data to the cloud.
        /// </summary>
        /// <param name="upSyncData">Data to upload.</param>
        /// <param name="request">The request data set (for logging from here)</param>
        private void UploadSegmentData(SyncDataSet upSyncData, PerformSync request)
        {
            // A null segment is skipped without uploading or counting.
            if (upSyncData == null)
                return;

            log.Debug("ProfileID " + request.Profile.ProfileID + ": Uploading segment data...");
            // Test syncs also write each segment as JSON to Test Syncs/<SyncID> under the log
            // directory. The GUID in the file name keeps parallel segments from overwriting each
            // other, and a failed write only logs a warning before the upload goes ahead.
            if (request.IsTestSync)
            {
                try
                {
                    log.Info("ProfileID " + request.Profile.ProfileID + ": I am a test sync. Let's serialize this data set and write it to disk.");

                    ServiceStackUtils.Serialization.JsonNETServiceStackSerializer serializer = new JsonNETServiceStackSerializer();

                    string result = serializer.SerializeToString<Schema.SyncDataSet>(upSyncData);

                    string testFoldersDirectory = Path.Combine(LogConfigurator.GetLogDirectory(default(LogConfigurator.LogHostLocation), "com.syvetix.sync"), "Test Syncs", SyncID.ToString());
                    Directory.CreateDirectory(testFoldersDirectory);

                    string testFile = Path.Combine(testFoldersDirectory, string.Format("{0}-{1}.json", SyncID, Guid.NewGuid()));

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Writing data to {0}", testFile);
                    File.WriteAllText(testFile, result);
                }
                catch (Exception unrelatedEx)
                {
                    log.Warn("ProfileID " + request.Profile.ProfileID + ": Something broke during data serialization", unrelatedEx);
                }
            }

            // A segment gets up to 3 attempts, with 5-minute pauses between them.
            int maxNumRetries = 3;
            int attempts;
            bool failedSync = false;
            for (attempts = 1; attempts <= maxNumRetries; attempts++)
            {
                try
                {
                    // Set on every attempt because a failed attempt disposes the client, and the
                    // next access builds a new one.
                    syncCloudClient.Timeout = new TimeSpan(hours: 1, minutes: 0, seconds: 0);

                    var response = syncCloudClient.Put(new SubmitDataSet
                    {
                        Data = upSyncData,
                        SyncID = SyncID,
                        SyncSegmentCount = numSegments,
                        SyncKey = syncKey
                    });

                    // These three statuses end the segment quietly without a retry; SegmentErrored
                    // is thrown so the catch retries it. Any other status counts as success.
                    switch (response.ErrorStatus)
                    {
                        case DataSetErrors.AuthenticationFailed:
                            failedSync = true;
                            log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Segment upload failed. Authentication failed.");
                            break;
                        case DataSetErrors.SyncCancelled:
                            failedSync = true;
                            log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Segment upload failed. Sync has been cancelled.");
                            break;
                        case DataSetErrors.SyncFullFailure:
                            failedSync = true;
                            log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Segment upload failed. Sync has already fully failed.");
                            break;
                        case DataSetErrors.SegmentErrored:
                            throw new Exception("Failed uploading a data set. Server-side should have more details.");
                    }

                    if (failedSync)
                        return;

                    log.InfoFormat("ProfileID " + request.Profile.ProfileID + ": Finished uploading segment ID {0}", response.SegmentID);
                    // Success leaves the retry loop.
                    break;
                }
                catch (Exception ex)
                {
                    // Don't log the whole data set because it will make the file very large.
                    log.Warn("ProfileID " + request.Profile.ProfileID + ": Error uploading a segment on attempt " + attempts, ex);
                    // After the third failure the error is posted as an adapter error and not
                    // rethrown, so the sync goes on with the remaining segments.
                    if (attempts >= maxNumRetries)
                    {
                        log.Error("ProfileID " + request.Profile.ProfileID + ": Error uploading a segment. Server-side should have more details as well as the offending data somewhere.", ex);
                        try
                        {
                            // Also sets HadErrors, which DoPostSyncCleanup receives.
                            this.adapter_SyncError(ex, "Error uploading a data set.", string.Empty, null);
                        }
                        catch (Exception postException)
                        {
                            // If we can't post because the service is refusing to process the submit data set call, just move on
                            // It would be really hard to notify the user at this point, anyway, since they're receiving this
                            // in an unattended batch, so just log it and move on
                            log.Error("Unable to upload sync errors for profile: " + ProfileToSync.ProfileID, postException);
                        }
                    }
                    else
                    {
                        // Blocks the calling thread, which may be a parallel employee task, then
                        // drops the client so the next attempt starts with a fresh one.
                        Thread.Sleep(TimeSpan.FromMinutes(5));
                        DisposeSyncCloudClient();
                    }
                    if (failedSync)
                        return;
                }
            }
        }

        /// <summary>
        /// Guid.Empty until Any sets it from the adapter.
        /// </summary>
        private Guid syncKey = Guid.Empty;

        /// <summary>
        /// Compresses and sends every log file through the sync client. Each file's failure is
        /// logged and does not stop the others, and the wait starts only after all transmits have
        /// begun.
        /// </summary>
        private void UploadLogFiles()
        {
            // Get all of the log files in the log directory.
            var logFiles = LogConfigurator.GetLogFiles(default(LogConfigurator.LogHostLocation));

            // Create uploaders for these files.
            var uploaders = logFiles.Select(file => new SupportFileUploaderCompressed(syncCloudClient, file, null)).ToList();

            // Push all of the files up
            foreach (var uploader in uploaders)
            {
                try
                {
                    uploader.Transmit();
                }
                catch(Exception ex)
                {
                    log.Warn("Error transmitting log files after Perform Sync Failure in Sync controller", ex);
                }
            }
            // Each uploader is waited on in turn, with 30 passed as the wait limit.
            uploaders.ForEach(u => u.WaitForTransmit(30));
        }

        private void adapter_EmployeeLoaded(Employee obj)
        {
            log.InfoFormat("New employee loaded: {{ EmployeeID: '{0}', FirstName: '{1}', LastName: '{2}' }}", obj.EmployeeID, obj.FirstName, obj.LastName);
        }

        /// <summary>
        /// Not wrapped in a try, so a failed post reaches whoever raised the event or, from
        /// UploadSegmentData, its own catch.
        /// </summary>
        private void adapter_SyncError(Exception ex, string title, string employeeID, int? kbArticleID)
        {
            HadErrors = true;

            if (!string.IsNullOrWhiteSpace(employeeID))
            {
                log.Debug(string.Format("Sync Error (EEID {0}): {1}", employeeID, title), ex);
            }
            else
            {
                log.Debug(string.Format("Sync Error: {0}", title), ex);
            }


            // Held because adapter events can be raised from the parallel employee tasks. The
            // getter takes the same lock, which the same thread may enter again.
            lock (syncCloudClientLock)
            syncCloudClient.Post(new SyncErrors()
            {
                ErrorMessage = ex.Message,
                ErrorType = "Adapter",
                Exception = ex,
                FriendlyMessage = title,
                EmployeeID = employeeID,
                KBArticleID = kbArticleID,
                FullyFailSync = false,
                PartiallyFailSync = true,
                SegmentID = null,
                Severity = "Normal",
                SyncID = SyncID,
                TimestampUTC = DateTime.UtcNow
            });
        }

        private void adapter_LogProgress(string message)
        {
            // A progress message that cannot be posted is logged and dropped, so it never stops
            // the sync.
            try
            {
                lock (syncCloudClientLock)
                syncCloudClient.Post<SyncProgressResponse>(new SyncProgress()
                {
                    LogMessage = message,
                    SyncID = SyncID
                });
            }
            catch (Exception ex)
            {
                log.Error("Problem updating Sync Progress log.", ex);
            }
        }

        private void adapter_LogVerbose(string message)
        {
            // Unlike progress, a failed verbose post throws back to the adapter.
            lock (syncCloudClientLock)
            syncCloudClient.Post(new VerboseLog()
            {
                LogMessage = message,
                SyncID = SyncID
            });
        }
    }
}
