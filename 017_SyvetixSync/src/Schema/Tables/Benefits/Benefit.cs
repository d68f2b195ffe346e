/*
 * Defines the schema row for a benefit plan as attribute-annotated properties on a
 * SyncCollectionMember. The benefit's options are held in a nested SyncCollection. Only Name is
 * marked as a required column, so every other value may be left unset.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class Benefit : SyncCollectionMember
    {
        /// <summary>
        /// Name is the only property here marked RequiredColumn, and MaxLength declares a
        /// 150-character limit for it.
        /// </summary>
        [
            SchemaDescription("The employee-friendly name of the benefit."),
            RequiredColumn,
            MaxLength(150)
        ]
        public string Name { get; set; }

        [
            SchemaDescription("The employee-friendly description of the benefit."),
        ]
        public string Description { get; set; }

        [
            SchemaDescription("True if the employee is allowed elections in multiple coverage under this benefit at the same time."),
        ]
        public bool AllowMultipleElections { get; set; }

        [
            SchemaDescription("True if the benefit is allowed to contain multiple coverages per option."),
        ]
        public bool AllowMultipleCoverages { get; set; }

        [
            SchemaDescription("The ID of this benefit within the accounting package."),
            MaxLength(150)
        ]
        public string NativeName { get; set; }

        /// <summary>
        /// Holds the benefit's options as a nested collection of BenefitOption members; as an
        /// auto-property it is null until something assigns it.
        /// </summary>
        [
            SchemaDescription("The list of options/versions under this benefit. Should always be at least 1.")
        ]
        public SyncCollection<BenefitOption> Options { get; set; }
    }
}
