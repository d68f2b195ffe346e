/*
 * Requests every special tax code, taking no parameters, and returns each one with its
 * description, jurisdiction, type and subtype. EmployeeVisible is an int, not a bool, so test it
 * by comparing it to a value.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SpecialTaxCodes : IReturn<SpecialTaxCodesResponse>
    {
    }
}

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SpecialTaxCodesResponse
    {
        public SpecialTaxCode[] TaxCodes { get; set; }
    }
}

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SpecialTaxCode
    {
        public string Description { get; set; }
        public int EmployeeVisible { get; set; }
        public string Jurisdiction { get; set; }
        public string OptionalSubtypeDescriptionPrefix { get; set; }
        public string SubType { get; set; }
        public string TaxCode { get; set; }
        public string TaxType { get; set; }
    }
}
