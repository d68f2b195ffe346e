/*
 * Reports the outcome of a company delete request through a single error message string.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to a DropCompany web method request, containing information about the success of the call.
    /// </summary>
    public class CompanyDeleteResponse
    {
        public string ErrorMessage { get; set; }
    }
}
