using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// An Employees mapping of which tax codes they can be paid with.
    /// </summary>
    public class EmployeeTaxCode : SyncCollectionMember
    {
        /// <summary>
        /// Employee's pay code
        /// </summary>
        [SchemaDescription("The employee's pay code")]
        [PrimaryKey]
        [RequiredColumn, MaxLength(50)]
        public TaxCode PayrollTaxCode { get; set; }

        /// <summary>
        /// Indicates whether this employee paycode mapping is active
        /// </summary>
        [SchemaDescription("Indicates whether this employee pay code mapping is active")]
        [RequiredColumn]
        public bool Active { get; set; }

        public EmployeeTaxCode() { }
    }
}
