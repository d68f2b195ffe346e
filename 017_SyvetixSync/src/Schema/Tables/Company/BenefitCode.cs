using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    /// <summary>
    /// A class representing a benefit code that may be applied
    /// to one or more employees' accounts.
    /// </summary>
    public class BenefitCode : SyncCollectionMember
    {
        /// <summary>
        /// A unique identifier for this benefit code
        /// </summary>
        [SchemaDescription("A unique identifier for the benefit code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        public string BenefitCodeID { get; set; }

        /// <summary>
        /// A user-friendly name for the benefit code
        /// </summary>
        [SchemaDescription("A user-friendly name for the benefit code")]
        [MaxLength(31)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The first date (inclusive) on which this code is eligible 
        /// for consideration for payment or withholding, if applicable.
        /// If left blank, there is no limit.
        /// </summary>
        [SchemaDescription("The effective date for this benefit, if applicable")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// The last date (inclusive) on which this code is eligible 
        /// for consideration for payment or withholding, if applicable.
        /// If left blank, there is no limit.
        /// </summary>
        [SchemaDescription("The ending date for this benefit, if applicable")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Indicates whether this benefit code is active or not.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is active or not")]
        [RequiredColumn]
        public bool Active { get; set; }

        /// <summary>
        /// Whether or not this benefit is subject to taxation.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to taxation")]
        public bool Taxable { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to federal income tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to federal income tax")]
        public bool SubjectToFederalTax { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to social security tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to FICA Social Security tax")]
        public bool SubjectToSocialSecurity { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to medicare tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to FICA Medicare tax")]
        public bool SubjectToMedicare { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to state tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to state tax")]
        public bool SubjectToStateTax { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to local tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to local tax")]
        public bool SubjectToLocalTax { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to federal unemployment tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to federal unemployment tax")]
        public bool SubjectToFuta { get; set; }

        /// <summary>
        /// Indicates whether this benefit is subject to state unemployment tax.
        /// </summary>
        [SchemaDescription("Indicates whether this benefit is subject to state unemployment tax")]
        public bool SubjectToSuta { get; set; }
    }
}
