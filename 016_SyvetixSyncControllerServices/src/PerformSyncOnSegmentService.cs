/*
 * Pushes a test data set to the cloud as a TestSubmitSegment, after overwriting the request's
 * SyncID with a fixed value, and replies with null.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class PerformSyncOnSegmentService : ControllerService
    {
        public object Post(TestControllerSubmitDataSet request)
        {
            request.SyncID = 200000001;
            CloudClient.Put(new TestSubmitSegment
            {
                Data = request.Data,
                SyncID = request.SyncID
            });
            return null;
        }
    }
}
