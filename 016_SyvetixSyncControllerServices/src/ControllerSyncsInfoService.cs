/*
 * Forwards a sync query to the cloud by copying the profile ID, row limit, current-only flag and
 * both ID lists into a SyncsInfo call, then returns the resulting Syncs in a controller response.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceClient.Web;
using System;
using log4net;
using System.Reflection;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncsInfoService : ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public object Get(ControllerSyncsInfo request)
        {
            try
            {
                var syncs = CloudClient.Get<SyncsInfoResponse>(new SyncsInfo { ProfileID = request.ProfileID, RowsToReturn = request.RowsToReturn, CurrentOnly = request.CurrentOnly, SyncIDs = request.SyncIDs, ProfileIDs = request.ProfileIDs }).Syncs;
                return new ControllerSyncsInfoResponse { Syncs = syncs };
            }
            catch(Exception ex)
            {
                // A failure is logged at debug level and rethrown as is, so the caller still
                // receives the original exception.
                Log.Debug("Error in GET: ControllerSyncsInfo", ex);
                throw;
            }
        }
    }
}
