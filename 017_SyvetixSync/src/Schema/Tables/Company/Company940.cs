/*
 * Holds one row per reporting year of annual wage and payment totals. ReportingYear is the
 * required primary key, and every count and amount is nullable, so an unknown figure stays
 * distinct from zero.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class Company940 : SyncCollectionMember
    {
        /// <summary>
        /// ReportingYear is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        [PrimaryKey]
        [RequiredColumn]
        public int ReportingYear { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public int? EmployeeCount { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? TotalWages { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? FUTAWages { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? PaymentsOver7K { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? TotalPayments { get; set; }

        [SchemaDescription("TODO;JDOE")]
        public decimal? ExemptPayments { get; set; }


    }

}
