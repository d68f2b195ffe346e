/*
 * Passes download errors sent by the client on to the cloud for any HTTP method and returns the
 * cloud's reply unchanged. Upload failures are logged as errors and rethrown, so the caller sees
 * them.
 */
using Syvetix.Sync.Controller.Services.Base;
using System;
using System.Reflection;

using log4net;

using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ReportDownSyncErrorsService: ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Any(ReportDownSyncErrors request)
        {
            try
            {
                 return CloudClient.Post(new DownSyncErrors() {
                    Errors = request.DownsyncErrors
                });
               
            }
            catch (Exception e)
            {
                log.Error("Error uploading downsync errors", e);
                throw;
            }
        }
    }
}
