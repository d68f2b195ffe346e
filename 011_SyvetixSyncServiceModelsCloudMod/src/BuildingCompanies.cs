using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to return a listing of all Companies currently 
    /// being synchronized by the Sync system, as well as those currently
    /// being constructed
    /// </summary>
    public class BuildingCompanies : IReturn<BuildingCompaniesResponse>
    {
    }
}
