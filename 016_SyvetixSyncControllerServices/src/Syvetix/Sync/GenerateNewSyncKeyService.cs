/*
 * Controller service that asks a profile's data adapter to generate a new sync key. It loads the
 * profile from the cloud and resolves its parent company and that company's active modules. It
 * then initialises the adapter with the stored configuration and the modules and calls
 * GenerateNewSyncKey. Errors are logged and returned in ErrorMessage instead of being thrown.
 */
using System;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync
{
    public class GenerateNewSyncKeyService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Any(GenerateNewSyncKey request)
        {
            try
            {
                log.InfoFormat("Generating a new Sync Key for ProfileID: {0}", request.ProfileID);

                // A non-positive ID, a missing profile, a null configuration or a null adapter all
                // end in an empty success response with no key generated.
                if (request.ProfileID > 0)
                {
                    var profileResponse = CloudClient.Get(new SyncProfile {ProfileID = request.ProfileID});
                    var profile = profileResponse.Profile;
                    if (profile != null)
                    {
                        var sqlMemberSetup = profile.LoadConfigurationFromStoredBytes();
                        if (sqlMemberSetup != null)
                        {
                            var parentCompanyIDResponse = CloudClient.Get(new ParentCompanyIDRequest{SyncProfileID = profile.ProfileID});
                            var parentCompanyID = parentCompanyIDResponse.ParentCompanyID;

                            var activeModulesResponse = CloudClient.Get(new ActiveModules{ ParentCompanyID = parentCompanyID });
                            var moduleList = activeModulesResponse.Modules;
                            
                            var sda = sqlMemberSetup.GetAdapter();
                            // Init is called first so the adapter holds the configuration and
                            // module list before the key is generated.
                            sda?.Init(sqlMemberSetup, moduleList);
                            
                            sda?.GenerateNewSyncKey();
                        }
                    }
                }

                return new TruncateSqlChecksumsResponse();
            }
            catch (Exception ex)
            {
                log.Error("Error generating a new Sync Key for ProfileID: " + request.ProfileID, ex);
                return new TruncateSqlChecksumsResponse {ErrorMessage = ex.Message};
            }
        }
    }
}
