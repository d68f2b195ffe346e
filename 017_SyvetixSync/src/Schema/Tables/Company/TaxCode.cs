using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    /// <summary>
    /// Represents a tax code for a particular jurisdiction. This could range from anything from 
    /// Federal income tax to local bus taxing for employers or employees.
    /// </summary>
    public class TaxCode : SyncCollectionMember
    {
        /// <summary>
        /// The unique identifier for this tax code
        /// </summary>
        [SchemaDescription("The unique identifier for this tax code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        public string TaxCodeID { get; set; }

        /// <summary>
        /// The level to which this tax applies
        /// </summary>
        [SchemaDescription("The level of the agency this tax is payable to")]
        [RequiredColumn]
        public Enums.JurisdictionType TaxLevel { get; set; }

        /// <summary>
        /// True if the employee if responsible for paying this tax, false if the employer is.
        /// </summary>
        [SchemaDescription("True if the employee pays this tax, false if the employer pays")]
        [RequiredColumn]
        public bool EmployeePaid { get; set; }

        /// <summary>
        /// Initializes a new instance of the TaxCode class.
        /// </summary>
        public TaxCode() { }

        /// <summary>
        /// A user-friendly name for the tax code.
        /// </summary>
        [SchemaDescription("A user-friendly name for the tax code")]
        [MaxLength(50)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Type of tax this tax code represents
        /// </summary>
        [SchemaDescription("The tax type")]
        [MaxLength(50)]
        public string TaxType { get; set; }

        [SchemaDescription("TODO;RROE")]
        [MaxLength(50)]
        public string SubType { get; set; }

        /// <summary>
        /// The withholding rate for the tax code, as a percentage (not a fraction),
        /// if applicable
        /// </summary>
        [SchemaDescription("The withholding rate for this tax, if applicable")]
        public decimal? TaxRate { get; set; }

        /// <summary>
        /// The amount to be exempt from taxing, if applicable.
        /// </summary>
        [SchemaDescription("The exempt amount, if applicable")]
        public decimal? ExemptAmount { get; set; }

        /// <summary>
        /// A flat tax amount to assess in addition to the withholding rate if
        /// applicable
        /// </summary>
        [SchemaDescription("The flat tax amount, if applicable")]
        public decimal? FlatTaxAmount { get; set; }
    }
}
