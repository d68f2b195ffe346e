/*
 * Holds the row shapes for four benefit change tables that DownSyncChangeFactory maps by table
 * name: election dependents, election pay codes, elections and the benefits themselves. Each class
 * adds only its own table's columns to the ChangeID, CompanyID and EmployeeID inherited from
 * DownSyncChange. The factory fills a property only when a column with exactly that name is
 * present, so renaming a property stops it from being filled.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Syvetix.Sync.Extensions;
using log4net;

namespace Syvetix.Sync.DownSync
{
    /// <summary>
    /// One instance is built for each row of SYNC_EmployeeBenefitElectionDependentChanges.
    /// </summary>
    public class EmployeeBenefitElectionDependentChange : DownSyncChange
    {
        /// <summary>
        /// Declared as int. It still accepts bigint columns because the factory narrows long values
        /// to int before assigning them.
        /// </summary>
        public int SequenceID { get; set; }
        public string HrOptionCode { get; set; }
        public bool Active { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Filled from SYNC_EmployeeBenefitElectionPaycodesChanges rows. All three columns are
    /// nullable, so a column that is absent or null leaves the property null.
    /// </summary>
    public class EmployeeBenefitElectionPayCodeChange : DownSyncChange
    {
        public long? PayCode { get; set; }
        public float? PayRate { get; set; }
        public int? Frequency { get; set; }
    }

    /// <summary>
    /// Filled from SYNC_EmployeeBenefitElectionChanges rows.
    /// </summary>
    public class EmployeeBenefitElectionChange : DownSyncChange
    {
        public string EmployeeElectionStatus { get; set; }
        public string CoverageID { get; set; }
        public double EECost { get; set; }
        public double ERCost { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ElectionEndDate { get; set; }
        public DateTime? ApprovedTimeUTC { get; set; }
        public string BenefitCode { get; set; }
        public string BenefitType { get; set; }
        public string DeductionCode { get; set; }
        public string DeductionMethod { get; set; }
        public double EmployeeCostAnnualMaximum { get; set; }
        public double EmployeeCostLifetimeMaximum { get; set; }
        public double EmployeeCostPeriodMaximum { get; set; }
        public double EmployerCostAnnualMaximum { get; set; }
        public double EmployerCostLifetimeMaximum { get; set; }
        public double EmployerCostPeriodMaximum { get; set; }
        public bool Active { get; set; }
        public string BenefitMethod { get; set; }
    }

    /// <summary>
    /// Filled from SYNC_BenefitChanges rows. Unlike the election change, its employee and employer
    /// costs are nullable.
    /// </summary>
    public class BenefitChange : DownSyncChange
    {
        public string CoverageID { get; set; }
        public string BenefitType { get; set; }
        public double? EECost { get; set; }
        public double? ERCost { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string BenefitCode { get; set; }
        public string BenefitMethod { get; set; }
        public string DeductionCode { get; set; }
        public string DeductionFrequency { get; set; }
        public string DeductionMethod { get; set; }
        public double EmployeeCostAnnualMaximum { get; set; }
        public double EmployeeCostLifetimeMaximum { get; set; }
        public double EmployeeCostPeriodMaximum { get; set; }
        public double EmployerCostAnnualMaximum { get; set; }
        public double EmployerCostLifetimeMaximum { get; set; }
        public double EmployerCostPeriodMaximum { get; set; }
        public double EmployerMatchPercent { get; set; }
        public double EmployerMaxMatchPercent { get; set; }
    }
}
