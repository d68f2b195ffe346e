/*
 * Passes a client's request to cancel a sync run on to the cloud. Negative sync IDs are rejected
 * before any cloud call. Nothing is returned to the caller.
 */
using System.Net;

using ServiceStack.Logging;

using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class CancelSyncService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public void Any(CancelSync request)
        {
            if (request.SyncID < 0) {
                // For example, SyncID -1 fails here, while 0 and above go through.
                throw new HttpListenerException();
            }

            log.InfoFormat("Cancel requested for SyncID {0}", request.SyncID);

            var response = CloudClient.Get(new CancelSyncRequest()
            {
                SyncID = request.SyncID,
            });

            // A non-null message in the reply counts as a failed cancel. It is only logged and is
            // not raised to the caller.
            if (response.Message != null) {
                log.ErrorFormat("Cancel failed for SyncID {0}. \n{1}", request.SyncID, response.Message);
            }
        }
    }
}
