/*
 * Describes one criterion of an evaluation policy: an optional ID, a title and description, its
 * zero-based display order, and a multiplier for summed or averaged totals.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Evals
{
    public class EvaluationCriteria : SyncCollectionMember
    {
        /// <summary>
        /// Nullable and not marked required, so a criterion can exist without an ID.
        /// </summary>
        [SchemaDescription("Criteria identifier")]
        public int? CriteriaID { get; set; }

        [SchemaDescription("Multiplier for this criteria in the case of the evaluation using a summed or averaged total")]
        [RequiredColumn]
        public int Multiplier { get; set; }

        [SchemaDescription("Title of the criteria")]
        [RequiredColumn]
        [MaxLength(50)]
        public string Title { get; set; }

        [SchemaDescription("Description of the criteria")]
        [MaxLength(500)]
        public string Description { get; set; }

        [SchemaDescription("Order this criteria should appear in (first is 0)")]
        [RequiredColumn]
        public int Order { get; set; }
    }
}
