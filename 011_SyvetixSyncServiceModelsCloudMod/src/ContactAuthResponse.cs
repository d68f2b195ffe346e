/*
 * Reports whether the contact exists and authenticated, its ID, its authorized companies keyed by
 * integer ID, and its dealer details.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ContactAuthResponse
    {
        public int ContactID { get; set; }
        public bool Exists { get; set; }
        public bool Authenticated { get; set; }
        public Dictionary<int, string> AuthorizedCompanies { get; set; }
        public int DealerCompanyID { get; set; }
        public bool IsDealerContact { get; set; }
    }
}
