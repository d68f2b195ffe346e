/*
 * Requests support contact details and returns the phone, email and hours, plus the company and
 * its sync administrator. The administrator's contact ID is nullable, so it may be absent.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SupportInfo : IReturn<SupportInfoResponse>
    {
    }

    public class SupportInfoResponse
    {
        public string SupportPhone { get; set; }
        public string SupportEmail { get; set; }
        public string SupportHours { get; set; }
        public string CompanyName { get; set; }
        public int CompanyID { get; set; }
        public string SyncAdministratorName { get; set; }
        public int? SyncAdministratorContactID { get; set; }
    }   
}
