/*
 * Turns one employee export file into a sync data set in three steps that must run in order. Init
 * checks the path, picks a reader by extension when none is configured, and loads every row into a
 * flat-file store. GetDataSetWithFilledMasterTables builds the master tables from the stored rows
 * and rewinds an enumerator over them, and GetNextEmployee walks that enumerator, linking each
 * employee to the master objects just built. Every column read goes through Value, which trims
 * cells and treats blank ones as absent. The sync key is a GUID kept in a text file beside the
 * export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Evals;
using static Syvetix.Sync.Schema.Enums;

namespace Syvetix.Sync.Adapters.Custom.EldeVia
{
    /// <summary>
    /// Reads the EldeVia export: the one file at FilePath, read through the configuration's FlatFileReader,
    /// one employee a row, in the column names of the flat file adapter's employees file. Departments,
    /// positions, divisions, classes and locations are the distinct values of the rows.
    /// </summary>
    public class BraneDex : SyncDataAdapterBase, IFilterableAdapter
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Filled by Init and read again by GetDataSetWithFilledMasterTables and GetEmployeeCount,
        /// so both need Init to have run first.
        /// </summary>
        private FlatFileDataStore store;
        /// <summary>
        /// Stays null until GetDataSetWithFilledMasterTables runs; each call of that method
        /// replaces it with a fresh enumerator positioned before the first row.
        /// </summary>
        private IEnumerator<Dictionary<string, string>> employeeRows;
        /// <summary>
        /// The data set from the latest GetDataSetWithFilledMasterTables call; GetNextEmployee
        /// searches its collections, so employees share these master instances.
        /// </summary>
        private SyncDataSet sds;

        protected EldeViaSyncConfiguration Config { get; private set; }

        public override string AdapterID
        {
            get { return "EldeVia"; }
        }

        /// <summary>
        /// Fails fast on a missing file, otherwise leaves the store holding all rows of the file;
        /// GetFilterOptions also calls it, so the file is read again there.
        /// </summary>
        public override void Init(SyncConfigurationBase config, string[] activeModules)
        {
            base.Init(config, activeModules);
            Config = (EldeViaSyncConfiguration)config;

            // The error is reported to the user first and then thrown, so the caller stops before
            // any reader is chosen.
            if (string.IsNullOrWhiteSpace(Config.FilePath) || !File.Exists(Config.FilePath))
            {
                var missing = new FileNotFoundException("The EldeVia file was not found.", Config.FilePath);
                ReportSyncError(missing, "The Sync Connector could not find your file. Please check that it was typed correctly.");
                throw missing;
            }

            // A reader already on the configuration is kept. The extension is compared in lower
            // case, so "Staff.XLSX" gives ".xlsx" and the Excel reader, ".tab" gives a
            // tab-delimited reader, and no extension or any other one falls back to CSV.
            if (Config.FlatFileReader == null)
            {
                var extension = (Path.GetExtension(Config.FilePath) ?? "").ToLowerInvariant();
                if (extension == ".xls" || extension == ".xlsx") Config.FlatFileReader = new ExcelFileReader();
                else if (extension == ".txt" || extension == ".tab") Config.FlatFileReader = new DelimitedFileReader("\t");
                else Config.FlatFileReader = new CSVFileReader();
            }

            log.Info("Reading " + Config.FilePath + " with " + Config.FlatFileReader.GetType().Name);
            // The reader has to be opened on the path before LoadFile reads from it; the finally
            // block releases it even when loading throws.
            Config.FlatFileReader.InitFromPath(Config.FilePath);
            try
            {
                store = FlatFileDataStore.LoadFile(Config.FlatFileReader);
            }
            finally
            {
                Config.FlatFileReader.Release();
            }
        }

        /// <summary>
        /// Each call re-reads the file through Init with no active modules and rebuilds the master
        /// tables, then returns their IDs per filter name. Division, class, department and position
        /// lists can hold "" for rows without that column, while the location list never does.
        /// </summary>
        public Dictionary<string, List<string>> GetFilterOptions(SyncConfigurationBase config)
        {
            Init(config, new string[0]);
            var data = GetDataSetWithFilledMasterTables();
            return new Dictionary<string, List<string>>
            {
                { "Department", data.Departments.Select(d => d.DepartmentID).ToList() },
                { "Division", data.Divisions.Select(d => d.DivisionID).ToList() },
                { "Class", data.EmployeeClasses.Select(c => c.ClassID).ToList() },
                { "Location", data.WorkLocations.Select(l => l.LocationID).ToList() },
                { "Position", data.Positions.Select(p => p.PositionID).ToList() },
            };
        }

        /// <summary>
        /// Every collection starts empty, so the tables this adapter never fills come back empty
        /// rather than null, and a second call discards the previous data set and restarts employee
        /// enumeration.
        /// </summary>
        public override SyncDataSet GetDataSetWithFilledMasterTables()
        {
            sds = new SyncDataSet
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

            // The rows are materialised once so the groupings below and the employee enumerator
            // all walk the same list.
            var rows = store.GetStoredRows().ToList();
            // A missing or blank department groups under "", so rows with departments "10", "10"
            // and blank give two departments, "10" and ""; the display name comes from the first
            // row in each group.
            foreach (var row in rows.GroupBy(r => Value(r, "Department") ?? ""))
                sds.Departments.Add(new Department { Active = true, DepartmentID = row.Key, DisplayName = Value(row.First(), "DepartmentDescription") ?? "" });
            foreach (var row in rows.GroupBy(r => Value(r, "Position") ?? ""))
                sds.Positions.Add(new Position { PositionID = row.Key, Description = Value(row.First(), "PositionDescription") ?? "" });
            // Divisions and classes use the same "" fallback, so one blank row is enough to add an
            // entry with an empty ID.
            foreach (var id in rows.Select(r => Value(r, "Division") ?? "").Distinct())
                sds.Divisions.Add(new Division { DivisionID = id });
            foreach (var id in rows.Select(r => Value(r, "Class") ?? "").Distinct())
                sds.EmployeeClasses.Add(new EmployeeClass { ClassID = id });
            // Location may come from either column; blank values are dropped here, so unlike the
            // other tables no location has an empty ID.
            foreach (var id in rows.Select(r => Value(r, "Location", "LocationID")).Where(l => !string.IsNullOrWhiteSpace(l)).Distinct())
                sds.WorkLocations.Add(new WorkLocation { LocationID = id, DisplayName = id });

            employeeRows = rows.GetEnumerator();
            return sds;
        }

        /// <summary>
        /// Loops until a row yields an employee and returns null once the rows run out, which
        /// signals the end of the list.
        /// </summary>
        protected override Employee GetNextEmployee()
        {
            while (employeeRows.MoveNext())
            {
                var row = employeeRows.Current;
                Exception error = null;
                var employee = new Employee { EmployeeID = Value(row, "EmployeeID") };
                if (string.IsNullOrWhiteSpace(employee.EmployeeID))
                {
                    // A row without an EmployeeID is reported and skipped, and the loop moves to
                    // the next row.
                    ReportUpSyncError(new KeyNotFoundException("EmployeeID"), "A row of " + Config.FilePath + " has no EmployeeID and was skipped.");
                    continue;
                }

                // The lookups repeat the "" fallback used when the tables were built, so a blank
                // department matches the "" department. A blank location gives null, because no
                // location has an empty or null ID.
                employee.Department = sds.Departments.FirstOrDefault(d => d.DepartmentID == (Value(row, "Department") ?? ""));
                employee.Position = sds.Positions.FirstOrDefault(p => p.PositionID == (Value(row, "Position") ?? ""));
                employee.Division = sds.Divisions.FirstOrDefault(d => d.DivisionID == (Value(row, "Division") ?? ""));
                employee.Class = sds.EmployeeClasses.FirstOrDefault(c => c.ClassID == (Value(row, "Class") ?? ""));
                employee.Location = sds.WorkLocations.FirstOrDefault(l => l.LocationID == Value(row, "Location", "LocationID"));
                // The filter check runs once the master links are set, so a rejected row is
                // skipped silently and its other columns are never read.
                if (!SatisfiesFilters(employee, Config)) continue;

                employee.FirstName = Value(row, "FirstName");
                employee.MiddleName = Value(row, "MiddleName");
                employee.LastName = Value(row, "LastName");
                employee.Suffix = Value(row, "SuffixName");
                // The SocialSecurityNumber column wins; SSN is read only when it is missing or
                // blank.
                employee.SSN = Value(row, "SocialSecurityNumber", "SSN");
                employee.EmploymentType = Value(row, "EmploymentType");
                employee.MaritalStatus = Value(row, "MaritalStatus");
                employee.SupervisorEmployeeID = Value(row, "NativeSupervisorID", "SupervisorEmployeeID");
                // Passes 1 Jan 1900 as the default for the hire date and the birth date, null for
                // the termination date and true for Active.
                employee.HireDate = StringConverter.ConvertFromHash<DateTime>("HireDate", row, new DateTime(1900, 1, 1), ref error);
                employee.TerminationDate = StringConverter.ConvertFromHash<DateTime?>("DateInactivated", row, null, ref error);
                employee.BirthDate = StringConverter.ConvertFromHash<DateTime>("BirthDate", row, new DateTime(1900, 1, 1), ref error);
                employee.Active = StringConverter.ConvertFromHash<bool>("Active", row, true, ref error);
                var gender = (Value(row, "Gender") ?? "").ToUpperInvariant();
                // Matching is on the first letter after upper-casing, so "female" and "F" give
                // Female, "Male" gives Male, and a blank cell or anything else gives Unknown.
                employee.Gender = gender.StartsWith("F") ? Gender.Female : gender.StartsWith("M") ? Gender.Male : Gender.Unknown;

                // Child collections the file has no columns for are set to empty collections
                // instead of being left null.
                employee.Relations = new SyncCollection<EmployeeRelation>();
                employee.CustomFields = new SyncCollection<EmployeeCustomField>();
                employee.PayRecords = new SyncCollection<Schema.Tables.Employees.PayRecords.EmployeePayRecord>();
                employee.DeductionCodes = new SyncCollection<EmployeeDeductionCode>();
                employee.DirectDepositAccounts = new SyncCollection<EmployeeDirectDeposit>();
                employee.TimeOffBalanceHistory = new SyncCollection<EmployeeTimeOffBalanceHistory>();
                return employee;
            }

            return null;
        }

        /// <summary>
        /// Tries the keys in order and returns the first non-blank value, trimmed. For the keys
        /// Location and LocationID and a row with Location "  " and LocationID " 12 ", it returns
        /// "12". It returns null when no key is present or every match is blank.
        /// </summary>
        private static string Value(Dictionary<string, string> row, params string[] keys)
        {
            string value = null;
            foreach (var key in keys)
            {
                if (row.TryGetValue(key, out value) && !string.IsNullOrWhiteSpace(value)) return value.Trim();
            }

            return null;
        }

        /// <summary>
        /// Counts the rows that have a non-blank EmployeeID, the same rule GetNextEmployee uses to
        /// skip rows; filters are not applied, so the count can be larger than the number of
        /// employees returned.
        /// </summary>
        public override int GetEmployeeCount()
        {
            return store.GetStoredRows().Count(r => Value(r, "EmployeeID") != null);
        }

        /// <summary>
        /// As an iterator this runs only when enumerated, and the Config assignment happens then. A
        /// configuration of another type keeps the current Config, and if both are null nothing is
        /// yielded.
        /// </summary>
        public override IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config)
        {
            Config = config as EldeViaSyncConfiguration ?? Config;
            if (Config != null) yield return Config.FilePath;
        }

        public override bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            var eldeViaConfig = config as EldeViaSyncConfiguration;
            // Leaves the decision to the base class when the configuration is of another type or
            // there has been no earlier sync.
            if (eldeViaConfig == null || lastSyncTime == null) return base.CheckAutomaticSync(config, lastSyncTime);
            // Otherwise a sync is due only if the export still exists and was written after the
            // last sync time.
            return File.Exists(eldeViaConfig.FilePath) && new FileInfo(eldeViaConfig.FilePath).LastWriteTime > lastSyncTime;
        }

        /// <summary>
        /// Reads the GUID from the first line of the key file and creates and stores a new key when
        /// the file is absent. An empty file has no first line, so the indexing throws, and a first
        /// line that is not a GUID makes the Guid constructor throw.
        /// </summary>
        public override Guid GetSyncKey()
        {
            var path = SyncKeyPath();
            if (!File.Exists(path)) return GenerateNewSyncKey();
            return new Guid(File.ReadAllLines(path)[0]);
        }

        public override Guid GenerateNewSyncKey()
        {
            var guid = Guid.NewGuid();
            // Overwrites any existing key file with the new GUID and a line break.
            File.WriteAllText(SyncKeyPath(), guid + Environment.NewLine);
            return guid;
        }

        private string SyncKeyPath()
        {
            // The path is made absolute first, so a relative FilePath is resolved against the
            // current directory before its folder is taken.
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Config.FilePath)), "VelvaVexKey.txt");
        }
    }
}
