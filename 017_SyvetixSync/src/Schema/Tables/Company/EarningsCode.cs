/*
 * Describes an earnings code row keyed by EarningsCodeID. It carries a type, an optional base pay
 * code ID and a set of per-tax applicability flags. Each tax flag is a nullable bool, so it can be
 * true, false or unset. Two optional flat rates close the row.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class EarningsCode : SyncCollectionMember
    {
        [SchemaDescription("The unique identifier for this earnings code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        public string EarningsCodeID { get; set; }

        [SchemaDescription("A user-friendly name for the earnings code")]
        [MaxLength(35)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Type is a required free-text string of up to 50 characters rather than an enum, so
        /// nothing here limits which values it may take.
        /// </summary>
        [SchemaDescription("Earnings code type")]
        [RequiredColumn]
        [MaxLength(50)]
        public string Type { get; set; }

        /// <summary>
        /// BasePayCodeID has the same 15-character limit as EarningsCodeID, so it can hold any
        /// value that fits an earnings code ID.
        /// </summary>
        [SchemaDescription("Pay code ID of the base earnings code")]
        [MaxLength(15)]
        public string BasePayCodeID { get; set; }

        [SchemaDescription("Indicates whether or not this earnings code is active")]
        [RequiredColumn]
        public bool Active { get; set; }

        /// <summary>
        /// Each of these flags is bool?, so null stays distinct from false, whereas an unset bool
        /// would read as false.
        /// </summary>
        [SchemaDescription("Indicates if this earnings code is subject to taxes")]
        public bool? IsTaxable { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to federal tax")]
        public bool? IsSubjectToFederalTax { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to social security tax")]
        public bool? IsSubjectToSocialSecurityTax { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to medicare tax")]
        public bool? IsSubjectToMedicareTax { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to state tax")]
        public bool? IsSubjectToStateTax { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to local tax")]
        public bool? IsSubjectToLocalTax { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to federal unemployment tax")]
        public bool? IsSubjectToFUTA { get; set; }

        [SchemaDescription("Indicates if this earnings code is subject to state unemployement tax")]
        public bool? IsSubjectToSUTA { get; set; }

        /// <summary>
        /// Both flat rates are nullable decimals with no declared range or scale.
        /// </summary>
        [SchemaDescription("Federal tax rate for this earnings code")]
        public decimal? FlatFederalTaxRate { get; set; }

        [SchemaDescription("State tax rate for this earnings code")]
        public decimal? FlatStateTaxRate { get; set; }
    }
}
