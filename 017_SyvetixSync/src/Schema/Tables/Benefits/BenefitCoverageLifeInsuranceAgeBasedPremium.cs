/*
 * One age bracket of life insurance premiums, with separate base and smoker rates for the employee
 * and for the spouse.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class BenefitCoverageLifeInsuranceAgeBasedPremium : SyncCollectionMember
    {
        [SchemaDescription("The minimum age of this bracket, inclusive.")]
        public int? MinAge { get; set; }
        
        /// <summary>
        /// Because 0 or null is open-ended, a bracket with MinAge 60 and MaxAge null covers age 60
        /// and every older age.
        /// </summary>
        [SchemaDescription("The maximum age of this bracket, inclusive. 0 or null represent infinity.")]
        public int? MaxAge { get; set; }

        [SchemaDescription("The rate used for employees in this bracket.")]
        public decimal EmployeePremium { get; set; }

        /// <summary>
        /// Added on top of EmployeePremium, so a premium of 5 and a smoker premium of 2 give 7 for
        /// a smoker.
        /// </summary>
        [SchemaDescription("The rate added to employee's that are also smokers in this bracket.")]
        public decimal EmployeeSmokerPremium { get; set; }

        [SchemaDescription("The rate used for the spouse in this bracket.")]
        public decimal SpousePremium { get; set; }

        [SchemaDescription("The rate added to the spouse's that are also smokers in this bracket.")]
        public decimal SpouseSmokerPremium { get; set; }
    }
}
