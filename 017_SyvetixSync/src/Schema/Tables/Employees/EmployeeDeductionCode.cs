using System;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// An Employees mapping of which Deduction codes they can be paid with.
    /// </summary>
    public class EmployeeDeductionCode : SyncCollectionMember
    {
        /// <summary>
        /// Employee's Deduction code
        /// </summary>
        [SchemaDescription("The employee's deduction code")]
        [PrimaryKey]
        [RequiredColumn, MaxLength(50)]
        public DeductionCode DeductionCode { get; set; }

        /// <summary>
        /// Indicates whether this employee Deduction code mapping is active
        /// </summary>
        [SchemaDescription("Indicates whether this employee deduction code mapping is active")]
        [RequiredColumn]
        public bool Active { get; set; }

        /// <summary>
        /// The date this employee Deduction code mapping starts
        /// </summary>
        [SchemaDescription("The effective date for this deduction, if applicable")]
        [RequiredColumn]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// The date this employee Deduction code mapping ends
        /// </summary>
        [SchemaDescription("The ending date for this deduction, if applicable")]
        [RequiredColumn]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Variable deduction indicator
        /// </summary>
        [SchemaDescription("True if a variable deduction; false if a fixed deduction")]
        [RequiredColumn]
        public bool VariableDeduction { get; set; }

        /// <summary>
        /// Deduction frequency
        /// </summary>
        [SchemaDescription("How frequently this deduction is withheld")]
        [RequiredColumn]
        public int DeductionFrequency { get; set; }

        /// <summary>
        /// Tax sheltered annuity flag
        /// </summary>
        [SchemaDescription("Indicates whether this is a tax sheltered annuity")]
        [RequiredColumn]
        public bool TaxShelteredAnnuity { get; set; }

        /// <summary>
        /// Whether the deduction is sheltered from federal income tax
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from federal income tax")]
        public bool? ShelteredFromFederalTax { get; set; }

        /// <summary>
        /// Whether the deduction is sheltered from FICA
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from FICA")]
        public bool? ShelteredFromFica { get; set; }

        /// <summary>
        /// Whether the deduction is sheltered from state income tax
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from state tax")]
        public bool? ShelteredFromStateTax { get; set; }

        /// <summary>
        /// Whether the deduction is sheltered from local income tax
        /// </summary>
        [SchemaDescription("Indicates whether the deduction is sheltered from local tax")]
        public bool? ShelteredFromLocalTax { get; set; }

        /// <summary>
        /// Deduction percent
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPercent1 { get; set; }

        /// <summary>
        /// Deduction percent
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPercent2 { get; set; }

        /// <summary>
        /// Deduction percent
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPercent3 { get; set; }

        /// <summary>
        /// Deduction percent
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPercent4 { get; set; }

        /// <summary>
        /// Deduction percent
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPercent5 { get; set; }

        /// <summary>
        /// Deduction amount
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionAmount1 { get; set; }

        /// <summary>
        /// Deduction amount
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionAmount2 { get; set; }

        /// <summary>
        /// Deduction amount
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionAmount3 { get; set; }

        /// <summary>
        /// Deduction amount
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionAmount4 { get; set; }

        /// <summary>
        /// Deduction amount
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionAmount5 { get; set; }

        /// <summary>
        /// Deduction year max
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionYearMax { get; set; }

        /// <summary>
        /// Deduction lifetime max
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionLifetimeMax { get; set; }

        /// <summary>
        /// Deduction pay period max
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal DeductionPayPeriodMax { get; set; }

        /// <summary>
        /// Box Number where this Deduction appears on year end form W2
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public int W2BoxNumber { get; set; }

        /// <summary>
        /// Box Name where this Deduction appears on year end form W2
        /// </summary>
        [SchemaIgnore, RequiredColumn, MaxLength(7)]
        public string W2BoxLabel { get; set; }

        /// <summary>
        /// LTD flag
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public decimal LTDDeduction { get; set; }

        /// <summary>
        /// Deduction method
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public int DeductionMethod { get; set; }

        /// <summary>
        /// Deduction formula
        /// </summary>
        [SchemaIgnore, RequiredColumn]
        public int DeductionFormula { get; set; }

        public EmployeeDeductionCode() { }
    }
}
