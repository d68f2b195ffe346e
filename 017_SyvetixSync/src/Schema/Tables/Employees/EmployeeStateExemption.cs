/*
 * Holds one state withholding setup for an employee, keyed by state abbreviation, with exemptions
 * claimed, any extra withholding and the filing status.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeStateExemption : SyncCollectionMember
    {
        [RequiredColumn]
        [MaxLength(3)]
        [SchemaDescription("State abbreviation")]
        public String State { get; set; }

        [RequiredColumn]
        [SchemaDescription("The number of exemptions claimed")]
        public int Exemptions { get; set; }

        /// <summary>
        /// Nullable, so null means no extra withholding was given, which is distinct from an
        /// explicit 0.
        /// </summary>
        [SchemaDescription("The amount of additional state withholding")]
        public decimal? AdditionalWithholding { get; set; }

        [MaxLength(30)]
        [SchemaDescription("The state filing status, if applicable")]
        public String FilingStatus { get; set; }
    }
}
