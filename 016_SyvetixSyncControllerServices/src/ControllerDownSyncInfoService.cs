/*
 * Passes a request for the down-sync changes of a workspace on to the cloud and returns the
 * cloud's answer wrapped. Failures are logged and rethrown.
 */
using System;
using System.Reflection;
using log4net;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerDownSyncInfoService : ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [SlideExpiration(15)]
        public Object Get(ControllerDownSyncInfo request)
        {
            try
            {
                return new ControllerDownSyncInfoRequestResponse
                {
                    Response = CloudClient.Get(new DownSyncInfo { WorkspaceID = request.WorkspaceID })
                };
            }
            catch (Exception ex)
            {
                Log.Debug("Error in GET: ControllerDownSyncInfo", ex);
                throw;
            }
        }
    }
}
