using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to return a listing of all Companies currently 
    /// being created in the Sync system (not yet completed).
    /// </summary>
    public class IncompleteCompanies : IReturn<IncompleteCompaniesResponse>
    {
    }
}
