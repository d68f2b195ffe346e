/*
 * Answers a manual update request by having GSUpdater check the installed applications and
 * returning whatever it reports as the services to update.
 */
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.Logging;

namespace Syvetix.Sync.Controller.Services
{
    public class ManualUpdateCheckService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Get(ManualUpdateCheck request)
        {
            log.InfoFormat("Update check requested.");

            GSUpdater gsUpdater = new GSUpdater();
            var updateCheckResult = gsUpdater.CheckForUpdatesInInstalledApps();
      
            // The response is built only after the check has returned its result.
            return new ManualUpdateCheckResponse()
            {
                ServicesToUpdate = updateCheckResult
            };
        }
    }
}
