/*
 * Base for adapters that read a source system. Subclasses supply the master-table data set, a
 * pull-style GetNextEmployee, the employee count, sync keys and file dumps. The base turns these
 * into batched SyncDataSet sequences, applies configured employee filters, and routes errors,
 * progress and verbose text to events. Each Report and Log helper raises its event only when a
 * handler is attached. Otherwise the message is dropped, apart from debug logging.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.SyncConfiguration;
using Syvetix.Sync.SyncDataAdapter;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
namespace Syvetix.Sync
{
    /// <summary>
    /// A base class to be extended by SyncDataAdapters.
    /// 
    /// SyncDataAdapters aggregate source system data
    /// 
    /// </summary>
    public abstract class SyncDataAdapterBase
    {
        /// <summary>
        /// Normal is the first member, so an adapter whose Validation is never set runs in Normal
        /// mode and LogIfVerbose stays silent.
        /// </summary>
        public enum ValidationMode
        {
            Normal,
            Verbose
        }

        public virtual event Action<Employee> EmployeeLoaded;
        /// <summary>
        /// Resolved in the static initializer, so the logger is named after SyncDataAdapterBase for
        /// every subclass, not after the concrete adapter.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public abstract string AdapterID { get; }
        public virtual string[] ActiveModules { get; set; }
        public ValidationMode Validation { get; set; }

        public abstract SyncDataSet GetDataSetWithFilledMasterTables();
        protected abstract Employee GetNextEmployee();
        public abstract int GetEmployeeCount();
        public abstract Guid GetSyncKey();
        public abstract Guid GenerateNewSyncKey();
        public abstract IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config);

        /// <summary>
        /// Gets called when the sync tool can't process an employee/employees.
        /// </summary>
        public event AdapterError DownSyncError;

        /// <summary>
        /// Gets called when an upload to the cloud fails
        /// </summary>
        public event AdapterError UpSyncError;

        /// <summary>
        /// General sync messages
        /// </summary>
        public event AdapterError SyncError;


        /// <summary>
        /// This gets logged at different points throughout the sync.
        /// </summary>
        public event LogProgress ProgressLogger;

        /// <summary>
        /// Only logged if Validation == Syvetix.Sync.SyncDataAdapterBase.ValidationMode.Verbose;
        /// </summary>
        public event LogVerbose VerboseLogger;

        protected void ReportSyncError(Exception ex, string title, int? kbArticleID = null)
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            if (SyncError != null)
            {
                // An explicit kbArticleID wins. The exception's own article ID is used only when
                // none was passed.
                if (ex is KBArticleException && !kbArticleID.HasValue)
                {
                    kbArticleID = ((KBArticleException) ex).KBArticleID;
                }

                // General sync errors carry no employee, so String.Empty is passed in that slot.
                this.SyncError(ex, title, String.Empty, kbArticleID);
            }
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        protected void ReportDownSyncError(Exception ex, string title, string employeeID, int? kbArticleID = null)
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            if (this.DownSyncError != null)
            {
                // The checks form one else-if chain. A KBArticleException without an explicit ID
                // takes its own ID, and only other cases are matched by message prefix.
                if (ex is KBArticleException && !kbArticleID.HasValue)
                {
                    kbArticleID = ((KBArticleException)ex).KBArticleID;
                }
                else if (ex.Message.StartsWith("The operation has timed out"))
                {
                    // A timeout or a dropped connection replaces the caller's title and any
                    // explicit article ID with a fixed connection message and article 2222.
                    title = "The connection to Syvetix has timed out.";
                    kbArticleID = 2222;
                }
                else if (ex.Message.StartsWith("The underlying connection was closed"))
                {
                    title = "The connection to Syvetix was lost.";
                    kbArticleID = 2222;
                }

                this.DownSyncError(ex, title, employeeID, kbArticleID);
            }
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        protected void ReportUpSyncError(Exception ex, string title, string employeeID = "", int? kbArticleID = null)
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            if (this.UpSyncError != null)
            {
                if (ex is KBArticleException && !kbArticleID.HasValue)
                {
                    kbArticleID = ((KBArticleException)ex).KBArticleID;
                }

                this.UpSyncError(ex, title, employeeID, kbArticleID);
            }
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

         protected void ReportSyncProgress(string message)
        {
            if (this.ProgressLogger != null)
            {
                ProgressLogger(message);
            }
        }

        /// <summary>
        /// Lazily yields the master-table data set first, then the same SyncDataSet object again
        /// with its Employees replaced per batch. A consumer must finish with one batch before
        /// requesting the next. Example: 250 employees with 100 per set yields the master data,
        /// then 100, 100 and 50 employees. With 0 or a negative size the count never matches, so
        /// all employees arrive in one final batch.
        /// </summary>
        public IEnumerable<SyncDataSet> GetAllData(int employeesPerDataSet)
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            ReportSyncProgress("Gathering company sync data");
            SyncDataSet data = this.GetDataSetWithFilledMasterTables();
            yield return data;

            // The first yield is complete before this runs, so the consumer has already seen
            // whatever Employees the master data set held.
            data.Employees = new SyncCollection<Employee>();

            ReportSyncProgress("Gathering Employee sync data");
            foreach (Employee employee in this.GetEmployees())
            {
                data.Employees.Add(employee);
                if (data.Employees.Count == employeesPerDataSet)
                {
                    yield return data;
                    // A fresh collection after each full batch means an exact multiple ends with
                    // an empty collection, which the check below skips, so no empty batch is
                    // yielded.
                    data.Employees = new SyncCollection<Employee>();
                }
            }

            if (data.Employees.Count > 0)
            {
                yield return data;
            }
            // Reported only once the consumer enumerates past the last batch. Stopping early skips
            // it.
            ReportSyncProgress("Sending sync data to cloud");
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// This method is called once per { schedule, single sync } before any other methods are called,
        /// giving the SyncDataAdapter the chance to connect to the database, retrieve the last sync time,
        /// and check the SyncConfiguration for any nonstandard upload needs.
        /// 
        /// If - for example - the company has a non-standard schedule, and they want to send up an email if that
        /// schedule doesn't run in a 24 hour period, and the last sync time was a day ago, a single sync will be scheduled.
        /// 
        /// </summary>
        /// <param name="lastSyncTime"></param>
        /// <param name="config"></param>
        /// <returns>This function will return true for the manual (single) sync.  Automatic syncs (paychecks, monthly caching, yearly caching) will run according to the logic in the function.</returns>
        public virtual bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            Log.Debug("ENTERING/EXITING: " + MethodBase.GetCurrentMethod().Name);
           
            // The base implementation syncs only when there is no previous sync time. Subclasses
            // override this for scheduled rules.
            return lastSyncTime == null;
        }

        /// <summary>
        /// Checks an employee against the configuration's defined filters to see if that employee fits or not
        /// </summary>
        /// <param name="employee"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        protected virtual bool SatisfiesFilters(Employee employee, SyncConfigurationBase config)
        {
            // Filters combine with AND and the values inside a filter with OR, compared
            // case-insensitively. A filter with no values, or with a field name not listed below,
            // passes everyone. Example: a Department filter of {"HR","ops"} accepts an employee in
            // department "OPS" and rejects one with no department.
            if (config.Filters != null)
            {
                foreach (SyncConfigurationBase.EmployeeFilter filter in config.Filters)
                {
                    bool meetsFiltercondition = true;
                    if (filter.IncludedValues.Any())
                    {
                        switch (filter.FieldName)
                        {
                            case "EmployeeID":

                                meetsFiltercondition = filter.IncludedValues.Any(toMatch => toMatch.Equals(employee.EmployeeID, StringComparison.OrdinalIgnoreCase));
                                break;
                            case "Department":
                                //the employees department could be null (?)
                                if (employee.Department == null) { meetsFiltercondition = false; break; }
                                meetsFiltercondition = filter.IncludedValues.Any(toMatch => String.Compare(toMatch, employee.Department.DepartmentID, StringComparison.OrdinalIgnoreCase) == 0);
                                break;
                            case "Division":
                                //the employees division could be null (?)
                                if (employee.Division == null) { meetsFiltercondition = false; break; }
                                meetsFiltercondition = filter.IncludedValues.Any(toMatch => String.Compare(toMatch, employee.Division.DivisionID, StringComparison.OrdinalIgnoreCase) == 0);
                                break;
                            case "Class":
                                if (employee.Class == null) { meetsFiltercondition = false; break; }
                                meetsFiltercondition = filter.IncludedValues.Any(toMatch => String.Compare(toMatch, employee.Class.ClassID, StringComparison.OrdinalIgnoreCase) == 0);
                                break;
                            case "Location":
                                if (employee.Location == null) { meetsFiltercondition = false; break; }
                                meetsFiltercondition = filter.IncludedValues.Any(toMatch => String.Compare(toMatch, employee.Location.LocationID, StringComparison.OrdinalIgnoreCase) == 0);
                                break;
                            case "Position":
                                if (employee.Position != null)
                                {
                                    meetsFiltercondition = filter.IncludedValues.Any(toMatch => String.Compare(toMatch, employee.Position.PositionID, StringComparison.OrdinalIgnoreCase) == 0);
                                }
                                else { meetsFiltercondition = false; }
                                break;

                        }

                        if (!meetsFiltercondition)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }



        public virtual SyncDataSet GetCurrentSyncDataSet()
        {
            return new SyncDataSet();
            
        }

        /// <summary>
        /// Gets all employees from the database as a C# IEnumerable, so that their downsyncing can be lazily evaluated.
        /// 
        /// </summary>
        /// <returns></returns>
        protected IEnumerable<Employee> GetEmployees()
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            // Pull loop: the first null from GetNextEmployee ends the sequence. Because of yield,
            // the next employee is fetched only when the consumer asks for it.
            Employee employee = GetNextEmployee();
            while (employee != null)
            {
                if (this.EmployeeLoaded != null)
                {
                    // EmployeeLoaded fires before the employee is handed to the consumer, once per
                    // employee actually enumerated.
                    this.EmployeeLoaded(employee);
                }
                yield return employee;
                employee = GetNextEmployee();
            }
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        public void LogIfVerbose(string message)
        {
            if (ValidationMode.Verbose != this.Validation)
            {
                return;
            }

            if (this.VerboseLogger != null)
            {
                this.VerboseLogger(message);
            }
        }

        public void LogIfVerboseFormat(string format, params object[] args)
        {
            // The message is formatted even when verbose mode is off. LogIfVerbose only decides
            // afterwards whether to raise the event.
            this.LogIfVerbose(String.Format(format, args));
        }

        public void LogIfVerboseSmart(string format, params object[] args)
        {
            // Uses SmartFormat, so placeholders can name members of the arguments, such as {Name}
            // on an anonymous object, not only positions.
            this.LogIfVerbose(SmartFormat.Smart.Format(format, args));
        }

        public virtual void Init(SyncConfigurationBase config, string[] activeModules)
        {
            Log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            SyncDataAdapterBase.Log.Info("Setting active modules...");
            // The base only stores the modules. Overrides that need connection or configuration
            // setup should still call this.
            ActiveModules = activeModules;
            Log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        public virtual void DoPreSyncWork()
        {
            Log.Debug("ENTERING/EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        public virtual void DoPostSyncCleanup(bool hadErrors)
        {
            Log.Debug("ENTERING/EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        public string GetDataDumpDirectory()
        {

            // Resolves to a Dump folder under the machine-wide common application data directory,
            // with one subfolder per AdapterID. The folder option creates the root directory if
            // needed, and the check below creates the rest.
            var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), "Syvetix Software", @"Dump", AdapterID);
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            return directory;
        }

        /// <summary>
        /// Three federal withholding codes with display names, available to every subclass. Each
        /// adapter instance builds its own array.
        /// </summary>
        protected FederalTaxCode[] FedCodes = new FederalTaxCode[]
        {
            new FederalTaxCode() { Code = "FED", FriendlyName = "FEDERAL TAX" },
            new FederalTaxCode() { Code = "MED", FriendlyName = "MEDICARE TAX" },
            new FederalTaxCode() { Code = "SS", FriendlyName = "SOCIAL SECURITY TAX" }
        };
    }
}
