using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using log4net;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters;
using Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees;
using Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;

namespace Syvetix.Sync.Adapters.Custom.BelneDex
{
    public class LandeNo : SyncDataAdapterBase
    {
        private static readonly ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Member vars

        private readonly FlatFileDataRepo _dataRepo = new FlatFileDataRepo();
        private SyncDataSet _sds = new SyncDataSet();

        // Collection of "hash table" converters
        private HashConverters _converters;

        // This is going to be a "lazy" enumerator, which we create when we set
        // up the sync data set. For memory reasons, we don't actually want to 
        // enumerate them all when we parse the DS, as that will load every hash
        // table object - and the data structure in this adapter is based
        // on hash values, so we might have thousands of these things.
        private IEnumerator<Dictionary<string, string>> _employeeHashData;
        #endregion

        #region ISyncDataAdapter Implementation

        public override string AdapterID
        {
            get { return "Flat Files (Zalravan County)"; }
        }

        protected BelneDexSyncConfiguration Config { get; private set; }

        public override void Init(SyncConfigurationBase config, string[] activeModules)
        {
            base.Init(config, activeModules);

            Config = (BelneDexSyncConfiguration)config;

            var loader = new XlsFileLoader(Config, _logger);

            var loaded = loader.Load(_dataRepo, HashConverters.DataStoreKeys);
            if (!loaded)
                throw new FileLoadException(string.Format("Could not load source data file from directory '{0}'.",
                    Config.Directory));
        }

        /// <summary>
        /// This method should lead to an accurate count of employee records, because we will be using it to
        /// generate a progress bar.
        /// </summary>
        /// <returns></returns>
        public override int GetEmployeeCount()
        {
            _logger.DebugMethodStart(MethodBase.GetCurrentMethod().Name);

            var employeeFileRows = _dataRepo.Find("gsemployee");

            _logger.DebugMethodEnd(MethodBase.GetCurrentMethod().Name);

            return
            employeeFileRows
            .GetStoredRows()
            .Count(h => EmployeeHashDataAdapter.IncludeHash(h));
        }

        #region IExportDataAdapter Implementation

        /// <summary>
        /// This post-sync call will tell us the list of files we must back up after doing an upload.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config)
        {
            _logger.DebugMethodStart(MethodBase.GetCurrentMethod().Name);

            Config = config as BelneDexSyncConfiguration ?? Config;

            if (Config == null)
            {
                _logger.Info("flat file config is null; nothing to return.");
            }
            else
            {
                var loader = new XlsFileLoader(Config, _logger);

                // Register the files with the caller, which will then back them up
                foreach (var path in loader.GetSourceFiles())
                    yield return path;
            }

            _logger.DebugMethodEnd(MethodBase.GetCurrentMethod().Name);
        }

        public override bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            var flatConfig = config as BelneDexSyncConfiguration;
            if (flatConfig == null)
                return base.CheckAutomaticSync(config, lastSyncTime);

            if (!lastSyncTime.HasValue)
                return true;

            var loader = new XlsFileLoader(flatConfig, _logger);
            foreach (var file in loader.GetSourceFiles())
            {
                var fileInfo = new FileInfo(file);
                fileInfo.Refresh();

                if (fileInfo.LastWriteTime > lastSyncTime)
                    return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Initializes a new SDS. This one is a bit different in that it returns the SDS we create, so that
        /// we can store it in a private backing field. Lowest-level readers are lazy, so that they don't
        /// all eat up a bunch of memory when we don't necessarily need it; this field is shared between the 
        /// lazy readers.
        /// </summary>
        /// <returns></returns>
        public override SyncDataSet GetDataSetWithFilledMasterTables()
        {
            _logger.DebugMethodStart(MethodBase.GetCurrentMethod().Name);

            LogIfVerbose("Getting ready to read in master data.");
            var sds = CreateSyncDataSet();
            var adapter = new FlatFileDataRepoAdapter(_dataRepo, HandleException);

            _converters = new HashConverters(_logger, sds, this._dataRepo);
            adapter.Fill(sds.WorkLocations, _converters.WorkLocation, h => WorkLocationHashDataAdapter.IncludeHash(h, sds.WorkLocations));
            adapter.Fill(sds.PayrollTaxCodes, _converters.TaxCode, h => TaxCodeHashDataAdapter.IncludeHash(h, sds.PayrollTaxCodes));
            adapter.Fill(sds.PayrollDeductionCodes, _converters.DeductionCode, h => DeductionCodeHashDataAdapter.IncludeHash(h, sds.PayrollDeductionCodes));
            adapter.Fill(sds.PayrollEarningsCodes, _converters.EarningsCode, h => EarningsCodeHashDataAdapter.IncludeHash(h, sds.PayrollEarningsCodes));
            adapter.Fill(sds.EmployeesTimeOffCodes, _converters.TimeOffCode, h => TimeOffCodeHashDataAdapter.IncludeHash(h, sds.EmployeesTimeOffCodes));

            _employeeHashData = SetupEmployeeReader();

            _sds = sds;

            _logger.DebugMethodEnd(MethodBase.GetCurrentMethod().Name);

            return _sds;
        }

        /// <summary>
        /// The Zalravan data set is all hash-table format, so it is worth it to set up
        /// an enumerator here that we can reference later. This is more like the BigTable
        /// data set, actually, and will allow us to save a *lot* of memory when we load
        /// the data set, and then only enumerate a small subset of it at a time; this way
        /// if we had tens of thousands of employees, for example, we wouldn't be taking up
        /// server memory keeping object representations of all of them in memory at once.
        /// </summary>
        /// <returns></returns>
        protected override Employee GetNextEmployee()
        {
            _logger.DebugMethodStart(MethodBase.GetCurrentMethod().Name);

            bool success = true;
            var adapter = new FlatFileDataRepoAdapter(_dataRepo, HandleException);

            do
            {
                success = _employeeHashData.MoveNext();

                if (success && EmployeeHashDataAdapter.IncludeHash(_employeeHashData.Current))
                {
                    var newEmployee = new Employee();

                    adapter.Fill(newEmployee, _converters.Employee, _employeeHashData.Current);

                    newEmployee.StateExemptions = new SyncCollection<EmployeeStateExemption>();
                    adapter.Fill(newEmployee.StateExemptions,
                        newEmployee,
                        _converters.StateExemption,
                        h => StateExemptionHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID));

                    // Pay records
                    if (TryRemoveDuplicateStateExemptions(newEmployee))
                    {
                        newEmployee.PayRecords = new SyncCollection<EmployeePayRecord>();
                        adapter.Fill(newEmployee.PayRecords,
                            newEmployee,
                            _converters.PayRecord,
                            h => PayRecordHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID));

                        if (!newEmployee.PayRecords.Any())
                        {
                            newEmployee.PrimaryAddress = new ContactInformation { AddressID = "PRIMARY" };
                        }

                        foreach (var newPayRecord in newEmployee.PayRecords)
                        {

                            // Pay record relationships
                            newPayRecord.Deductions = new SyncCollection<DeductionDetail>();
                            adapter.Fill(newPayRecord.Deductions,
                                newPayRecord,
                                _converters.DeductionDetail,
                                h => DeductionDetailHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID, newPayRecord));
                            newPayRecord.Earnings = new SyncCollection<EarningsDetail>();
                            adapter.Fill(newPayRecord.Earnings,
                                newPayRecord,
                                _converters.EarningsDetail,
                                h => EarningsDetailHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID, newPayRecord));
                            newPayRecord.Taxes = new SyncCollection<TaxDetail>();
                            adapter.Fill(newPayRecord.Taxes,
                                newPayRecord,
                                _converters.TaxDetail,
                                h => TaxDetailHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID, newPayRecord));
                            newPayRecord.DirectDeposits = new SyncCollection<DirectDepositDetail>();
                            adapter.Fill(newPayRecord.DirectDeposits,
                                newPayRecord,
                                _converters.DirectDepositDetail,
                                h => DirectDepositDetailHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID, newPayRecord));
                            newPayRecord.TimeOffBalances = new SyncCollection<TimeOffBalanceHistory>();
                            adapter.Fill(newPayRecord.TimeOffBalances,
                                newPayRecord,
                                _converters.TimeOffBalance,
                                h => TimeOffBalanceHashDataAdapter.IncludeHash(h, newEmployee.EmployeeID));
                            FillTotals(newPayRecord);
                        }
                        return newEmployee;
                    }
                }
            } while (success);
            _logger.DebugMethodEnd(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        private SyncDataSet CreateSyncDataSet()
        {
            // Initialize some properties
            return new SyncDataSet
            {
                Departments = new SyncCollection<Department>(),
                Positions = new SyncCollection<Position>(),
                WorkLocations = new SyncCollection<WorkLocation>(),
                Divisions = new SyncCollection<Division>(),
                PayrollBenefitCodes = new SyncCollection<BenefitCode>(),
                PayrollDeductionCodes = new SyncCollection<DeductionCode>(),
                PayrollEarningsCodes = new SyncCollection<EarningsCode>(),
                PayrollTaxCodes = new SyncCollection<TaxCode>(),
                EmployeesTimeOffCodes = new SyncCollection<TimeOffCode>(),
                MappedTaxCodes = new SyncCollection<MappedTaxCode>(),
                Company940s = new SyncCollection<Company940>(),
                Company941s = new SyncCollection<Company941>(),
                FederalUnemploymentMetaData = new SyncCollection<FUTAMetaData>(),
                StateUnemploymentMetaData = new SyncCollection<SUTAMetaData>(),
                StateW2IDs = new SyncCollection<StateW2ID>(),
                EvaluationPolicies = new SyncCollection<EvaluationPolicy>(),
                EvaluationCriteria = new SyncCollection<EvaluationCriteria>(),
                Benefits = new SyncCollection<Benefit>(),
                EmployeeClasses = new SyncCollection<EmployeeClass>(),
                Providers = new SyncCollection<BenefitProvider>(),
                Employees = new SyncCollection<Employee>()
            };
        }

        private IEnumerator<Dictionary<string, string>> SetupEmployeeReader()
        {
            var employeeFile = _dataRepo.Find("gsemployee");
            if (employeeFile == null)
            {
                ReportSyncError(new Exception("No Employees file found!"), "Employees file is missing.");
                throw new Exception("No employees collection found!");
            }

            return employeeFile.GetStoredRows().GetEnumerator();
        }

        private Action<string, string, Type, Exception> GenerateErrorHandler(string fileName)
        {
            return (key, value, type, error) =>
            {
                LogIfVerboseSmart(
                    "Problem reading field {FieldName} as type {ParseType} from value '{FieldValue}' in {FileName}: {Error}",
                    new { FieldName = key, ParseType = type.FullName, FieldValue = value, FileName = fileName, Error = error.Message });
            };
        }

        private static void FillTotals(EmployeePayRecord payRecord)
        {
            if (payRecord.Earnings.Count > 0)
            {
                payRecord.TotalEarnings = payRecord.Earnings.Sum(e => e.EarnedAmount);
            }
            if (payRecord.Deductions.Count > 0)
            {
                payRecord.TotalDeductions =
                    payRecord.Deductions.Sum(b => b.DeductionAmount);
            }
            if (payRecord.Taxes.Where(t => t.Code.EmployeePaid).Any())
            {
                payRecord.TotalTaxes = payRecord.Taxes.Where(t => t.Code.EmployeePaid).Sum(t => t.TaxAmount);
            }
            payRecord.NetWages = payRecord.TotalEarnings - payRecord.TotalDeductions - payRecord.TotalTaxes;
        }

        /// <summary>
        /// This is a temporary patch for DEV DB data double entry.
        /// </summary>
        private bool TryRemoveDuplicateStateExemptions(Employee employee)
        {
            try
            {
                var groups = employee.StateExemptions.GroupBy(se => se.State);
                var stateExemptionsWithDuplicates =
                    groups.Where(g => g.Count() > 1);

                // If there are no duplicate exemptions, we are done
                if (stateExemptionsWithDuplicates.Count() < 1)
                    return true;

                foreach (var grouping in stateExemptionsWithDuplicates)
                {
                    var firstStateExemption = grouping.First();

                    // Validation: All items in this group have the same exemptions and withholding
                    if (grouping.All(se => se.Exemptions == firstStateExemption.Exemptions && 
                        se.AdditionalWithholding == firstStateExemption.AdditionalWithholding))
                        continue;

                    throw new Exception(
                        string.Format(
                            "Found non-trivial duplicate state exemption for employee ID '{0}', meaning a " +
                            "duplicate with a different number of exemptions or additional withholding amount.",
                            employee.EmployeeID));
                }

                var removedCount =
                    employee.StateExemptions.RemoveAll(se => !groups.Any(g => g.First() == se));

                return true;
            }
            catch (Exception ex)
            {
                this.HandleException(ex, string.Format(
                    "Error trying to remove duplicate state exemptions for employee ID '{0}'.",
                    employee.EmployeeID));
                return false;
            }
        }

        #endregion

        private void HandleException(Exception ex, string message)
        {
            _logger.WithCallerInfo().Debug(message, ex);
            ReportUpSyncError(ex, message, "");
        }

        public override Guid GetSyncKey()
        {
            string syncPath = Path.Combine(Config.Directory, "VelvaVexKey.txt");
            if (File.Exists(syncPath))
            {
                Guid syncKey = new Guid("{00000000-0000-0000-0000-000000000000}");
                using (StreamReader sr = new StreamReader(syncPath))
                {
                    syncKey = new Guid(sr.ReadLine());
                }
                return syncKey;
            }
            else
            {
                return GenerateNewSyncKey();
            }
        }

        public override Guid GenerateNewSyncKey()
        {
            string syncPath = Path.Combine(Config.Directory, "VelvaVexKey.txt");
            Guid syncKey = Guid.NewGuid();

            if (File.Exists(syncPath))
            {
                File.Delete(syncPath);
            }

            using(StreamWriter sw = new StreamWriter(syncPath))
            {
                sw.WriteLine(syncKey.ToString());
            }
            return syncKey;
        }
    }
}
