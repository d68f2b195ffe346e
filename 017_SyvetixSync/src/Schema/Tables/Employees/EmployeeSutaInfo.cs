/*
 * Holds one employee's SUTA figures for a state and reporting period. State,
 * ReportingPeriodBeginDate and ReportingDate together form the primary key, and every other value
 * is nullable, so a row can carry any subset of the quarterly and annual wage, tax, hours and rate
 * data.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// This is a UI-Specific structure. Likely due to shortcomings of the employee SUTA code numbers lining up
    /// with the state abbreviations. This would likely be better served as a dictionary.
    /// </summary>
    public class EmployeeSutaInfo : SyncCollectionMember
    {
        /// <summary>
        /// State is limited to three characters, so two rows for the same state are told apart only
        /// by their dates.
        /// </summary>
        [SchemaDescription("TODO;JSMITH"), PrimaryKey, RequiredColumn, MaxLength(3)]
        public string State { get; set; }

        /// <summary>
        /// As non-nullable DateTime key columns, both dates default to DateTime.MinValue if never
        /// set.
        /// </summary>
        [SchemaDescription("TODO;JSMITH"), PrimaryKey, RequiredColumn]
        public DateTime ReportingPeriodBeginDate { get; set; }

        [SchemaDescription("TODO;JSMITH"), PrimaryKey, RequiredColumn]
        public DateTime ReportingDate { get; set; }

        /// <summary>
        /// Nullable decimals let an unreported figure stay null instead of reading as zero.
        /// </summary>
        [SchemaDescription("TODO;JSMITH")]
        public decimal? QuarterlySutaWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? QuarterlyTaxableWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? QuarterlySutaExcessWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? SutaTax { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? AnnualSutaWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? AnnualTaxableWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? AnnualSutaExcessWages { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? WeeksWorked { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? HoursWorked { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? SutaTaxRate { get; set; }

        [SchemaDescription("TODO;JSMITH")]
        public decimal? SutaWageBase { get; set; }

        public EmployeeSutaInfo() { }
    }
}
