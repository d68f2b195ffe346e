/*
 * Request and reply shapes for cloud-side module queries; IReturn on each request names its reply
 * type for typed ServiceStack clients.
 */
using Syvetix.Sync.Schema;

using ServiceStack.ServiceHost;


namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ActiveModules : IReturn<ActiveModulesResponse>
    {
        public int ParentCompanyID { get; set; }
    }

    public class ActiveModulesResponse
    {
        public string[] Modules { get; set; }
    }

    public class ActiveSyncInfo : IReturn<ActiveSyncInfoResponse>
    {
    }
}
