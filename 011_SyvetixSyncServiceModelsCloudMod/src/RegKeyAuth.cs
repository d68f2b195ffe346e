/*
 * Checks a registration code and key pair, and the response returns the matching company name.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class RegKeyAuth : IReturn<RegKeyAuthResponse>
    {
        public string RegCode { get; set; }
        public string Key { get; set; }
    }

    public class RegKeyAuthResponse
    {
        public string CompanyName { get; set; }
    }
}
