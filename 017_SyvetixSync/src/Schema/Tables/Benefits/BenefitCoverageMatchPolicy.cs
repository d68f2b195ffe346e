/*
 * One bracket of an employer match policy: a match level applied between two inclusive percentage
 * limits, with an optional annual cap.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class BenefitCoverageMatchPolicy : SyncCollectionMember
    {
        [SchemaDescription("The value to match, fixed or percent. If percent, between 0-100")]
        public decimal MatchLevel { get; set; }

        [SchemaDescription("The lower limit on the match bracket, inclusive.")]
        public decimal LowerLimitPercent { get; set; }

        [SchemaDescription("The upper limit on the match bracket, inclusive.")]
        public decimal UpperLimitPercent { get; set; }

        /// <summary>
        /// Nullable, so a bracket may have no annual maximum recorded.
        /// </summary>
        [SchemaDescription("The maximum annual amount to match from this bracket.")]
        public decimal? AnnualMaximumMatchAmount { get; set; }
    }
}
