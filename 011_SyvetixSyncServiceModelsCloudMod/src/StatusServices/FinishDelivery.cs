/*
 * DeliveryFinish request that marks the end of delivery for a sync ID; its reply is empty.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DeliveryFinish : IReturn<DeliveryFinishResponse>
    {
        public int SyncID { get; set; }
    }

    public class DeliveryFinishResponse
    {
    }
}
