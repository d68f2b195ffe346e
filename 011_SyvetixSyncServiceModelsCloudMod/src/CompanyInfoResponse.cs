/*
 * Returns company details by wrapping a CompanyInfo object, the same type used for the request.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to a CompanyInfo web method call, containing the company information.
    /// </summary>
    public class CompanyInfoResponse
    {
        public CompanyInfo CompanyInformation { get; set; }
    }
}
