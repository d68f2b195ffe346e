/*
 * Returns the stored sync configuration of each profile that belongs to a given workspace company,
 * with each configuration serialized to JSON. Get first asks the cloud service for all profile
 * references and keeps the IDs whose TheirCompanyID matches the request. It then fetches each of
 * those profiles, loads its configuration and serializes it with type names and reference IDs. The
 * JSON written here carries the same $type and $id metadata that CompanySetupService.Post reads
 * back in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.ServiceInterface;
using Newtonsoft.Json;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;
using log4net;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync.Controller.Services
{
    public class CompanyConfigsListService : ControllerService
    {
        /// <summary>
        /// Logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// End point for the configs of a company.
        /// </summary>
        [Route("/api/configslist")]
        public class ConfigsList : IReturn<ConfigsListResponse>
        {
            /// <summary>
            /// Matched exactly against each reference's TheirCompanyID; a value that matches
            /// nothing yields an empty Configs list rather than an error.
            /// </summary>
            public string WorkspaceCompanyID { get; set; }
        }

        /// <summary>
        /// Response holding the configs of a company.
        /// </summary>
        public class ConfigsListResponse
        {
            /// <summary>
            /// Holds one entry per matching profile, in the order the cloud service returned the
            /// references.
            /// </summary>
            public List<ProfileConfig> Configs { get; set; }

            public class ProfileConfig
            {
                public int ProfileID { get; set; }

                public string JsonString { get; set; }
            }
        }


        /// <summary>
        /// Gets the configurations of all profiles of a company as JSON.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Authenticate]
        public object Get(ConfigsList request)
        {
            Log.InfoFormat("GET: ConfigsList: WorkspaceCompanyID: {0}", request.WorkspaceCompanyID);
            try
            {
                // The using block disposes this client once the response is built or an exception
                // leaves the block.
                using (var client = CloudClient)
                {
                    //  Find the profile ids for this company.
                    int[] profileids = client.Get(new SyncProfilesReference()).Reference.Where(r => r.TheirCompanyID == request.WorkspaceCompanyID).Select(r => r.ProfileID).ToArray();

                    ConfigsListResponse response = new ConfigsListResponse()
                    {
                        Configs = new List<ConfigsListResponse.ProfileConfig>()
                    };

                    // One cloud round trip per profile, so the cost grows with the number of
                    // profiles the company has.
                    foreach (int profileid in profileids)
                    {
                        // get the requested profile configuration information from the cloud
                        var profileResponse = client.Get(new SyncProfile() { ProfileID = profileid });
                        var config = profileResponse.Profile.LoadConfigurationFromStoredBytes();

                        // TypeNameHandling.Objects writes a $type on every object so derived
                        // configuration types survive the round trip, and
                        // PreserveReferencesHandling writes $id/$ref so shared or cyclic objects
                        // are written once.
                        var serializationSettings = new JsonSerializerSettings()
                        {
                            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                            TypeNameHandling = TypeNameHandling.Objects
                        };

                        // Formatting.None keeps each JsonString on a single compact line.
                        var jsonString = JsonConvert.SerializeObject(config, Formatting.None, serializationSettings);

                        response.Configs.Add(new ConfigsListResponse.ProfileConfig() { ProfileID = profileid, JsonString = jsonString });
                    }

                    return response;
                }
            }
            catch (Exception ex)
            {
                Log.Warn("POST: CompanySetup: ERROR:", ex);
                // A bare throw rethrows the original exception with its stack trace once it has
                // been logged.
                throw;
            }
        }
    }
}
