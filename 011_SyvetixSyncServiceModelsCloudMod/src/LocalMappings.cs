/*
 * Request that sends a list of local tax pairs for a company ID; its typed reply carries back a
 * workspace name.
 */
using ServiceStack.ServiceHost;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class LocalMappings : IReturn<LocalMappingsResponse>
    {
        public List<LocalMapping> LocalMaps { get; set; }
        public string TheirCompanyID { get; set; }
    }

    public class LocalMappingsResponse
    {
        public string WorkspaceName { get; set; }
    }
}
