/*
 * Asks for a company's registration key by integer company ID; the key is returned as a string.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class CompanyRegKey : IReturn<CompanyRegKeyResponse>
    {
        public int CompanyID;
    }

    public class CompanyRegKeyResponse
    {
        public string RegKey;
    }
}
