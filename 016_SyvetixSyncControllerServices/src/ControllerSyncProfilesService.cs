/*
 * Lists the sync profiles of one workspace from the cloud service and pairs each with its password
 * when this machine may see it. A profile whose configuration implements IPasswordedConfiguration
 * is kept only if it was stamped with this machine's name, and it then carries the password. Other
 * profiles are kept without one. A profile that fails to load is logged and skipped, and a failure
 * of the cloud call itself is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncProfilesService : Base.ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Get(ControllerSyncProfiles request)
        {
            try
            {
                var cloudProfiles = CloudClient.Get(new SyncProfiles { WorkspaceID = request.WorkspaceID });

                var profiles = new List<ControllerSyncProfile>();
                foreach (var cp in cloudProfiles.Profiles)
                {
                    try
                    {
                        var configuration = cp.LoadConfigurationFromStoredBytes();
                        if (configuration is IPasswordedConfiguration)
                        {
                            // Names are compared case-insensitively by upper-casing both; a
                            // passworded profile from another machine is left out of the list
                            // entirely.
                            if (cp.OriginatingMachineName.ToUpper() == Environment.MachineName.ToUpper())
                            {
                                IPasswordedConfiguration ipc = (IPasswordedConfiguration)configuration;
                                profiles.Add(new ControllerSyncProfile { Password = ipc.GetPassword(), Profile = cp });
                            }
                        }
                        else
                        {
                            profiles.Add(new ControllerSyncProfile { Profile = cp });
                        }
                    }
                    catch(Exception x)
                    {
                        // A null OriginatingMachineName or a load failure lands here, so one bad
                        // profile does not fail the whole list.
                        log.Debug("There was a problem loading profile ID: " + cp.ProfileID, x);
                    }
                }

                return new ControllerSyncProfilesResponse
                {
                    Profiles = profiles
                };
            }
            catch (Exception x)
            {
                log.Warn($"There was an error getting profiles from the cloud service for workspaceID : {request.WorkspaceID}", x);
                throw;
            }
        }
    }
}
