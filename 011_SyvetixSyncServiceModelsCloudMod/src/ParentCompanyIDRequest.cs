/*
 * Asks for the parent company ID that owns a given sync profile.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ParentCompanyIDRequest : IReturn<ParentCompanyIDResponse>
    {
        public int SyncProfileID { get; set; }
    }
}
