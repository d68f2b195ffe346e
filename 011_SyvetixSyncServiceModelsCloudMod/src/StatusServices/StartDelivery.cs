/*
 * DeliveryStart request that marks the start of delivery for a sync ID; its reply is empty.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels.StatusServices
{
    public class DeliveryStart : IReturn<DeliveryStartResponse>
    {
        public int SyncID { get; set; }
    }

    public class DeliveryStartResponse
    {
    }
}
