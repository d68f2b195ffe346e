/*
 * Asks the cloud to delete a company's online data, which is identified by its integer workspace
 * company ID.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to Delete Online Data from the databases in the cloud
    /// </summary>
    public class CompanyDelete : IReturn<CompanyDeleteResponse>
    {
        public int WorkspaceCompanyID { get; set; }
    }
}
