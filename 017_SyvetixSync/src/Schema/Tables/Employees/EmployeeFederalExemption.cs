using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// Employee numbers of federal withholding exemptions
    /// </summary>
    public class EmployeeFederalExemption : SyncCollectionMember
    {
        /// <summary>
        /// Number of Federal exemptions for the employee
        /// </summary>
        [SchemaDescription("The number of exemptions claimed")]
        [RequiredColumn]
        public int FederalExemptions { get; set; }

        /// <summary>
        /// Additional federal withholding amount in dollars
        /// </summary>
        [SchemaDescription("The amount of additional federal withholding")]
        public decimal? FederalAdditionalWithholding { get; set; }

        /// <summary>
        /// Federal filing status
        /// </summary>
        [SchemaDescription("The state filing status, if applicable"), MaxLength(30)]
        public string FederalFilingStatus { get; set; }

        public EmployeeFederalExemption() { }
    }
}
