/*
 * Holds one row per quarter of wage, withholding and tax-rate figures, keyed by the QuarterEnd
 * date. Counts and amounts are nullable, so missing values stay null instead of zero. QuarterEnd
 * and ReportRanDate are plain DateTime values. Rates are stored as decimals next to the wage bases
 * they go with.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using System;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class Company941 : SyncCollectionMember
    {
        /// <summary>
        /// QuarterEnd is the only primary key property, so the full DateTime value, time part
        /// included, identifies the row.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        [PrimaryKey]
        [RequiredColumn]
        public DateTime QuarterEnd { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public int? EmployeeCount { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? WagesTipsOther { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? FederalTaxWithheld { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? SocialSecurityWages { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? FicaSocialSecurityTaxRate { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? TaxableTips { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? MedicareWagesAndTips { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? FicaMedicareTaxRate { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdjustmentForTipsAndGroupTermLife { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdjustmentForFractionOfCents { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdvancedEicPayments { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public int? EmployeeCobra { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? CobraPremiumTotal { get; set; }

        /// <summary>
        /// These qualified and exempt counts use long? while EmployeeCount and EmployeeCobra use
        /// int?, so their ranges differ.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        public long? NumberQualifiedThisQuarter { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public long? TotalQualifiedQuarter { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public long? NumberExemptEmpMarch { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? ExemptFicaWages { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? ExemptFicaWagesMarch { get; set; }

        /// <summary>
        /// ReportRanDate is non-nullable but not marked required, so if it is left unset it holds
        /// DateTime.MinValue.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        public DateTime ReportRanDate { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? TaxDueOnUnreportedTips { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdjustmentForSickPay { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdditionalTaxableMedicareWagesTips { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? AdditionalMedicareTaxRate { get; set; }
    }

}
