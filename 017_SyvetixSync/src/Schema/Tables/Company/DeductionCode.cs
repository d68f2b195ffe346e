using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    /// <summary>
    /// A class representing a deduction that may be applied
    /// to an employees account. Deductions include things like
    /// 401K, insurance premiums, garnishments, etc...
    /// </summary>
    public class DeductionCode : SyncCollectionMember
    {
        /// <summary>
        /// A unique identifier for the deduction code.
        /// </summary>
        [SchemaDescription("A unique identifier for the deduction code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        public string DeductionCodeID { get; set; }

        /// <summary>
        /// A user-friendly name for the deduction code
        /// </summary>
        [SchemaDescription("A user-friendly name for the deduction code")]
        [MaxLength(31)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The first date (inclusive) on which this code is eligible 
        /// for consideration for payment or withholding, if applicable.
        /// If left blank, there is no limit.
        /// </summary>
        [SchemaDescription("The effective date for this deduction, if applicable")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// The last date (inclusive) on which this code is eligible 
        /// for consideration for payment or withholding, if applicable.
        /// If left blank, there is no limit.
        /// </summary>
        [SchemaDescription("The ending date for this deduction, if applicable")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Whether or not this deduction code is active.
        /// </summary>
        [SchemaDescription("Indicates whether this deduction is active or not")]
        [RequiredColumn]
        public bool Active { get; set; }

        /// <summary>
        /// True if the deduction is a tax sheltered annuity, if applicable
        /// for the locality.
        /// </summary>
        [SchemaDescription("Indicates whether this is a tax sheltered annuity")]
        public bool? TaxShelteredAnnuity { get; set; }

        /// <summary>
        /// True if the deduction is sheltered from federal income tax.
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from federal income tax")]
        public bool? ShelteredFromFederalTax { get; set; }

        /// <summary>
        /// True if the deduction is sheltered from social security and medicare
        /// taxes (FICA)
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from FICA")]
        public bool? ShelteredFromFica { get; set; }

        /// <summary>
        /// True if the deduction is sheltered from state taxes.
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from state tax")]
        public bool? ShelteredFromStateTax { get; set; }

        /// <summary>
        /// True if the deduction is sheltered from local taxes.
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from local tax")]
        public bool? ShelteredFromLocalTax { get; set; }

        /// <summary>
        /// True if the deduction is sheltered from federal unemployment taxes.
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from federal unemployment tax")]
        public bool? ShelteredFromFuta { get; set; }
    }
}
