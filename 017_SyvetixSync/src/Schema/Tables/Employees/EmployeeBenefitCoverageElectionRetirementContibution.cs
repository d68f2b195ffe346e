/*
 * Describes how retirement contributions are computed for an election. It holds a contribution
 * type given as text rather than an enum, a flag for tier-based rules, a default amount and zero
 * or more tiers.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using System.Collections.Generic;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeBenefitCoverageElectionRetirementContibution : SyncCollectionMember
    {
        [SchemaDescription("The type of constribution calculation to use. One of (Fixed, Percentage)")]
        [MaxLength(30)]
        public string ContributionType { get; set; }

        [SchemaDescription("True if this election has tier-based rules for contribution calculation.")]
        public bool IsTiered { get; set; }

        /// <summary>
        /// Used when no tier exists or matches, per its description. As a non-nullable decimal it
        /// reads 0 when unset.
        /// </summary>
        [SchemaDescription("The amount to contribute if no tier exists or is met in the contribution calculation.")]
        public decimal DefaultContributionAmount { get; set; }

        [SchemaDescription("List of tiers used for contribution calculation. 0..n")]
        public SyncCollection<EmployeeBenefitCoverageElectionRetirementContributionTier> ContributionTiers { get; set; }
    }
}
