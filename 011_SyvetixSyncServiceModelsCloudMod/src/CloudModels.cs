using Syvetix.Sync.Schema;
using Syvetix.Sync.Logger;

using ServiceStack.ServiceHost;
using Syvetix.Sync.CloudSchema;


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
