/*
 * Request with no fields; its typed reply carries a list of Company records.
 */
using ServiceStack.ServiceHost;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ControllerBuildingCompanies : IReturn<ControllerBuildingCompaniesResponse>
    {

    }

    public class ControllerBuildingCompaniesResponse
    {
        public List<Company> Companies { get; set; }
    }
}
