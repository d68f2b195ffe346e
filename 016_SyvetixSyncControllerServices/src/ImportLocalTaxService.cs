/*
 * Reads local tax mappings from the SQL database named in a sync profile's configuration and
 * uploads them to the cloud in batches for the profile's workspace company. A zero or negative
 * profile ID, a missing profile or a null configuration makes it return an empty response without
 * doing anything. Errors are caught and returned in the response's ErrorMessage instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
    public class ImportLocalTaxService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Any(ImportLocalTax request)
        {
            try
            {
                if (request.ProfileID > 0)
                {
                    var profile = CloudClient.Get(new SyncProfile() { ProfileID = request.ProfileID }).Profile;
                    if (profile != null)
                    {
                        // The cast requires the profile's configuration to be SQL-based; any other
                        // configuration type throws and ends up as an ErrorMessage.
                        var config = (SqlSyncConfigurationBase)profile.LoadConfigurationFromStoredBytes();
                        if (config != null)
                        {
                            log.Debug("Establishing SQL connection");
                            using (var con = new SqlConnection(config.ConnectionString))
                            {
                                con.Open();
                                log.Debug("SQL connection established");

                                List<LocalMapping> maps = new List<LocalMapping>();
                                var loopCounter = 0;

                                using (var cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandText = "SELECT gpLocalTax, gsLocalTax FROM gslmapping";
                                    log.Debug("Reading local tax mappings");
                                    using (var r = cmd.ExecuteReader())
                                    {
                                        LocalMapping m;
                                        while (r.Read())
                                        {
                                            m = new LocalMapping();
                                            // Both columns are read with GetString, so a NULL in
                                            // either one throws and stops the import partway
                                            // through.
                                            m.GPLocalTax = r.GetString(0);
                                            m.GSLocalTax = r.GetString(1);
                                            maps.Add(m);

                                            // Every 10000 rows the batch is posted and the list
                                            // cleared, which limits memory use. For 25000 rows
                                            // this sends 10000 and 10000 inside the loop, then
                                            // 5000 after it.
                                            loopCounter++;
                                            if (loopCounter >= 10000)
                                            {
                                                loopCounter = 0;
                                                CloudClient.Post(new LocalMappings() { TheirCompanyID = profile.WorkspaceCompanyID, LocalMaps = maps });
                                                maps.Clear();
                                            }
                                        }
                                    }
                                }

                                // Sends the remainder. When there are no rows, or the row count is
                                // an exact multiple of 10000, this posts an empty list.
                                CloudClient.Post(new LocalMappings() { TheirCompanyID = profile.WorkspaceCompanyID, LocalMaps = maps });
                                log.Debug("Local tax mappings have been uploaded");
                                con.Close();
                            }
                        }
                    }
                }

                return new ImportLocalTaxResponse();
            }
            catch (Exception e)
            {
                // Batches posted before a failure remain uploaded; the caller only sees the error
                // message.
                log.Debug("Unable to upload local tax mappings", e);
                return new ImportLocalTaxResponse() { ErrorMessage = e.Message };
            }
        }
    }
}
