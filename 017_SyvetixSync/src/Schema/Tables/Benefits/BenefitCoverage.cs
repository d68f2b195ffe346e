/*
 * Describes one coverage within a benefit option version as a sync collection member. It holds the
 * names shown to employees, the accounting package's codes, the default employee and employer
 * costs with how each is calculated, and period, annual and lifetime caps on each side.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class BenefitCoverage : SyncCollectionMember
    {
        [SchemaDescription("The employee-friendly name of the coverage.")]
        [MaxLength(50)]
        public string Name { get; set; }

        [SchemaDescription("The employee-friendly description of the coverage.")]
        public string Description { get; set; }

        [SchemaDescription("The code/ID used in the accounting package to uniquely distinguish a coverage. Should be shared between the same coverage under different versions, used to indicate 'inheritance' and for determining re-enrollments.")]
        [MaxLength(20)]
        public string HROptionCode { get; set; }

        [SchemaDescription("The code/ID used in the accounting package to uniquely distinguish a coverage. Should be shared between the same coverage under different versions, used to indicate 'inheritance' and for determining re-enrollments.")]
        [MaxLength(20)]
        public string NativeOptionName { get; set; }

        /// <summary>
        /// Nullable, so having no value is distinct from a zero cost. Whether 25 means an amount or
        /// a percentage depends on EmployeeCostType: Fixed for an amount, NetPercent or
        /// GrossPercent for a percentage.
        /// </summary>
        [SchemaDescription("The value of the default employee cost of this coverage. Should be either a dollar amount, or a 0-100 percentage value.")]
        public decimal? EmployeeCost { get; set; }

        /// <summary>
        /// Read together with EmployerCostType, in the same way as the employee cost pair.
        /// </summary>
        [SchemaDescription("The value of the default employer cost of this coverage. Should be either a dollar amount, or a 0-100 percentage value.")]
        public decimal? EmployerCost { get; set; }

        [SchemaDescription("Employee-friendly description of the account number for this coverage, if applicable.")]
        [MaxLength(25)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Stored as free text of up to 20 characters; nothing in this class restricts it to the
        /// three listed names.
        /// </summary>
        [SchemaDescription("The type of cost calculation to use for calculating the employer cost. One of (Fixed, NetPercent, GrossPercent)")]
        [MaxLength(20)]
        public string EmployerCostType { get; set; }

        [SchemaDescription("The type of cost calculation to use for calculating the employee cost. One of (Fixed, NetPercent, GrossPercent)")]
        [MaxLength(20)]
        public string EmployeeCostType { get; set; }

        /// <summary>
        /// All six caps are nullable decimals, so a coverage can leave any limit unset instead of
        /// storing zero.
        /// </summary>
        [SchemaDescription("The maximum amount an employee can be deducted within a pay period.")]
        public decimal? EmployeeCostPeriodMaximum { get; set; }

        [SchemaDescription("The maximum amount an employee can be deducted within a business year.")]
        public decimal? EmployeeCostAnnualMaximum { get; set; }

        [SchemaDescription("The maximum amount an employee can be deducted over their lifetime.")]
        public decimal? EmployeeCostLifetimeMaximum { get; set; }

        [SchemaDescription("The maximum amount an employer will pay within a pay period.")]
        public decimal? EmployerCostPeriodMaximum { get; set; }

        [SchemaDescription("The maximum amount an employer will pay within a business year.")]
        public decimal? EmployerCostAnnualMaximum { get; set; }

        [SchemaDescription("The maximum amount an employer will pay over the lifetime of the employee.")]
        public decimal? EmployerCostLifetimeMaximum { get; set; }
    }
}
