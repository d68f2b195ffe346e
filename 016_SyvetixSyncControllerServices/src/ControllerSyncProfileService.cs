/*
 * Relays create, read, update and delete requests for sync profiles to the cloud service, and
 * handles the password carried by configurations that implement IPasswordedConfiguration. On POST
 * and PUT, a supplied password is written into the profile's stored configuration and the profile
 * is stamped with this machine's name. GET hands the password back only when that stamp matches
 * the current machine. POST turns exceptions into an ErrorMessage response, while GET, PUT and
 * DELETE let them propagate.
 */
using System;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncProfileService : Base.ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Post(ControllerSyncProfile request)
        {
            Log.InfoFormat("POST: ControllerSyncProfile: WorkspaceCompanyID: {0}, WorkspaceCompanyName: {1}", request.Profile.WorkspaceCompanyID, request.Profile.WorkspaceCompanyName);
            try
            {
                // Loads the configuration object from the profile's stored bytes so that its type
                // can be checked and the password applied.
                var local = request.Profile.LoadConfigurationFromStoredBytes();

                // The password path needs both a passworded configuration type and a non-null
                // password; otherwise the profile is posted as received.
                if (local is IPasswordedConfiguration && request.Password != null)
                {
                    IPasswordedConfiguration ipc = (IPasswordedConfiguration)local;
                    ipc.SetPassword(request.Password);
                    // The password was set on the loaded configuration object, so that object is
                    // stored back into the profile before posting.
                    request.Profile.SetConfiguration(local);
                    // This machine stamp is what GET and the profile list service compare against
                    // before they return the password.
                    request.Profile.OriginatingMachineName = Environment.MachineName;

                    var response = CloudClient.Post(request.Profile);

                    return new ControllerSyncProfileResponse { Password = ipc.GetPassword(), Profile = response.Profile, ErrorMessage = response.ErrorMessage };
                }
                else
                {
                    var response = CloudClient.Post(request.Profile);
                    return new ControllerSyncProfileResponse { Profile = response.Profile, ErrorMessage = response.ErrorMessage };
                }
            }
            catch (Exception e)
            {
                Log.Error("POST: ControllerSyncProfile: ERROR:", e);
                // Exceptions become an error message in the response rather than a fault, and
                // Profile is left unset.
                return new ControllerSyncProfileResponse { ErrorMessage = e.Message };
            }
        }

        public object Get(ControllerSyncProfile request)
        {
            var profile = CloudClient
                .Get(request.Profile)
                .Profile;
            var configuration = profile.LoadConfigurationFromStoredBytes();
            // The machine-name comparison is exact and case-sensitive; a profile stamped by
            // another machine is returned without its password.
            if (configuration is IPasswordedConfiguration && profile.OriginatingMachineName == Environment.MachineName)
            {
                IPasswordedConfiguration ipc = (IPasswordedConfiguration)configuration;
                return new ControllerSyncProfileResponse { Password = ipc.GetPassword(), Profile = profile };
            }
            return new ControllerSyncProfileResponse { Profile = profile };
        }

        public object Put(ControllerSyncProfile request)
        {
            Log.InfoFormat("PUT: ControllerSyncProfile: WorkspaceCompanyID: {0}, WorkspaceCompanyName: {1}", request.Profile.WorkspaceCompanyID, request.Profile.WorkspaceCompanyName);
            var local = request.Profile.LoadConfigurationFromStoredBytes();

            if (local is IPasswordedConfiguration && request.Password != null)
            {
                IPasswordedConfiguration ipc = (IPasswordedConfiguration)local;
                ipc.SetPassword(request.Password);
                request.Profile.SetConfiguration(local);
                request.Profile.OriginatingMachineName = Environment.MachineName;

                var response = CloudClient.Put(request.Profile);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                    Log.WarnFormat("Error updating Sync Profile: {0}", response.ErrorMessage);

                // Unlike POST, the password echoed back here is the one from the request rather
                // than one read from the configuration.
                return new ControllerSyncProfileResponse { Password = request.Password, Profile = response.Profile, ErrorMessage = response.ErrorMessage };
            }
            else
            {
                var response = CloudClient.Put(request.Profile);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                    Log.WarnFormat("Error updating Sync Profile: {0}", response.ErrorMessage);

                return new ControllerSyncProfileResponse { Password = request.Password, Profile = response.Profile, ErrorMessage = response.ErrorMessage };

            }
        }

        public object Delete(ControllerSyncProfile request)
        {
            // Whatever the cloud delete returns is discarded, and an empty response is sent back.
            CloudClient.Delete(request.Profile);

            return new ControllerSyncProfileResponse();
        }
    }
}
