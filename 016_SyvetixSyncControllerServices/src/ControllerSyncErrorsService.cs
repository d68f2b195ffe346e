/*
 * Asks the cloud service for the errors that match a sync ID and segment ID, and passes the error
 * list back inside a controller response.
 */
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncErrorsService : Base.ControllerService
    {
        public object Get(ControllerSyncErrors request)
        {
            var errors = CloudClient.Get(new SyncErrors { SyncID = request.SyncID, SegmentID = request.SegmentID })
                .Errors;
            return new ControllerSyncErrorsResponse { Errors = errors };
        }
    }
}
