/*
 * Relays a segment lookup to the cloud by forwarding the request's SyncID in a SyncSegmentsInfo
 * call and placing the returned SyncSegments into the controller's own response.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceClient.Web;
using log4net;
using Syvetix.Sync.ServiceModels.CloudModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncSegmentsInfoService : ControllerService
    {
        public object Get(ControllerSyncSegmentsInfo request)
        {
            var segments = CloudClient.Get<SyncSegmentsInfoResponse>(new SyncSegmentsInfo { SyncID = request.SyncID }).SyncSegments;
            return new ControllerSyncSegmentsInfoResponse { SyncSegments = segments };
        }
    }
}
