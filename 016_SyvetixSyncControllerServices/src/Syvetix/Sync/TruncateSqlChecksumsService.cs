/*
 * Controller service that clears stored SQL checksums for a sync profile. It loads the profile
 * from the cloud and passes the requested truncate option to the profile's SQL data adapter.
 * Failures are logged and returned in ErrorMessage rather than thrown.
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
    public class TruncateSqlChecksumsService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Any(TruncateSqlChecksums request)
        {
            try
            {
                log.InfoFormat("Truncating SQL checksums for ProfileID: {0}", request.ProfileID);

                if (request.ProfileID > 0)
                {
                    var profileResponse = CloudClient.Get(new SyncProfile {ProfileID = request.ProfileID});
                    var profile = profileResponse.Profile;
                    if (profile != null)
                    {
                        // Because of the as casts, profiles whose configuration or adapter is not
                        // SQL-based are skipped silently and still get an empty success response.
                        var sqlMemberSetup = profile.LoadConfigurationFromStoredBytes() as SqlSyncConfigurationBase;
                        if (sqlMemberSetup != null)
                        {
                            var sda = sqlMemberSetup.GetAdapter() as SqlSyncDataAdapterBase;
                            // TruncateType is mapped by name through ToString and Enum.Parse into
                            // the adapter's option enum. A value whose name has no match there
                            // throws ArgumentException, which the catch returns as ErrorMessage.
                            sda?.ClearChecksums((SqlSyncDataAdapterBase.TruncateChecksumsOption) Enum.Parse(typeof (SqlSyncDataAdapterBase.TruncateChecksumsOption), request.TruncateType.ToString()), sqlMemberSetup);
                        }
                    }
                }
                
                return new TruncateSqlChecksumsResponse();
            }
            catch (Exception ex)
            {
                log.Error("Error truncating SQL checksums for ProfileID: " + request.ProfileID, ex);
                return new TruncateSqlChecksumsResponse {ErrorMessage = ex.Message};
            }
        }
    }
}
