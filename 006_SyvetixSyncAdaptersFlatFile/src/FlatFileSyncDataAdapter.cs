using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;
using NPOI.SS.UserModel;
using SmartFormat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Syvetix.Sync.Adapters.FlatFile
{
    /// <summary>
    /// Adapter over a folder of flat files that also answers filter-option queries through
    /// IFilterableAdapter. Its data methods share instance state: dataRepo filled by Init, sds and
    /// employeeHashData set by the master fill, and FlatConfig set by Init. The calls therefore
    /// have to come in the order Init, then GetDataSetWithFilledMasterTables, then repeated
    /// GetNextEmployee until it returns null.
    /// </summary>
    public class FlatFileSyncDataAdapter : SyncDataAdapterBase, IFilterableAdapter
    {
        #region Members
        /// <summary>
        /// One log4net logger for the class, named after the declaring type found through
        /// reflection and shared by every instance. Info, Warn and Debug messages go here directly,
        /// while the LogIfVerbose family of base-class helpers carries the row-level conversion
        /// messages.
        /// </summary>
        private readonly static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Repository of every file Init managed to load, each added under its full path. Every
        /// Find call in this class reads from it, so later steps see only what Init loaded. Each
        /// reader below checks Find's result for null before asking for rows, and treats a null
        /// store as no rows at all.
        /// </summary>
        private readonly FlatFileDataRepo dataRepo = new FlatFileDataRepo();
        /// <summary>
        /// Enumerator over the employee file's rows. It is opened at the end of
        /// GetDataSetWithFilledMasterTables and advanced one row at a time by GetNextEmployee. It
        /// stays null until the master tables have been filled, so GetNextEmployee depends on that
        /// call having run first.
        /// </summary>
        protected IEnumerator<Dictionary<string, string>> employeeHashData;
        /// <summary>
        /// Master data set built by GetDataSetWithFilledMasterTables. GetNextEmployee and every
        /// Fill method read it to resolve classes, departments, locations, positions and payroll
        /// codes by ID. Each master fill replaces it with a new set.
        /// </summary>
        protected SyncDataSet sds;
        /// <summary>
        /// Typed view of the configuration passed to Init, or to DumpDataAndGetFilePathsForUpload.
        /// Init stores the chosen file reader on it. GetSyncKey, GenerateNewSyncKey, the filter
        /// check in GetNextEmployee and the upload listing read its Directory and other settings.
        /// </summary>
        protected FlatFileSyncConfiguration FlatConfig { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Fixed identifier for this adapter type, the same for every instance and configuration.
        /// </summary>
        public override string AdapterID
        {
            get
            {
                return "Flat Files";
            }
        }

        /// <summary>
        /// Two-stage factory for conversion error callbacks. Calling it with a file label returns a
        /// callback that StringConverter can invoke with the field name, the raw value, the target
        /// type and the exception. The callback sends one verbose message naming the field, the
        /// target type's full name, the raw value, the captured label and the exception message. It
        /// reads type.FullName and error.Message, so it expects both to be non-null. The label is
        /// captured in the closure, which is why each section below builds a new handler before it
        /// reads a different file.
        /// </summary>
        private Func<string, Action<string, string, Type, Exception>> callBackGenerator
        {
            get
            {
                return fileName => (key, value, type, error) =>
                {
                    LogIfVerboseSmart("Problem reading field {FieldName} as type {ParseType} from value '{FieldValue}' in {FileName}: {Error}",
                        new
                        {
                            FieldName = key,
                            ParseType = type.FullName,
                            FieldValue = value,
                            FileName = fileName,
                            Error = error.Message
                        });
                };
            }
        }

        /// <summary>
        /// Returns the IDs available for five filter dimensions, keyed by dimension name. It runs a
        /// full Init with an empty module list and then a full master fill. As a result it re-reads
        /// every file, renames singular file names on disk, and can throw for a bad directory, for
        /// no matching files or for a missing employee file. The department, position, division and
        /// class lists come from the employee rows. They include an empty ID when any employee row
        /// has that value blank, while locations come from the location file row by row.
        /// </summary>
        public Dictionary<string, List<string>> GetFilterOptions(SyncConfigurationBase config)
        {
            this.Init(config, new string[0]);

            // The local name hides the field, but the master fill stores the same object in
            // this.sds, so a GetNextEmployee call after this works with the set these options came
            // from.
            var sds = this.GetDataSetWithFilledMasterTables();

            return new Dictionary<string, List<string>>
            {
                { "Department", sds.Departments.Select(d => d.DepartmentID).ToList() },
                { "Division", sds.Divisions.Select(d => d.DivisionID).ToList() },
                { "Class", sds.EmployeeClasses.Select(d => d.ClassID).ToList() },
                { "Location", sds.WorkLocations.Select(d => d.LocationID).ToList() },
                { "Position", sds.Positions.Select(d => d.PositionID).ToList() },
            };
        }

        /// <summary>
        /// Keeps track of the relationship between two sets of keys. All fields are required.
        /// </summary>
        private class KeyRelationship
        {
            /// <summary>
            /// The name of the file where the parent keys are defined.
            /// </summary>
            public string[] ParentFile { get; set; }

            /// <summary>
            /// The parent keys.
            /// </summary>
            public string[] ParentKeys { get; set; }

            /// <summary>
            /// The name of the file where the child keys are defined.
            /// </summary>
            public string[] ChildFile { get; set; }

            /// <summary>
            /// The child keys.
            /// </summary>
            public string[] ChildKeys { get; set; }
        }

        /// <summary>
        /// Determines if a key relationship is valid.
        /// </summary>
        /// <param name="relationship">The set of keys to check.</param>
        /// <param name="orphanedChildren">The children that should've had a parent but didn't.</param>
        private bool ValidateKeyRelationship(KeyRelationship relationship, out List<string[]> orphanedChildren)
        {
            // Each side names its file by one or more candidate names and its key columns by name.
            // The key arrays are paired position by position, so ParentKeys[i] is compared with
            // ChildKeys[i] even when the column names differ. The direct-deposit entry in
            // ValidateKeyRelationships, for example, pairs CheckDate with PayDate.
            var parentFile = relationship.ParentFile;
            var parentKeys = relationship.ParentKeys;
            var childFile = relationship.ChildFile;
            var childKeys = relationship.ChildKeys;
            // Starts empty, so a relationship that passes returns true with an empty list, and the
            // caller only walks it after a false result.
            orphanedChildren = new List<string[]>();

            // The guards below reject null, empty or mismatched key arrays with argument
            // exceptions before any file is read. The fixed list built in ValidateKeyRelationships
            // passes all of them, so in practice these only fire if that list is edited badly.
            if (childKeys == null)
            {
                throw new ArgumentNullException("childKeys");
            }

            if (parentKeys == null)
            {
                throw new ArgumentNullException("parentKeys");
            }

            if (childKeys.Length == 0)
            {
                throw new ArgumentException("key length must be greater than zero.", "childKeys");
            }

            if (parentKeys.Length == 0)
            {
                throw new ArgumentException("key length must be greater than zero.", "parentKeys");
            }

            // Tuples are compared element by element. For example, ParentKeys with three columns
            // and ChildKeys with two would throw here instead of comparing tuples of different
            // lengths.
            if (childKeys.Length != parentKeys.Length)
            {
                throw new ArgumentException("key lengths must be equal.");
            }

            // Find receives the candidate file names from the relationship. A missing parent file
            // leaves the parent list empty, so every child tuple becomes an orphan. A missing
            // child file leaves nothing to check, and the method returns true.
            var parents = dataRepo.Find(parentFile);
            var children = dataRepo.Find(childFile);

            var parentKeyValues = new List<string[]>();
            var childKeyValues = new List<string[]>();

            // A single placeholder exception is passed by reference to every conversion below, and
            // the callback argument is null. This differs from the loaders, which report through
            // callBackGenerator; here only the converted strings are used.
            var conversionException = new Exception();

            if (parents != null)
            {
                // Builds one tuple per parent row, holding that row's values for ParentKeys in
                // order, with an empty string as the conversion default for each column.
                foreach (var line in parents.GetStoredRows())
                {
                    var vals = new List<string>();
                    foreach (var key in parentKeys)
                    {
                        vals.Add(StringConverter.ConvertFromHash<string>(key, line, "", ref conversionException, null));
                    }
                    parentKeyValues.Add(vals.ToArray());
                }
            }
            parentKeyValues = parentKeyValues.Distinct().ToList();

            if (children != null)
            {
                foreach (var line in children.GetStoredRows())
                {
                    var vals = new List<string>();
                    foreach (var key in childKeys)
                    {
                        // Child values also fall back to an empty string when the conversion
                        // yields null, so every child tuple holds non-null strings. A child row
                        // with a blank key therefore counts as an orphan unless some parent tuple
                        // has a blank in the same position.
                        vals.Add(StringConverter.ConvertFromHash<string>(key, line, "", ref conversionException, null) ?? "");
                    }
                    childKeyValues.Add(vals.ToArray());
                }
            }
            childKeyValues = childKeyValues.Distinct().ToList();

            // A child tuple is an orphan when no parent tuple equals it in every position under
            // ordinal, case-sensitive string equality. Example: parent EmployeeID values E1 and E2
            // with child values E1 and E3 give one orphan, [E3], and the method returns false.
            // Dates compared this way are compared as raw text, so the same date written in two
            // formats does not match.
            foreach (var vals in childKeyValues)
            {
                if (!parentKeyValues.Any(pkv => pkv.SequenceEqual(vals)))
                {
                    orphanedChildren.Add(vals);
                }
            }

            // Any orphan makes the relationship invalid, and the caller receives the full list of
            // orphaned tuples through the out parameter to log each one.
            if (orphanedChildren.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Collects the files in the configured directory that match each configured pattern,
        /// pattern by pattern, searching only the top directory. A pattern that matches nothing
        /// adds nothing. Both Init and CheckAutomaticSync build their file lists here, so the two
        /// always look at the same set of patterns.
        /// </summary>
        private static string[] GetSourceFiles(FlatFileSyncConfiguration config)
        {
            var sourceFiles = new List<string>();
            foreach (var extension in config.FileExtensions)
            {
                sourceFiles.AddRange(Directory.GetFiles(config.Directory, extension));
            }
            return sourceFiles.ToArray();
        }

        /// <summary>
        /// Must run before any other data method. It validates the directory, chooses the single
        /// file reader, loads every matching file into dataRepo, and runs the key-relationship
        /// checks under verbose validation. The base Init runs first, before the configuration is
        /// cast to the flat-file type.
        /// </summary>
        public override void Init(SyncConfigurationBase config, string[] activeModules)
        {
            base.Init(config, activeModules);

            // A direct cast, so a configuration of any other type throws InvalidCastException
            // here, after base.Init has already run.
            this.FlatConfig = (FlatFileSyncConfiguration)config;
            log.Info("Analyzing file path to ensure the directory is valid. File path provided: " + this.FlatConfig.Directory);
            // The directory passes only if it contains none of the platform's invalid path
            // characters and it exists. A string with such a character is rejected without asking
            // the file system.
            var isValidPath = true;

            foreach (var invalidChar in Path.GetInvalidPathChars())
            {
                if (FlatConfig.Directory.Contains(invalidChar))
                {
                    isValidPath = false;
                    break;
                }
            }

            // A bad directory is reported through ReportSyncError with a user-facing message and a
            // numeric code. The same exception object is then thrown, so the caller stops before
            // any file is touched.
            if (!isValidPath || !Directory.Exists(this.FlatConfig.Directory))
            {
                var dirException = new Exception("FlatConfig.Directory is invalid.");
                ReportSyncError(dirException, "The Sync Connector could not find your directory. Please check that it was typed correctly.", 2224);
                throw dirException;
            }
            log.Info("Selecting file reader based on sync configuration. Accepted extensions: " + string.Join(", ", this.FlatConfig.FileExtensions));
            // One reader is chosen for all files, by the first match in this order: Excel when
            // *.xls or *.xlsx is listed, then tab-delimited for *.txt or *.tab, then CSV. A
            // configuration listing both *.csv and *.xlsx therefore reads its CSV files with the
            // Excel reader. The checks compare whole pattern strings, so a pattern written any
            // other way falls through to the exception below.
            if (this.FlatConfig.FileExtensions.Contains(@"*.xls") || this.FlatConfig.FileExtensions.Contains(@"*.xlsx"))
            {
                log.Info("ExcelFileReader selected.");
                this.FlatConfig.FlatFileReader = new ExcelFileReader();
            }
            else if (this.FlatConfig.FileExtensions.Contains(@"*.txt") || this.FlatConfig.FileExtensions.Contains(@"*.tab"))
            {
                log.Info("DelimitedFileReader selected.");
                // Tab is the only delimiter used for both .txt and .tab patterns.
                this.FlatConfig.FlatFileReader = new DelimitedFileReader("\t");
            }
            else if (this.FlatConfig.FileExtensions.Contains(@"*.csv"))
            {
                log.Info("CSVFileReader selected.");
                this.FlatConfig.FlatFileReader = new CSVFileReader();
            }
            else
            {
                // No recognized pattern was configured, so the exception carries the configured
                // list as its actual value, and nothing has been loaded yet.
                throw new ArgumentOutOfRangeException("config", FlatConfig.FileExtensions, @"FileExtensions must contain one or more of the following: *.txt, *.tab, *.csv, *.xls, *.xlsx");
            }

            LogIfVerbose("Reading in all files.");
            var sourceFiles = GetSourceFiles(FlatConfig);

            // An empty match list is reported and thrown as FileNotFoundException. A directory
            // that holds only unrelated files fails here, not later during the master fill.
            if (sourceFiles.Length == 0)
            {
                var NoFilesException = new System.IO.FileNotFoundException();
                ReportSyncError(NoFilesException, "No files matching the extension(s) in the sync configuration were found.", null);
                throw NoFilesException;
            }

            foreach (var filePath in sourceFiles)
            {
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    continue;
                }

                // Each file is loaded inside its own try. A file that cannot be renamed, read or
                // parsed is logged as a warning and skipped while the others still load, and later
                // lookups find no store for it.
                try
                {
                    // A file whose name without extension is company, in any letter case, is never
                    // loaded.
                    if (!Path.GetFileNameWithoutExtension(filePath).Equals("company", StringComparison.OrdinalIgnoreCase))
                    {
                        LogIfVerboseFormat("Reading: {0}", filePath);

                        var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);

                        var renamedFile = false;
                        // Singular base names from this list are made plural by appending es or s.
                        // The file is renamed on disk before loading, so the new name persists for
                        // later runs and for the upload listing. The switch is case-sensitive:
                        // EmployeeAddress becomes EmployeeAddresses, while employeeaddress is
                        // loaded under its own name. Example: Employee.csv is moved to
                        // Employees.csv and loaded from there.
                        switch (fileNameWithoutExtension)
                        {
                            case "EmployeeAddress":
                            case "EmployeePayRecordTax":
                                fileNameWithoutExtension += "es";
                                renamedFile = true;
                                break;

                            case "Employee":
                            case "EmployeeCustomField":
                            case "CompanyLocation":
                            case "CompanyPayrollEarningsCode":
                            case "CompanyPayrollDeduction":
                            case "CompanyPayrollBenefit":
                            case "EmployeePayRecord":
                            case "EmployeePayRecordBenefit":
                            case "EmployeePayRecordDeduction":
                            case "EmployeePayRecordEarning":
                            case "EmployeeDeduction":
                            case "EmployeePayRecordDirectDeposit":
                            case "EmployeeStateExemption":
                            case "EmployeePayRecordTimeOffBalance":
                            case "CompanyTimeOffCode":
                            case "CompanyFUTARate":
                            case "CompanyStateW2Id":
                            case "CompanySUTARate":
                            case "Company940Report":
                            case "Company941Report":
                            case "EmployeeSutaWage":
                                fileNameWithoutExtension += "s";
                                renamedFile = true;
                                break;
                        }

                        if (renamedFile)
                        {
                            // The new name keeps the original directory and extension. File.Move
                            // throws when a file with the plural name already exists; that lands
                            // in the catch below, and the singular file is then not loaded.
                            var fullNewFileName = Path.Combine(Path.GetDirectoryName(filePath), fileNameWithoutExtension + Path.GetExtension(filePath));
                            log.Info("File found with non-plural name. Renaming file from '" + filePath + "' to '" + fullNewFileName + "'.");
                            File.Move(filePath, fullNewFileName);
                            // The shared reader is pointed at the file, and LoadFile reads it into
                            // a store added under the path. The same reader serves the next file,
                            // so loads happen strictly one after another.
                            this.FlatConfig.FlatFileReader.InitFromPath(fullNewFileName);
                            this.dataRepo.Add(fullNewFileName, FlatFileDataStore.LoadFile(this.FlatConfig.FlatFileReader)); continue;
                        }
                        else
                        {
                            this.FlatConfig.FlatFileReader.InitFromPath(filePath);
                            this.dataRepo.Add(filePath, FlatFileDataStore.LoadFile(this.FlatConfig.FlatFileReader));
                        }

                    }
                }
                catch (Exception exc)
                {
                    LogIfVerboseFormat("There was a problem reading {0}.", filePath);
                    log.Warn(string.Format("Error reading in data from: {0}", filePath), exc);
                }
            }

            // The reader is released once, after the last file, because the loop reuses it for
            // every file.
            this.FlatConfig.FlatFileReader.Release();

            // Relationship checks run only in verbose validation mode. They only log what they
            // find and never stop Init.
            if (this.Validation == ValidationMode.Verbose)
            {
                ValidateKeyRelationships();
            }
        }

        /// <summary>
        /// Lists the parent and child key pairs between the loaded files and logs one verbose line
        /// per orphaned child tuple. Each file is named by its plural form and, where one exists,
        /// an alternative table name. The earnings-code entry that points BasePayCodeID back at
        /// PayCodeID in the same file checks that every base code names an existing code.
        /// </summary>
        private void ValidateKeyRelationships()
        {
            var relationships = new List<KeyRelationship>
            {
                new KeyRelationship
                {
                    // Employees must reference existing location IDs. Further down, the pay-record
                    // entries pair CheckDate with PayDate or DateObservedUTC, and those values are
                    // compared as text.
                    ParentFile = new [] { "companylocations", "locations" },
                    ParentKeys = new [] { "LocationID" },
                    ChildFile = new [] { "employees" },
                    ChildKeys = new [] { "LocationID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employees" },
                    ParentKeys = new []  { "EmployeeID", "EmployeeAddressID" },
                    ChildFile = new [] { "employeeaddresses" },
                    ChildKeys = new [] { "EmployeeID", "EmployeeAddressID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employees" },
                    ParentKeys = new []  { "EmployeeID" },
                    ChildFile = new [] { "employeecustomfields" },
                    ChildKeys = new [] { "EmployeeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employees" },
                    ParentKeys = new [] { "EmployeeID" },
                    ChildFile = new [] { "employeepayrecords" },
                    ChildKeys = new [] { "EmployeeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employees" },
                    ParentKeys = new [] { "EmployeeID" },
                    ChildFile = new [] { "employeestateexemptions" },
                    ChildKeys = new [] { "EmployeeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employees" },
                    ParentKeys = new [] { "EmployeeID" },
                    ChildFile = new [] { "employeesutawages" },
                    ChildKeys = new [] { "EmployeeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                    ChildFile = new [] { "employeepayrecordbenefits", "benefitdetailbase" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                    ChildFile = new [] { "employeepayrecorddeductions", "deductiondetailbase" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                    ChildFile = new [] { "employeepayrecordearnings", "earningsdetailbase" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                    ChildFile = new [] { "employeepayrecordtaxes", "taxdetailbase" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "BatchCode" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "CheckDate" },
                    ChildFile = new [] { "employeepayrecorddirectdeposits", "employeedirectdeposithistory" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "PayDate" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "employeepayrecords", "payrecordsbase" },
                    ParentKeys = new [] { "EmployeeID", "CheckNumber", "CheckDate" },
                    ChildFile = new [] { "employeepayrecordtimeoffbalances", "timeoffvalues" },
                    ChildKeys = new [] { "EmployeeID", "CheckNumber", "DateObservedUTC" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "companypayrollbenefits", "benefits" },
                    ParentKeys = new [] { "BenefitCodeID" },
                    ChildFile = new [] { "employeepayrecordbenefits", "benefitdetailbase" },
                    ChildKeys = new [] { "BenefitCodeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "companypayrolldeductions", "deductions" },
                    ParentKeys = new [] { "DeductionCodeID" },
                    ChildFile = new [] { "employeepayrecorddeductions", "deductiondetailbase" },
                    ChildKeys = new [] { "DeductionCodeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "companypayrollearningscodes", "paycodes" },
                    ParentKeys = new [] { "PayCodeID" },
                    ChildFile = new [] { "employeepayrecordearnings", "earningsdetailbase" },
                    ChildKeys = new [] { "PayCodeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "companypayrollearningscodes", "paycodes" },
                    ParentKeys = new [] { "PayCodeID" },
                    ChildFile = new [] { "companypayrollearningscodes", "paycodes" },
                    ChildKeys = new [] { "BasePayCodeID" },
                },
                new KeyRelationship
                {
                    ParentFile = new [] { "companytimeoffcodes", "timeoffcodes" },
                    ParentKeys = new [] { "TimeOffCode" },
                    ChildFile = new [] { "employeepayrecordtimeoffbalances", "timeoffvalues" },
                    ChildKeys = new [] { "TimeOffCode" },
                },
            };

            // Every relationship is checked even after one fails. ValidateKeyRelationship throws
            // only for malformed key arrays, and this fixed list contains none.
            foreach (var relation in relationships)
            {
                List<string[]> orphanedChildren;

                // A false result comes with the orphan tuples. Each is logged separately, so a
                // file with many bad references produces one line per distinct bad tuple.
                if (!this.ValidateKeyRelationship(relation, out orphanedChildren))
                {
                    foreach (var orphan in orphanedChildren)
                    {
                        // The message joins the child file names, parent key names and parent file
                        // names with commas, and lists the orphan's key values in the same order
                        // as ParentKeys.
                        this.LogIfVerbose(Smart.Format("{ChildFile} is referencing a key value ({ParentKeys}) in {ParentFile} that was not found in {ParentFile}. Referenced Key Value: {OrphanValues} ",
                            new
                            {
                                ParentFile = string.Join(",", relation.ParentFile),
                                ChildFile = string.Join(",", relation.ChildFile),
                                OrphanValues = string.Join(",", orphan),
                                ParentKeys = string.Join(",", relation.ParentKeys)
                            }));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new SyncDataSet from the loaded files, assigns it to the sds field and returns
        /// it. Sections run in a fixed order because later ones read earlier results: time-off
        /// codes look up earnings codes, and the default vacation and sick codes are added before
        /// GetNextEmployee asks for them. Each row is converted inside its own try, so one bad row
        /// is logged as a warning and skipped. Employee rows are read here only for department,
        /// position, division and class values, and the enumerator for GetNextEmployee is opened at
        /// the end.
        /// </summary>
        public override SyncDataSet GetDataSetWithFilledMasterTables()
        {
            // One conversion exception slot is passed by reference to every conversion in this
            // method, while the per-file callbacks built below do the reporting.
            Exception conversionException = null;
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            LogIfVerbose("Getting ready to read in master data.");

            // A fresh set replaces any earlier one, so calling this again also resets what
            // GetNextEmployee resolves against.
            this.sds = new SyncDataSet();

            var departments = new SyncCollection<Department>();
            var positions = new SyncCollection<Position>();
            var divisions = new SyncCollection<Division>();
            var workLocations = new SyncCollection<WorkLocation>();
            var benefitCodes = new SyncCollection<BenefitCode>();
            var deductionCodes = new SyncCollection<DeductionCode>();
            var earningsCodes = new SyncCollection<EarningsCode>();
            var payrollTaxCodes = new SyncCollection<TaxCode>();
            var timeOffCodes = new SyncCollection<TimeOffCode>();
            var company940s = new SyncCollection<Company940>();
            var company941s = new SyncCollection<Company941>();
            var federalUnemploymentMetaDatas = new SyncCollection<FUTAMetaData>();
            var stateUnemploymentMetaDatas = new SyncCollection<SUTAMetaData>();
            var stateW2IDs = new SyncCollection<StateW2ID>();
            var employeeClassCollection = new SyncCollection<EmployeeClass>();
            var benefits = new SyncCollection<Schema.Tables.Benefits.Benefit>();
            var evaluationCriterias = new SyncCollection<EvaluationCriteria>();
            var evaluationPolicies = new SyncCollection<EvaluationPolicy>();
            var providers = new SyncCollection<BenefitProvider>();
            var mappedTaxCodes = new SyncCollection<MappedTaxCode>();

            var employees = new SyncCollection<Employee>();


            // Company Locations
            var store = dataRepo.Find("companylocations", "locations");
            // Location rows map columns such as AddressOne, LocationName, LocationContact and
            // ZipCode onto WorkLocation. Every field is a string with a null default, so an absent
            // column leaves its property null.
            var errorHandler = callBackGenerator("company locations");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var loc = new WorkLocation()
                        {
                            Address1 = StringConverter.ConvertFromHash<string>("AddressOne", line, null, ref conversionException, errorHandler),
                            Address2 = StringConverter.ConvertFromHash<string>("AddressTwo", line, null, ref conversionException, errorHandler),
                            Address3 = StringConverter.ConvertFromHash<string>("AddressThree", line, null, ref conversionException, errorHandler),
                            City = StringConverter.ConvertFromHash<string>("City", line, null, ref conversionException, errorHandler),
                            Country = StringConverter.ConvertFromHash<string>("Country", line, null, ref conversionException, errorHandler),
                            County = StringConverter.ConvertFromHash<string>("County", line, null, ref conversionException, errorHandler),
                            DisplayName = StringConverter.ConvertFromHash<string>("LocationName", line, null, ref conversionException, errorHandler),
                            Fax = StringConverter.ConvertFromHash<string>("FaxNumber", line, null, ref conversionException, errorHandler),
                            LocationID = StringConverter.ConvertFromHash<string>("LocationID", line, null, ref conversionException, errorHandler),
                            MainContact = StringConverter.ConvertFromHash<string>("LocationContact", line, null, ref conversionException, errorHandler),
                            Phone1 = StringConverter.ConvertFromHash<string>("Phone1", line, null, ref conversionException, errorHandler),
                            Phone2 = StringConverter.ConvertFromHash<string>("Phone2", line, null, ref conversionException, errorHandler),
                            Phone3 = StringConverter.ConvertFromHash<string>("Phone3", line, null, ref conversionException, errorHandler),
                            PostalCode = StringConverter.ConvertFromHash<string>("ZipCode", line, null, ref conversionException, errorHandler),
                            StateOrProvince = StringConverter.ConvertFromHash<string>("State", line, null, ref conversionException, errorHandler),
                        };

                        workLocations.Add(loc);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a department to the master data set.", exc);
                    }
                }
            }

            //Pay Earnings Codes
            store = dataRepo.Find("companypayrollearningscodes", "paycodes");
            // Earnings codes read from the company earnings-code file are all marked active. Their
            // tax booleans default to false, and the flat rates default to null when blank.
            errorHandler = callBackGenerator("payroll earnings codes");

            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var pc = new EarningsCode
                        {
                            Active = true,
                            BasePayCodeID = StringConverter.ConvertFromHash<string>("BasePayCodeID", line, null, ref conversionException, errorHandler),
                            DisplayName = StringConverter.ConvertFromHash<string>("Description", line, null, ref conversionException, errorHandler),
                            EarningsCodeID = StringConverter.ConvertFromHash<string>("PayCodeID", line, null, ref conversionException, errorHandler),
                            FlatFederalTaxRate = StringConverter.ConvertFromHash<decimal?>("FlatFederalTaxRate", line, null, ref conversionException, errorHandler),
                            FlatStateTaxRate = StringConverter.ConvertFromHash<decimal?>("FlatStateTaxRate", line, null, ref conversionException, errorHandler),
                            IsSubjectToFederalTax = StringConverter.ConvertFromHash<bool>("IsSubjectToFederalTax", line, false, ref conversionException, errorHandler),
                            IsSubjectToFUTA = StringConverter.ConvertFromHash<bool>("IsSubjectToFUTA", line, false, ref conversionException, errorHandler),
                            IsSubjectToLocalTax = StringConverter.ConvertFromHash<bool>("IsSubjectToLocalTax", line, false, ref conversionException, errorHandler),
                            IsSubjectToMedicareTax = StringConverter.ConvertFromHash<bool>("IsSubjectToMedicareTax", line, false, ref conversionException, errorHandler),
                            IsSubjectToSocialSecurityTax = StringConverter.ConvertFromHash<bool>("IsSubjectToSocialSecurityTax", line, false, ref conversionException, errorHandler),
                            IsSubjectToStateTax = StringConverter.ConvertFromHash<bool>("IsSubjectToStateTax", line, false, ref conversionException, errorHandler),
                            IsSubjectToSUTA = StringConverter.ConvertFromHash<bool>("IsSubjectToSUTA", line, false, ref conversionException, errorHandler),
                            IsTaxable = StringConverter.ConvertFromHash<bool>("IsTaxable", line, false, ref conversionException, errorHandler),
                            Type = StringConverter.ConvertFromHash<string>("Type", line, null, ref conversionException, errorHandler),
                        };
                        earningsCodes.Add(pc);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll earnings code to the master data set.", exc);
                    }
                }
            }
            else
            {
                // With no earnings-code file, codes are derived from pay-record earnings detail.
                // The null store is passed along, and the helper performs its own lookup.
                fillEarningsFromEarningsDetail(earningsCodes, store, errorHandler);
            }

            //Pay Benefit Codes
            store = dataRepo.Find("companypayrollbenefits", "benefits");
            // Benefit codes default to active when the Active column is absent. Their begin and
            // end dates are nullable, and each tax flag defaults to false.
            errorHandler = callBackGenerator("payroll benefit codes");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var bc = new BenefitCode
                        {
                            Active = StringConverter.ConvertFromHash<bool>("Active", line, true, ref conversionException, errorHandler),
                            BeginDate = StringConverter.ConvertFromHash<DateTime?>("BeginDate", line, null, ref conversionException, errorHandler),
                            BenefitCodeID = StringConverter.ConvertFromHash<string>("BenefitCodeID", line, null, ref conversionException, errorHandler),
                            DisplayName = StringConverter.ConvertFromHash<string>("Description", line, null, ref conversionException, errorHandler),
                            EndDate = StringConverter.ConvertFromHash<DateTime?>("EndDate", line, null, ref conversionException, errorHandler),
                            SubjectToFederalTax = StringConverter.ConvertFromHash<bool>("SubjectToFederalTax", line, false, ref conversionException, errorHandler),
                            SubjectToFuta = StringConverter.ConvertFromHash<bool>("SubjectToFuta", line, false, ref conversionException, errorHandler),
                            SubjectToLocalTax = StringConverter.ConvertFromHash<bool>("SubjectToLocalTax", line, false, ref conversionException, errorHandler),
                            SubjectToMedicare = StringConverter.ConvertFromHash<bool>("SubjectToMedicare", line, false, ref conversionException, errorHandler),
                            SubjectToSocialSecurity = StringConverter.ConvertFromHash<bool>("SubjectToSocialSecurity", line, false, ref conversionException, errorHandler),
                            SubjectToStateTax = StringConverter.ConvertFromHash<bool>("SubjectToStateTax", line, false, ref conversionException, errorHandler),
                            SubjectToSuta = StringConverter.ConvertFromHash<bool>("SubjectToSuta", line, false, ref conversionException, errorHandler),
                            Taxable = StringConverter.ConvertFromHash<bool>("Taxable", line, false, ref conversionException, errorHandler),
                        };
                        benefitCodes.Add(bc);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll benefit code to the master data set.", exc);
                    }
                }
            }
            else
            {
                // With no benefit-code file, codes are derived from benefit detail rows by the
                // helper's own lookup.
                fillBenefitsFromBenefitsDetail(benefitCodes, store, errorHandler);
            }

            //Pay Deduction Codes
            store = dataRepo.Find("companypayrolldeductions", "deductions");
            // Deduction codes default to active, and each sheltered flag defaults to false when
            // its column is absent.
            errorHandler = callBackGenerator("payroll deduction codes");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var dc = new DeductionCode()
                        {
                            Active = StringConverter.ConvertFromHash<bool>("Active", line, true, ref conversionException, errorHandler),
                            BeginDate = StringConverter.ConvertFromHash<DateTime?>("BeginDate", line, null, ref conversionException, errorHandler),
                            EndDate = StringConverter.ConvertFromHash<DateTime?>("EndDate", line, null, ref conversionException, errorHandler),
                            DeductionCodeID = StringConverter.ConvertFromHash<string>("DeductionCodeID", line, null, ref conversionException, errorHandler),
                            DisplayName = StringConverter.ConvertFromHash<string>("Description", line, null, ref conversionException, errorHandler),
                            ShelteredFromFederalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromFederalTax", line, false, ref conversionException, errorHandler),
                            ShelteredFromFica = StringConverter.ConvertFromHash<bool>("ShelteredFromFica", line, false, ref conversionException, errorHandler),
                            ShelteredFromFuta = StringConverter.ConvertFromHash<bool>("ShelteredFromFuta", line, false, ref conversionException, errorHandler),
                            ShelteredFromLocalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromLocalTax", line, false, ref conversionException, errorHandler),
                            ShelteredFromStateTax = StringConverter.ConvertFromHash<bool>("ShelteredFromStateTax", line, false, ref conversionException, errorHandler),
                            TaxShelteredAnnuity = StringConverter.ConvertFromHash<bool>("TaxShelteredAnnuity", line, false, ref conversionException, errorHandler),
                        };
                        deductionCodes.Add(dc);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll deduction code to the master data set.", exc);
                    }
                }
            }
            else
            {
                // With no deduction-code file, codes are derived from deduction detail rows by the
                // helper's own lookup.
                fillDeductionsFromDeductionDetail(deductionCodes, store, errorHandler);

            }

            // Payroll Taxes
            store = dataRepo.Find("employeepayrecordtaxes", "taxdetailbase");
            // Tax codes are collected from the pay-record tax detail rows, one per distinct code.
            // The code comes from Code, or from TaxCodeID when Code yields null. A row whose code
            // is already known is skipped; when the row has a SubType, the known code must also
            // match on SubType. Example: rows (FED, blank) and (FED, blank) give one code, and
            // rows (ST, A) and (ST, B) give two.
            errorHandler = callBackGenerator("tax detail");
            if (store != null)
            {

                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var taxCodeID = StringConverter.ConvertFromHash<string>("Code", line, null, ref conversionException, errorHandler) ?? StringConverter.ConvertFromHash<string>("TaxCodeID", line, null, ref conversionException, errorHandler);
                        var codeSubtype = StringConverter.ConvertFromHash<string>("SubType", line, null, ref conversionException, errorHandler);
                        var codeExists = String.IsNullOrWhiteSpace(codeSubtype)
                            ? payrollTaxCodes.Any(tc => tc.TaxCodeID.Equals(taxCodeID, StringComparison.OrdinalIgnoreCase))
                            : payrollTaxCodes.Any(tc => tc.TaxCodeID.Equals(taxCodeID, StringComparison.OrdinalIgnoreCase) && String.Equals(tc.SubType, codeSubtype, StringComparison.OrdinalIgnoreCase));

                        // A row with no code at all is ignored, so blank tax lines never create an
                        // empty tax code.
                        if (!codeExists && !String.IsNullOrWhiteSpace(taxCodeID))
                        {
                            var taxCode = new TaxCode();
                            taxCode.TaxCodeID = taxCodeID;
                            taxCode.DisplayName = StringConverter.ConvertFromHash<string>("CodeDescription", line, null, ref conversionException, errorHandler);
                            // EmployeePaid is read from the EmployeeVisible or EmployeeWithheld
                            // column and defaults to true. FillPayRecords later counts only taxes
                            // on employee-paid codes toward TotalTaxes.
                            taxCode.EmployeePaid = StringConverter.ConvertFromHash<bool>(new[] { "EmployeeVisible", "EmployeeWithheld" }, line, true, ref conversionException, errorHandler);
                            taxCode.ExemptAmount = StringConverter.ConvertFromHash<decimal?>("ExemptAmount", line, null, ref conversionException, errorHandler);
                            taxCode.FlatTaxAmount = StringConverter.ConvertFromHash<decimal?>("FlatTaxAmount", line, null, ref conversionException, errorHandler);
                            taxCode.SubType = StringConverter.ConvertFromHash<string>("SubType", line, null, ref conversionException, errorHandler);

                            JurisdictionType jurisdictionType;
                            // TaxLevel is set only when the text parses as a JurisdictionType name
                            // or number, and otherwise keeps its default. FillPayRecordEarnings
                            // later finds local tax codes by this level.
                            if (Enum.TryParse(StringConverter.ConvertFromHash<string>("JurisdictionType", line, null, ref conversionException, errorHandler), out jurisdictionType))
                            {
                                taxCode.TaxLevel = jurisdictionType;
                            }

                            taxCode.TaxRate = StringConverter.ConvertFromHash<decimal?>("TaxRate", line, null, ref conversionException, errorHandler);
                            taxCode.TaxType = StringConverter.ConvertFromHash<string>("TaxType", line, null, ref conversionException, errorHandler);
                            payrollTaxCodes.Add(taxCode);
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll deduction code to the master data set.", exc);
                    }
                }
            }

            // Company 940
            store = dataRepo.Find("company940reports", "company940info");
            // Company 940 amounts default to zero. PaymentsOver7K is read from the PaymentsOver7K
            // or RemainingWages column.
            errorHandler = callBackGenerator("company 940s");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var company940 = new Company940()
                        {
                            EmployeeCount = StringConverter.ConvertFromHash<int>("EmployeeCount", line, 0, ref conversionException, errorHandler),
                            ExemptPayments = StringConverter.ConvertFromHash<decimal>("ExemptPayments", line, 0.00m, ref conversionException, errorHandler),
                            FUTAWages = StringConverter.ConvertFromHash<decimal>("FUTAWages", line, 0.00m, ref conversionException, errorHandler),
                            PaymentsOver7K = StringConverter.ConvertFromHash<decimal>(new[] { "PaymentsOver7K", "RemainingWages" }, line, 0.00m, ref conversionException, errorHandler),
                            ReportingYear = StringConverter.ConvertFromHash<int>("ReportingYear", line, 0, ref conversionException, errorHandler),
                            TotalPayments = StringConverter.ConvertFromHash<decimal>("TotalPayments", line, 0.00m, ref conversionException, errorHandler),
                            TotalWages = StringConverter.ConvertFromHash<decimal>("TotalWages", line, 0.00m, ref conversionException, errorHandler),
                        };

                        company940s.Add(company940);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a company 940 to the master data set.", exc);
                    }
                }
            }

            // Company 941
            store = dataRepo.Find("company941reports", "company941info");
            // Company 941 dates default to 1 January 1900, and the amounts and rates to zero, when
            // their columns are absent or unreadable.
            errorHandler = callBackGenerator("company 941s");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var company941 = new Company941()
                        {
                            QuarterEnd = StringConverter.ConvertFromHash<DateTime>("QuarterEnd", line, new DateTime(1900, 1, 1), ref conversionException, errorHandler),
                            EmployeeCount = StringConverter.ConvertFromHash<int>("EmployeeCount", line, 0, ref conversionException, errorHandler),
                            WagesTipsOther = StringConverter.ConvertFromHash<decimal>("WagesTipsOther", line, 0.00m, ref conversionException, errorHandler),
                            FederalTaxWithheld = StringConverter.ConvertFromHash<decimal>("FederalTaxWithheld", line, 0.00m, ref conversionException, errorHandler),
                            SocialSecurityWages = StringConverter.ConvertFromHash<decimal>("SocialSecurityWages", line, 0.00m, ref conversionException, errorHandler),
                            FicaSocialSecurityTaxRate = StringConverter.ConvertFromHash<decimal>("FicaSocialSecurityTaxRate", line, 0.00m, ref conversionException, errorHandler),
                            TaxableTips = StringConverter.ConvertFromHash<decimal>("TaxableTips", line, 0.00m, ref conversionException, errorHandler),
                            MedicareWagesAndTips = StringConverter.ConvertFromHash<decimal>("MedicareWagesAndTips", line, 0.00m, ref conversionException, errorHandler),
                            FicaMedicareTaxRate = StringConverter.ConvertFromHash<decimal>("FicaMedicareTaxRate", line, 0.00m, ref conversionException, errorHandler),
                            AdvancedEicPayments = StringConverter.ConvertFromHash<decimal>("AdvancedEicPayments", line, 0.00m, ref conversionException, errorHandler),
                            ReportRanDate = StringConverter.ConvertFromHash<DateTime>("ReportRanDate", line, new DateTime(1900, 1, 1), ref conversionException, errorHandler)
                        };

                        company941s.Add(company941);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a company 941 to the master data set.", exc);
                    }
                }
            }

            //Company FUTA Rates
            store = dataRepo.Find("companyfutarates", "companyfutainfos");
            // A FUTA row takes its quarter end from QuarterEnd whenever the row has that column.
            // Otherwise it uses 31 December of the Year column, so Year Y gives 31 December of Y,
            // and a missing year gives 31 December 1900 through the 1900 default.
            errorHandler = callBackGenerator("company FUTA rates");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var save = new FUTAMetaData()
                        {
                            FutaRate = StringConverter.ConvertFromHash<decimal>("FutaRate", line, 0.00m, ref conversionException, errorHandler),
                            WageLimit = StringConverter.ConvertFromHash<decimal>("WageLimit", line, 0.00m, ref conversionException, errorHandler),
                        };

                        if (line.ContainsKey("QuarterEnd"))
                        {
                            save.QuarterEnd = StringConverter.ConvertFromHash<DateTime>("QuarterEnd", line, new DateTime(1900, 1, 1), ref conversionException, errorHandler);
                        }
                        else
                        {
                            var year = StringConverter.ConvertFromHash<int>("Year", line, 1900, ref conversionException, errorHandler);

                            save.QuarterEnd = new DateTime(year, 12, 31);
                        }

                        federalUnemploymentMetaDatas.Add(save);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding FUTA meta data to the master data set.", exc);
                    }
                }
            }

            //Company State W-2 IDs
            store = dataRepo.Find("companystatew2ids", "companystatew2infos");
            // State W-2 rows supply only the state and its ID string, both null when absent.
            errorHandler = callBackGenerator("state W-2 IDs");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var save = new StateW2ID()
                        {
                            State = StringConverter.ConvertFromHash<string>("State", line, null, ref conversionException, errorHandler),
                            W2ID = StringConverter.ConvertFromHash<string>("StateW2ID", line, null, ref conversionException, errorHandler),
                        };

                        stateW2IDs.Add(save);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a state W-2 ID to the master data set.", exc);
                    }
                }
            }

            //Company SUTA Rates
            store = dataRepo.Find("companysutarates", "companysutainfos");
            // SUTA rows default rates and wage base to zero and QuarterEnd to 1 January 1900, and
            // take state and ID as plain strings.
            errorHandler = callBackGenerator("company SUTA rates");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var save = new SUTAMetaData()
                        {
                            EmploymentTrainingRate = StringConverter.ConvertFromHash<decimal>("EmploymentTrainingRate", line, 0.00m, ref conversionException, errorHandler),
                            QuarterEnd = StringConverter.ConvertFromHash<DateTime>("QuarterEnd", line, new DateTime(1900, 1, 1), ref conversionException, errorHandler),
                            State = StringConverter.ConvertFromHash<string>("State", line, null, ref conversionException, errorHandler),
                            StateSutaID = StringConverter.ConvertFromHash<string>("StateSutaID", line, null, ref conversionException, errorHandler),
                            SutaTaxRate = StringConverter.ConvertFromHash<decimal>("SutaTaxRate", line, 0.00m, ref conversionException, errorHandler),
                            SutaWageBase = StringConverter.ConvertFromHash<decimal>("SutaWageBase", line, 0.00m, ref conversionException, errorHandler),
                        };

                        stateUnemploymentMetaDatas.Add(save);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding SUTA meta data to the master data set.", exc);
                    }
                }
            }

            // Time Off Codes
            store = dataRepo.Find("companytimeoffcodes", "timeoffcodes");
            // Each time-off code links to the earnings code whose ID equals the row's PayCodeID
            // exactly, and to null when none matches. This is why earnings codes are built
            // earlier. The description comes from SourceDescription or Description.
            errorHandler = callBackGenerator("time off codes");
            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var timeOffCode = new TimeOffCode
                        {
                            TimeOffCodeID = StringConverter.ConvertFromHash<string>("TimeOffCode", hashLine, null, ref conversionException, errorHandler),
                            Description = StringConverter.ConvertFromHash<string>(new[] { "SourceDescription", "Description" }, hashLine, null, ref conversionException, errorHandler),
                            EarningCode = earningsCodes.Where(pc => pc.EarningsCodeID == StringConverter.ConvertFromHash<string>("PayCodeID", hashLine, null, ref conversionException, errorHandler)).FirstOrDefault(),
                        };
                        timeOffCodes.Add(timeOffCode);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding company time off codes to the master data set.", exc);
                    }
                }
            }

            // Vacation and sick codes with the fixed IDs PR_VAC and PR_SICK are added when the
            // file did not supply them. GetNextEmployee relies on both existing, because it uses
            // First for the vacation and sick balance columns.
            if (!timeOffCodes.Any(to => to.TimeOffCodeID == "PR_VAC"))
            {
                timeOffCodes.Add(new TimeOffCode
                {
                    TimeOffCodeID = "PR_VAC",
                    EarningCode = null,
                    Description = "Vacation"
                });
            }

            if (!timeOffCodes.Any(to => to.TimeOffCodeID == "PR_SICK"))
            {
                timeOffCodes.Add(new TimeOffCode
                {
                    TimeOffCodeID = "PR_SICK",
                    EarningCode = null,
                    Description = "Sick"
                });
            }

            //Fringe Benefit Codes
            store = dataRepo.Find("companyfringebenefits");
            // Each fringe-benefit row yields one provider, coverage, option and benefit, mapped by
            // MapToObject and then named from explicit columns. Providers are shared by
            // NativeProviderName, so several rows for the same provider point their options at the
            // first provider object. Benefits are not merged: two rows with the same benefit name
            // become two benefits with one option each.
            errorHandler = callBackGenerator("fringebenefits");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var provider = FlatFileDataStore.MapToObject<BenefitProvider>(line);
                        if (!providers.Any(i => i.NativeProviderName == provider.NativeProviderName))
                        {
                            providers.Add(provider);
                        }

                        var coverages = new SyncCollection<BenefitCoverage>();
                        var coverage = FlatFileDataStore.MapToObject<BenefitCoverage>(line);
                        coverage.Name = StringConverter.ConvertFromHash<string>("CoverageName", line, null, ref conversionException, errorHandler);
                        coverage.Description = StringConverter.ConvertFromHash<string>("CoverageDescription", line, null, ref conversionException, errorHandler);
                        coverages.Add(coverage);

                        var options = new SyncCollection<BenefitOption>();
                        var option = FlatFileDataStore.MapToObject<BenefitOption>(line);
                        option.Name = StringConverter.ConvertFromHash<string>("OptionName", line, null, ref conversionException, errorHandler);
                        option.Description = StringConverter.ConvertFromHash<string>("OptionDescription", line, null, ref conversionException, errorHandler);
                        // First cannot fail here, because the provider or one with the same
                        // NativeProviderName was added just above.
                        option.Provider = providers.First(i => i.NativeProviderName == provider.NativeProviderName);
                        option.Coverages = coverages;
                        options.Add(option);

                        var benefit = FlatFileDataStore.MapToObject<Schema.Tables.Benefits.Benefit>(line);
                        benefit.Name = StringConverter.ConvertFromHash<string>("BenefitName", line, null, ref conversionException, errorHandler);
                        benefit.Description = StringConverter.ConvertFromHash<string>("BenefitDescription", line, null, ref conversionException, errorHandler);
                        benefit.Options = options;

                        benefits.Add(benefit);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a fringe benefit code to the master data set.", exc);
                    }

                }
            }

            // Departments Positions Divisions
            var departmentsDictionary = new Dictionary<string, string>();
            // Departments and positions are keyed by ID, so a repeated ID keeps the description
            // from its last row, and a blank ID is stored once under the empty key with an empty
            // description. Divisions and classes are collected as lists and made distinct below,
            // with blanks kept as empty IDs.
            var positionsDictionary = new Dictionary<string, string>();
            var divisionList = new List<string>();
            var classList = new List<string>();

            store = dataRepo.Find("employees");
            errorHandler = callBackGenerator("employees");
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        // Department defaults to an empty string, and a whitespace-only value is
                        // treated as blank by the check below.
                        var dept = StringConverter.ConvertFromHash<string>("Department", line, string.Empty, ref conversionException, errorHandler);
                        if (string.IsNullOrWhiteSpace(dept))
                        {
                            departmentsDictionary[string.Empty] = string.Empty;
                        }
                        else
                        {
                            departmentsDictionary[dept] = StringConverter.ConvertFromHash<string>("DepartmentDescription", line, string.Empty, ref conversionException, errorHandler);
                        }

                        var pos = StringConverter.ConvertFromHash<string>("Position", line, null, ref conversionException, errorHandler);
                        if (string.IsNullOrWhiteSpace(pos))
                        {
                            positionsDictionary[string.Empty] = string.Empty;
                        }
                        else
                        {
                            positionsDictionary[pos] = StringConverter.ConvertFromHash<string>("PositionDescription", line, string.Empty, ref conversionException, errorHandler);
                        }

                        // The null-coalescing keeps every list entry non-null, so the Distinct
                        // below and the filter lists never contain null IDs.
                        var division = StringConverter.ConvertFromHash<string>("Division", line, string.Empty, ref conversionException, errorHandler) ?? string.Empty;
                        divisionList.Add(division);

                        var empClass = StringConverter.ConvertFromHash<string>("Class", line, string.Empty, ref conversionException, errorHandler) ?? string.Empty;
                        classList.Add(empClass);
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding department, position, division, or class info to the master data set.", exc);
                    }
                }
            }

            // Every department built from employee rows is active, and a null description becomes
            // an empty display name.
            foreach (var dep in departmentsDictionary.Keys)
            {
                departments.Add(new Department()
                {
                    Active = true,
                    DepartmentID = dep,
                    DisplayName = departmentsDictionary[dep] ?? "",
                });
            }

            foreach (var pos in positionsDictionary.Keys)
            {
                positions.Add(new Position()
                {
                    PositionID = pos,
                    Description = positionsDictionary[pos] ?? "",
                });
            }

            // Distinct uses exact string equality, so division values that differ only in letter
            // case become separate divisions.
            foreach (var div in divisionList.Distinct())
            {
                divisions.Add(new Division()
                {
                    DivisionID = div,
                });
            }

            foreach (var emp in classList.Distinct())
            {
                employeeClassCollection.Add(new EmployeeClass()
                {
                    ClassID = emp
                });
            }

            //Assign everything to the master set.
            this.sds.Departments = departments;
            this.sds.Positions = positions;
            this.sds.WorkLocations = workLocations;
            this.sds.Divisions = divisions;
            this.sds.PayrollBenefitCodes = benefitCodes;
            this.sds.PayrollDeductionCodes = deductionCodes;
            this.sds.PayrollEarningsCodes = earningsCodes;
            this.sds.PayrollTaxCodes = payrollTaxCodes;
            this.sds.EmployeesTimeOffCodes = timeOffCodes;
            this.sds.MappedTaxCodes = mappedTaxCodes;
            this.sds.Company940s = company940s;
            this.sds.Company941s = company941s;
            this.sds.FederalUnemploymentMetaData = federalUnemploymentMetaDatas;
            this.sds.StateUnemploymentMetaData = stateUnemploymentMetaDatas;
            this.sds.StateW2IDs = stateW2IDs;
            this.sds.EvaluationPolicies = evaluationPolicies;
            this.sds.EvaluationCriteria = evaluationCriterias;
            this.sds.Benefits = benefits;
            this.sds.EmployeeClasses = employeeClassCollection;
            this.sds.Providers = providers;
            // The employee collection is assigned empty, because employees are produced one at a
            // time by GetNextEmployee.
            this.sds.Employees = employees;

            // The employee file is required. Without it, the error is reported and thrown after
            // sds has already been filled and assigned.
            store = dataRepo.Find("employees");

            if (store == null)
            {
                ReportSyncError(new Exception("No Employees file found!"), "Employees file is missing.", null);
                throw new Exception("No employees collection found!");
            }

            // Opens the enumerator that GetNextEmployee advances. A second master fill starts the
            // employees over from the first row.
            this.employeeHashData = store.GetStoredRows().GetEnumerator();


            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            return sds;
        }

        /// <summary>
        /// Adds deduction codes derived from deduction detail rows, one per distinct Code compared
        /// case-insensitively, and skips rows with a blank code. The incoming store is replaced by
        /// this method's own lookup, and both dates are set to null.
        /// </summary>
        private void fillDeductionsFromDeductionDetail(SyncCollection<DeductionCode> payrollDeductionCodes, FlatFileDataStore store, Action<string, string, Type, Exception> errorHandler)
        {
            store = dataRepo.Find("companypayrolldeductions", "deductiondetailbase");
            Exception conversionException = null;
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var deductionCodeID = StringConverter.ConvertFromHash<string>("Code", line, null, ref conversionException, errorHandler);
                        // The existing-code check includes codes added earlier in this loop, so
                        // the first row for each code decides its flags and description.
                        var codeExists = payrollDeductionCodes.Any(tc => tc.DeductionCodeID.Equals(deductionCodeID, StringComparison.OrdinalIgnoreCase));

                        if (!codeExists && !String.IsNullOrWhiteSpace(deductionCodeID))
                        {
                            var dc = new DeductionCode()
                            {
                                Active = StringConverter.ConvertFromHash<bool>("Active", line, true, ref conversionException, errorHandler),
                                BeginDate = null,
                                EndDate = null,
                                DeductionCodeID = deductionCodeID,
                                DisplayName = StringConverter.ConvertFromHash<string>("CodeDescription", line, null, ref conversionException, errorHandler),
                                ShelteredFromFederalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromFederalTax", line, false, ref conversionException, errorHandler),
                                ShelteredFromFica = StringConverter.ConvertFromHash<bool>("ShelteredFromFica", line, false, ref conversionException, errorHandler),
                                ShelteredFromFuta = StringConverter.ConvertFromHash<bool>("ShelteredFromFuta", line, false, ref conversionException, errorHandler),
                                ShelteredFromLocalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromLocalTax", line, false, ref conversionException, errorHandler),
                                ShelteredFromStateTax = StringConverter.ConvertFromHash<bool>("ShelteredFromStateTax", line, false, ref conversionException, errorHandler),
                                TaxShelteredAnnuity = StringConverter.ConvertFromHash<bool>("TaxShelteredAnnuity", line, false, ref conversionException, errorHandler),
                            };
                            payrollDeductionCodes.Add(dc);
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll deduction code to the master data set.", exc);
                    }
                }
            }

        }

        /// <summary>
        /// Adds benefit codes derived from benefit detail rows, one per distinct Code compared
        /// case-insensitively, and skips blank codes. The incoming store is replaced by this
        /// method's own lookup, and both dates are left null.
        /// </summary>
        private void fillBenefitsFromBenefitsDetail(SyncCollection<BenefitCode> payrollBenefitCodes, FlatFileDataStore store, Action<string, string, Type, Exception> errorHandler)
        {
            store = dataRepo.Find("companypayrollbenefits", "benefitdetailbase");
            Exception conversionException = null;
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var benefitCodeID = StringConverter.ConvertFromHash<string>("Code", line, null, ref conversionException, errorHandler);
                        // As with deductions, the first detail row seen for a code decides its
                        // flags; later rows with the same code in any letter case are skipped.
                        var codeExists = payrollBenefitCodes.Any(tc => tc.BenefitCodeID.Equals(benefitCodeID, StringComparison.OrdinalIgnoreCase));

                        if (!codeExists && !String.IsNullOrWhiteSpace(benefitCodeID))
                        {
                            var bc = new BenefitCode()
                            {
                                Active = StringConverter.ConvertFromHash<bool>("Active", line, true, ref conversionException, errorHandler),
                                BeginDate = null,
                                BenefitCodeID = benefitCodeID,
                                DisplayName = StringConverter.ConvertFromHash<string>("CodeDescription", line, null, ref conversionException, errorHandler),
                                EndDate = null,
                                SubjectToFederalTax = StringConverter.ConvertFromHash<bool>("SubjectToFederalTax", line, false, ref conversionException, errorHandler),
                                SubjectToFuta = StringConverter.ConvertFromHash<bool>("SubjectToFuta", line, false, ref conversionException, errorHandler),
                                SubjectToLocalTax = StringConverter.ConvertFromHash<bool>("SubjectToLocalTax", line, false, ref conversionException, errorHandler),
                                SubjectToMedicare = StringConverter.ConvertFromHash<bool>("SubjectToMedicare", line, false, ref conversionException, errorHandler),
                                SubjectToSocialSecurity = StringConverter.ConvertFromHash<bool>("SubjectToSocialSecurity", line, false, ref conversionException, errorHandler),
                                SubjectToStateTax = StringConverter.ConvertFromHash<bool>("SubjectToStateTax", line, false, ref conversionException, errorHandler),
                                SubjectToSuta = StringConverter.ConvertFromHash<bool>("SubjectToSuta", line, false, ref conversionException, errorHandler),
                                Taxable = StringConverter.ConvertFromHash<bool>("Taxable", line, false, ref conversionException, errorHandler),
                            };
                            payrollBenefitCodes.Add(bc);
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll benefit code to the master data set.", exc);
                    }
                }
            }

        }

        /// <summary>
        /// Adds earnings codes derived from earnings detail rows. Each code comes from PayCodeID,
        /// or from Code when that yields null. IsSubjectToFUTA and IsSubjectToSUTA are read from
        /// the SubjectToFederalUnemployment and SubjectToStateUnemployment columns, Type defaults
        /// to Other, and every code is active.
        /// </summary>
        private void fillEarningsFromEarningsDetail(SyncCollection<EarningsCode> payrollEarningsCodes, FlatFileDataStore store, Action<string, string, Type, Exception> errorHandler)
        {
            store = dataRepo.Find("companypayrollearningscodes", "earningsdetailbase");
            Exception conversionException = null;
            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        var earningsCodeID = StringConverter.ConvertFromHash<string>("PayCodeID", line, null, ref conversionException, errorHandler) ?? StringConverter.ConvertFromHash<string>("Code", line, null, ref conversionException, errorHandler);
                        // Duplicates are detected case-insensitively, and blank IDs are skipped,
                        // so each code appears once with the values from its first row.
                        var codeExists = payrollEarningsCodes.Any(tc => tc.EarningsCodeID.Equals(earningsCodeID, StringComparison.OrdinalIgnoreCase));

                        if (!codeExists && !String.IsNullOrWhiteSpace(earningsCodeID))
                        {
                            var pc = new Schema.Tables.Company.EarningsCode
                            {
                                Active = true,
                                BasePayCodeID = StringConverter.ConvertFromHash<string>("BasePayCodeID", line, null, ref conversionException, errorHandler),
                                DisplayName = StringConverter.ConvertFromHash<string>("CodeDescription", line, null, ref conversionException, errorHandler),
                                EarningsCodeID = earningsCodeID,
                                FlatFederalTaxRate = StringConverter.ConvertFromHash<decimal?>("FlatFederalTaxRate", line, null, ref conversionException, errorHandler),
                                FlatStateTaxRate = StringConverter.ConvertFromHash<decimal?>("FlatStateTaxRate", line, null, ref conversionException, errorHandler),
                                IsSubjectToFederalTax = StringConverter.ConvertFromHash<bool>("IsSubjectToFederalTax", line, false, ref conversionException, errorHandler),
                                IsSubjectToFUTA = StringConverter.ConvertFromHash<bool>("SubjectToFederalUnemployment", line, false, ref conversionException, errorHandler),
                                IsSubjectToLocalTax = StringConverter.ConvertFromHash<bool>("IsSubjectToLocalTax", line, false, ref conversionException, errorHandler),
                                IsSubjectToMedicareTax = StringConverter.ConvertFromHash<bool>("IsSubjectToMedicareTax", line, false, ref conversionException, errorHandler),
                                IsSubjectToSocialSecurityTax = StringConverter.ConvertFromHash<bool>("IsSubjectToSocialSecurityTax", line, false, ref conversionException, errorHandler),
                                IsSubjectToStateTax = StringConverter.ConvertFromHash<bool>("IsSubjectToStateTax", line, false, ref conversionException, errorHandler),
                                IsSubjectToSUTA = StringConverter.ConvertFromHash<bool>("SubjectToStateUnemployment", line, false, ref conversionException, errorHandler),
                                IsTaxable = StringConverter.ConvertFromHash<bool>("IsTaxable", line, false, ref conversionException, errorHandler),
                                Type = StringConverter.ConvertFromHash<string>("Type", line, "Other", ref conversionException, errorHandler),
                            };
                            payrollEarningsCodes.Add(pc);
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Warn("Error adding a payroll earnings code to the master data set.", exc);
                    }
                }
            }
        }

        /// <summary>
        /// Advances the employee enumerator until it finds a row that passes the configured
        /// filters, builds a full Employee from it and returns it. Rows that fail the filters are
        /// skipped without further reading. It returns null once the rows run out, so callers loop
        /// until null. Both the enumerator and sds come from GetDataSetWithFilledMasterTables,
        /// which must have run first.
        /// </summary>
        protected override Employee GetNextEmployee()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            Employee ret = null;
            var success = true;

            do
            {
                // MoveNext returning false ends the loop, and the method then returns null.
                success = employeeHashData.MoveNext();

                if (success)
                {
                    var employeeHash = employeeHashData.Current;
                    // One conversion slot per employee row, shared by every field read for it; the
                    // Gender fallback below inspects it.
                    Exception conversionError = null;
                    var errorHandler = callBackGenerator("employees");

                    ret = new Employee();
                    ret.EmployeeID = StringConverter.ConvertFromHash<string>("EmployeeID", employeeHash, null, ref conversionError, errorHandler);

                    // The five lookup fields are resolved before the filter check, so
                    // SatisfiesFilters receives an employee whose class, division, department,
                    // position and location are set. Each is matched by exact ID against sds, and
                    // an ID missing from sds leaves the property null. Location is read from the
                    // Location or LocationID column.
                    ret.Class = sds.EmployeeClasses.FirstOrDefault(c => c.ClassID == StringConverter.ConvertFromHash<string>("Class", employeeHash, null, ref conversionError, errorHandler));
                    ret.Division = sds.Divisions.FirstOrDefault(d => d.DivisionID == StringConverter.ConvertFromHash<string>("Division", employeeHash, null, ref conversionError, errorHandler));
                    ret.Department = sds.Departments.FirstOrDefault(d => d.DepartmentID == StringConverter.ConvertFromHash<string>("Department", employeeHash, null, ref conversionError, errorHandler));
                    ret.Position = sds.Positions.FirstOrDefault(d => d.PositionID == StringConverter.ConvertFromHash<string>("Position", employeeHash, null, ref conversionError, errorHandler));
                    ret.Location = sds.WorkLocations.FirstOrDefault(l => l.LocationID == StringConverter.ConvertFromHash<string>(new[] { "Location", "LocationID" }, employeeHash, null, ref conversionError, errorHandler));

                    // Only employees that pass get the rest of their fields and related records,
                    // so a filtered-out row costs just the five lookups above.
                    if (SatisfiesFilters(ret, FlatConfig))
                    {
                        ret.LastName = StringConverter.ConvertFromHash<string>("LastName", employeeHash, null, ref conversionError, errorHandler);
                        ret.FirstName = StringConverter.ConvertFromHash<string>("FirstName", employeeHash, null, ref conversionError, errorHandler);
                        ret.MiddleName = StringConverter.ConvertFromHash<string>("MiddleName", employeeHash, null, ref conversionError, errorHandler);
                        ret.Suffix = StringConverter.ConvertFromHash<string>("SuffixName", employeeHash, null, ref conversionError, errorHandler);
                        ret.SSN = StringConverter.ConvertFromHash<string>("SocialSecurityNumber", employeeHash, null, ref conversionError, errorHandler);
                        ret.SupervisorEmployeeID = StringConverter.ConvertFromHash<string>(new[] { "NativeSupervisorID", "SupervisorEmployeeID" }, employeeHash, null, ref conversionError, errorHandler);
                        ret.EmploymentType = StringConverter.ConvertFromHash<string>("EmploymentType", employeeHash, null, ref conversionError, errorHandler);
                        ret.MaritalStatus = StringConverter.ConvertFromHash<string>("MaritalStatus", employeeHash, null, ref conversionError, errorHandler);
                        // Hire and birth dates default to 1 January 1900 when absent or
                        // unreadable, while TerminationDate stays nullable and Active defaults to
                        // true.
                        ret.HireDate = StringConverter.ConvertFromHash<DateTime>("HireDate", employeeHash, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                        ret.TerminationDate = StringConverter.ConvertFromHash<DateTime?>("DateInactivated", employeeHash, null, ref conversionError, errorHandler);
                        ret.Active = StringConverter.ConvertFromHash<bool>("Active", employeeHash, true, ref conversionError, errorHandler);

                        // Balances are read as nullable, so a blank column adds no history entry,
                        // while an explicit zero still does.
                        var vacationTime = StringConverter.ConvertFromHash<decimal?>("VacationTimeAvailable", employeeHash, null, ref conversionError, errorHandler);
                        var sickTime = StringConverter.ConvertFromHash<decimal?>("SickTimeAvailable", employeeHash, null, ref conversionError, errorHandler);

                        ret.BirthDate = StringConverter.ConvertFromHash<DateTime>("BirthDate", employeeHash, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                        // Gender first converts directly to the Gender enum, with Unknown as the
                        // default. When the conversion slot holds an exception and the row has a
                        // Gender column, a raw F or M in any case overrides the result; any other
                        // text keeps the converted value.
                        ret.Gender = StringConverter.ConvertFromHash<Gender>("Gender", employeeHash, Gender.Unknown, ref conversionError, errorHandler);
                        if (conversionError != null && employeeHash.ContainsKey("Gender"))
                        {
                            if (String.Equals(employeeHash["Gender"], "F", StringComparison.OrdinalIgnoreCase))
                            {
                                ret.Gender = Gender.Female;
                            }
                            else if (String.Equals(employeeHash["Gender"], "M", StringComparison.OrdinalIgnoreCase))
                            {
                                ret.Gender = Gender.Male;
                            }
                        }

                        ret.EthnicOrigin = StringConverter.ConvertFromHash<EthnicOrigin>("EthnicOrigin", employeeHash, EthnicOrigin.NotApplicable, ref conversionError, errorHandler);
                        ret.MostRecentHireDate = StringConverter.ConvertFromHash<DateTime>("BenefitAdjustedDate", employeeHash, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                        ret.EnrolledInDirectDeposit = StringConverter.ConvertFromHash<bool>("ActiveEmployeeDirectDeposit", employeeHash, true, ref conversionError, errorHandler);
                        // WorkHoursPerYear uses 2080 when the column is absent or unreadable.
                        ret.WorkHoursPerYear = StringConverter.ConvertFromHash<int>("WorkHoursPerYear", employeeHash, 2080, ref conversionError, errorHandler);
                        ret.TimeOffBalanceHistory = new SyncCollection<EmployeeTimeOffBalanceHistory>();

                        // A vacation balance creates one active history entry dated today in UTC
                        // and linked to the PR_VAC code. First cannot fail, because the master
                        // fill adds that code when the file lacks it.
                        if (vacationTime != null)
                        {
                            ret.TimeOffBalanceHistory.Add(new EmployeeTimeOffBalanceHistory
                            {
                                Balance = vacationTime.Value,
                                CurrentlyActive = true,
                                DateObservedUTC = DateTime.UtcNow.Date,
                                TimeOffCode = sds.EmployeesTimeOffCodes.First(to => to.TimeOffCodeID == "PR_VAC"),
                            });
                        }

                        // The sick balance follows the same rule with the PR_SICK code, which the
                        // master fill also guarantees.
                        if (sickTime != null)
                        {
                            ret.TimeOffBalanceHistory.Add(new EmployeeTimeOffBalanceHistory
                            {
                                Balance = sickTime.Value,
                                CurrentlyActive = true,
                                DateObservedUTC = DateTime.UtcNow.Date,
                                TimeOffCode = sds.EmployeesTimeOffCodes.First(to => to.TimeOffCodeID == "PR_SICK"),
                            });
                        }

                        ret.CustomFields = new SyncCollection<EmployeeCustomField>();

                        // User-defined columns become custom fields only when non-blank.
                        // FieldValue reads the same column again, so it equals the checked value,
                        // and the database key and label are fixed strings.
                        var udf1 = StringConverter.ConvertFromHash<string>("UserDefinedOne", employeeHash, null, ref conversionError, errorHandler);
                        if (!string.IsNullOrWhiteSpace(udf1))
                        {
                            ret.CustomFields.Add(new EmployeeCustomField
                            {
                                DatabaseKey = @"[dbo].[UPR00100].[USERDEF1]",
                                DataType = "string",
                                Enabled = true,
                                FieldLabel = "User Defined 1",
                                FieldValue = StringConverter.ConvertFromHash<string>("UserDefinedOne", employeeHash, null, ref conversionError, errorHandler),
                            });
                        }

                        var udf2 = StringConverter.ConvertFromHash<string>("UserDefinedTwo", employeeHash, null, ref conversionError, errorHandler);
                        if (!string.IsNullOrWhiteSpace(udf2))
                        {
                            ret.CustomFields.Add(new EmployeeCustomField
                            {
                                DatabaseKey = @"[dbo].[UPR00100].[USERDEF2]",
                                DataType = "string",
                                Enabled = true,
                                FieldLabel = "User Defined 2",
                                FieldValue = StringConverter.ConvertFromHash<string>("UserDefinedTwo", employeeHash, null, ref conversionError, errorHandler),
                            });
                        }

                        //Initing these so that later actions don't generate a null reference exception.
                        ret.Relations = new SyncCollection<EmployeeRelation>();
                        ret.BenefitCodes = new SyncCollection<EmployeeBenefitCode>();
                        ret.BenefitCoverageElections = new SyncCollection<EmployeeBenefitCoverageElection>();
                        ret.DeductionCodes = new SyncCollection<EmployeeDeductionCode>();
                        ret.DirectDepositAccounts = new SyncCollection<EmployeeDirectDeposit>();
                        ret.EarningsCodes = new SyncCollection<EmployeeEarningsCode>();
                        ret.Evaluations = new SyncCollection<EmployeeEvaluation>();
                        ret.Expenses = new SyncCollection<EmployeeExpense>();
                        ret.PayrollTaxCodes = new SyncCollection<EmployeeTaxCode>();
                        ret.TimeEntries = new SyncCollection<EmployeeTimeEntry>();
                        ret.W4s = new SyncCollection<EmployeeW4>();

                        // Order matters here. Addresses are filled before relations, which take a
                        // contact address from them. Relations are filled before benefit coverage
                        // elections, whose covered dependents are found among the relations.
                        // FillDeductions replaces the empty DeductionCodes set above, while
                        // FillCustomFields appends to the user-defined fields already added.
                        FillAddresses(ret, employeeHash);
                        FillPayRecords(ret);
                        FillDeductions(ret);
                        FillStateExemptions(ret);
                        FillSutaInfo(ret);
                        FillCustomFields(ret);
                        FillEmployeeRelations(ret);
                        FillEmployeeBenefitCoverageElections(ret);
                        FillPrimaryPayCode(ret);

                        return ret;
                    }
                }
            } while (success);

            // Reached only when no remaining row passes the filters, and only on this path is the
            // exit logged.
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            return null;
        }

        /// <summary>
        /// Scans the whole relations file for rows whose EmployeeID equals this employee's,
        /// exactly. Each match is mapped by MapToObject and then given an Order from DependentID,
        /// enum values via FromDBValue, and a contact address chosen from employee.Addresses by
        /// DependentIDAddressID. A failing row is reported with the employee's ID and skipped.
        /// </summary>
        private void FillEmployeeRelations(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeerelations");
            var errorHandler = callBackGenerator("employee relations");

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var employeeRelation = FlatFileDataStore.MapToObject<EmployeeRelation>(hashLine);
                            // Order holds the DependentID, which is the value
                            // FillEmployeeBenefitElectionCoveredDependents matches against to link
                            // covered dependents.
                            employeeRelation.Order = StringConverter.ConvertFromHash<int>("DependentID", hashLine, 0, ref conversionError, errorHandler);
                            employeeRelation.Gender = StringConverter.ConvertFromHash<string>("Gender", hashLine, null, ref conversionError, errorHandler).FromDBValue<Gender>();
                            employeeRelation.RelationToEmployee = StringConverter.ConvertFromHash<string>("RelationToEmployee", hashLine, null, ref conversionError, errorHandler).FromDBValue<RelationToEmployee>();
                            employeeRelation.RelationType = StringConverter.ConvertFromHash<string>("RelationType", hashLine, null, ref conversionError, errorHandler).FromDBValue<RelationType>();
                            employeeRelation.StudentStatus = StringConverter.ConvertFromHash<string>("StudentStatus", hashLine, null, ref conversionError, errorHandler).FromDBValue<StudentStatus>();
                            // The address lookup only sees addresses already added by
                            // FillAddresses; an unmatched ID leaves ContactInformation null.
                            employeeRelation.ContactInformation = employee.Addresses.FirstOrDefault(i => i.AddressID == StringConverter.ConvertFromHash<string>("DependentIDAddressID", hashLine, null, ref conversionError, errorHandler));

                            employee.Relations.Add(employeeRelation);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing employee relation field data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// For each election row of this employee, mapping fills the election first. CoverageInfo
        /// is then set by scanning every coverage of every option of every benefit in sds for a
        /// matching HROptionCode. The last match wins, and with no match the mapped value stays.
        /// HROptionCode defaults to an empty string when its column is absent.
        /// </summary>
        private void FillEmployeeBenefitCoverageElections(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeefringebenefitelections");
            var errorHandler = callBackGenerator("employee fringe benefit elections");

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var employeeBenefitElection = FlatFileDataStore.MapToObject<EmployeeBenefitCoverageElection>(hashLine);

                            var hrOptionCode = StringConverter.ConvertFromHash<string>("HROptionCode", hashLine, string.Empty, ref conversionError, errorHandler);

                            foreach (var benefit in sds.Benefits)
                            {


                                foreach (var option in benefit.Options)
                                {
                                    foreach (var coverage in option.Coverages)
                                    {
                                        if (coverage.HROptionCode == hrOptionCode)
                                        {
                                            employeeBenefitElection.CoverageInfo = coverage;
                                        }
                                    }
                                }
                            }

                            // Covered dependents are read for the same employee and HROptionCode
                            // before the election is added, so every election enters the
                            // collection with its dependents set.
                            FillEmployeeBenefitElectionCoveredDependents(employeeBenefitElection, employee, hrOptionCode);

                            employee.BenefitCoverageElections.Add(employeeBenefitElection);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing employee fringe benefit election field data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds CoveredDependents from rows matching both EmployeeID and HROptionCode, exactly.
        /// Each dependent is linked to the relation whose Order equals the row's DependentID, or to
        /// null when none matches. Relations must already be filled for this employee.
        /// </summary>
        private void FillEmployeeBenefitElectionCoveredDependents(EmployeeBenefitCoverageElection election, Employee employee, string HROptionCode)
        {
            Exception conversionError = null;
            election.CoveredDependents = new SyncCollection<EmployeeBenefitCoverageElectionDependent>();
            var store = dataRepo.Find("employeefringebenefitelectiondependents");
            var errorHandler = callBackGenerator("employee fringe benefit elections");

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID &&
                            StringConverter.ConvertFromHash<string>("HROptionCode", hashLine, null, ref conversionError, errorHandler) == HROptionCode)
                        {
                            var x = FlatFileDataStore.MapToObject<EmployeeBenefitCoverageElectionDependent>(hashLine);

                            // DependentID defaults to zero, so a row without it links to a
                            // relation whose Order is also zero, if one exists.
                            var orderID = StringConverter.ConvertFromHash<int>("DependentID", hashLine, 0, ref conversionError, errorHandler);

                            x.Dependent = employee.Relations
                                .FirstOrDefault(i => i.Order == orderID);

                            election.CoveredDependents.Add(x);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, string.Format("Error up-syncing employee fringe benefit election dependent field data for employee: {0}, HROptionCode: {1}", employee.EmployeeID, HROptionCode), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces DeductionCodes with this employee's deductions. A row whose DeductionCodeID is
        /// not among sds.PayrollDeductionCodes by exact match is dropped without a report, unlike
        /// pay-record lines, which throw for unknown codes. Every flag here defaults to true, the
        /// opposite of the master code defaults, and both dates default to 1 January 1900.
        /// </summary>
        private void FillDeductions(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeedeductions");
            var errorHandler = callBackGenerator("employee deductions");

            employee.DeductionCodes = new SyncCollection<EmployeeDeductionCode>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var save = new EmployeeDeductionCode() { };

                            save.DeductionCode = sds.PayrollDeductionCodes.FirstOrDefault(dc => dc.DeductionCodeID == StringConverter.ConvertFromHash<string>("DeductionCodeID", hashLine, null, ref conversionError, errorHandler));

                            if (save.DeductionCode != null)
                            {
                                save.Active = StringConverter.ConvertFromHash<bool>("Active", hashLine, true, ref conversionError, errorHandler);
                                save.BeginDate = StringConverter.ConvertFromHash<DateTime>("BeginDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                                save.EndDate = StringConverter.ConvertFromHash<DateTime>("EndDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                                save.VariableDeduction = StringConverter.ConvertFromHash<bool>("VariableDeduction", hashLine, true, ref conversionError, errorHandler);
                                save.DeductionFrequency = StringConverter.ConvertFromHash<int>("DeductionFrequency", hashLine, 0, ref conversionError, errorHandler);
                                save.TaxShelteredAnnuity = StringConverter.ConvertFromHash<bool>("TaxShelteredAnnuity", hashLine, true, ref conversionError, errorHandler);
                                save.ShelteredFromFederalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromFederalTax", hashLine, true, ref conversionError, errorHandler);
                                save.ShelteredFromFica = StringConverter.ConvertFromHash<bool>("ShelteredFromFica", hashLine, true, ref conversionError, errorHandler);
                                save.ShelteredFromStateTax = StringConverter.ConvertFromHash<bool>("ShelteredFromStateTax", hashLine, true, ref conversionError, errorHandler);
                                save.ShelteredFromLocalTax = StringConverter.ConvertFromHash<bool>("ShelteredFromLocalTax", hashLine, true, ref conversionError, errorHandler);

                                employee.DeductionCodes.Add(save);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing deduction field data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the custom fields already on the employee, creating the collection only when it is
        /// null, then appends one field per matching row. Enabled defaults to true, and the other
        /// values are taken as strings.
        /// </summary>
        private void FillCustomFields(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeecustomfields");
            var errorHandler = callBackGenerator("employee custom fields");
            employee.CustomFields = employee.CustomFields ?? new SyncCollection<EmployeeCustomField>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var save = new EmployeeCustomField();

                            save.DatabaseKey = StringConverter.ConvertFromHash<string>("FieldID", hashLine, null, ref conversionError, errorHandler);
                            save.DataType = StringConverter.ConvertFromHash<string>("DataType", hashLine, null, ref conversionError, errorHandler);
                            save.Enabled = StringConverter.ConvertFromHash<bool>("Enabled", hashLine, true, ref conversionError, errorHandler);
                            save.FieldLabel = StringConverter.ConvertFromHash<string>("FieldLabel", hashLine, null, ref conversionError, errorHandler);
                            save.FieldValue = StringConverter.ConvertFromHash<string>("FieldValue", hashLine, null, ref conversionError, errorHandler);

                            employee.CustomFields.Add(save);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing custom field data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first annual-salary row for this employee that converts cleanly, and the return
        /// after a full fill stops the scan. When the pay code is not in sds or PayRateFrequency is
        /// blank, PrimaryPayCode is reset to null, the exception is reported and the scan
        /// continues. A later row for the same employee can therefore still succeed.
        /// </summary>
        private void FillPrimaryPayCode(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeeannualsalaries");
            var errorHandler = callBackGenerator("employee annual salaries");

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            employee.PrimaryPayCode = new EmployeePrimaryPayCode();

                            var payCode = StringConverter.ConvertFromHash<string>("PayCode", hashLine, null, ref conversionError, errorHandler);
                            // The pay code is matched exactly, so one that differs from the master
                            // code only in letter case is treated as missing.
                            employee.PrimaryPayCode.EarningsCode = sds.PayrollEarningsCodes
                                .Where(i => i.EarningsCodeID == payCode)
                                .FirstOrDefault();

                            if (employee.PrimaryPayCode.EarningsCode == null)
                            {
                                employee.PrimaryPayCode = null;
                                throw new MissingMasterListCodeException(SyncCodeType.Earnings, payCode, 0);
                            }

                            employee.PrimaryPayCode.AnnualHoursWorked = StringConverter.ConvertFromHash<int>("AnnualHoursWorked", hashLine, 0, ref conversionError, errorHandler);
                            employee.PrimaryPayCode.PayRate = StringConverter.ConvertFromHash<decimal>("PayRate", hashLine, 0.00m, ref conversionError, errorHandler);
                            var payRateFrequency = StringConverter.ConvertFromHash<string>("PayRateFrequency", hashLine, null, ref conversionError, errorHandler);

                            if (!string.IsNullOrWhiteSpace(payRateFrequency))
                            {
                                // The frequency text is converted with FromDBValue; a non-blank
                                // value that does not convert is reported through the catch below.
                                employee.PrimaryPayCode.PayRateFrequency = payRateFrequency.FromDBValue<EmployeePayRateFrequency>();
                            }
                            else
                            {
                                employee.PrimaryPayCode = null;
                                throw new ArgumentNullException("PayRateFrequency cannot be null or empty.");
                            }

                            return;
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing primary pay code data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces SutaInfos with one entry per matching SUTA row. Amounts and counts stay null
        /// when their columns are blank, and ReportingDate defaults to 1 January 1900.
        /// </summary>
        private void FillSutaInfo(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeesutawages", "employeesutainfos");
            var errorHandler = callBackGenerator("employee SUTA");
            employee.SutaInfos = new SyncCollection<EmployeeSutaInfo>();

            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", line, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var sutaInfo = new EmployeeSutaInfo
                            {
                                State = StringConverter.ConvertFromHash<string>("State", line, null, ref conversionError, errorHandler),
                                ReportingDate = StringConverter.ConvertFromHash<DateTime>("ReportingDate", line, new DateTime(1900, 1, 1), ref conversionError, errorHandler),
                            };
                            // When no begin date is given, it defaults to the first day of the
                            // month two months before ReportingDate, which is the start of a
                            // three-month span ending in the reporting month. Example: a reporting
                            // date in June gives the first of April, and one in February gives the
                            // first of December of the previous year.
                            sutaInfo.ReportingPeriodBeginDate = StringConverter.ConvertFromHash<DateTime>("ReportingPeriodBeginDate", line, new DateTime(sutaInfo.ReportingDate.AddMonths(-2).Year, sutaInfo.ReportingDate.AddMonths(-2).Month, 1), ref conversionError, errorHandler);
                            sutaInfo.QuarterlySutaExcessWages = StringConverter.ConvertFromHash<decimal?>("QuarterlySutaExcessWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.QuarterlySutaWages = StringConverter.ConvertFromHash<decimal?>("QuarterlySutaWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.QuarterlyTaxableWages = StringConverter.ConvertFromHash<decimal?>("QuarterlyTaxableWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.AnnualSutaExcessWages = StringConverter.ConvertFromHash<decimal?>("AnnualSutaExcessWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.AnnualSutaWages = StringConverter.ConvertFromHash<decimal?>("AnnualSutaWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.AnnualTaxableWages = StringConverter.ConvertFromHash<decimal?>("AnnualTaxableWages", line, null, ref conversionError, errorHandler);
                            sutaInfo.SutaTax = StringConverter.ConvertFromHash<decimal?>("SutaTax", line, null, ref conversionError, errorHandler);
                            sutaInfo.SutaTaxRate = StringConverter.ConvertFromHash<decimal?>("SutaTaxRate", line, null, ref conversionError, errorHandler);
                            sutaInfo.SutaWageBase = StringConverter.ConvertFromHash<decimal?>("SutaWageBase", line, null, ref conversionError, errorHandler);
                            sutaInfo.HoursWorked = StringConverter.ConvertFromHash<decimal?>("HoursWorked", line, null, ref conversionError, errorHandler);
                            sutaInfo.WeeksWorked = StringConverter.ConvertFromHash<decimal?>("WeeksWorked", line, null, ref conversionError, errorHandler);
                            employee.SutaInfos.Add(sutaInfo);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing suta data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces StateExemptions with one entry per matching row. Exemptions defaults to zero
        /// and AdditionalWithholding to null.
        /// </summary>
        private void FillStateExemptions(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeestateexemptions", "stateexemptions");
            var errorHandler = callBackGenerator("employee state W-4");
            employee.StateExemptions = new SyncCollection<EmployeeStateExemption>();

            if (store != null)
            {
                foreach (var line in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", line, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var stateExemption = new EmployeeStateExemption
                            {
                                AdditionalWithholding = StringConverter.ConvertFromHash<decimal?>("AdditionalWithholding", line, null, ref conversionError, errorHandler),
                                Exemptions = StringConverter.ConvertFromHash<int>("Exemptions", line, 0, ref conversionError, errorHandler),
                                FilingStatus = StringConverter.ConvertFromHash<string>("FilingStatus", line, null, ref conversionError, errorHandler),
                                State = StringConverter.ConvertFromHash<string>("State", line, null, ref conversionError, errorHandler),
                            };
                            employee.StateExemptions.Add(stateExemption);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing state exemption data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the pay record's earnings from every detail row whose EmployeeID, CheckNumber and
        /// BatchCode equal the employee's ID and the record's CheckNumber and BatchID, all by exact
        /// string match. Each line's code comes from PayCodeID, or from Code when that yields null,
        /// and is resolved case-insensitively against sds. An unknown code throws
        /// MissingMasterListCodeException; any other failure is reported and rethrown. Either way,
        /// one bad line makes FillPayRecords skip the whole record.
        /// </summary>
        private void FillPayRecordEarnings(EmployeePayRecord record, Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecordearnings", "earningsdetailbase");
            var errorHandler = callBackGenerator("employee pay record earnings");
            record.Earnings = new SyncCollection<EarningsDetail>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;

                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<string>("BatchCode", hashLine, null, ref conversionError, errorHandler) == record.BatchID;

                        if (empID && batchID)
                        {
                            var save = new EarningsDetail();

                            var code = StringConverter.ConvertFromHash<string>("PayCodeID", hashLine, null, ref conversionError, errorHandler) ?? StringConverter.ConvertFromHash<string>("Code", hashLine, null, ref conversionError, errorHandler);
                            save.EarningsCode = sds.PayrollEarningsCodes.FirstOrDefault(ec => string.Equals(ec.EarningsCodeID, code, StringComparison.OrdinalIgnoreCase));

                            if (save.EarningsCode == null)
                            {
                                throw new MissingMasterListCodeException(SyncCodeType.Earnings, code, 2226);
                            }

                            // Start and end dates fall back to the record's period dates, and then
                            // to 1 January 1900.
                            save.StartDate = StringConverter.ConvertFromHash<DateTime>("StartDate", hashLine, record.PeriodStartDate ?? new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.EndDate = StringConverter.ConvertFromHash<DateTime>("EndDate", hashLine, record.PeriodEndDate ?? new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.PayRate = StringConverter.ConvertFromHash<decimal>("PayRate", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.UnitsToPay = StringConverter.ConvertFromHash<decimal>("UnitsToPay", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.TipType = StringConverter.ConvertFromHash<string>("TipType", hashLine, null, ref conversionError, errorHandler);
                            save.EarnedAmount = StringConverter.ConvertFromHash<decimal>("EarnedAmount", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.StateCode = StringConverter.ConvertFromHash<string>("StateCode", hashLine, null, ref conversionError, errorHandler);
                            save.SutaState = StringConverter.ConvertFromHash<string>("SutaState", hashLine, null, ref conversionError, errorHandler);
                            save.StateJurisdiction = StringConverter.ConvertFromHash<string>("StateJurisdiction", hashLine, null, ref conversionError, errorHandler);
                            save.SutaStateJurisdiction = StringConverter.ConvertFromHash<string>("SutaStateJurisdiction", hashLine, null, ref conversionError, errorHandler);

                            var localTaxCode = StringConverter.ConvertFromHash<string>("LocalTaxCode", hashLine, null, ref conversionError, errorHandler);
                            // A local tax code is looked up only among tax codes whose TaxLevel is
                            // Local, case-insensitively. No match leaves LocalTaxCode null without
                            // an error.
                            if (!String.IsNullOrWhiteSpace(localTaxCode))
                            {
                                save.LocalTaxCode = sds.PayrollTaxCodes.FirstOrDefault(tc => tc.TaxLevel == JurisdictionType.Local && tc.TaxCodeID.Equals(localTaxCode, StringComparison.OrdinalIgnoreCase));
                            }

                            save.WorkersCompCode = StringConverter.ConvertFromHash<string>("WorkersCompCode", hashLine, null, ref conversionError, errorHandler);
                            save.DaysWorked = StringConverter.ConvertFromHash<int?>("DaysWorked", hashLine, null, ref conversionError, errorHandler);
                            save.WeeksWorked = StringConverter.ConvertFromHash<int?>("WeeksWorked", hashLine, null, ref conversionError, errorHandler);
                            save.Custom1 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined1", "Custom1" }, hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined2", "Custom2" }, hashLine, null, ref conversionError, errorHandler);
                            save.MiscDate = StringConverter.ConvertFromHash<DateTime>("MiscDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.SubjectToFIT = StringConverter.ConvertFromHash<bool?>("SubjectToFIT", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToEmployeeFICA = StringConverter.ConvertFromHash<bool?>("SubjectToEmployeeFICA", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToEmployerFICA = StringConverter.ConvertFromHash<bool?>("SubjectToEmployerFICA", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToEmployeeMedicare = StringConverter.ConvertFromHash<bool?>("SubjectToEmployeeMedicare", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToEmployerMedicare = StringConverter.ConvertFromHash<bool?>("SubjectToEmployerMedicare", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToFederalUnemployment = StringConverter.ConvertFromHash<bool?>("SubjectToFederalUnemployment", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToStateWithholding = StringConverter.ConvertFromHash<bool?>("SubjectToStateWithholding", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToStateSDI = StringConverter.ConvertFromHash<bool?>("SubjectToStateSDI", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToStateUnemployment = StringConverter.ConvertFromHash<bool?>("SubjectToStateUnemployment", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToLocalWithholding = StringConverter.ConvertFromHash<bool?>("SubjectToLocalWithholding", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToLocalLDI = StringConverter.ConvertFromHash<bool?>("SubjectToLocalLDI", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToLocalUnemployment = StringConverter.ConvertFromHash<bool?>("SubjectToLocalUnemployment", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToLocalOther = StringConverter.ConvertFromHash<bool?>("SubjectToLocalOther", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToEmployeeSUI = StringConverter.ConvertFromHash<bool?>("SubjectToEmployeeSUI", hashLine, null, ref conversionError, errorHandler);
                            save.SubjectToWorkersComp = StringConverter.ConvertFromHash<bool?>("SubjectToWorkersComp", hashLine, null, ref conversionError, errorHandler);
                            save.ShiftCode = StringConverter.ConvertFromHash<string>("ShiftCode", hashLine, null, ref conversionError, errorHandler);
                            save.ShiftPremium = StringConverter.ConvertFromHash<decimal>("ShiftPremium", hashLine, 0.00m, ref conversionError, errorHandler);

                            // The row ID comes from RowID, or from NativeRowID when RowID yields
                            // no value.
                            save.NativeRowID = StringConverter.ConvertFromHash<int?>("RowID", hashLine, null, ref conversionError, errorHandler);

                            if (!save.NativeRowID.HasValue)
                            {
                                save.NativeRowID = StringConverter.ConvertFromHash<int?>("NativeRowID", hashLine, null, ref conversionError, errorHandler);
                            }

                            record.Earnings.Add(save);
                        }
                    }
                    catch (MissingMasterListCodeException)
                    {
                        // Rethrown unchanged, so FillPayRecords can report it with its code type
                        // and article ID instead of the generic message.
                        throw;
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing earnings data for employee: {EmployeeID}", employee), "", null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Benefit lines match on the same EmployeeID, CheckNumber and BatchCode rule as earnings.
        /// The code comes from BenefitCodeID or Code and is resolved case-insensitively, and an
        /// unknown code throws. Amounts default to zero and dates to 1 January 1900.
        /// </summary>
        private void FillPayRecordBenefits(EmployeePayRecord record, Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecordbenefits", "benefitdetailbase");
            var errorHandler = callBackGenerator("employee pay record benefits");
            record.Benefits = new SyncCollection<BenefitDetail>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;

                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<string>("BatchCode", hashLine, null, ref conversionError, errorHandler) == record.BatchID;

                        if (empID && batchID)
                        {
                            var save = new BenefitDetail();

                            var code = StringConverter.ConvertFromHash<string>("BenefitCodeID", hashLine, null, ref conversionError, errorHandler) ?? StringConverter.ConvertFromHash<string>("Code", hashLine, null, ref conversionError, errorHandler);
                            save.BenefitCode = sds.PayrollBenefitCodes.FirstOrDefault(ec => string.Equals(ec.BenefitCodeID, code, StringComparison.OrdinalIgnoreCase));

                            if (save.BenefitCode == null)
                            {
                                throw new MissingMasterListCodeException(SyncCodeType.Benefit, code, 2223);
                            }

                            save.BenefitAmount = StringConverter.ConvertFromHash<decimal>("BenefitAmount", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.Custom1 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined1", "Custom1" }, hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined2", "Custom2" }, hashLine, null, ref conversionError, errorHandler);
                            save.StartDate = StringConverter.ConvertFromHash<DateTime>("StartDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.EndDate = StringConverter.ConvertFromHash<DateTime>("EndDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.NativeRowID = StringConverter.ConvertFromHash<int?>("RowID", hashLine, null, ref conversionError, errorHandler);

                            record.Benefits.Add(save);
                        }
                    }
                    catch (MissingMasterListCodeException)
                    {
                        // Passed up unchanged, for the same reason as in the earnings reader.
                        throw;
                    }
                    catch (Exception exception)
                    {
                        // This reader reports with the employee ID as the third argument, then
                        // rethrows so the record is skipped.
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing benefit data for employee: {EmployeeID}", employee), employee.EmployeeID, null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Tax lines match like earnings. Tax codes can share an ID with different subtypes, so a
        /// single ID match is used directly, several matches are narrowed by SubType
        /// case-insensitively, and no match leaves Code null and throws. Example: if sds holds ST/A
        /// and ST/B, a line with code ST and subtype B gets ST/B, while subtype C gets null and
        /// throws.
        /// </summary>
        private void FillPayRecordTaxes(EmployeePayRecord record, Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecordtaxes", "taxdetailbase");
            var errorHandler = callBackGenerator("employee pay record taxes");
            record.Taxes = new SyncCollection<TaxDetail>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;

                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<string>("BatchCode", hashLine, null, ref conversionError, errorHandler) == record.BatchID;

                        if (empID && batchID)
                        {
                            var save = new TaxDetail();

                            var code = StringConverter.ConvertFromHash<string>("TaxCodeID", hashLine, null, ref conversionError, errorHandler) ?? StringConverter.ConvertFromHash<string>("Code", hashLine, null, ref conversionError, errorHandler);
                            var subType = StringConverter.ConvertFromHash<string>("SubType", hashLine, null, ref conversionError, errorHandler);

                            var listOfTaxCodes = sds.PayrollTaxCodes.Where(tc => tc.TaxCodeID.Equals(code, StringComparison.OrdinalIgnoreCase)).ToArray();

                            if (listOfTaxCodes.Length == 1)
                            {
                                save.Code = listOfTaxCodes[0];
                            }
                            else if (listOfTaxCodes.Length > 1)
                            {
                                save.Code = listOfTaxCodes.FirstOrDefault(tc => tc.SubType.Equals(subType, StringComparison.OrdinalIgnoreCase));
                            }

                            // Code must be set before the line is added, because FillPayRecords
                            // reads Code.EmployeePaid for every tax line when summing TotalTaxes.
                            if (save.Code == null)
                            {
                                throw new MissingMasterListCodeException(SyncCodeType.Tax, code, 0);
                            }

                            save.TaxAmount = StringConverter.ConvertFromHash<decimal>("TaxAmount", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.Custom1 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined1", "Custom1" }, hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined2", "Custom2" }, hashLine, null, ref conversionError, errorHandler);
                            save.StartDate = StringConverter.ConvertFromHash<DateTime>("StartDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.EndDate = StringConverter.ConvertFromHash<DateTime>("EndDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.Jurisdiction = StringConverter.ConvertFromHash<string>("Jurisdiction", hashLine, null, ref conversionError, errorHandler);
                            save.JurisdictionType = StringConverter.ConvertFromHash<string>("JurisdictionType", hashLine, null, ref conversionError, errorHandler);
                            save.PreVoidedAmount = StringConverter.ConvertFromHash<decimal?>("PreVoidedAmount", hashLine, null, ref conversionError, errorHandler);
                            save.TaxableWages = StringConverter.ConvertFromHash<decimal>("TaxableWages", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.TaxAmountJustOnTips = StringConverter.ConvertFromHash<decimal>("TaxAmountJustOnTips", hashLine, 0.00m, ref conversionError, errorHandler);

                            save.NativeRowID = StringConverter.ConvertFromHash<int?>("RowID", hashLine, null, ref conversionError, errorHandler);

                            record.Taxes.Add(save);
                        }
                    }
                    catch (MissingMasterListCodeException)
                    {
                        // Passed up unchanged, so the missing code is reported once by
                        // FillPayRecords with its details.
                        throw;
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing tax data for employee: {EmployeeID}", employee), "", null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Deduction lines match on EmployeeID, CheckNumber and BatchCode. The code comes from
        /// DeductionCodeID or Code and is resolved case-insensitively against sds, and an unknown
        /// code throws. The amount defaults to zero and the dates to 1 January 1900.
        /// </summary>
        private void FillPayRecordDeductions(EmployeePayRecord record, Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecorddeductions", "deductiondetailbase");
            var errorHandler = callBackGenerator("employee pay record deductions");
            record.Deductions = new SyncCollection<DeductionDetail>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;

                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<string>("BatchCode", hashLine, null, ref conversionError, errorHandler) == record.BatchID;

                        if (empID && batchID)
                        {
                            var save = new DeductionDetail();

                            var code = StringConverter.ConvertFromHash<string>("DeductionCodeID", hashLine, null, ref conversionError, errorHandler) ?? StringConverter.ConvertFromHash<string>("Code", hashLine, null, ref conversionError, errorHandler);
                            save.DeductionCode = sds.PayrollDeductionCodes.FirstOrDefault(ec => string.Equals(ec.DeductionCodeID, code, StringComparison.OrdinalIgnoreCase));

                            if (save.DeductionCode == null)
                            {
                                throw new MissingMasterListCodeException(SyncCodeType.Deduction, code, 2225);
                            }

                            save.DeductionAmount = StringConverter.ConvertFromHash<decimal>("DeductionAmount", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.Custom1 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined1", "Custom1" }, hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined2", "Custom2" }, hashLine, null, ref conversionError, errorHandler);
                            save.StartDate = StringConverter.ConvertFromHash<DateTime>("StartDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.EndDate = StringConverter.ConvertFromHash<DateTime>("EndDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);

                            save.NativeRowID = StringConverter.ConvertFromHash<int?>("RowID", hashLine, null, ref conversionError, errorHandler);

                            record.Deductions.Add(save);
                        }
                    }
                    catch (MissingMasterListCodeException)
                    {
                        // Passed up unchanged, for the same reason as in the other line readers.
                        throw;
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing deduction data for employee: {EmployeeID}", employee), "", null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Direct-deposit lines match on EmployeeID, CheckNumber and a PayDate equal to the
        /// record's CheckDate. DateTime equality compares exact ticks, so a time-of-day part on
        /// only one side prevents a match. Index is always zero, and TransactionCode defaults to 22
        /// when TransactionType is absent. With no code lookup here, every exception is reported
        /// and rethrown.
        /// </summary>
        private void FillPayRecordDirectDeposits(EmployeePayRecord record, Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecorddirectdeposits", "employeedirectdeposithistory");
            var errorHandler = callBackGenerator("employee pay record direct deposits");
            record.DirectDeposits = new SyncCollection<DirectDepositDetail>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;
                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<DateTime>("PayDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler) == record.CheckDate;

                        if (empID && batchID)
                        {
                            var save = new DirectDepositDetail
                            {
                                AccountNumber = StringConverter.ConvertFromHash<string>("AccountNumber", hashLine, null, ref conversionError, errorHandler),
                                Amount = StringConverter.ConvertFromHash<decimal>("Amount", hashLine, 0.00m, ref conversionError, errorHandler),
                                Custom1 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined1", "Custom1" }, hashLine, null, ref conversionError, errorHandler),
                                Custom2 = StringConverter.ConvertFromHash<string>(new[] { "UserDefined2", "Custom2" }, hashLine, null, ref conversionError, errorHandler),
                                Index = 0,
                                RoutingNumber = StringConverter.ConvertFromHash<string>("RoutingNumber", hashLine, null, ref conversionError, errorHandler),
                                TransactionCode = StringConverter.ConvertFromHash<int>("TransactionType", hashLine, 22, ref conversionError, errorHandler),
                            };
                            record.DirectDeposits.Add(save);
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing direct deposit data for employee: {EmployeeID}", employee), "", null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Time-off lines match on EmployeeID, CheckNumber and a DateObservedUTC equal to the
        /// record's CheckDate. Each line's code must exist in sds case-insensitively. The balance
        /// date is taken from the check date rather than the row, and the pay-record row supplies
        /// the accrual columns for vacation and sick codes.
        /// </summary>
        private void FillPayRecordTimeOff(EmployeePayRecord record, Employee employee, Dictionary<string, string> payRecordHash)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecordtimeoffbalances", "timeoffvalues");
            var errorHandler = callBackGenerator("employee pay record time off balances");
            record.TimeOffBalances = new SyncCollection<TimeOffBalanceHistory>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        var empID = StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID;

                        var batchID = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler) == record.CheckNumber &&
                            StringConverter.ConvertFromHash<DateTime>("DateObservedUTC", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler) == record.CheckDate;

                        if (empID && batchID)
                        {
                            var save = new TimeOffBalanceHistory();

                            var code = StringConverter.ConvertFromHash<string>("TimeOffCode", hashLine, null, ref conversionError, errorHandler);
                            save.TimeOffCode = sds.EmployeesTimeOffCodes.FirstOrDefault(tc => string.Equals(tc.TimeOffCodeID, code, StringComparison.OrdinalIgnoreCase));

                            if (save.TimeOffCode == null)
                            {
                                throw new MissingMasterListCodeException(SyncCodeType.TimeOff, code, 2232);
                            }

                            save.Balance = StringConverter.ConvertFromHash<decimal>("Balance", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.CheckNumber = record.CheckNumber;
                            save.CurrentlyActive = true;
                            save.Custom1 = StringConverter.ConvertFromHash<string>("UserDefined1", hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>("UserDefined2", hashLine, null, ref conversionError, errorHandler);
                            save.DateObservedUTC = record.CheckDate;

                            // Vacation and sick accruals come from the pay-record row, and any
                            // other code or a zero result falls back to the line's own
                            // HoursAccrued. Example: a PR_VAC line whose pay record has no
                            // VacationHoursAccrued gets zero and then takes HoursAccrued from the
                            // line. For a line with 8 in VacationHoursAccrued, that 8 is kept.
                            if (save.TimeOffCode.TimeOffCodeID == "PR_VAC")
                            {
                                save.HoursAccrued = StringConverter.ConvertFromHash<decimal>("VacationHoursAccrued", payRecordHash, 0.00m, ref conversionError, errorHandler);
                            }

                            if (save.TimeOffCode.TimeOffCodeID == "PR_SICK")
                            {
                                save.HoursAccrued = StringConverter.ConvertFromHash<decimal>("SickHoursAccrued", payRecordHash, 0.00m, ref conversionError, errorHandler);
                            }

                            if (save.HoursAccrued == 0.00m)
                            {
                                save.HoursAccrued = StringConverter.ConvertFromHash<decimal>("HoursAccrued", hashLine, 0.00m, ref conversionError, errorHandler);
                            }

                            record.TimeOffBalances.Add(save);
                        }
                    }
                    catch (MissingMasterListCodeException)
                    {
                        throw;
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing time off data for employee: {EmployeeID}", employee), "", null);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one EmployeePayRecord per pay-record row for this employee, fills its lines from
        /// the six detail readers, computes the totals and adds the record. An exception from any
        /// step skips only that record. A missing master code is reported with the code's friendly
        /// name and article ID, and anything else with a generic message naming the employee.
        /// </summary>
        private void FillPayRecords(Employee employee)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeepayrecords", "payrecordsbase");
            var errorHandler = callBackGenerator("employee pay records");
            employee.PayRecords = new SyncCollection<EmployeePayRecord>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var save = new EmployeePayRecord();
                            save.BatchID = StringConverter.ConvertFromHash<string>("BatchCode", hashLine, null, ref conversionError, errorHandler);
                            save.SequenceNumber = StringConverter.ConvertFromHash<int>("SequenceNumber", hashLine, 0, ref conversionError, errorHandler);
                            save.SSN = StringConverter.ConvertFromHash<string>("EmployeeSSN", hashLine, null, ref conversionError, errorHandler);
                            // Names with a comma are split as last, first; otherwise the first
                            // space splits them as first, last; a single word becomes FirstName
                            // only. Example: B, A gives first A and last B, and A B gives first A
                            // and last B. Only the first separator counts, so A B C gives first A
                            // and last B C.
                            var nameString = StringConverter.ConvertFromHash<string>("EmployeeName", hashLine, null, ref conversionError, errorHandler) ?? string.Empty;

                            if (nameString.Contains(","))
                            {
                                var name = nameString.Split(new[] { ',' }, 2);
                                save.FirstName = name[1].Trim();
                                save.LastName = name[0].Trim();
                            }
                            else if (nameString.Contains(" "))
                            {
                                var name = nameString.Split(new[] { ' ' }, 2);
                                save.FirstName = name[0].Trim();
                                save.LastName = name[1].Trim();
                            }
                            else
                            {
                                save.FirstName = nameString;
                            }

                            // The department comes from EmployeeDepartment or EmployeeDepartmentID
                            // and must equal a master department ID exactly, or it stays null.
                            save.Department = sds.Departments.FirstOrDefault(d => d.DepartmentID == StringConverter.ConvertFromHash<string>(new[] { "EmployeeDepartment", "EmployeeDepartmentID" }, hashLine, null, ref conversionError, errorHandler));
                            save.CheckNumber = StringConverter.ConvertFromHash<string>("CheckNumber", hashLine, null, ref conversionError, errorHandler);
                            save.CheckDate = StringConverter.ConvertFromHash<DateTime>("CheckDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.PeriodStartDate = StringConverter.ConvertFromHash<DateTime?>("PeriodStartDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.PeriodEndDate = StringConverter.ConvertFromHash<DateTime?>("PeriodEndDate", hashLine, new DateTime(1900, 1, 1), ref conversionError, errorHandler);
                            save.DeclaredTips = StringConverter.ConvertFromHash<decimal>("DeclaredTips", hashLine, 0.00m, ref conversionError, errorHandler);
                            save.NetWages = StringConverter.ConvertFromHash<decimal>("NetWages", hashLine, 0.00m, ref conversionError, errorHandler);
                            // The record type defaults to Check. Any value other than Check, in
                            // any case, is treated as direct deposit, including unrecognized text.
                            var recordType = StringConverter.ConvertFromHash<string>("RecordType", hashLine, "Check", ref conversionError, errorHandler);
                            save.RecordType = recordType.Equals("Check", StringComparison.OrdinalIgnoreCase) ? RecordType.Check : RecordType.DirectDeposit;
                            save.IsVoided = StringConverter.ConvertFromHash<bool>("IsVoided", hashLine, false, ref conversionError, errorHandler);

                            save.Address1 = StringConverter.ConvertFromHash<string>("EmployeeAddress1", hashLine, null, ref conversionError, errorHandler);
                            save.Address2 = StringConverter.ConvertFromHash<string>("EmployeeAddress2", hashLine, null, ref conversionError, errorHandler);
                            save.City = StringConverter.ConvertFromHash<string>("EmployeeCity", hashLine, null, ref conversionError, errorHandler);
                            save.StateOrProvince = StringConverter.ConvertFromHash<string>("EmployeeState", hashLine, null, ref conversionError, errorHandler);
                            save.Zip = StringConverter.ConvertFromHash<string>("EmployeePostal", hashLine, null, ref conversionError, errorHandler);
                            save.Country = StringConverter.ConvertFromHash<string>("EmployeeCountry", hashLine, null, ref conversionError, errorHandler);

                            save.W4Exemptions = StringConverter.ConvertFromHash<int>("FederalExemptions", hashLine, 0, ref conversionError, errorHandler);
                            save.W4AdditionalWithholding = StringConverter.ConvertFromHash<decimal>("FederalAdditionalWithholding", hashLine, 0.00m, ref conversionError, errorHandler);
                            // SINGLE maps to Single and MAR to Married, both in any case. Any
                            // other non-null value becomes MarriedFilingSingle, and a null status
                            // leaves the default.
                            var filingStatus = StringConverter.ConvertFromHash<string>("FederalFilingStatus", hashLine, null, ref conversionError, errorHandler);
                            if (filingStatus != null)
                            {
                                if (filingStatus.Equals("SINGLE", StringComparison.OrdinalIgnoreCase))
                                {
                                    save.W4FilingStatus = W4FilingStatus.Single;
                                }
                                else if (filingStatus.Equals("MAR", StringComparison.OrdinalIgnoreCase))
                                {
                                    save.W4FilingStatus = W4FilingStatus.Married;
                                }
                                else
                                {
                                    save.W4FilingStatus = W4FilingStatus.MarriedFilingSingle;
                                }
                            }

                            save.DisplayMessage = StringConverter.ConvertFromHash<string>("DisplayMessage", hashLine, null, ref conversionError, errorHandler);
                            save.Custom1 = StringConverter.ConvertFromHash<string>(new[] { "Custom1", "EmpUserDefined1" }, hashLine, null, ref conversionError, errorHandler);
                            save.Custom2 = StringConverter.ConvertFromHash<string>(new[] { "Custom2", "EmpUserDefined2" }, hashLine, null, ref conversionError, errorHandler);

                            save.RecordID = StringConverter.ConvertFromHash<int?>("RecordID", hashLine, null, ref conversionError, errorHandler);

                            // The detail readers run after CheckNumber, BatchID and CheckDate are
                            // set, since they match lines on those values. The time-off reader
                            // also gets this pay-record row for its accrual columns.
                            FillPayRecordEarnings(save, employee);
                            FillPayRecordDeductions(save, employee);
                            FillPayRecordTaxes(save, employee);
                            FillPayRecordBenefits(save, employee);
                            FillPayRecordDirectDeposits(save, employee);
                            FillPayRecordTimeOff(save, employee, hashLine);

                            // Totals are plain sums over the filled lines, with taxes counted only
                            // on employee-paid codes. Example: tax lines of 10 on an employee-paid
                            // code and 4 on a code with EmployeePaid false give TotalTaxes 10.
                            save.TotalEarnings = save.Earnings.Sum(e => e.EarnedAmount);
                            save.TotalBenefits = save.Benefits.Sum(b => b.BenefitAmount);
                            save.TotalDeductions = save.Deductions.Sum(b => b.DeductionAmount);
                            save.TotalTaxes = save.Taxes.Where(t => t.Code.EmployeePaid).Sum(t => t.TaxAmount);

                            employee.PayRecords.Add(save);

                            // A blank check number is replaced after the record is added and its
                            // lines filled. The replacement is the check date formatted as day,
                            // month and four-digit year separated by hyphens, followed by a hyphen
                            // and the employee ID.
                            if (string.IsNullOrWhiteSpace(save.CheckNumber))
                            {
                                save.CheckNumber = save.CheckDate.ToString("dd-MM-yyyy-") + employee.EmployeeID;
                            }
                        }
                    }
                    catch (MissingMasterListCodeException exception)
                    {
                        // SmartFormat reads CodeTypeFriendlyName and Code from the exception, and
                        // the exception's KBArticleID is passed along with the employee ID.
                        ReportUpSyncError(exception, Smart.Format("The Sync Connector could not find the {CodeTypeFriendlyName} \"{Code}\" in the master list.", exception), employee.EmployeeID, exception.KBArticleID);
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing pay record data for employee: {EmployeeID}", employee), employee.EmployeeID, null);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces Addresses with one entry per address row for this employee, exact EmployeeID
        /// match. Foreign addresses put AddressOne into ForeignAddress and use the foreign state
        /// and postal code, while domestic ones fill the three address lines, county, state and
        /// ZIP. City, country, email, fax and phones are read in both cases.
        /// </summary>
        private void FillAddresses(Employee employee, Dictionary<string, string> employeeHash)
        {
            Exception conversionError = null;
            var store = dataRepo.Find("employeeaddresses");
            var errorHandler = callBackGenerator("employee addresses");
            employee.Addresses = new SyncCollection<ContactInformation>();

            if (store != null)
            {
                foreach (var hashLine in store.GetStoredRows())
                {
                    try
                    {
                        if (StringConverter.ConvertFromHash<string>("EmployeeID", hashLine, null, ref conversionError, errorHandler) == employee.EmployeeID)
                        {
                            var save = new ContactInformation();
                            save.AddressID = StringConverter.ConvertFromHash<string>("EmployeeAddressID", hashLine, null, ref conversionError, errorHandler);

                            if (StringConverter.ConvertFromHash<bool>("ForeignAddress", hashLine, false, ref conversionError, errorHandler))
                            {
                                save.ForeignAddress = StringConverter.ConvertFromHash<string>("AddressOne", hashLine, null, ref conversionError, errorHandler);
                                save.ForeignState = StringConverter.ConvertFromHash<string>("ForeignState", hashLine, null, ref conversionError, errorHandler);
                                save.ForeignPostalCode = StringConverter.ConvertFromHash<string>("ForeignPostalCode", hashLine, null, ref conversionError, errorHandler);
                            }
                            else
                            {
                                save.Address1 = StringConverter.ConvertFromHash<string>("AddressOne", hashLine, null, ref conversionError, errorHandler);
                                save.Address2 = StringConverter.ConvertFromHash<string>("AddressTwo", hashLine, null, ref conversionError, errorHandler);
                                save.Address3 = StringConverter.ConvertFromHash<string>("AddressThree", hashLine, null, ref conversionError, errorHandler);
                                save.County = StringConverter.ConvertFromHash<string>("County", hashLine, null, ref conversionError, errorHandler);
                                save.State = StringConverter.ConvertFromHash<string>("State", hashLine, null, ref conversionError, errorHandler);
                                save.ZipCode = StringConverter.ConvertFromHash<string>("ZipCode", hashLine, null, ref conversionError, errorHandler);
                            }

                            save.City = StringConverter.ConvertFromHash<string>("City", hashLine, null, ref conversionError, errorHandler);
                            save.Country = StringConverter.ConvertFromHash<string>("Country", hashLine, null, ref conversionError, errorHandler);
                            save.Email = StringConverter.ConvertFromHash<string>("Email", hashLine, null, ref conversionError, errorHandler);
                            save.Fax = StringConverter.ConvertFromHash<string>("Fax", hashLine, null, ref conversionError, errorHandler);
                            save.Phone1 = StringConverter.ConvertFromHash<string>("PhoneOne", hashLine, null, ref conversionError, errorHandler);
                            save.Phone2 = StringConverter.ConvertFromHash<string>("PhoneTwo", hashLine, null, ref conversionError, errorHandler);
                            save.Phone3 = StringConverter.ConvertFromHash<string>("PhoneThree", hashLine, null, ref conversionError, errorHandler);

                            employee.Addresses.Add(save);

                            // The address becomes primary when the employee row's
                            // PrimaryAddressCode, or its EmployeeAddressID, equals this row's
                            // EmployeeAddressID. With several matches the last one wins, and with
                            // none PrimaryAddress is not set here.
                            if (StringConverter.ConvertFromHash<string>(new[] { "PrimaryAddressCode", "EmployeeAddressID" }, employeeHash, null, ref conversionError, errorHandler) == StringConverter.ConvertFromHash<string>("EmployeeAddressID", hashLine, null, ref conversionError, errorHandler))
                            {
                                employee.PrimaryAddress = save;
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        ReportUpSyncError(exception, Smart.Format("Error up-syncing address data for employee: {EmployeeID}", employee), "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Counts the employee rows by enumerating them, without applying filters, so the count can
        /// exceed the number of employees GetNextEmployee returns. With no employee store, the null
        /// dereference is caught, reported and rethrown.
        /// </summary>
        public override int GetEmployeeCount()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            var store = dataRepo.Find("employees");
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            try
            {
                return store.GetStoredRows().Count();
            }
            catch (NullReferenceException exception)
            {
                ReportUpSyncError(exception, "Unable to find Employees file.", "", null);
                throw;
            }
        }

        /// <summary>
        /// An iterator, so nothing in the body runs, the configuration update included, until the
        /// caller enumerates the result. A configuration of another type keeps the current
        /// FlatConfig, and with none at all the sequence is empty. Files are listed per pattern
        /// from the directory at enumeration time, so the plural names Init gave renamed files are
        /// the ones returned.
        /// </summary>
        public override IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);

            this.FlatConfig = config as FlatFileSyncConfiguration ?? this.FlatConfig;

            if (this.FlatConfig == null)
            {
                log.Info("flat file config is null; nothing to return.");
            }
            else
            {
                foreach (var extension in this.FlatConfig.FileExtensions)
                {
                    foreach (var file in Directory.GetFiles(this.FlatConfig.Directory, extension))
                    {
                        yield return file;
                    }
                }
            }
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Returns true when there has been no sync yet, or when any matching file was written
        /// after the last sync time. Configurations of other types use the base rule. DateTime
        /// comparison ignores Kind, so lastSyncTime and the local LastWriteTime must share a time
        /// base.
        /// </summary>
        public override bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            var flatFileConfig = config as FlatFileSyncConfiguration;

            if (flatFileConfig == null)
            {
                return base.CheckAutomaticSync(config, lastSyncTime);
            }

            if (lastSyncTime == null)
            {
                return true;
            }

            foreach (var file in GetSourceFiles(flatFileConfig))
            {
                var fi = new FileInfo(file);
                // Refresh makes the FileInfo read the file's current attributes before
                // LastWriteTime is compared.
                fi.Refresh();
                if (fi.LastWriteTime > lastSyncTime)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the sync key from the first line of a key text file in the configured directory,
        /// and creates a new key file when there is none. FlatConfig must already be set by Init or
        /// the upload listing. A first line that is not a GUID makes the Guid constructor throw
        /// FormatException, and an empty file gives a null line and ArgumentNullException.
        /// </summary>
        public override Guid GetSyncKey()
        {
            var path = Path.Combine(FlatConfig.Directory, "VelvaVexKey.txt");
            if (!File.Exists(path))
            {
                return GenerateNewSyncKey();
            }

            using (var file = new StreamReader(path))
            {
                return new Guid(file.ReadLine());
            }
        }

        /// <summary>
        /// Creates a new random GUID, deletes any existing key file and writes the GUID as its only
        /// line. GetSyncKey returns this value from then on, and the previous key cannot be
        /// recovered.
        /// </summary>
        public override Guid GenerateNewSyncKey()
        {
            var path = Path.Combine(FlatConfig.Directory, "VelvaVexKey.txt");
            var guid = Guid.NewGuid();

            if (File.Exists(path))
            {
                File.Delete(path);
            }

            using (var file = new StreamWriter(path))
            {
                file.WriteLine(guid.ToString());
            }

            return guid;
        }

        #endregion
    }
}
