using System;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.GlobalModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services.DownSync
{
    /// <summary>
    /// Handles pass-through calls from the controller to the cloud service.
    /// </summary>
    public class ControllerQueryDownSyncChanges : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Redirect down sync changes to cloud service.
        /// </summary>
        /// <param name="request">Request data</param>
        /// <returns>Down sync changes to send down</returns>
        [global::SlideExpiration(15)]
        public object Any(QueryDownSyncChanges request)
        {
            try
            {
                var response = CloudClient.Get(request);
                return response;
            }
            catch (Exception error)
            {
                log.Error("Error querying for down sync changes", error);
                throw;
            }
        }
    }
}
