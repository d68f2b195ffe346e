/*
 * Row shapes for two local tax change tables: the definition of a local tax code, and an
 * employee's assignment to one.
 */
using System.Data.SqlClient;
using Dapper;

namespace Syvetix.Sync.DownSync
{
    #region Models
    /// <summary>
    /// Filled from SYNC_LocalTaxCodeChanges. The factory's only type conversion is long to int, so
    /// the decimal columns must already arrive as decimal.
    /// </summary>
    public class LocalTaxCodeChange : DownSyncChange
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string LocalTaxType { get; set; }
        public decimal LocalTaxRate { get; set; }
        public decimal ExemptAmount { get; set; }
        public decimal MinimumTaxableWages { get; set; }
        public decimal MinimumYTDTaxableWages { get; set; }
        public decimal LocalTaxAmount { get; set; }
        public decimal MaximumPerYear { get; set; }
        public decimal NoteIndex { get; set; }
        public decimal StandardDeductionMethod { get; set; }
        public decimal StandardDeductionPercent { get; set; }
        public decimal StandardDeductionAmount { get; set; }
        public decimal StandardDeductionMaximum { get; set; }
        public decimal StandardDeductionMinimum { get; set; }
        /// <summary>
        /// The five calculation step fields are ints, so bigint columns reach them through the
        /// factory's long-to-int narrowing.
        /// </summary>
        public int FirstCalculationStep { get; set; }
        public int SecondCalculationStep { get; set; }
        public int ThirdCalculationStep { get; set; }
        public int FourthCalculationStep { get; set; }
        public int FifthCalculationStep { get; set; }
    }

    /// <summary>
    /// Filled from SYNC_EmployeeLocalTaxCodeChanges. Inactive is a plain bool and stays false when
    /// its column is absent.
    /// </summary>
    public class EmployeeLocalTaxCodeChange : DownSyncChange
    {
        public string LocalTax { get; set; }
        public bool Inactive { get; set; }
    }
    #endregion
}
