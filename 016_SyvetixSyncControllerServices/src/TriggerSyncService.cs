/*
 * Starts a sync for one profile. The profile is resolved first and the parent company is looked
 * up. A company-scoped cloud client then checks that the profile is not already syncing and that
 * the company has active modules. Only after those checks is a new SyncID initialized and
 * PerformSyncService run with it. Any exception is logged and reported as a fatal sync error if a
 * SyncID exists, and the client log files are uploaded.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using ServiceStack.ServiceClient.Web;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Logging;

namespace Syvetix.Sync.Controller.Services
{
    public class TriggerSyncService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds the ID issued by InitializeSync and stays zero on a fresh instance until that call
        /// returns, which is how the catch block decides whether there is a sync to mark as failed.
        /// </summary>
        public int SyncID;
        public object Any(TriggerSync request)
        {
            // A caller may send the whole profile or only its ID; the cloud is queried only when
            // the profile is absent and the ID is positive.
            if (request.Profile == null && request.ProfileID > 0)
            {
                SyncProfileResponse profile = CloudClient.Get(new SyncProfile
                {
                    ProfileID = request.ProfileID
                });
                request.Profile = profile.Profile;
            }

            if (request.Profile == null)
                return new TriggerSyncResponse { ErrorMessage = "Sync profile not found." };

            log.InfoFormat("Sync Requested: {{ Profile ID: {0}, Source: \"{1}\", Company: \"{2}\", WorkspaceID: {3} }}", request.Profile.ProfileID, request.Profile.SourceCompanyID, request.Profile.WorkspaceCompanyID, request.Profile.WorkspaceID);

            var parentCompanyID = 0;
            try
            {
                // The parent company ID is fetched with a client built without client login, and
                // it then chooses the cloud client used for every later step.
                using (CloudServiceClient parentCompanyClient = new ServiceClientFactory<CloudServiceClient>().CreateInstance(useClientLogin: false))
                {
                    ParentCompanyIDResponse parentCompanyResponse = parentCompanyClient.Put(new ParentCompanyIDRequest
                    {
                        SyncProfileID = request.Profile.ProfileID
                    });
                    parentCompanyID = parentCompanyResponse.ParentCompanyID;

                }

                // This local CloudClient hides the inherited one inside the block, while the catch
                // block, outside this scope, uses the inherited client.
                using (CloudServiceClient CloudClient = this.GetCloudClientForPCID(parentCompanyID, false))
                {
                    log.Info("Checking to see if this profile is already syncing...");

                    List<int> activeSyncs = CloudClient.Get(new ActiveSyncInfo()).ActiveSyncProfileIDs;
                    // A null list is thrown as a failed check; because no SyncID exists yet, the
                    // catch posts no sync error and replies "Sync failed."
                    if (activeSyncs == null)
                        throw new Exception("Error when checking for already running syncs. Server-side logs will have more information");
                    if (activeSyncs.Contains(request.Profile.ProfileID))
                    {
                        log.InfoFormat("My profile ID ({0}) is already being synced. Returning.", request.Profile.ProfileID);
                        return new TriggerSyncResponse
                        {
                            ErrorMessage = "Data source is already being synced."
                        };
                    }

                    log.Info("Getting active modules from the cloud...");
                    if (CloudClient.Get(new ActiveModules
                    {
                        ParentCompanyID = parentCompanyID
                    }).Modules.Length == 0)
                    {
                        log.Info("I have no active modules. Returning.");
                        return new TriggerSyncResponse
                        {
                            ErrorMessage = "Company has no active modules."
                        };
                    }

                    log.Info("Initializing a new SyncID...");

                    // Registers the run with the cloud, recording the assembly name, its four-part
                    // version, the machine and the current user name, and receives the SyncID used
                    // from here on.
                    var initResponse = CloudClient.Put(new InitializeSync
                    {
                        ExecutingAssemblyName = Assembly.GetExecutingAssembly().GetName().Name,
                        ExecutingAssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(4),
                        MachineName = Environment.MachineName,
                        Profile = request.Profile,
                        RunAsIdentity = Environment.UserName,
                        TriggerType = request.TriggerType,
                        IsTestSync = request.IsTestSync,
                        ClientSyncRequestedBy = Environment.MachineName
                    });
                    SyncID = initResponse.SyncID;

                    // The resolved service is disposed when the block ends, and its return value
                    // is discarded, so the reply carries only the SyncID.
                    using (PerformSyncService service = ResolveService<PerformSyncService>())
                    {
                        service.Any(new PerformSync()
                        {
                            ClientSyncRequestBy = Environment.MachineName,
                            IsTestSync = request.IsTestSync,
                            Profile = request.Profile,
                            TriggerType = request.TriggerType,
                            InitializedSyncID = SyncID
                        });
                    }

                    return new TriggerSyncResponse
                    {
                        ErrorMessage = null,
                        SyncID = SyncID
                    };

                }
            }
            catch (Exception ex)
            {
                log.Error("Sync failure for profile id: " + request.ProfileID, ex);
                if(SyncID > 0)
                {
                    // The error goes through a client for parent company ID 0 and fails the whole
                    // sync rather than one segment.
                    using (CloudServiceClient errorClient = this.GetCloudClientForPCID(0, false)) errorClient.Post(new SyncErrors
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
                    });
                }

                // Each client log file gets its own compressed uploader, and Transmit is called on
                // each without waiting before the failure reply.
                LogConfigurator.GetLogFiles(LogConfigurator.LogHostLocation.Client).Select(file => new SupportFileUploaderCompressed(CloudClient, file)).ToList().ForEach(u => u.Transmit());
                return new TriggerSyncResponse { ErrorMessage = "Sync failed." };
            }
        }
    }
}
