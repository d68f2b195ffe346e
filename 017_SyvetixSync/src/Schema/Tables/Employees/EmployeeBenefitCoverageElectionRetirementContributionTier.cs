/*
 * Defines one retirement contribution tier: a range with lower and upper bounds and the amount
 * contributed when a value falls inside it. Both bounds are described as inclusive, so tiers of
 * 0–5 and 5–10 would both match 5.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeBenefitCoverageElectionRetirementContributionTier : SyncCollectionMember
    {
        [SchemaDescription("The lower bounds, inclusive, to match for contribution calculation.")]
        public decimal LowerBounds { get; set; }

        [SchemaDescription("The upper bounds, inclusive, to match for contribution calculation.")]
        public decimal UpperBounds { get; set; }

        [SchemaDescription("The amount to contribute for this tier, if included in the contribution calculation.")]
        public decimal ContributionAmount { get; set; }
    }
}
