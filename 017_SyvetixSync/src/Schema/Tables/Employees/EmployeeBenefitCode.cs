/*
 * Links an employee to one company BenefitCode, keyed by that code, and records whether the link
 * is active. Active is a non-nullable bool, so an unset link reads as inactive.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeBenefitCode : SyncCollectionMember
    {
        [SchemaDescription("The employee's benefit code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(50)]
        public BenefitCode BenefitCode { get; set; }

        [SchemaDescription("Indicates whether this employee pay code mapping is active")]
        [RequiredColumn]
        public bool Active { get; set; }
    }
}
