/*
 * Forwards a building-companies query to the cloud service and wraps the returned company list in
 * the controller's own response type.
 */
using Syvetix.Sync.ServiceModels.CloudModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerBuildingCompaniesService : Base.ControllerService
    {

        public object Get(ControllerBuildingCompanies request)
        {
            var companies = CloudClient.Get(new BuildingCompanies { }).Companies;
            return new ControllerBuildingCompaniesResponse { Companies = companies };
        }
    }
}
