/*
 * Requests the benefit option versions for a sync profile. The request also sends the client's
 * assembly name and version, the machine, the identity it runs as, and how the sync was triggered
 * and by whom. The response returns each option code with a version ID and the date range that
 * version covers.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class BenefitOptionVersions : IReturn<BenefitOptionVersionsResponse>
    {
        //Sync Profile
        //This allows for us to translate the ProfileID and company to a key -> TheirCompanyID with our code
        public SyncProfile Profile { get; set; }

        //Executing Assembly Details
        public string ExecutingAssemblyName { get; set; } //Example is SafeSyncAppCleanExt
        public string ExecutingAssemblyVersion { get; set; } //Example is 2012.3150.18700.3037
        public string MachineName { get; set; } //Via Environment.MachineName

        // User context
        public string RunAsIdentity { get; set; } //Example is returned from WindowsIdentity.GetCurrent().

        public string TriggerType { get; set; } //Auto/Manual
        public bool IsTestSync { get; set; } //True/False
        public string ClientSyncRequestedBy { get; set; } //If TriggerType == Manual, retrieve MostRecentUser().
    }   
}

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class BenefitOptionVersionsResponse
    {
        public BenefitOptionVersion[] Versions { get; set; }
    }   
}

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class BenefitOptionVersion
    {
        public string OptionCode { get; set; }
        public int VersionID { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so every version carries both bounds, and an
        /// open-ended range has to be sent as a concrete date.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
