using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// An Employees mapping of which earnings codes they can be paid with.
    /// </summary>
    public class EmployeeEarningsCode : SyncCollectionMember
    {
        /// <summary>
        /// Employee's earnings code
        /// </summary>
        [SchemaDescription("The employee's earnings code")]
        [PrimaryKey]
        [RequiredColumn, MaxLength(50)]
        public EarningsCode EarningsCode { get; set; }

        /// <summary>
        /// Indicates whether this employee earnings code mapping is active
        /// </summary>
        [SchemaDescription("Indicates whether this employee pay code mapping is active")]
        [RequiredColumn]
        public bool Active { get; set; }

        public EmployeeEarningsCode() { }
    }
}
