/*
 * Carries a company's identifying, address and contact details as a request, and the matching
 * response hands the same type back. It is marked Serializable, so .NET binary serialization can
 * handle it as well as ServiceStack.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request for company information, carrying the company details.
    /// </summary>
    [Serializable]
    public class CompanyInfo : IReturn<CompanyInfoResponse>
    {
        public string TheirCompanyID { get; set; }
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string ContactName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string EIN { get; set; }
    }
}
