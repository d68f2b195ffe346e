/*
 * Asks to wipe a company's online data, naming the company by its string ID and the requesting
 * contact by integer ID.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to Delete Online Data from the databases in the cloud
    /// </summary>
    public class WipeOnlineData : IReturn<WipeOnlineDataResponse>
    {
        public string TheirCompanyID { get; set; }

        public int ContactID { get; set; }
    }
}
