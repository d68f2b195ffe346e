/*
 * Fetches the details of one change from the cloud and attaches a sync key taken from the
 * company's sync profile. It finds the profile for the requested company in the workspace and
 * loads the active modules for the parent company chosen in the session. It then sets up the
 * profile's adapter with both and sends the adapter's sync key along with the change identifiers.
 * The cloud's answer is wrapped and returned, and failures are logged and rethrown.
 */
using System;
using System.Linq;

using log4net;

using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using System.Reflection;
using SmartFormat;
using System.Data.SqlClient;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerDownSyncInfoDetailService : ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [SlideExpiration(15)]
        public Object Get(ControllerDownSyncInfoDetail request)
        {
            DownSyncInfoDetailResponse info = null;
            try
            {
                // First throws if no profile has this source company ID; the catch below logs that
                // and rethrows it.
                var profile = CloudClient.Get(new SyncProfiles { WorkspaceID = request.WorkspaceID }).Profiles.First(p => p.SourceCompanyID == request.CompanyID);

                var parentID = SessionInfo.ParentCompanySelected;
                var activeModules = CloudClient.Get(new ActiveModules { ParentCompanyID = parentID }).Modules;

                var configuration = profile.LoadConfigurationFromStoredBytes();

                var adapter = configuration.GetAdapter();
                // The adapter is set up with the configuration and modules before its sync key is
                // read.
                adapter.Init(configuration, activeModules);

                info = CloudClient.Get(new DownSyncInfoDetail
                {
                    WorkspaceID = request.WorkspaceID,
                    ChangeID = request.ChangeID,
                    CompanyID = request.CompanyID,
                    ChangeTable = request.ChangeTable,
                    SyncKey = adapter.GetSyncKey().ToString()
                });

                return new ControllerDownSyncInfoDetailResponse()
                {
                    Response = info
                };
            }
            catch (Exception ex)
            {
                // If the failure came before the cloud answered, info is still null and ToString
                // throws. The inner catch then logs without the info.
                try { Log.Debug("Error in GET: ControllerDownSyncInfo.\n  Info retrieved: " + info.ToString(), ex); }
                catch { Log.Debug("Error in GET: ControllerDownSyncInfo", ex); }

                throw;
            }
        }
    }
}
