/*
 * Describes one version of a benefit option from the accounting package: its display text,
 * effective dates, deduction frequency, provider and the coverages it offers.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Benefits
{
    public class BenefitOption : SyncCollectionMember
    {
        /// <summary>
        /// Together with VersionID it forms the primary key, so the same option name can appear
        /// once per version.
        /// </summary>
        [SchemaDescription("The ID of this option within the accounting package.")]
        [MaxLength(100)]
        [PrimaryKey]
        public string NativeOptionName { get; set; }

        /// <summary>
        /// A non-nullable int marked RequiredColumn, so every row must carry a version number.
        /// </summary>
        [SchemaDescription("An integer referencing the version of a given Option. Successive versions should be larger integers."), PrimaryKey]
        [RequiredColumn]
        public int VersionID { get; set; }

        [SchemaDescription("An employee-friendly name for this option version.")]
        [MaxLength(50)]
        public string Name { get; set; }

        [SchemaDescription("An employee-friendly description for this option version.")]
        public string Description { get; set; }

        /// <summary>
        /// Both effective dates are nullable, so a version may leave its start or its end open.
        /// </summary>
        [SchemaDescription("The start date for when this version should begin syncing to the accounting package.")]
        public DateTime? BenefitEffectiveStartDate { get; set; }

        [SchemaDescription("The end date for when this version should begin syncing to the accounting package.")]
        public DateTime? BenefitEffectiveEndDate { get; set; }

        [SchemaDescription("The frequency for which this benefit is deducted. One of (Annually, SemiAnnually, Monthly, SemiMonthly, Weekly, Bi-Weekly, Daily, Quarterly)")]
        [MaxLength(20)]
        public string DeductionFrequency { get; set; }

        [SchemaDescription("The provider for this benefit.")]
        public BenefitProvider Provider { get; set; }

        /// <summary>
        /// A nested collection of BenefitCoverage members, each carrying its own costs and caps.
        /// </summary>
        [SchemaDescription("The list of coverages within this version. Always a minimum of 1.")]
        public SyncCollection<BenefitCoverage> Coverages { get; set; }
    }
}
