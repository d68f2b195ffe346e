/*
 * Moves payroll and HR data between a SQL Server database of GO_ tables and the sync framework, in
 * both directions. Init and DoPreSyncWork prepare the database and load _axCompanyInfo, the
 * company ID and partition that scope every query through the @companyID and @partition
 * parameters. GetObjectsToSyncUp declares the objects and key columns to sync.
 * GetDataSetWithFilledMasterTables loads lookup lists into the shared sds data set, and
 * GetNextEmployee then walks the reader from GetNextEmployeeReader, building one nested Employee
 * per call by resolving codes against those lists. DeliverData handles the down-sync direction
 * through per-table classes resolved by AxDownSyncClassFactory.
 */
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;
using log4net;
using SmartFormat;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.SyncDataAdapter;
using Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Syvetix.Sync.DownSync;
using System.Data;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter
{
    /// <summary>
    /// Inherits SqlConfig, ActiveModules, the sds data set, GetTableReader and the error-reporting
    /// helpers from SqlSyncDataAdapterBase, since the class declares none of them itself. The
    /// master lists must already be in sds before GetNextEmployee runs, because every per-employee
    /// lookup of departments, codes, benefits and evaluation policies searches those in-memory
    /// collections instead of the database. Most sections catch their own exceptions, so a bad
    /// table or row usually costs only part of the output rather than the whole sync.
    /// </summary>
    public class Ax2012SyncDataAdapter : SqlSyncDataAdapterBase, IReceivesSchemaUpdates, IDownSyncable
    {
        /// <summary>
        /// One log4net logger for the class, named after the declaring type found by reflection
        /// when the type is initialised; every ENTERING/EXITING trace, info message and warning
        /// below goes through it.
        /// </summary>
        private static readonly ILog log
            = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the company ID and partition that every query filters on. Built in Init, rebuilt
        /// in DoPreSyncWork and handed to the down-sync classes in DeliverData. Its
        /// CompanyIDSqlParameter and PartitionSqlParameter objects are placed directly into many
        /// parameter arrays below, so the same SqlParameter instances are shared across commands
        /// rather than recreated per query.
        /// </summary>
        AxCompanyInfo _axCompanyInfo { get; set; }

        DateTime _axMinDateTime = new DateTime(1900, 1, 1, 23, 0, 0);
        /// <summary>
        /// Upper date bound: GetNextEmployee treats a termination date at or after this value as no
        /// termination and stores null instead.
        /// </summary>
        DateTime _axMaxDateTime = new DateTime(2154, 12, 31, 23, 0, 0);

        /// <summary>
        /// Runs the base initialisation first so SqlConfig is populated, then uses one short-lived
        /// connection to load company info and to make sure the mapping index exists. Nothing here
        /// is retried: a failure to connect, to look up the company or to run the DDL propagates to
        /// the caller and Init does not finish.
        /// </summary>
        public override void Init(SyncConfigurationBase config, string[] activeModules)
        {
            base.Init(config, activeModules);

            using(SqlConnection con = new SqlConnection(this.SqlConfig.ConnectionString))
            {
                con.Open();

                // Uses the SourceCompanyID from the config argument; DoPreSyncWork later rebuilds
                // this object from SqlConfig.SourceCompanyID on every sync.
                _axCompanyInfo = new AxCompanyInfo(config.SourceCompanyID, con);

                // quick index on the AXIDMappings table, since that can become quite large
                using(SqlCommand cmd = con.CreateCommand())
                {
                    // The existence test looks only for an index of this name in sys.indexes of
                    // the current database, whatever table it is on, so every Init after the first
                    // skips the CREATE. The index orders rows by IDType then AXID and INCLUDEs ID,
                    // so a lookup by those two columns can return ID from the index alone without
                    // reading the base table.
                    cmd.CommandText = @"
IF NOT EXISTS (SELECT * FROM sys.indexes where name = '_ind_GO_AxIDMappings_1')
CREATE NONCLUSTERED INDEX [_ind_GO_AxIDMappings_1] ON [dbo].[GO_AxIDMappings]
(
	[IDType] ASC,
	[AXID] ASC
)
INCLUDE ( 	[ID]) ON [PRIMARY]";
                    // Runs with the default 30-second command timeout, unlike the 1800-second
                    // timeouts used for the stored procedures in DoPreSyncWork; building the index
                    // on a large mapping table must finish inside that window.
                    cmd.ExecuteNonQuery();
                }
            }


            
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Refreshes two mapping tables through stored procedures and reloads company info,
        /// retrying the whole batch when SQL Server chooses it as a deadlock victim, and then hands
        /// over to the base pre-sync work. A successful pass leaves the loop by break; any other
        /// error, or a deadlock on the last attempt, propagates and the base work never runs.
        /// </summary>
        public override void DoPreSyncWork()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);

            // Attempts are counted from 1, so max 3 allows at most three runs with two 10-second
            // waits: deadlock, wait, deadlock, wait, and then either success on attempt 3 or a
            // rethrow if the third run also deadlocks.
            int max = 3;
            int i = 1;
            while (i <= max)
            {
                try
                {
                    using(SqlConnection con = new SqlConnection(SqlConfig.ConnectionString))
                    {
                        con.Open();

                        // Both procedures and the company reload share one connection inside one
                        // attempt, so a deadlock in the second procedure repeats the first one as
                        // well on the retry.
                        using (SqlCommand sqlCommand = new SqlCommand("GO_RefreshGOAXMappings", con))
                        {
                            // 1800 seconds is 30 minutes per procedure, far above the 30-second
                            // default, so a slow refresh on a large database is not cut off by the
                            // client.
                            sqlCommand.CommandTimeout = 1800;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            sqlCommand.ExecuteNonQuery();
                        }

                        using (SqlCommand sqlCommand = new SqlCommand("GO_RefreshGOVersionMappings", con))
                        {
                            sqlCommand.CommandTimeout = 1800;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            sqlCommand.ExecuteNonQuery();
                        }

                        // Rebuilt after both procedures on the same open connection, from
                        // SqlConfig.SourceCompanyID rather than the config passed to Init. A
                        // SqlException thrown here is handled like a procedure error: retried if
                        // it is a deadlock, rethrown otherwise.
                        _axCompanyInfo = new AxCompanyInfo(SqlConfig.SourceCompanyID, con);
                    }
                    
                    // Reached only when both procedures and the company lookup succeeded; the
                    // using block has already closed the connection.
                    break;
                }
                catch (SqlException ex)
                {
                    // 1205 is SQL Server's deadlock-victim error number. The i < max test means
                    // the third failure is not retried; the bare throw then rethrows it with its
                    // original stack trace, as it does for every other SQL error number.
                    if (ex.Number == 1205 && i < max) {
                        log.WarnFormat("Deadlock error running presync procs on attempt {0}.", i);
                        // Blocks the calling thread for 10 seconds before the next attempt, giving
                        // the competing transaction time to finish; nothing can cancel this wait.
                        Thread.Sleep(TimeSpan.FromSeconds(10));
                        i++;
                    }
                    else {
                        throw;
                    }
                }
            }

            // Runs only after a successful pass, because every failure path in the loop above
            // leaves the method by throwing.
            base.DoPreSyncWork();

            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Builds the list of source objects and key columns the framework syncs up. Every key list
        /// ends in CompanyID and Partition, so rows from different companies or partitions never
        /// collide on a key. The core objects are always included; the rest depend on
        /// ActiveModules. An object whose SupportsChecksums is not set keeps SyncObject's default
        /// value.
        /// </summary>
        public override SyncObject[] GetObjectsToSyncUp()
        {
            List<SyncObject> output = new List<SyncObject>();

            // CORE Modules
            output.Add(new SyncObject() { Name = "GO_Employees", Keys = new string[]{"EmployeeID", "CompanyID", "Partition" }, SupportsChecksums = true});
            // Adds DatabaseKey to the employee key, so one employee can have many additional-field
            // rows; GetNextEmployee turns each of these rows into one custom field.
            output.Add(new SyncObject() { Name = "GO_EmployeeAdditionalFields", Keys = new string[]{"EmployeeID", "DatabaseKey", "CompanyID", "Partition" }, SupportsChecksums = true});

            output.Add(new SyncObject() { Name = "GO_EmployeePayRecords", Keys = new string[] { "PayRecordRowID", "CompanyID", "Partition" }, SupportsChecksums = true});
            // Tax rows need the check identity (EmployeeID, CheckDate, CheckNumber, BatchCode)
            // plus Code, RowID and SubType to be unique; the first four are also the columns
            // GetNextEmployee uses to attach taxes to a pay record.
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordTaxes", Keys = new string[] { "Code", "RowID", "EmployeeID", "CheckDate", "CheckNumber", "BatchCode", "SubType", "CompanyID", "Partition" }, SupportsChecksums = true});
            // Earnings rows use the same check identity as taxes but without Code or SubType, so
            // RowID alone separates earnings lines on one check.
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordEarnings", Keys = new string[] { "RowID", "EmployeeID", "CheckDate", "CheckNumber", "BatchCode", "CompanyID", "Partition" }, SupportsChecksums = true});
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordBenefits", Keys = new string[] { "RowID", "CompanyID", "Partition" }, SupportsChecksums = true});
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordDeductions", Keys = new string[] { "RowID", "CompanyID", "Partition" }, SupportsChecksums = true});
            
            // Local tax mapping pairs; FillLocalTaxMappings reads the same data through the
            // TABLE-suffixed name into MappedLocalTaxCodes.
            output.Add(new SyncObject() { Name = "GO_gslmapping", Keys = new string[] { "gplocaltax", "gslocaltax", "CompanyID", "Partition" }, SupportsChecksums = true});
            output.Add(new SyncObject() { Name = "GO_TAXCODEMAPPING", Keys = new string[] { "SpecialTaxCode", "LocalMapping", "CompanyID", "Partition" }, SupportsChecksums = false});

            output.Add(new SyncObject() { Name = "GO_EmployeeLocalTaxCodes", Keys = new string[] { "EmployeeLocalTaxCodeID", "EmployeeID", "LocalTax", "CompanyID", "Partition" }, SupportsChecksums = true});
            output.Add(new SyncObject() { Name = "GO_LocalTaxCodeBrackets", Keys = new string[] { "LocalTaxCodeBracketID", "CompanyID", "Partition" }, SupportsChecksums = true});
            
            output.Add(new SyncObject() { Name = "GO_CompanyLocalTaxCodes", Keys = new string[] { "Code", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_EmployeeDeductions", Keys = new string[] { "EmployeeID", "DeductionCode", "CompanyID", "Partition" }, SupportsChecksums = true});
            // SupportsChecksums is not set on this object, so it uses SyncObject's default, unlike
            // the entries around it that set it explicitly.
            output.Add(new SyncObject() { Name = "GO_EmployeeAnnualSalaries", Keys = new string[] { "EmployeeID", "CompanyID", "Partition" }});
            output.Add(new SyncObject() { Name = "GO_CompanyBenefits", Keys = new string[] { "BenefitCodeID", "CompanyID", "Partition" }, SupportsChecksums = false});
            
            output.Add(new SyncObject() { Name = "GO_CompanyLocations", Keys = new string[] { "CompanyLocationID", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_CompanyDeductions", Keys = new string[] { "DeductionCodeID", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_EmployeeAddresses", Keys = new string[] { "EmployeeID", "EmployeeAddressID", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_CompanyPayCodes", Keys = new string[] { "PayCodeID", "CompanyID", "Partition" }, SupportsChecksums = false});

            output.Add(new SyncObject() { Name = "GO_CompanyDepartments", Keys = new string[] { "DepartmentID", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_CompanyPositions", Keys = new string[] { "Position", "CompanyID", "Partition" }, SupportsChecksums = false});

            // Per-check time-off balances are keyed by observation time and check number as well
            // as the code, so one employee can have several rows per time-off code.
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordTimeOffBalances", Keys = new string[] { "EmployeeID", "TimeOffCode", "DateObservedUTC", "CheckNumber", "CompanyID", "Partition" }, SupportsChecksums = true});
            output.Add(new SyncObject() { Name = "GO_EmployeePayRecordDirectDepositHistory", Keys = new string[] { "EmployeeDDHistoryID", "CompanyID", "Partition" }, SupportsChecksums = true});
            
            output.Add(new SyncObject() { Name = "GO_CompanyTimeOffCodes", Keys = new string[] { "TimeOffCode", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_EmployeeStateWithholdingExemptions", Keys = new string[] { "EmployeeID", "State", "CompanyID", "Partition" }, SupportsChecksums = false});
            output.Add(new SyncObject() { Name = "GO_EmployeeFederalWithholdingExemptions", Keys = new string[] { "EmployeeID", "CompanyID", "Partition" }, SupportsChecksums = false});
            // Pay code assignments are keyed by EmployeeID and PaycodeID; GetNextEmployee resolves
            // each PaycodeID to a loaded earnings code and fails the row when none matches.
            output.Add(new SyncObject() { Name = "GO_EmployeePayCodeAssignments", Keys = new string[] { "EmployeeID", "PaycodeID", "CompanyID", "Partition" }, SupportsChecksums = true});

            // The e-file module is recognised under three spellings: efp, EFP and emp-efp. The
            // default string comparison is case-sensitive, so both cases are listed; the same
            // three-way check is repeated in GetDataSetWithFilledMasterTables and GetNextEmployee
            // and must stay in step with this one.
            if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
            {
                output.Add(new SyncObject() { Name = "GO_CompanyLiabilities", Keys = new string[] { "Date", "Type", "Jurisdiction", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_CompanySUTARates", Keys = new string[] { "State", "StateSutaID", "CompanyID", "Partition" }, SupportsChecksums = false});
                output.Add(new SyncObject() { Name = "GO_CompanyFUTARates", Keys = new string[] { "QuarterEnd", "CompanyID", "Partition" }, SupportsChecksums = false});
                output.Add(new SyncObject() { Name = "GO_EmployeeSUTAWages", Keys = new string[] { "EmployeeID", "State", "ReportingDate", "ReportingPeriodBeginDate", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_Company940Reports", Keys = new string[] { "ReportingYear", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_Company941Reports", Keys = new string[] { "QuarterEnd", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_CompanyStateW2Ids", Keys = new string[] { "State", "CompanyID", "Partition" }, SupportsChecksums = false});
                output.Add(new SyncObject() { Name = "GO_EmployeBenefitAdvisedStatus", Keys = new string[] { "EmployeeID", "Advised", "CompanyID", "Partition"}, SupportsChecksums = true});
            }

            // Current balances, separate from the per-check balances in the core list;
            // GetNextEmployee reads the matching table only when this same module is active.
            if (ActiveModules.Contains("emp-timeoff"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeTimeOffBalances", Keys = new string[] { "EmployeeID", "TimeOffCode", "CompanyID", "Partition" }});
            }

            // Contacts and dependents are both keyed by SequenceNumber, the value GetNextEmployee
            // copies into EmployeeRelation.Order and later uses to match covered dependents.
            if (ActiveModules.Contains("emp-profile"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeContacts", Keys = new string[] { "SequenceNumber", "CompanyID", "Partition" }});
                output.Add(new SyncObject() { Name = "GO_EmployeeDependents", Keys = new string[] { "SequenceNumber", "CompanyID", "Partition" }, SupportsChecksums = true});
            }

            if (ActiveModules.Contains("emp-w4"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeW4s", Keys = new string[] { "EmployeeID", "CompanyID", "Partition" }, SupportsChecksums = true});
            }

            if (ActiveModules.Contains("emp-i9"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeI9s", Keys = new string[] { "EmployeeID", "CompanyID", "Partition" }, SupportsChecksums = true});
            }

            if (ActiveModules.Contains("emp-dda"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeDDAInfo", Keys = new string[] { "EmployeeDDAInfoID", "CompanyID", "Partition" }, SupportsChecksums = true});
            }

            // Score rows extend the evaluation key with Criteria, one row per criterion per
            // evaluation, matching how GetNextEmployee reads scores by employee and policy.
            if (ActiveModules.Contains("emp-evl"))
            {
                output.Add(new SyncObject() { Name = "GO_EmployeeEvaluations", Keys = new string[] { "EmployeeId", "LastReviewDate", "PolicyId", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_EmployeeEvaluationScores", Keys = new string[] { "EmployeeId", "LastReviewDate", "PolicyId", "Criteria", "CompanyID", "Partition" }, SupportsChecksums = true});
                
                output.Add(new SyncObject() { Name = "GO_CompanyEvaluationWordScoring", Keys = new string[] { "RowID", "CompanyID", "Partition" }, SupportsChecksums = false});
                
                output.Add(new SyncObject() { Name = "GO_CompanyEvaluationPolicies", Keys = new string[] { "PolicyId", "CompanyID", "Partition" }, SupportsChecksums = false});
                output.Add(new SyncObject() { Name = "GO_CompanyEvaluationPolicyCriterion", Keys = new string[] { "PolicyId", "Criteria", "RowID", "CompanyID", "Partition" }, SupportsChecksums = false});
            }

            // Benefit setup objects plus employee elections, election costs and covered
            // dependents. Elections are keyed by HROptionCode, the value used to match each
            // election to a coverage in GetNextEmployee.
            if (ActiveModules.Contains("emp-bft"))
            {
                output.Add(new SyncObject() { Name = "GO_CompanyFringeBenefitOptions", Keys = new string[] { "NativeOptionName", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_CompanyFringeBenefitOptionCoverages", Keys = new string[] { "HROptionCode", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_CompanyFringeBenefitProviders", Keys = new string[] { "Name", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_CompanyFringeBenefits", Keys = new string[] { "Name", "CompanyID", "Partition" }, SupportsChecksums = true});
                
                output.Add(new SyncObject() { Name = "GO_EmployeeFringeBenefitElections", Keys = new string[] { "EmployeeID", "HROptionCode", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_EmployeeFringeBenefitElectionCosts", Keys = new string[] { "EmployeeID", "HROptionCode", "CompanyID", "Partition" }, SupportsChecksums = true});
                output.Add(new SyncObject() { Name = "GO_EmployeeFringeBenefitElectionDependents", Keys = new string[] { "EmployeeID", "DependentID", "HROptionCode", "CompanyID", "Partition" }, SupportsChecksums = true});
            }

            return output.ToArray();
        }

        /// <summary>
        /// Creates a fresh sds and fills the master lookup lists on one connection, gated by
        /// ActiveModules. Every collection is created up front and assigned to sds at the end, so a
        /// failure part way leaves later collections empty rather than null. Order matters: pay
        /// codes are read before time-off codes, which link to them, and evaluation criteria before
        /// policies, which reference them.
        /// </summary>
        public override SyncDataSet GetDataSetWithFilledMasterTables()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);

            base.LogIfVerbose("Getting ready to read in master data.");
            // Replaces the data set shared with GetNextEmployee, so every employee read after this
            // call resolves its codes against the lists loaded here.
            sds = new SyncDataSet();

            var mappedTaxCodes = new SyncCollection<MappedTaxCode>();
            var mappedLocalTaxCodes = new SyncCollection<MappedLocalTaxCode>();
            var departments = new SyncCollection<Department>();
            var positions = new SyncCollection<Position>();
            var workLocations = new SyncCollection<WorkLocation>();
            var divisions = new SyncCollection<Division>();
            var payrollBenefitCodes = new SyncCollection<BenefitCode>();
            var payrollDeductionCodes = new SyncCollection<DeductionCode>();
            var payrollEarningsCodes = new SyncCollection<EarningsCode>();
            var payrollTaxCodes = new SyncCollection<TaxCode>();
            var timeOffCodes = new SyncCollection<TimeOffCode>();
            var company940s = new SyncCollection<Company940>();
            var company941s = new SyncCollection<Company941>();
            var federalUnemploymentMetaData = new SyncCollection<FUTAMetaData>();
            var stateUnemploymentMetaData = new SyncCollection<SUTAMetaData>();
            var stateW2IDs = new SyncCollection<StateW2ID>();
            var evaluationCritera = new SyncCollection<EvaluationCriteria>();
            var evaluationPolicies = new SyncCollection<EvaluationPolicy>();

            var benefits = new SyncCollection<Benefit>();
            var providers = new SyncCollection<BenefitProvider>();

            var classes = new SyncCollection<EmployeeClass>();
            // Stays empty in this data set; employees are produced one at a time by
            // GetNextEmployee instead.
            var employees = new SyncCollection<Employee>();

            base.ReportSyncProgress(String.Format("ActiveModules: {0}", String.Join(", ", ActiveModules)));

            // A single try wraps all fills. The methods that rethrow TableNotAvailableException
            // (departments, positions, work locations and the paystub code lists) stop every fill
            // after them: a missing GO_CompanyPositionsTABLE, for example, keeps the tax mappings
            // and departments but skips locations, divisions, classes and all module data.
            try
            {
                using (SqlConnection _axSqlConnection = new SqlConnection(SqlConfig.ConnectionString))
                {
                    _axSqlConnection.Open();
                    // Reports partition, company ID and database name so progress output shows
                    // exactly which data set was read.
                    base.ReportSyncProgress(String.Format("AxCompanyInfo (Partition, CompanyID, db): ({0}, {1}, {2})", _axCompanyInfo.Partition, _axCompanyInfo.CompanyID, _axSqlConnection.Database));

                    // Tax mappings, departments, positions, locations, divisions and classes load
                    // for every module set, because GetNextEmployee looks up department, division,
                    // location and position for each employee whatever modules are active.
                    FillSpecialTaxMappings(mappedTaxCodes, _axSqlConnection);
                    FillLocalTaxMappings(mappedLocalTaxCodes, _axSqlConnection);
                    FillCompanyDepartments(departments, _axSqlConnection);
                    FillCompanyPositions(positions, _axSqlConnection);
                    FillCompanyWorkLocations(workLocations, _axSqlConnection);
                    FillCompanyDivisions(divisions, _axSqlConnection);
                    FillEmployeeClasses(classes, _axSqlConnection);

                    // Paystub codes feed GetNextEmployee's code lookups. Without this module the
                    // benefit, deduction, earnings, tax and time-off lists stay empty, so employee
                    // pay code assignments, local tax codes and pay record detail rows find no
                    // matching code and throw MissingMasterListCodeException there.
                    if (ActiveModules.Contains("emp-paystub"))
                    {
                        base.ReportSyncProgress(String.Format("Gathering master {0} information", "employee paystub"));

                        FillMasterPayrollBenefitCodes(payrollBenefitCodes, _axSqlConnection);
                        log.Info("Filling master Payroll Deduction Codes");
                        FillMasterPayrollDeductionCodes(payrollDeductionCodes, _axSqlConnection);
                        log.Info("Filling master Payroll Earnings Codes");
                        FillMasterPayrollEarningsCodes(payrollEarningsCodes, _axSqlConnection);
                        log.Info("Filling master Payroll Tax Codes");
                        FillMasterPayrollLocalTaxCodes(payrollTaxCodes, _axSqlConnection);
                        log.Info("Filling master Time Off Codes");
                        // Must follow FillMasterPayrollEarningsCodes in this block, because each
                        // time-off code is linked to the earnings code with the same ID from
                        // payrollEarningsCodes.
                        FillMasterTimeOffCodes(payrollEarningsCodes, timeOffCodes, _axSqlConnection);
                    }

                    // Same three spellings of the e-file module as in GetObjectsToSyncUp.
                    if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
                    {
                        base.ReportSyncProgress(String.Format("Gathering master {0} information", "e-file"));

                        log.Info("Filling master 940 info");
                        FillCompany940s(company940s, _axSqlConnection);
                        log.Info("Filling master 941 info");
                        FillCompany941s(company941s, _axSqlConnection);
                        log.Info("Filling master FUTA info");
                        Fill940MetaData(federalUnemploymentMetaData, _axSqlConnection);
                        log.Info("Filling master SUTA info");
                        FillSutaMetaData(stateUnemploymentMetaData, _axSqlConnection);

                        log.Info("Filling master State W2 info");
                        FillStateW2IDs(stateW2IDs, _axSqlConnection);
                    }

                    if (ActiveModules.Contains("emp-evl"))
                    {
                        base.ReportSyncProgress(String.Format("Gathering master {0} information", "employee evaluation"));

                        log.Info("Filling master Evaluation Criteria");
                        // Criteria are loaded first because FillEvaluationPolicy links each policy
                        // to entries of this same collection by RowID.
                        FillEvaluationCriterion(evaluationCritera, _axSqlConnection);
                        log.Info("Filling master Evaluation Policies");
                        FillEvaluationPolicy(evaluationCritera, evaluationPolicies, _axSqlConnection);
                    }

                    if (ActiveModules.Contains("emp-bft"))
                    {
                        base.ReportSyncProgress(String.Format("Gathering master {0} information", "employee benefit"));

                        log.Info("Filling master Benefits");
                        // The benefit, option and coverage tree loaded here is what
                        // GetNextEmployee searches to resolve each fringe-benefit election;
                        // without emp-bft every election row fails its lookup.
                        FillCompanyBenefits(benefits, _axSqlConnection);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reported and logged but not rethrown: the method still returns a data set
                // holding whatever was filled, and the using block has already closed the
                // connection by the time this handler runs.
                base.ReportUpSyncError(ex, "Error up-syncing master data.");
                log.Warn("Error filling up the master data-set. I'll just send up what I have.", ex);
            }

            sds.MappedTaxCodes = mappedTaxCodes;
            sds.MappedLocalTaxCodes = mappedLocalTaxCodes;
            sds.Departments = departments;
            sds.Positions = positions;
            sds.WorkLocations = workLocations;
            sds.Divisions = divisions;
            sds.PayrollBenefitCodes = payrollBenefitCodes;
            sds.PayrollDeductionCodes = payrollDeductionCodes;
            sds.PayrollEarningsCodes = payrollEarningsCodes;
            sds.PayrollTaxCodes = payrollTaxCodes;
            sds.EmployeesTimeOffCodes = timeOffCodes;
            sds.Company940s = company940s;
            sds.Company941s = company941s;
            sds.FederalUnemploymentMetaData = federalUnemploymentMetaData;
            sds.StateUnemploymentMetaData = stateUnemploymentMetaData;
            sds.StateW2IDs = stateW2IDs;
            // Reassigns the same collection that FillEvaluationCriterion already placed in sds
            // during the fill.
            sds.EvaluationCriteria = evaluationCritera;
            sds.EvaluationPolicies = evaluationPolicies;
            sds.Providers = providers;
            sds.Benefits = benefits;
            sds.EmployeeClasses = classes;
            sds.Employees = employees;


            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);

            return sds;
        }

        /// <summary>
        /// Returns the next employee with all of its child data, or null once the reader is
        /// exhausted. Child tables are queried on a separate connection opened per employee,
        /// filtered by EmployeeID, company and partition, and codes are resolved against sds, so
        /// GetDataSetWithFilledMasterTables must have run first. A failure while building an
        /// employee is reported and the partly built object is still returned, so the sync moves on
        /// to the next row.
        /// </summary>
        protected override Employee GetNextEmployee(SqlSyncDataReader NextEmployeeReader, int startingIndex = 0)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);

            // Called before the try, so an exception from positioning the reader reaches the
            // caller directly without the global log message below.
            AdvanceEmployeeReader(NextEmployeeReader, startingIndex);

            bool more;

            try
            {
                // Although written as a loop, a successful Read always returns from inside the
                // body, so the body runs once: true returns one employee, false ends the loop and
                // the method returns null.
                do
                {
                    more = NextEmployeeReader.Read();

                    Employee newEmployee = null;

                    if (more)
                    {
                        try
                        {
                            // Maps columns whose names match Employee properties first; the
                            // assignments below then overwrite or add the fields whose column
                            // names differ or need an enum or date conversion.
                            newEmployee = NextEmployeeReader.MapToObject<Employee>();
                            
                            // Child queries use their own connection because NextEmployeeReader's
                            // connection still has its result set open; this connection lives for
                            // one employee and is closed by the using.
                            using (SqlConnection con = new SqlConnection(SqlConfig.ConnectionString))
                            {
                                con.Open();

                                // Class is a new object holding only the ID, not an entry from
                                // sds.EmployeeClasses, so no other class fields are filled in.
                                newEmployee.Class = new EmployeeClass
                                {
                                    ClassID = NextEmployeeReader.GetString("Class")
                                };
                                // Department, division and position match by exact, case-sensitive
                                // string equality, so a padded or differently cased value gives
                                // null; only the location lookup lower-cases both sides and treats
                                // a null column as an empty string.
                                newEmployee.Department = sds.Departments.Where(i => i.DepartmentID == NextEmployeeReader.GetString("Department")).FirstOrDefault();
                                newEmployee.Division = sds.Divisions.Where(d => d.DivisionID == NextEmployeeReader.GetString("Division")).FirstOrDefault();
                                newEmployee.Location = sds.WorkLocations.Where(i => i.LocationID.ToLower() == (NextEmployeeReader.GetString("Location") ?? "").ToLower()).FirstOrDefault();
                                newEmployee.Position = sds.Positions.Where(i => i.PositionID == NextEmployeeReader.GetString("Position")).FirstOrDefault();
                                newEmployee.EnrolledInDirectDeposit = NextEmployeeReader.GetBool("ActiveEmployeeDirectDeposit");
                                // FromDBValue converts the stored text into the enum type given;
                                // the same helper converts every enum column further down.
                                newEmployee.EthnicOrigin = NextEmployeeReader.GetString("EthnicOrigin").FromDBValue<EthnicOrigin>();
                                newEmployee.Expenses = new SyncCollection<EmployeeExpense>();
                                newEmployee.Gender = NextEmployeeReader.GetString("Gender").FromDBValue<Gender>();
                                newEmployee.SSN = NextEmployeeReader.GetString("SocialSecurityNumber");
                                newEmployee.Suffix = NextEmployeeReader.GetString("SuffixName");
                                newEmployee.SupervisorEmployeeID = NextEmployeeReader.GetString("NativeSupervisorID");
                                newEmployee.MostRecentHireDate = NextEmployeeReader.GetDateTimeNullable("BenefitAdjustedDate");
                                // Worked cases for the bound check just below: a null date becomes
                                // max through ??, max >= max holds, and null is assigned again; a
                                // value at or after 2154-12-31 23:00 is replaced by null; any
                                // earlier value is kept.
                                newEmployee.TerminationDate = NextEmployeeReader.GetDateTimeNullable("DateInactivated");

                                // If date inactivated is greater than the max allow .NET DateTime value,
                                // Only assign null in this case. We may want to log this though.
                                if ((newEmployee.TerminationDate ?? _axMaxDateTime) >= _axMaxDateTime)
                                    newEmployee.TerminationDate = null;

                                // TimeEntries, like Expenses, is always an empty collection; this
                                // adapter reads no time entries or expenses.
                                newEmployee.TimeEntries = new SyncCollection<EmployeeTimeEntry>();

                                // Shared parameter array for the per-employee queries; later
                                // arrays reuse the same @EmployeeID parameter through
                                // parmsEEID[0].
                                var parmsEEID = new[] { new SqlParameter("@EmployeeID", newEmployee.EmployeeID), _axCompanyInfo.CompanyIDSqlParameter, _axCompanyInfo.PartitionSqlParameter };

                                var addresses = new SyncCollection<ContactInformation>();
                                // Runs first among the child reads. FillEmployeeAddress rethrows
                                // missing-table and cast errors, so either one skips every later
                                // section and lands in the per-employee catch, returning an
                                // employee with only the row-level fields set above.
                                FillEmployeeAddress(newEmployee, con, parmsEEID, addresses);
                                newEmployee.Addresses = addresses;

                                // Must follow the address fill; matches AddressID by exact string
                                // and leaves PrimaryAddress null when no address carries that
                                // code.
                                newEmployee.PrimaryAddress = addresses.Where(i => i.AddressID == NextEmployeeReader.GetString("PrimaryAddressCode")).FirstOrDefault();

                                var relations = new SyncCollection<EmployeeRelation>();
                                // Contacts are added to relations first, then dependents; the
                                // relation variable only carries the last object built and is
                                // overwritten by each dependent row.
                                EmployeeRelation relation = null;

                                // Fill employee contacts
                                relation = FillEmployeeContacts(newEmployee, con, parmsEEID, relations, relation);

                                try
                                {
                                    // Dependents, unlike contacts, take birth date, comments,
                                    // address line two, zip code, gender, SSN and student status
                                    // from the row. A missing table or cast failure leaves
                                    // relations holding only the contacts and is not reported; any
                                    // other error is logged and reported.
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeDependentsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeDependentsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            // The work phone column holds number and extension
                                            // together: the first 10 characters become Phone2 and
                                            // up to 4 more become the extension. For example
                                            // 0123456789 followed by 42 (12 characters) gives
                                            // Phone2 0123456789 and extension 42; 16 characters
                                            // keep only characters 10 to 13; 10 or fewer give no
                                            // extension.
                                            var workPhone = sdr.GetString("WorkPhone") ?? "";
                                            relation = new EmployeeRelation
                                            {
                                                Active = true,
                                                BirthDate = sdr.GetDateTimeNullable("BirthDate"),
                                                Comments = sdr.GetString("Comments"),
                                                ContactInformation = new ContactInformation()
                                                {
                                                    Address1 = sdr.GetString("AddressOne"),
                                                    Address2 = sdr.GetString("AddressTwo"),
                                                    City = sdr.GetString("City"),
                                                    Phone1 = sdr.GetString("HomePhone"),
                                                    Phone2 = workPhone.Length > 10 ? workPhone.Substring(0, 10) : workPhone,
                                                    Phone2Extension = workPhone.Length > 10 ? (workPhone.Length > 14 ? workPhone.Substring(10, 4) : workPhone.Substring(10)) : string.Empty,
                                                    State = sdr.GetString("State"),
                                                    ZipCode = sdr.GetString("ZipCode")
                                                },
                                                FirstName = sdr.GetString("FirstName"),
                                                Gender = sdr.GetString("Gender").FromDBValue<Gender>(),
                                                IsSmoker = false,
                                                LastName = sdr.GetString("LastName"),
                                                MiddleInitial = sdr.GetString("MiddleInitial"),
                                                Order = sdr.GetInt("SequenceNumber"),
                                                RelationToEmployee = sdr.GetString("Relationship").FromDBValue<RelationToEmployee>(),
                                                RelationType = RelationType.Dependent,
                                                SSN = sdr.GetString("SocialSecurityNumber"),
                                                StudentStatus = sdr.GetString("FullTimeStudent").FromDBValue<StudentStatus>()
                                            };

                                            relations.Add(relation);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing dependent data for employee: {EmployeeID}", newEmployee));
                                }

                                // Assigned before the election section because covered dependents
                                // are matched against newEmployee.Relations there.
                                newEmployee.Relations = relations;

                                // Elections are read whatever modules are active, but sds.Benefits
                                // is filled only with emp-bft, so without that module every
                                // election row finds no coverage and throws.
                                var coverageElections = new SyncCollection<EmployeeBenefitCoverageElection>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeFringeBenefitElectionsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeFringeBenefitElectionsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var election = sdr.MapToObject<EmployeeBenefitCoverageElection>();
                                            BenefitCoverage coverage = null;

                                            // Searches each benefit's options for one whose
                                            // VersionID equals the row's VersionID, then that
                                            // option's coverages for a matching HROptionCode,
                                            // trimming both sides; the nested breaks stop at the
                                            // first match. For example VersionID 3 with code 'MED
                                            // ' matches an option of VersionID 3 holding a
                                            // coverage coded 'MED'.
                                            foreach (var benefit in sds.Benefits)
                                            {
                                                foreach (var benefitoption in benefit.Options)
                                                {
                                                    if (benefitoption.VersionID != sdr.GetInt("VersionID"))
                                                        continue;

                                                    foreach (var benefitcoverage in benefitoption.Coverages)
                                                    {
                                                        if (benefitcoverage.HROptionCode.Trim() != sdr.GetString("HROptionCode").Trim()) continue;
                                                        coverage = benefitcoverage;

                                                        break;
                                                    }

                                                    if (coverage != null)
                                                        break;
                                                }

                                                if (coverage != null)
                                                    break;
                                            }

                                            if(coverage == null)
                                                throw new MissingMasterListCodeException(SyncCodeType.Benefit, sdr.GetString("HROptionCode"), 0);

                                            election.CoverageInfo = coverage;

                                            // Adds the row's HROptionCode to the shared
                                            // @EmployeeID parameter and the company and partition
                                            // parameters for the cost lookup.
                                            var parmsCoverage = new[] { new SqlParameter("@HROptionCode", sdr.GetString("HROptionCode")), parmsEEID[0], _axCompanyInfo.PartitionSqlParameter, _axCompanyInfo.CompanyIDSqlParameter };
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeeFringeBenefitElectionCostsTABLE] WHERE [EmployeeID] = @EmployeeID AND [HROptionCode] = @HROptionCode and CompanyID = @companyID and Partition = @partition";
                                                // Only the first cost row is used; with no cost row
                                                // ElectionCost keeps whatever MapToObject gave it.
                                                using (SqlSyncDataReader sdrElectionCost = GetTableReader("[GO_EmployeeFringeBenefitElectionCostsTABLE]", con, sql, parmsCoverage))
                                                    if (sdrElectionCost.Read())
                                                    {
                                                        var electionCost = sdrElectionCost.MapToObject<EmployeeBenefitCoverageElectionCost>();
                                                        election.ElectionCost = electionCost;
                                                    }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                // Here missing-table and cast errors are logged,
                                                // unlike most optional sections, which ignore them
                                                // without a trace.
                                                log.Warn("error in election costs: " + ex);
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                log.Warn("error in election costs: " + ex);
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error in election costs: " + ex);
                                                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit election cost data for employee: {EmployeeID}", newEmployee));
                                            }

                                            var parmsElectionCoverage = new[] { new SqlParameter("@HROptionCode", sdr.GetString("HROptionCode")), parmsEEID[0], _axCompanyInfo.PartitionSqlParameter, _axCompanyInfo.CompanyIDSqlParameter };
                                            var coverageElectionDependents = new SyncCollection<EmployeeBenefitCoverageElectionDependent>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeeFringeBenefitElectionDependentsTABLE] WHERE [EmployeeID] = @EmployeeID AND [HROptionCode] = @HROptionCode and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrCoverageDependents = GetTableReader("[dbo].[GO_EmployeeFringeBenefitElectionDependentsTABLE]", con, sql, parmsElectionCoverage))
                                                {
                                                    while (sdrCoverageDependents.Read())
                                                    {
                                                        var coverageElectionDependent = sdrCoverageDependents.MapToObject<EmployeeBenefitCoverageElectionDependent>();
                                                        // Links each covered dependent to the relation whose
                                                        // Order equals DependentID. Contacts come first in
                                                        // the list and also take their Order from
                                                        // SequenceNumber, so FirstOrDefault returns the
                                                        // contact when a contact and a dependent share a
                                                        // number, and null when nothing matches.
                                                        coverageElectionDependent.Dependent = newEmployee.Relations
                                                            .Where(i => i.Order == sdrCoverageDependents.GetInt("DependentID")).FirstOrDefault();
                                                        coverageElectionDependents.Add(coverageElectionDependent);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error: " + ex);
                                                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit elected coverage data for employee: {EmployeeID}", newEmployee));
                                            }

                                            election.CoveredDependents = coverageElectionDependents;
                                            coverageElections.Add(election);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit elected coverage data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.BenefitCoverageElections = coverageElections;

                                var customFields = new SyncCollection<EmployeeCustomField>();
                                var udf1 = NextEmployeeReader.GetString("UserDefinedOne");
                                if (!string.IsNullOrWhiteSpace(udf1))
                                {
                                }
                                var udf2 = NextEmployeeReader.GetString("UserDefinedTwo");
                                if (!string.IsNullOrWhiteSpace(udf2))
                                {
                                }
                                try
                                {
                                    // Every row of the additional-fields table becomes one custom
                                    // field, mapped by column name; a missing table or cast error
                                    // leaves the list empty without a report.
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeAdditionalFieldsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeAdditionalFieldsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var customField = sdr.MapToObject<EmployeeCustomField>();
                                            customFields.Add(customField);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing additional field data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.CustomFields = customFields;

                                var employeeDeductions = new SyncCollection<EmployeeDeductionCode>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeDeductionsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeDeductionsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var deductionCode = sdr.MapToObject<EmployeeDeductionCode>();
                                            // Active is the inverse of the Inactive column.
                                            deductionCode.Active = sdr.GetBool("Inactive") ? false : true;
                                            // The master ID is trimmed but the employee's value is
                                            // not, so a master 'D1 ' matches 'D1' here while a
                                            // padded employee value does not; no match leaves
                                            // DeductionCode null instead of throwing, unlike the
                                            // pay record deduction lookup.
                                            deductionCode.DeductionCode = sds.PayrollDeductionCodes
                                                .Where(i => i.DeductionCodeID.Trim() == sdr.GetString("DeductionCode")).FirstOrDefault();
                                            employeeDeductions.Add(deductionCode);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing deduction code data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.DeductionCodes = employeeDeductions;

                                var directDepositAccounts = new SyncCollection<EmployeeDirectDeposit>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeDDAInfoTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeDDAInfoTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var directDepositAccount = sdr.MapToObject<EmployeeDirectDeposit>();
                                            // AccountType needs an enum conversion from its stored
                                            // text, so it is set after the name mapping.
                                            directDepositAccount.AccountType = sdr.GetString("AccountType").FromDBValue<DirectDepositAccountType>();
                                            directDepositAccounts.Add(directDepositAccount);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing direct deposit data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.DirectDepositAccounts = directDepositAccounts;

                                var evaluations = new SyncCollection<EmployeeEvaluation>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeEvaluationsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeEvaluationsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            // Evaluations are built field by field: LastReviewDate
                                            // supplies the approved and submitted times and, when
                                            // present, the created time, which otherwise falls
                                            // back to the current UTC time.
                                            var employeeEvaluation = new EmployeeEvaluation();

                                            string policyID = sdr.GetString("PolicyId");

                                            employeeEvaluation.Active = true;
                                            employeeEvaluation.ApprovedTimeUTC = sdr.GetDateTimeNullable("LastReviewDate");
                                            employeeEvaluation.CreatedTimeUTC = sdr.GetDateTimeNullable("LastReviewDate").HasValue ? sdr.GetDateTimeNullable("LastReviewDate").GetValueOrDefault() : DateTime.UtcNow;
                                            // sds.EvaluationPolicies is filled only with emp-evl,
                                            // so without that module EvaluationPolicy stays null
                                            // here.
                                            employeeEvaluation.EvaluationPolicy = sds.EvaluationPolicies.Where(i => i.EvaluationPolicyID == policyID).FirstOrDefault();
                                            employeeEvaluation.OverallManagerFeedback = string.Empty;
                                            // Every imported evaluation is marked Approved, and
                                            // its signature is the employee's first and last name
                                            // joined by a space.
                                            employeeEvaluation.ReviewStatus = "Approved".FromDBValue<EvaluationReviewStatus>(); ;
                                            employeeEvaluation.Signature = string.Format("{0} {1}", newEmployee.FirstName, newEmployee.LastName);
                                            employeeEvaluation.SubmittedTimeUTC = sdr.GetDateTimeNullable("LastReviewDate");

                                            var criteraScores = new SyncCollection<EmployeeEvaluationCriteriaScore>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeeEvaluationScoresTABLE] WHERE [EmployeeID] = @EmployeeID AND [PolicyID] = @PolicyID and CompanyID = @companyID and Partition = @partition";
                                                // Scores are queried by employee and policy ID only,
                                                // so if one employee has two evaluations under the
                                                // same policy, each of them receives the score rows
                                                // of both.
                                                SqlParameter[] parms = new[] { parmsEEID[0], new SqlParameter("@PolicyID", policyID)
                                                        , _axCompanyInfo.CompanyIDSqlParameter, _axCompanyInfo.PartitionSqlParameter
                                                };
                                                using (SqlSyncDataReader sdrScore = GetTableReader("[dbo].[GO_EmployeeEvaluationScoresTABLE]", con, sql, parms))
                                                {
                                                    while (sdrScore.Read())
                                                    {
                                                        var criteraScore = new EmployeeEvaluationCriteriaScore();

                                                        // The criterion is found by comparing the score
                                                        // row's Criteria text with the Title of the policy's
                                                        // criteria, the value FillEvaluationCriterion copied
                                                        // from the same column.
                                                        criteraScore.Criteria = sds.EvaluationPolicies.Where(i => i.EvaluationPolicyID == policyID).FirstOrDefault().Criteria.Where(i => i.Title == sdrScore.GetString("Criteria")).FirstOrDefault();
                                                        criteraScore.EmployeeFeedback = string.Empty;
                                                        criteraScore.ManagerFeedback = sdrScore.GetString("Comments");
                                                        criteraScore.Score = sdrScore.GetInt("ReviewScore");

                                                        criteraScores.Add(criteraScore);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error: " + ex);
                                                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing evaluation score data for employee: {EmployeeID}", newEmployee));
                                            }

                                            employeeEvaluation.CriteriaScores = criteraScores;
                                            // The overall score is the plain sum of the criterion
                                            // scores, e.g. scores 3, 4 and 5 give 12; with no
                                            // score rows it is 0.
                                            employeeEvaluation.OverallScore = criteraScores.Sum(i => i.Score);

                                            evaluations.Add(employeeEvaluation);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing evaluation data for employee: {EmployeeID}", newEmployee));
                                }
                                newEmployee.Evaluations = evaluations;

                                try
                                {
                                    // Only the first HR data row is used; with no row, HRData is
                                    // not assigned here.
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeHRDataTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeHRDataTABLE]", con, sql, parmsEEID))
                                    {
                                        if (sdr.Read())
                                        {
                                            EmployeeHRData hrData = null;

                                            hrData = sdr.MapToObject<EmployeeHRData>();

                                            newEmployee.HRData = hrData;
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {

                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {

                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing hr data for employee: {EmployeeID}", newEmployee));
                                }

                                var earnings = new SyncCollection<EmployeeEarningsCode>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeePayCodeAssignmentsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeePayCodeAssignmentsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var earningCode = sdr.MapToObject<EmployeeEarningsCode>();
                                            string paycodeID = sdr.GetString("PaycodeID");
                                            // Pay code assignments must match a loaded earnings
                                            // code exactly; an unknown PaycodeID throws, ending
                                            // the loop with the codes added so far, and the
                                            // handlers below deal with the exception.
                                            earningCode.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == paycodeID).FirstOrDefault();
                                            if (earningCode.EarningsCode == null)
                                            {
                                                throw new MissingMasterListCodeException(SyncCodeType.Earnings, paycodeID, 2226);
                                            }
                                            earnings.Add(earningCode);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing pay code assignment data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.EarningsCodes = earnings;

                                var taxCodes = new SyncCollection<EmployeeTaxCode>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeLocalTaxCodesTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeLocalTaxCodesTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var taxCode = new EmployeeTaxCode();
                                            // Active is again the inverse of Inactive. The local
                                            // tax code resolves against sds.PayrollTaxCodes by
                                            // exact TaxCodeID; an unknown code throws and stops
                                            // the loop.
                                            taxCode.Active = sdr.GetBool("Inactive") ? false : true;

                                            string localTax = sdr.GetString("LocalTax");
                                            taxCode.PayrollTaxCode = sds.PayrollTaxCodes.Where(i => i.TaxCodeID == localTax).FirstOrDefault();
                                            if (taxCode.PayrollTaxCode == null)
                                            {
                                                throw new MissingMasterListCodeException(SyncCodeType.Tax, localTax, 2226);
                                            }
                                            taxCodes.Add(taxCode);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing local tax code data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.PayrollTaxCodes = taxCodes;

                                var payRecords = new SyncCollection<EmployeePayRecord>();
                                try
                                {
                                    // Each pay record triggers six more queries (benefits,
                                    // deductions, direct deposits, earnings, taxes and time-off
                                    // balances), so query count grows with checks per employee.
                                    // Missing tables or cast errors in any of them are rethrown
                                    // through this section to the per-employee catch, abandoning
                                    // the rest of the employee.
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeePayRecordsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var payRecrd = sdr.MapToObject<EmployeePayRecord>();
                                            payRecrd.Address1 = sdr.GetString("EmployeeAddress1");
                                            payRecrd.Address2 = sdr.GetString("EmployeeAddress2");
                                            payRecrd.BatchID = sdr.GetString("BatchCode");
                                            // A null BatchCode is reported together with the
                                            // employee ID, but the record is not skipped;
                                            // processing continues with a null BatchID.
                                            if (payRecrd.BatchID == null)
                                            {
                                                base.ReportUpSyncError(new Exception("GO_EmployeePayRecords.BatchCode was null"), "SQL view has incorrect column data.", newEmployee.EmployeeID, 2231);
                                            }
                                            payRecrd.City = sdr.GetString("EmployeeCity");
                                            payRecrd.Country = sdr.GetString("EmployeeCountry");
                                            payRecrd.Custom1 = sdr.GetString("EmpUserDefined1");
                                            payRecrd.Custom2 = sdr.GetString("EmpUserDefined2");
                                            // Department comes from the pay record's own column,
                                            // while name and location are copied from the employee
                                            // as built above.
                                            payRecrd.Department = sds.Departments.Where(i => i.DepartmentID == sdr.GetString("EmployeeDepartment")).FirstOrDefault();
                                            payRecrd.FirstName = newEmployee.FirstName;
                                            payRecrd.LastName = newEmployee.LastName;
                                            payRecrd.Location = newEmployee.Location;
                                            payRecrd.RecordID = sdr.GetInt("PayRecordRowID");
                                            payRecrd.RecordType = sdr.GetString("RecordType").FromDBValue<RecordType>();
                                            payRecrd.SSN = sdr.GetString("EmployeeSSN");
                                            payRecrd.StateOrProvince = sdr.GetString("EmployeeState");
                                            payRecrd.W4AdditionalWithholding = sdr.GetDecimal("FederalAdditionalWithholding");
                                            payRecrd.W4Exemptions = sdr.GetInt("FederalExemptions");
                                            payRecrd.W4FilingStatus = sdr.GetString("FederalFilingStatus").FromDBValue<W4FilingStatus>();
                                            payRecrd.Zip = sdr.GetString("EmployeePostal");

                                            // Check identity shared by the benefit, deduction,
                                            // earnings and tax queries: employee, check number,
                                            // check date and batch, plus company and partition.
                                            var sqlParamPayRecord = new[] { new SqlParameter("@EmployeeID", newEmployee.EmployeeID),
                                                    new SqlParameter("@CheckNumber", payRecrd.CheckNumber),
                                                    new SqlParameter("@CheckDate", payRecrd.CheckDate),
                                                    new SqlParameter("@BatchID", payRecrd.BatchID),
                                            _axCompanyInfo.PartitionSqlParameter, _axCompanyInfo.CompanyIDSqlParameter};

                                            var benefits = new SyncCollection<BenefitDetail>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordBenefitsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrBenefits = GetTableReader("[dbo].[GO_EmployeePayRecordBenefitsTABLE]", con, sql, sqlParamPayRecord))
                                                {
                                                    while (sdrBenefits.Read())
                                                    {
                                                        var benefit = sdrBenefits.MapToObject<BenefitDetail>();
                                                        // Trimmed master IDs are compared with the untrimmed
                                                        // Code value; an unmatched code throws
                                                        // MissingMasterListCodeException and ends the
                                                        // benefit loop for this check.
                                                        benefit.BenefitCode = sds.PayrollBenefitCodes.Where(i => i.BenefitCodeID.Trim() == sdrBenefits.GetString("Code")).FirstOrDefault();
                                                        if (benefit.BenefitCode == null)
                                                        {
                                                            throw new MissingMasterListCodeException(SyncCodeType.Benefit, sdrBenefits.GetString("Code"), 0);
                                                        }
                                                        benefit.NativeRowID = sdrBenefits.GetIntNullable("RowID");
                                                        benefits.Add(benefit);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                // A missing table or cast failure is passed up, so
                                                // the employee is abandoned from here instead of
                                                // getting a pay record without benefits.
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record benefit data for employee: {EmployeeID}", newEmployee));
                                            }

                                            payRecrd.Benefits = benefits;
                                            // The total is summed from the detail rows, e.g. 12.50
                                            // and 7.50 give 20.00; after an error it covers only
                                            // the rows read before it.
                                            payRecrd.TotalBenefits = benefits.Sum(i => i.BenefitAmount);

                                            var deductions = new SyncCollection<DeductionDetail>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordDeductionsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrDeductions = GetTableReader("[dbo].[GO_EmployeePayRecordDeductionsTABLE]", con, sql, sqlParamPayRecord))
                                                {
                                                    while (sdrDeductions.Read())
                                                    {
                                                        var deduction = sdrDeductions.MapToObject<DeductionDetail>();
                                                        var dedCodeId = sdrDeductions.GetString("Code");
                                                        deduction.DeductionCode = sds.PayrollDeductionCodes.Where(i => i.DeductionCodeID.Trim() == dedCodeId).FirstOrDefault();
                                                        if (deduction.DeductionCode == null)
                                                        {
                                                            throw new MissingMasterListCodeException(SyncCodeType.Deduction, dedCodeId, 2226);
                                                        }
                                                        deduction.NativeRowID = sdrDeductions.GetIntNullable("RowID");
                                                        deductions.Add(deduction);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                // Other deduction errors are only logged, not
                                                // reported through ReportUpSyncError as benefit and
                                                // tax errors are.
                                                log.Warn("error : " + ex);
                                            }

                                            payRecrd.Deductions = deductions;
                                            payRecrd.TotalDeductions = deductions.Sum(i => i.DeductionAmount);

                                            var directDeposits = new SyncCollection<DirectDepositDetail>();
                                            try
                                            {
                                                // Direct deposit history is matched by employee and
                                                // check number only, without check date or batch.
                                                var sqlParams = new[] { parmsEEID[0], new SqlParameter("@CheckNumber", payRecrd.CheckNumber)
                                                ,_axCompanyInfo.CompanyIDSqlParameter, _axCompanyInfo.PartitionSqlParameter};
                                                sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordDirectDepositHistoryTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrDirectDeposits = GetTableReader("[dbo].[GO_EmployeePayRecordDirectDepositHistoryTABLE]", con, sql, sqlParams))
                                                {
                                                    while (sdrDirectDeposits.Read())
                                                    {
                                                        var directDeposit = sdrDirectDeposits.MapToObject<DirectDepositDetail>();
                                                        // TransactionCode is taken from the TransactionType
                                                        // column, whose name does not match the property.
                                                        directDeposit.TransactionCode = sdrDirectDeposits.GetInt("TransactionType");
                                                        directDeposits.Add(directDeposit);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                            }

                                            payRecrd.DirectDeposits = directDeposits;

                                            var earnings2 = new SyncCollection<EarningsDetail>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordEarningsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrEarnings = GetTableReader("[dbo].[GO_EmployeePayRecordEarningsTABLE]", con, sql, sqlParamPayRecord))
                                                {
                                                    while (sdrEarnings.Read())
                                                    {
                                                        var earning = sdrEarnings.MapToObject<EarningsDetail>();
                                                        var code = sdrEarnings.GetString("Code");
                                                        // Earnings codes match exactly, without the trimming
                                                        // used for benefit and deduction codes.
                                                        earning.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == code).FirstOrDefault();
                                                        if (earning.EarningsCode == null)
                                                        {
                                                            throw new MissingMasterListCodeException(SyncCodeType.Earnings, code, 2226);
                                                        }

                                                        // The local tax lookup is limited to Local entries;
                                                        // a blank or unknown LocalTaxCode leaves it null
                                                        // without an error.
                                                        earning.LocalTaxCode = sds.PayrollTaxCodes.Where(t => t.TaxLevel == JurisdictionType.Local && t.TaxCodeID == sdrEarnings.GetString("LocalTaxCode")).FirstOrDefault();
                                                        earning.NativeRowID = sdrEarnings.GetIntNullable("RowID");
                                                        earning.SutaState = sdrEarnings.GetString("SutaCode");
                                                        earning.Custom1 = string.Empty;
                                                        earning.Custom2 = string.Empty;

                                                        earnings2.Add(earning);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                            }

                                            payRecrd.Earnings = earnings2;
                                            // TotalEarnings comes from the record's GrossWages
                                            // column rather than a sum of the earnings rows, so it
                                            // does not depend on the earnings query succeeding.
                                            payRecrd.TotalEarnings = sdr.GetDecimal("GrossWages");

                                            var taxCodes2 = new SyncCollection<TaxDetail>();
                                            try
                                            {
                                                sql = "SELECT * FROM [dbo].[GO_EmployeePayRecordTaxesTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID and CompanyID = @companyID and Partition = @partition";
                                                using (SqlSyncDataReader sdrTaxes = GetTableReader("[dbo].[GO_EmployeePayRecordTaxesTABLE]", con, sql, sqlParamPayRecord))
                                                {
                                                    while (sdrTaxes.Read())
                                                    {
                                                        var tax = sdrTaxes.MapToObject<TaxDetail>();
                                                        var code = sdrTaxes.GetString("Code");
                                                        var subType = sdrTaxes.GetString("SubType");
                                                        var taxType = sdrTaxes.GetString("TaxType");
                                                        var employeePaid = sdrTaxes.GetBool("EmployeeVisible");

                                                        // A tax matches on both code and SubType. Entries
                                                        // from FillMasterPayrollLocalTaxCodes all have
                                                        // SubType null, so only tax rows whose SubType is
                                                        // null can match them; any other row gets a new
                                                        // TaxCode built from the row itself.
                                                        var taxCode = sds.PayrollTaxCodes.Where(i => i.TaxCodeID == code && i.SubType == subType)
                                                            .FirstOrDefault();

                                                        if (taxCode == null)
                                                        {
                                                            // The fallback code is Federal when FedCodes lists
                                                            // the code and State otherwise, with zero rate and
                                                            // amounts; it belongs to this tax row only and is
                                                            // not added to sds.
                                                            taxCode = new TaxCode
                                                            {
                                                                DisplayName = sdrTaxes.GetString("Description"),
                                                                EmployeePaid = employeePaid,
                                                                ExemptAmount = 0.0m,
                                                                FlatTaxAmount = 0.0m,
                                                                SubType = subType,
                                                                TaxCodeID = code,
                                                                TaxLevel = FedCodes.Any(i => i.Code == code) ? JurisdictionType.Federal : JurisdictionType.State,
                                                                TaxRate = 0.0m,
                                                                TaxType = taxType
                                                            };
                                                        }

                                                        tax.Code = taxCode;

                                                        // When tax.Code is a master entry from
                                                        // sds.PayrollTaxCodes, this writes EmployeePaid into
                                                        // that shared object, so it holds the value from the
                                                        // latest row that used it.
                                                        tax.Code.EmployeePaid = employeePaid;
                                                        tax.NativeRowID = sdrTaxes.GetIntNullable("RowID");
                                                        tax.TaxAmountJustOnTips = 0;
                                                        tax.Custom1 = string.Empty;
                                                        tax.Custom2 = string.Empty;

                                                        taxCodes2.Add(tax);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record tax data for employee: {EmployeeID}", newEmployee));
                                            }

                                            payRecrd.Taxes = taxCodes2;
                                            // Only employee-paid taxes count, e.g. 100 withheld
                                            // from the employee plus 50 employer-paid gives
                                            // TotalTaxes 100.
                                            payRecrd.TotalTaxes = taxCodes2.Where(i => i.Code.EmployeePaid).Sum(i => i.TaxAmount);

                                            try
                                            {
                                                // Dates are filled only when the mapped record lacks
                                                // them: the end is the latest EndDate over earnings
                                                // and tax rows, the start the earliest StartDate.
                                                // Earnings ending on day 14 and day 15 plus a tax
                                                // ending on day 13 give day 15; with no rows the
                                                // dates stay null.
                                                if (!payRecrd.PeriodEndDate.HasValue)
                                                {
                                                    // Since some dates on an single ax paycheck might be different. We want max/min instead of first
                                                    List<DateTime> payEndDates = new List<DateTime>();
                                                    payEndDates.AddRange(earnings2.Select(i => i.EndDate));
                                                    payEndDates.AddRange(taxCodes2.Select(i => i.EndDate));

                                                    payRecrd.PeriodEndDate = payEndDates.Count > 0 ? payEndDates.Max() : (DateTime?)null;
                                                }

                                                if (!payRecrd.PeriodStartDate.HasValue)
                                                {
                                                    // Since some dates on an single ax paycheck might be different. We want max/min instead of first
                                                    List<DateTime> payEndDates = new List<DateTime>();
                                                    payEndDates.AddRange(earnings2.Select(i => i.StartDate));
                                                    payEndDates.AddRange(taxCodes2.Select(i => i.StartDate));

                                                    payRecrd.PeriodStartDate = payEndDates.Count > 0 ? payEndDates.Min() : (DateTime?)null;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                            }

                                            var timeOffBalanceHistory = new SyncCollection<TimeOffBalanceHistory>();
                                            try
                                            {
                                                // Rebuilt without @BatchID because the time-off
                                                // query filters by employee, check number and check
                                                // date only.
                                                sqlParamPayRecord = new[] { new SqlParameter("@EmployeeID", newEmployee.EmployeeID),
                                                    new SqlParameter("@CheckNumber", payRecrd.CheckNumber),
                                                    new SqlParameter("@CheckDate", payRecrd.CheckDate),
                                                    _axCompanyInfo.PartitionSqlParameter, _axCompanyInfo.CompanyIDSqlParameter};

                                                // ISNULL keeps rows whose CheckNumber is null as
                                                // well as those equal to this check, and the
                                                // DATEDIFF test keeps observations within 14 days of
                                                // the check date either side: 13 days away is
                                                // included, 15 is not. NOLOCK reads without shared
                                                // locks, so uncommitted rows can appear.
                                                sql = @"SELECT [Balance],[DateObservedUTC],[TimeOffCode], [Used], [Accrued]
                                                FROM [dbo].[GO_EmployeePayRecordTimeOffBalancesTABLE] (NOLOCK)
                                            WHERE [EmployeeID] = @EmployeeID AND ISNULL([CheckNumber],@CheckNumber) = @CheckNumber 
                                                AND ABS(DATEDIFF(DAY,@CheckDate, [DateObservedUTC])) < 15 and CompanyID = @companyID and Partition = @partition;";

                                                using (SqlSyncDataReader sdrTO = GetTableReader("[dbo].[GO_EmployeePayRecordTimeOffBalancesTABLE]", con, sql, sqlParamPayRecord))
                                                {
                                                    while (sdrTO.Read())
                                                    {
                                                        var timeOff = sdrTO.MapToObject<TimeOffBalanceHistory>();

                                                        // Every balance gets this pay record's check number,
                                                        // including rows whose own CheckNumber was null and
                                                        // matched only through ISNULL.
                                                        timeOff.CheckNumber = payRecrd.CheckNumber;
                                                        timeOff.CurrentlyActive = true;
                                                        // TimeOffCode resolves against codes loaded only
                                                        // with emp-paystub; otherwise it is null.
                                                        timeOff.TimeOffCode = sds.EmployeesTimeOffCodes.Where(i => i.TimeOffCodeID == sdrTO.GetString("TimeOffCode")).FirstOrDefault();

                                                        timeOffBalanceHistory.Add(timeOff);
                                                    }
                                                }
                                            }
                                            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                            {
                                                throw;
                                            }
                                            catch (SqlSyncDataReaderCastException ex)
                                            {
                                                throw;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Warn("error : " + ex);
                                            }

                                            payRecrd.TimeOffBalances = timeOffBalanceHistory;

                                            payRecords.Add(payRecrd);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                    // Rethrown to the per-employee catch, so the salary,
                                    // exemption, SUTA, time-off and W-4 sections are skipped for
                                    // this employee.
                                    throw;
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.PayRecords = payRecords;

                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeAnnualSalariesTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeAnnualSalariesTABLE]", con, sql, parmsEEID))
                                    {
                                        // Only the first salary row is read; its PayCode resolves
                                        // to an earnings code by exact ID and gives null when that
                                        // code was not loaded.
                                        if (sdr.Read())
                                        {
                                            var pPay = sdr.MapToObject<EmployeePrimaryPayCode>();
                                            pPay.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == sdr.GetString("PayCode")).FirstOrDefault();
                                            pPay.PayRateFrequency = sdr.GetString("PayRateFrequency").FromDBValue<EmployeePayRateFrequency>();
                                            newEmployee.PrimaryPayCode = pPay;
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                    // For salaries, missing-table and cast errors are logged but
                                    // not reported and do not stop the remaining sections.
                                    log.Warn("error: " + ex);
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                    log.Warn("error: " + ex);
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing annual salary data for employee: {EmployeeID}", newEmployee));
                                }

                                var stateExemptions = new SyncCollection<EmployeeStateExemption>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeStateWithholdingExemptionsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeStateWithholdingExemptionsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var se = sdr.MapToObject<EmployeeStateExemption>();
                                            stateExemptions.Add(se);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                    // State exemptions rethrow missing-table and cast errors,
                                    // abandoning the rest of this employee; federal exemptions
                                    // below ignore a missing table but rethrow cast errors.
                                    throw;
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing state withholding exemption data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.StateExemptions = stateExemptions;

                                var fedExemptions = new SyncCollection<EmployeeFederalExemption>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeFederalWithholdingExemptionsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeFederalWithholdingExemptionsTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var fe = sdr.MapToObject<EmployeeFederalExemption>();
                                            fedExemptions.Add(fe);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing federal withholding exemption data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.FederalExemptions = fedExemptions;

                                var sutaInfos = new SyncCollection<EmployeeSutaInfo>();
                                // SUTA wages are read only for the e-file module; otherwise
                                // SutaInfos is an empty collection.
                                if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
                                {
                                    try
                                    {
                                        var sql = "SELECT * FROM [dbo].[GO_EmployeeSUTAWagesTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeSUTAWagesTABLE]", con, sql, parmsEEID))
                                        {
                                            while (sdr.Read())
                                            {
                                                var sutaInfo = sdr.MapToObject<EmployeeSutaInfo>();
                                                sutaInfos.Add(sutaInfo);
                                            }
                                        }
                                    }
                                    catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                    {
                                        throw;
                                    }
                                    catch (SqlSyncDataReaderCastException ex)
                                    {
                                        throw;
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Warn("error: " + ex);
                                        base.ReportUpSyncError(ex, Smart.Format("Error up-syncing SUTA data for employee: {EmployeeID}", newEmployee));
                                    }
                                }

                                newEmployee.SutaInfos = sutaInfos;

                                var timeOffInfo = new SyncCollection<EmployeeTimeOffBalanceHistory>();

                                // Current balances are read only with emp-timeoff; each
                                // TimeOffCode is null unless emp-paystub also loaded the time-off
                                // codes.
                                if (ActiveModules.Contains("emp-timeoff"))
                                {
                                    try
                                    {
                                        var sql = "SELECT * FROM [dbo].[GO_EmployeeTimeOffBalancesTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeTimeOffBalancesTABLE]", con, sql, parmsEEID))
                                        {
                                            while (sdr.Read())
                                            {
                                                var timeOff = sdr.MapToObject<EmployeeTimeOffBalanceHistory>();
                                                timeOff.CurrentlyActive = true;
                                                timeOff.TimeOffCode = sds.EmployeesTimeOffCodes.Where(i => i.TimeOffCodeID == sdr.GetString("TimeOffCode")).FirstOrDefault();
                                                timeOffInfo.Add(timeOff);
                                            }
                                        }
                                    }
                                    catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                    {
                                    }
                                    catch (SqlSyncDataReaderCastException ex)
                                    {
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Warn("error: " + ex);
                                        base.ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record time off balance data for employee: {EmployeeID}", newEmployee));
                                    }
                                }

                                newEmployee.TimeOffBalanceHistory = timeOffInfo;

                                var w4s = new SyncCollection<EmployeeW4>();
                                try
                                {
                                    var sql = "SELECT * FROM [dbo].[GO_EmployeeW4sTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                                    using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeW4sTABLE]", con, sql, parmsEEID))
                                    {
                                        while (sdr.Read())
                                        {
                                            var w4 = sdr.MapToObject<EmployeeW4>();
                                            w4.Active = true;
                                            // CreateDateUtc is the time of this sync, not a value
                                            // from the table, so it differs on every run.
                                            w4.CreateDateUtc = DateTime.UtcNow;
                                            w4.W4FilingMaritalStatus = sdr.GetString("W4FilingMaritalStatus").FromDBValue<W4FilingStatus>();
                                            w4s.Add(w4);
                                        }
                                    }
                                }
                                catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                                {
                                }
                                catch (SqlSyncDataReaderCastException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                    log.Warn("error: " + ex);
                                    base.ReportUpSyncError(ex, Smart.Format("Error up-syncing w4 data for employee: {EmployeeID}", newEmployee));
                                }

                                newEmployee.W4s = w4s;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception escaping the sections above, including the rethrown
                            // missing-table and cast errors, is reported here and the partly built
                            // employee is returned; newEmployee is null only if MapToObject itself
                            // failed.
                            log.Debug("Error filling up an employee object. I'll just return what I have and continue...", ex);
                            base.ReportUpSyncError(ex, Smart.Format("Error up-syncing data for employee: {EmployeeID}", newEmployee));
                        }

                        log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);

                        return newEmployee;
                    }
                } while (more);
            }
            catch (Exception ex)
            {
                // Failures of NextEmployeeReader.Read reach this handler and are rethrown to the
                // caller after being logged.
                log.Debug("GetNextEmployee threw a global exception. I guess we're done grabbing employees....", ex);
                throw ex;
            }

            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            // Null tells the caller that the employee table is exhausted.
            return null;
        }

        /// <summary>
        /// Adds one Contact relation per contacts row to relations and returns the last one built,
        /// or the passed-in relation when there are no rows. Contacts carry only address line one,
        /// city, state and phones; comments, gender, SSN and student status get fixed values.
        /// Missing-table and cast errors are ignored; others are logged and reported with the
        /// employee ID.
        /// </summary>
        private EmployeeRelation FillEmployeeContacts(Employee employee, SqlConnection con, SqlParameter[] paramsEEID, SyncCollection<EmployeeRelation> relations, EmployeeRelation relation)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_EmployeeContactsTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeContactsTABLE]", con, sql, paramsEEID))
                {
                    while (sdr.Read())
                    {
                        relation = new EmployeeRelation();

                        relation.Active = true;
                        relation.Comments = string.Empty;
                        // Same split as for dependents: first 10 characters as the number, up to 4
                        // more as the extension, null treated as empty.
                        var workPhone = sdr.GetString("WorkPhone") ?? "";
                        relation.ContactInformation = new ContactInformation()
                        {
                            Address1 = sdr.GetString("AddressOne"),
                            City = sdr.GetString("City"),
                            Phone1 = sdr.GetString("HomePhone"),
                            Phone2 = workPhone.Length > 10 ? workPhone.Substring(0, 10) : workPhone,
                            Phone2Extension = workPhone.Length > 10 ? (workPhone.Length > 14 ? workPhone.Substring(10, 4) : workPhone.Substring(10)) : string.Empty,
                            State = sdr.GetString("State")
                        };
                        relation.RelationToEmployee = sdr.GetString("Relationship").FromDBValue<RelationToEmployee>();
                        relation.FirstName = sdr.GetString("FirstName");
                        relation.Gender = Gender.Unknown;
                        relation.IsSmoker = false;
                        relation.LastName = sdr.GetString("LastName");
                        relation.MiddleInitial = sdr.GetString("MiddleInitial");
                        relation.Order = sdr.GetInt("SequenceNumber");
                        relation.RelationType = RelationType.Contact;
                        relation.SSN = string.Empty;
                        relation.StudentStatus = StudentStatus.NotSpecified;

                        relations.Add(relation);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
            }
            catch (SqlSyncDataReaderCastException ex)
            {
            }
            catch (Exception ex)
            {
                log.Warn("error: " + ex);
                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing contact data for employee: {EmployeeID}", employee));
            }

            return relation;
        }

        /// <summary>
        /// Adds one ContactInformation per address row: after MapToObject, differently named
        /// columns are copied explicitly, each phone is cut to 10 characters and each extension to
        /// 4, and null values become empty strings. An 11-character phone keeps its first 10, and
        /// extension 12345 becomes 1234. Missing-table and cast errors are rethrown; others are
        /// reported.
        /// </summary>
        private void FillEmployeeAddress(Employee employee, SqlConnection con, SqlParameter[] paramsEEID, SyncCollection<ContactInformation> addresses)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_EmployeeAddressesTABLE] WHERE [EmployeeID] = @EmployeeID and CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeeAddressesTABLE]", con, sql, paramsEEID))
                {
                    while (sdr.Read())
                    {
                        var address = sdr.MapToObject<ContactInformation>();
                        address.Address1 = sdr.GetString("AddressOne");
                        address.Address2 = sdr.GetString("AddressTwo");
                        address.Address3 = sdr.GetString("AddressThree");
                        address.AddressID = sdr.GetString("EmployeeAddressID");
                        address.FaxExtension = string.Empty;

                        var phoneOne = sdr.GetString("PhoneOne") ?? "";
                        var phoneTwo = sdr.GetString("PhoneTwo") ?? "";
                        var phoneThree = sdr.GetString("PhoneThree") ?? "";
                        var phoneOneExt = sdr.GetString("PhoneOneExt") ?? "";
                        var phoneTwoExt = sdr.GetString("PhoneTwoExt") ?? "";
                        var phoneThreeExt = sdr.GetString("PhoneThreeExt") ?? "";

                        address.Phone1 = phoneOne.Length > 10 ? phoneOne.Substring(0, 10) : phoneOne;
                        address.Phone1Extension = phoneOneExt.Length > 4 ? phoneOneExt.Substring(0, 4) : phoneOneExt;
                        address.Phone2 = phoneTwo.Length > 10 ? phoneTwo.Substring(0, 10) : phoneTwo;
                        address.Phone2Extension = phoneTwoExt.Length > 4 ? phoneTwoExt.Substring(0, 4) : phoneTwoExt;
                        address.Phone3 = phoneThree.Length > 10 ? phoneThree.Substring(0, 10) : phoneThree;
                        address.Phone3Extension = phoneThreeExt.Length > 4 ? phoneThreeExt.Substring(0, 4) : phoneThreeExt;

                        addresses.Add(address);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                throw;
            }
            catch (SqlSyncDataReaderCastException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error: " + ex);
                base.ReportUpSyncError(ex, Smart.Format("Error up-syncing address data for employee: {EmployeeID}", employee));
            }
        }

        /// <summary>
        /// Opens a connection for the employee scan and returns a reader over every employee row of
        /// this company and partition. The connection is not disposed in this method, so it stays
        /// open while the returned reader is in use; GetNextEmployee opens separate connections for
        /// the child data.
        /// </summary>
        protected override SqlSyncDataReader GetNextEmployeeReader()
        {
            log.Info("Initializing the employee reader...");
            var _axSqlConnection = new System.Data.SqlClient.SqlConnection(this.SqlConfig.ConnectionString);
            _axSqlConnection.Open();

            var sql = @"SELECT * FROM [dbo].[GO_EmployeesTABLE] WHERE CompanyID = @companyID and Partition = @partition";

            return GetTableReader("[dbo].[GO_EmployeesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray());
        }

        /// <summary>
        /// Builds a three-level tree: each benefit, its options by the benefit's NativeName, and
        /// each option's coverages by NativeOptionName. The option and coverage readers are opened
        /// while the outer readers are still open on the same connection. A missing table is logged
        /// at info and the benefits read so far are kept; any other error is reported.
        /// </summary>
        private void FillCompanyBenefits(SyncCollection<Benefit> benefits, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyFringeBenefits] WHERE CompanyID = @companyID AND Partition = @partition";

                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyFringeBenefits]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var benefit = sdr.MapToObject<Benefit>();

                        // A fresh parameter list per benefit, since each query adds its own
                        // @NativeName to the company and partition parameters.
                        var parms = _axCompanyInfo.ToSqlParameterArray().ToList();
                        parms.Add(new SqlParameter("@NativeName", sdr.GetString("NativeName")));

                        benefit.Options = new SyncCollection<BenefitOption>();

                        var sql2 = "SELECT * FROM [dbo].[GO_CompanyFringeBenefitOptions] WHERE CompanyID = @companyID AND Partition = @partition AND [BenefitNativeName] = @NativeName";
                        using (SqlSyncDataReader sdrOptions = GetTableReader("[dbo].[GO_CompanyFringeBenefitOptions]", _axSqlConnection, sql2, parms.ToArray()))
                            while (sdrOptions.Read())
                            {
                                var option = sdrOptions.MapToObject<BenefitOption>();
                                benefit.Options.Add(option);

                                var parmsOption = _axCompanyInfo.ToSqlParameterArray().ToList();
                                parmsOption.Add(new SqlParameter("@NativeOptionName", sdrOptions.GetString("NativeOptionName")));

                                option.Coverages = new SyncCollection<BenefitCoverage>();
                                var sqlCoverage = @"SELECT * FROM [dbo].[GO_CompanyFringeBenefitOptionCoverages] WHERE CompanyID = @companyID AND Partition = @partition AND NativeOptionName = @NativeOptionName ";
                                using (SqlSyncDataReader sdrCoverage = GetTableReader("[dbo].[GO_CompanyFringeBenefitOptionCoverages]", _axSqlConnection, sqlCoverage, parmsOption.ToArray()))
                                    while (sdrCoverage.Read())
                                    {
                                        var coverage = sdrCoverage.MapToObject<BenefitCoverage>();
                                        option.Coverages.Add(coverage);
                                    }
                            }

                        benefits.Add(benefit);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master HR benefit data.");
            }
        }

        /// <summary>
        /// Builds one policy per row, with fixed defaults for the fields the source lacks. Criteria
        /// are linked from the already filled evaluationCriterion collection, so
        /// FillEvaluationCriterion must run first, and CriteriaScoring combines word scores with
        /// numeric ranges. A missing table is logged at info; other errors are reported.
        /// </summary>
        private void FillEvaluationPolicy(SyncCollection<EvaluationCriteria> evaluationCriterion, SyncCollection<EvaluationPolicy> evaluationPolicies, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyEvaluationPoliciesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyEvaluationPoliciesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var ep = sdr.MapToObject<EvaluationPolicy>();

                        ep.Active = true;
                        ep.CreatedDateUTC = DateTime.UtcNow;
                        ep.Description = string.Empty;
                        ep.EvaluationPolicyID = sdr.GetString("PolicyID");
                        ep.HowToCalculateTotal = HowToCalculateEvaluationTotal.WeightedAverage;
                        // Name and EvaluationPolicyID both take the PolicyID column, while the
                        // PolicyName column goes to VersionName.
                        ep.Name = sdr.GetString("PolicyID");
                        ep.OverallCommentIntructions = string.Empty;
                        ep.RecurrenceOffsetType = RecurrenceOffsetType.None;
                        ep.StartDateField = EvaluationStartDateOption.CreationDate;
                        ep.VersionName = sdr.GetString("PolicyName");

                        log.Info("Filling master Eval Criteria");
                        var evaluationCriteria = new SyncCollection<EvaluationCriteria>();

                        var sql2 = @"SELECT [RowID] FROM [dbo].[GO_CompanyEvaluationPolicyCriterionTABLE] WHERE [PolicyID] = @PolicyID and CompanyID = @companyID and Partition = @partition";
                        var criteriaParams = new[] { new SqlParameter("@PolicyID", ep.EvaluationPolicyID), _axCompanyInfo.CompanyIDSqlParameter, _axCompanyInfo.PartitionSqlParameter};
                        using (SqlSyncDataReader sdrCriteria = GetTableReader("[dbo].[GO_CompanyEvaluationPolicyCriterionTABLE]", _axSqlConnection, sql2, criteriaParams))
                        {
                            while (sdrCriteria.Read())
                            {
                                var ec = new EvaluationCriteria();

                                // Links by RowID to CriteriaID; FirstOrDefault yields null when
                                // that criterion was not loaded, and that null entry is still
                                // added to the list.
                                ec = evaluationCriterion.Where(i => i.CriteriaID == sdrCriteria.GetIntNullable("RowID")).FirstOrDefault();
                                evaluationCriteria.Add(ec);
                            }
                        }

                        ep.Criteria = evaluationCriteria;

                        log.Info("Filling master Eval Criteria Scoring");
                        var evaluationScores = new List<EvaluationScoring>();

                        sql2 = "SELECT [ReviewRatingWord], [Value] FROM [dbo].[GO_CompanyEvaluationWordScoringTABLE] WHERE [PolicyId] = @PolicyID and CompanyID = @companyID and Partition = @partition";
                        // Reuses criteriaParams for the word-scoring query; word entries leave
                        // both range bounds null.
                        using (SqlSyncDataReader sdrScoring = GetTableReader("[dbo].[GO_CompanyEvaluationWordScoringTABLE]", _axSqlConnection, sql2, criteriaParams))
                        {
                            while (sdrScoring.Read())
                            {
                                var evalScoring = new EvaluationScoring();
                                evalScoring.RangeFrom = null;
                                evalScoring.RangeTo = null;
                                evalScoring.Word = sdrScoring.GetString("ReviewRatingWord");
                                evalScoring.WordListValue = sdrScoring.GetIntNullable("Value");

                                evaluationScores.Add(evalScoring);
                            }
                        }

                        // Adds one range entry, from 0 to RangeMax, for every employee evaluation
                        // under the policy, so ten evaluations give ten range entries after the
                        // word entries.
                        sql2 = "SELECT [RangeMax] FROM [dbo].[GO_EmployeeEvaluationsTABLE] WHERE [PolicyId] = @PolicyID and CompanyID = @companyID and Partition = @partition";
                        using (SqlSyncDataReader sdrScoring = GetTableReader("[dbo].[GO_EmployeeEvaluationsTABLE]", _axSqlConnection, sql2, criteriaParams))
                        {
                            while (sdrScoring.Read())
                            {
                                var evalScoring = new EvaluationScoring();
                                evalScoring.RangeFrom = 0;
                                evalScoring.RangeTo = sdrScoring.GetIntNullable("RangeMax");
                                evalScoring.Word = null;
                                evalScoring.WordListValue = null;

                                evaluationScores.Add(evalScoring);
                            }
                        }

                        ep.CriteriaScoring = evaluationScores;
                        ep.Offsets = null;
                        ep.TotalScoring = null;

                        evaluationPolicies.Add(ep);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master evaluation policy data.");
            }
        }

        /// <summary>
        /// Loads every criterion row for the company, copying RowID into CriteriaID and the
        /// Criteria text into Title, the value GetNextEmployee matches score rows against. It also
        /// assigns the collection to sds.EvaluationCriteria, so sds must already exist when it is
        /// called.
        /// </summary>
        private void FillEvaluationCriterion(SyncCollection<EvaluationCriteria> evaluationCriterion, SqlConnection _axSqlConnection)
        {
            var eval = new EvaluationCriteria();

            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyEvaluationPolicyCriterionTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyEvaluationPolicyCriterionTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        eval = sdr.MapToObject<EvaluationCriteria>();
                        eval.CriteriaID = sdr.GetIntNullable("RowID");
                        eval.Title = sdr.GetString("Criteria");
                        evaluationCriterion.Add(eval);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master evaluation criteria data.");
            }

            sds.EvaluationCriteria = evaluationCriterion;
        }

        /// <summary>
        /// W2ID comes from the StateW2ID column and the rest by name mapping; a missing table is
        /// logged at info and leaves the list empty.
        /// </summary>
        private void FillStateW2IDs(SyncCollection<StateW2ID> stateW2IDs, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyStateW2IdsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyStateW2IdsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var w2 = sdr.MapToObject<StateW2ID>();
                        w2.W2ID = sdr.GetString("StateW2ID");
                        stateW2IDs.Add(w2);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master state W-2 IDs.");
            }
        }

        /// <summary>
        /// State and StateSutaID are trimmed of surrounding spaces after mapping; a missing table
        /// is logged at info and other errors are reported.
        /// </summary>
        private void FillSutaMetaData(SyncCollection<SUTAMetaData> stateUnemploymentMetaData, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanySUTARatesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanySUTARatesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var su = sdr.MapToObject<SUTAMetaData>();
                        su.State = su.State.Trim();
                        su.StateSutaID = su.StateSutaID.Trim();
                        stateUnemploymentMetaData.Add(su);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master SUTA rate data.");
            }
        }

        /// <summary>
        /// Selects only FutaRate, WageLimit and QuarterEnd, so MapToObject sees just those three
        /// columns.
        /// </summary>
        private void Fill940MetaData(SyncCollection<FUTAMetaData> federalUnemploymentMetaData, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT [FutaRate], [WageLimit], [QuarterEnd] FROM [dbo].[GO_CompanyFUTARatesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyFUTARatesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var fu = sdr.MapToObject<FUTAMetaData>();
                        federalUnemploymentMetaData.Add(fu);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master FUTA rate data.");
            }
        }

        /// <summary>
        /// Each row is mapped by name, then AdjustmentForFractionOfCents is read from
        /// FicaTaxFractionError inside its own empty catch, so a missing or unreadable column
        /// leaves that field as mapped while the row is still added.
        /// </summary>
        private void FillCompany941s(SyncCollection<Company941> company941s, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_Company941ReportsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_Company941ReportsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        Company941 company941 = null;

                        company941 = sdr.MapToObject<Company941>();
                        try
                        {
                            company941.AdjustmentForFractionOfCents = sdr.GetDecimalNullable("FicaTaxFractionError");
                        }
                        catch { }

                        company941s.Add(company941);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master 941 data.");
            }
        }

        /// <summary>
        /// Plain name mapping per row; a missing table is logged at info and other errors are
        /// reported.
        /// </summary>
        private void FillCompany940s(SyncCollection<Company940> company940s, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_Company940ReportsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_Company940ReportsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        Company940 company940 = null;

                        company940 = sdr.MapToObject<Company940>();

                        company940s.Add(company940);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master 940 data.");
            }
        }

        /// <summary>
        /// Each time-off code takes its description from SourceDescription and is linked to the
        /// earnings code with the same ID, or null when there is none, so payrollEarningsCodes must
        /// be filled first. A missing table is rethrown and stops the master fill.
        /// </summary>
        private void FillMasterTimeOffCodes(SyncCollection<EarningsCode> payrollEarningsCodes, SyncCollection<TimeOffCode> timeOffCodes, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyTimeOffCodesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyTimeOffCodesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        TimeOffCode timeOffCode = null;

                        timeOffCode = new TimeOffCode();
                        timeOffCode.Description = sdr.GetString("SourceDescription");
                        timeOffCode.TimeOffCodeID = sdr.GetString("TimeOffCode");
                        timeOffCode.EarningCode = payrollEarningsCodes.Where(i => i.EarningsCodeID == sdr.GetString("TimeOffCode")).FirstOrDefault();
                        timeOffCodes.Add(timeOffCode);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master time-off code data.");
            }
        }

        /// <summary>
        /// Every local tax code is marked Local and not employee-paid with SubType null; TaxRate
        /// comes from LocalTaxRate and TaxType from LocalTaxType. A missing table is rethrown;
        /// other errors are reported.
        /// </summary>
        private void FillMasterPayrollLocalTaxCodes(SyncCollection<TaxCode> payrollTaxCodes, SqlConnection _axSqlConnection)
        {
            try
            {
                // String.Format only inserts the fixed name, giving
                // [dbo].[GO_CompanyLocalTaxCodesTABLE]; company and partition remain query
                // parameters.
                var sql = String.Format(@"SELECT [Description], [ExemptAmount], [FlatTaxAmount], [Code], [LocalTaxRate], [LocalTaxType] 
                            FROM [dbo].[{0}TABLE] WHERE CompanyID = @companyID and Partition = @partition", "GO_CompanyLocalTaxCodes");

                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyLocalTaxCodesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var lt = sdr.MapToObject<TaxCode>();
                        lt.DisplayName = sdr.GetString("Description");
                        lt.EmployeePaid = false;
                        lt.SubType = null;
                        lt.TaxCodeID = sdr.GetString("Code");
                        lt.TaxLevel = JurisdictionType.Local;
                        lt.TaxRate = sdr.GetDecimalNullable("LocalTaxRate");
                        lt.TaxType = sdr.GetString("LocalTaxType");
                        payrollTaxCodes.Add(lt);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master payroll tax code data.");
            }
        }

        /// <summary>
        /// Every earnings code is marked active, with its ID from PayCodeID and display name from
        /// Description. These IDs are matched exactly by pay code assignments, pay record earnings,
        /// salaries and time-off codes; a missing table is rethrown.
        /// </summary>
        private void FillMasterPayrollEarningsCodes(SyncCollection<EarningsCode> payrollEarningsCodes, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyPayCodesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyPayCodesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var ec = sdr.MapToObject<EarningsCode>();
                        ec.Active = true;
                        ec.DisplayName = sdr.GetString("Description");
                        ec.EarningsCodeID = sdr.GetString("PayCodeID");
                        payrollEarningsCodes.Add(ec);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master payroll earnings code data.");
            }
        }

        /// <summary>
        /// Display name comes from Description; these IDs are trimmed when employee and pay record
        /// deductions are matched against them. A missing table is rethrown.
        /// </summary>
        private void FillMasterPayrollDeductionCodes(SyncCollection<DeductionCode> payrollDeductionCodes, SqlConnection _axSqlConnection)
        {
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyDeductionsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyDeductionsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var dc = sdr.MapToObject<DeductionCode>();
                        dc.DisplayName = sdr.GetString("Description");
                        payrollDeductionCodes.Add(dc);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master payroll deduction code data.");
            }
        }

        /// <summary>
        /// Display name comes from Description; IDs are trimmed when pay record benefits are
        /// matched. A missing table is rethrown.
        /// </summary>
        private void FillMasterPayrollBenefitCodes(SyncCollection<BenefitCode> payrollBenefitCodes, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Payroll Benefit Codes");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyBenefitsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyBenefitsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var bc = sdr.MapToObject<BenefitCode>();
                        bc.DisplayName = sdr.GetString("Description");
                        payrollBenefitCodes.Add(bc);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master payroll benefit code data.");
            }
        }

        /// <summary>
        /// Classes are the distinct Class values found in the employee table, not a separate class
        /// table; any error, including a missing table, is reported and not rethrown.
        /// </summary>
        private void FillEmployeeClasses(SyncCollection<EmployeeClass> employeeClasses, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Classes");
            try
            {
                var sql = "SELECT DISTINCT [Class] FROM [dbo].[GO_EmployeesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var cm = new EmployeeClass
                        {
                            ClassID = sdr.GetString("Class")
                        };
                        employeeClasses.Add(cm);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master class data.");
            }
        }

        /// <summary>
        /// Divisions are the distinct Division values in the employee table; any error, including a
        /// missing table, is reported and not rethrown.
        /// </summary>
        private void FillCompanyDivisions(SyncCollection<Division> divisions, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Divisions");
            try
            {
                var sql = "SELECT DISTINCT [Division] FROM [dbo].[GO_EmployeesTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeesTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var dm = new Division
                        {
                            DivisionID = sdr.GetString("Division")
                        };
                        divisions.Add(dm);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master division data.");
            }
        }

        /// <summary>
        /// Maps by name, then copies the columns with differing names; LocationID set here is what
        /// GetNextEmployee compares case-insensitively. A missing table is rethrown.
        /// </summary>
        private void FillCompanyWorkLocations(SyncCollection<WorkLocation> workLocations, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Work Locations");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyLocationsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyLocationsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var wlm = sdr.MapToObject<WorkLocation>();
                        wlm.LocationID = sdr.GetString("LocationID");
                        wlm.Address1 = sdr.GetString("AddressOne");
                        wlm.Address2 = sdr.GetString("AddressTwo");
                        wlm.Address3 = sdr.GetString("AddressThree");
                        wlm.DisplayName = sdr.GetString("LocationName");
                        wlm.Fax = sdr.GetString("FaxNumber");
                        wlm.MainContact = sdr.GetString("LocationContact");
                        wlm.PostalCode = sdr.GetString("ZipCode");
                        wlm.StateOrProvince = sdr.GetString("State");

                        workLocations.Add(wlm);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master work location data.");
            }
        }

        /// <summary>
        /// Positions use only the Position and Description columns; GetNextEmployee matches
        /// PositionID exactly. A missing table is rethrown.
        /// </summary>
        private void FillCompanyPositions(SyncCollection<Position> positions, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Positions");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyPositionsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyPositionsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var ep = new Position
                        {
                            Description = sdr.GetString("Description"),
                            PositionID = sdr.GetString("Position")
                        };
                        positions.Add(ep);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master position data.");
            }
        }

        /// <summary>
        /// Every department is marked active; DepartmentID is matched exactly by employees and pay
        /// records. A missing table is rethrown.
        /// </summary>
        private void FillCompanyDepartments(SyncCollection<Department> departments, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Departments");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_CompanyDepartmentsTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyDepartmentsTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var dm = new Department
                        {
                            Active = true,
                            DepartmentID = sdr.GetString("DepartmentID"),
                            DisplayName = sdr.GetString("Description")
                        };
                        departments.Add(dm);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master department data.");
            }
        }

        /// <summary>
        /// Each mapping takes ACLocalTaxCode from gplocaltax and GSLocalTaxCode from gslocaltax.
        /// The table is optional: a missing table is only logged.
        /// </summary>
        private void FillLocalTaxMappings(SyncCollection<MappedLocalTaxCode> mappedLocalTaxCodes, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Local Mapped Tax Codes");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_gslmappingTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_gslmappingTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var mt = new MappedLocalTaxCode();
                        mt.ACLocalTaxCode = sdr.GetString("gplocaltax");
                        mt.GSLocalTaxCode = sdr.GetString("gslocaltax");
                        mappedLocalTaxCodes.Add(mt);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master mapped local tax code data.");
            }
        }

        /// <summary>
        /// Mapped by column name; a missing table is only logged and leaves the list empty.
        /// </summary>
        private void FillSpecialTaxMappings(SyncCollection<MappedTaxCode> mappedTaxCodes, SqlConnection _axSqlConnection)
        {
            log.Info("Filling master Mapped Tax Codes");
            try
            {
                var sql = "SELECT * FROM [dbo].[GO_TAXCODEMAPPINGTABLE] WHERE CompanyID = @companyID and Partition = @partition";
                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_TAXCODEMAPPINGTABLE]", _axSqlConnection, sql, _axCompanyInfo.ToSqlParameterArray()))
                {
                    while (sdr.Read())
                    {
                        var mt = sdr.MapToObject<MappedTaxCode>();
                        mappedTaxCodes.Add(mt);
                    }
                }
            }
            catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
            {
                log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
            }
            catch (Exception ex)
            {
                log.Warn("error:", ex);
                base.ReportUpSyncError(ex, "Error up-syncing master mapped tax code data.");
            }
        }

        /// <summary>
        /// Delivers one batch of changes for a change table: the factory resolves a handler, InitAX
        /// is invoked by reflection with the changes, company info and SQL config, then Deliver
        /// runs and its errors and clean-up procedures are collected. Any exception from
        /// resolution, initialisation or delivery marks every change in the batch as failed with
        /// that exception.
        /// </summary>
        public override List<DownSyncError> DeliverData(string changeTable, List<DownSyncChange> data)
        {
            List<DownSyncError> errs = new List<DownSyncError>();
            try
            {
                using (var axClass = new AxDownSyncClassFactory().Resolve(changeTable))
                {
                    // Invoked through reflection, so exceptions thrown inside InitAX arrive
                    // wrapped in TargetInvocationException, which the loop below unwraps.
                    axClass.GetType().GetMethod("InitAX").Invoke(axClass, new object[] { data, _axCompanyInfo, this.SqlConfig });
                    axClass.Deliver();
                    errs.AddRange(axClass.GetDownSyncErrors());
                    // Clean-up procedures returned by the handler are appended to the base class's
                    // DownSyncCleanUpProcs list.
                    base.DownSyncCleanUpProcs.AddRange(axClass.GetDownSyncCleanUpProcs());
                }
            }
            catch (Exception ex)
            {
                // Each change in the batch gets an error carrying the same exception object.
                foreach (var item in data)
                {
                    errs.Add(new DownSyncError() { ChangeID = item.ChangeID, Error = ex });
                }
            }

            var errsFinal = new List<DownSyncError>();
            foreach (var e in errs)
            {
                var currentError = e;
                // Strips nested TargetInvocationException layers: two wrappers around a
                // SqlException leave the SqlException, while a wrapper with no inner exception is
                // kept as it is.
                while (currentError.Error is System.Reflection.TargetInvocationException && currentError.Error.InnerException != null)
                {
                    currentError.Error = currentError.Error.InnerException;
                }
                errsFinal.Add(currentError);
            }

            return errsFinal;
        }

        /// <summary>
        /// Adapter-level checksum support; each SyncObject still sets its own SupportsChecksums in
        /// GetObjectsToSyncUp.
        /// </summary>
        public override bool SupportsChecksums
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed identifier string for this adapter.
        /// </summary>
        public override string AdapterID
        {
            get
            {
                return "Dynamics AX 2012";
            }
        }
    }
}
