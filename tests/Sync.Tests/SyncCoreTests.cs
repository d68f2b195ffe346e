/*
 * Covers the core sync library without a database: queued employees served in batches, employee
 * filters, sync scheduling, saving and loading configurations, data set validation and masking,
 * string conversion, hash-based member filling, enum database values, dependency ordering, count
 * SQL, log read-back and registry app lookup. TestConfig and TestAdapter are small concrete
 * subclasses that expose the base classes' protected behavior. Each test builds its own instances;
 * the log directory and registry key that the last two tests create are removed before their
 * asserts run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Syvetix;
using Syvetix.Logging;
using Syvetix.Sync;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.Validators;
using Xunit;
using static Syvetix.Sync.Schema.Enums;

[Serializable]
public class TestConfig : SyncConfigurationBase, IPasswordedConfiguration
{
    public string Password;
    public override string PackageName { get { return "test"; } }
    public override SyncDataAdapterBase GetAdapter() { return new TestAdapter(); }
    /// <summary>
    /// Reversing a string twice restores it, so DecryptPassword just repeats EncryptPassword. The
    /// round-trip test relies on this: it finds the reversed text in the saved bytes and the
    /// original after loading.
    /// </summary>
    public void EncryptPassword() { Password = new string(Password.Reverse().ToArray()); }
    public void DecryptPassword() { EncryptPassword(); }
    public void SetPassword(string password) { Password = password; }
    public string GetPassword() { return Password; }
}

public class TestAdapter : SyncDataAdapterBase
{
    /// <summary>
    /// Employees handed out one at a time. GetNextEmployee returns null once the queue is empty,
    /// and the batching test shows the base class stops reading there.
    /// </summary>
    public Queue<Employee> Pending = new Queue<Employee>();
    public override string AdapterID { get { return "test"; } }
    /// <summary>
    /// Master tables hold one department, so the first set GetAllData returns is not empty yet
    /// carries no employees.
    /// </summary>
    public override SyncDataSet GetDataSetWithFilledMasterTables() { return new SyncDataSet { Departments = new SyncCollection<Department> { new Department { DepartmentID = "D" } } }; }
    protected override Employee GetNextEmployee() { return Pending.Count > 0 ? Pending.Dequeue() : null; }
    public override int GetEmployeeCount() { return Pending.Count; }
    public override Guid GetSyncKey() { return Guid.Empty; }
    public override Guid GenerateNewSyncKey() { return Guid.Empty; }
    public override IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config) { return new string[0]; }
    /// <summary>
    /// Exposes the protected SatisfiesFilters so the filter test can call it directly.
    /// </summary>
    public bool Satisfies(Employee e, SyncConfigurationBase c) { return SatisfiesFilters(e, c); }
}

public class SyncCoreTests
{
    /// <summary>
    /// Department stays null when none is given, which the filter test uses for an employee without
    /// one.
    /// </summary>
    static Employee Emp(string id, string dept = null) { return new Employee { EmployeeID = id, Department = dept == null ? null : new Department { DepartmentID = dept } }; }

    [Fact]
    public void GetAllDataSendsMasterTablesFirstThenEmployeesInBatches()
    {
        var adapter = new TestAdapter();
        foreach (var id in new[] { "1", "2", "3", "4", "5" }) adapter.Pending.Enqueue(Emp(id));
        var loaded = new List<string>();
        adapter.EmployeeLoaded += e => loaded.Add(e.EmployeeID);
        // Batch size 2 turns five employees into 1,2 then 3,4 then 5. These follow a master-tables
        // set, which is recognized by its null Employees.
        var sets = adapter.GetAllData(2).Select(d => d.Employees == null ? "master" : string.Join(",", d.Employees.Select(e => e.EmployeeID))).ToList();
        Assert.Equal(new[] { "master", "1,2", "3,4", "5" }, sets);
        // EmployeeLoaded fires once per employee read, however the employees are batched.
        Assert.Equal(5, loaded.Count);
    }

    [Fact]
    public void FiltersKeepOnlyEmployeesWithIncludedValues()
    {
        var adapter = new TestAdapter();
        var config = new TestConfig();
        // With no filters set, every employee passes.
        Assert.True(adapter.Satisfies(Emp("x"), config));
        config.Filters = new List<SyncConfigurationBase.EmployeeFilter>
        {
            new SyncConfigurationBase.EmployeeFilter { FieldName = "EmployeeID", IncludedValues = new List<string> { "A1", "B2" } },
            new SyncConfigurationBase.EmployeeFilter { FieldName = "Department", IncludedValues = new List<string> { "SALES" } },
            new SyncConfigurationBase.EmployeeFilter { FieldName = "Class", IncludedValues = new List<string>() }
        };
        // Matching ignores case: a1 and sales pass against A1 and SALES. Every filter must hold,
        // and a filter with an empty IncludedValues list (here Class) excludes no one.
        Assert.True(adapter.Satisfies(Emp("a1", "sales"), config));
        // B2 has no department, so the Department filter rejects it even though its ID is
        // included.
        Assert.False(adapter.Satisfies(Emp("B2"), config));
        Assert.False(adapter.Satisfies(Emp("C3", "SALES"), config));
        Assert.False(adapter.Satisfies(Emp("A1", "HR"), config));
    }

    [Fact]
    public void ScheduledAndAutomaticSyncTiming()
    {
        var today = DateTime.Today;
        var all = new ScheduledSync { TimeOfDayToSync = new TimeSpan(6, 30, 0), DaysToSync = Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToList() };
        // With no previous sync, today's 6:30 slot is returned even if that time has passed. A
        // sync at the current moment pushes the result to tomorrow's slot, and a sync a year old
        // gives today's slot again.
        Assert.Equal(today.AddHours(6.5), all.GetNextSyncTime(null));
        Assert.Equal(today.AddDays(1).AddHours(6.5), all.GetNextSyncTime(DateTime.Now));
        Assert.Equal(today.AddHours(6.5), all.GetNextSyncTime(DateTime.Now.AddYears(-1)));
        var one = new ScheduledSync { TimeOfDayToSync = TimeSpan.Zero, DaysToSync = new List<DayOfWeek> { today.AddDays(3).DayOfWeek } };
        // Only the weekday three days ahead is allowed, so with a midnight time the result is the
        // start of that day.
        Assert.Equal(today.AddDays(3), one.GetNextSyncTime(null));
        // An empty DaysToSync list yields null, meaning there is no next sync.
        Assert.Null(new ScheduledSync { DaysToSync = new List<DayOfWeek>() }.GetNextSyncTime(null));

        var auto = new AutomaticSync();
        // AutomaticSync with no last sync gives tomorrow at midnight. A last sync nine hours
        // before UtcNow still gives tomorrow, while one an hour before gives the day after.
        Assert.Equal(today.AddDays(1), auto.GetNextSyncTime(null));
        Assert.Equal(today.AddDays(1), auto.GetNextSyncTime(DateTime.UtcNow.AddHours(-9)));
        Assert.Equal(today.AddDays(2), auto.GetNextSyncTime(DateTime.UtcNow.AddHours(-1)));
        // CheckAutomaticSync returns true when there is no last sync and false right after one.
        Assert.True(new TestAdapter().CheckAutomaticSync(null, null));
        Assert.False(new TestAdapter().CheckAutomaticSync(null, DateTime.Now));
    }

    [Fact]
    public void SavedConfigurationLoadsBackWithPasswordAndFilters()
    {
        var config = new TestConfig { SourceCompanyID = "C1", Password = "secret", DownSyncEnabled = false, ChangeTypesToFilter = new List<DownSyncChangeType> { DownSyncChangeType.Expense },
            Filters = new List<SyncConfigurationBase.EmployeeFilter> { new SyncConfigurationBase.EmployeeFilter { FieldName = "Class", IncludedValues = new List<string> { "FT" } } } };
        // The saved bytes hold the reversed password while the passed config keeps plain text, and
        // FromBytes reverses it back on load.
        byte[] bytes = SyncConfigurationBase.GetSerializedBytes(config);
        Assert.Equal("secret", config.Password);
        Assert.Contains("terces", System.Text.Encoding.UTF8.GetString(bytes));
        var loaded = (TestConfig)SyncConfigurationBase.FromBytes(bytes);
        Assert.Equal("secret", loaded.Password);
        Assert.Equal("C1", loaded.SourceCompanyID);
        Assert.False(loaded.DownSyncEnabled);
        Assert.Equal(DownSyncChangeType.Expense, loaded.ChangeTypesToFilter.Single());
        Assert.Equal("FT", loaded.Filters.Single().IncludedValues.Single());
        // FromBytes returns null for null input rather than throwing.
        Assert.Null(SyncConfigurationBase.FromBytes(null));
    }

    [Fact]
    public void ValidationReportsOverlongValuesOfNestedMembers()
    {
        // A 51-character DepartmentID and a 100-character ClassID nested inside an employee, both
        // over their limits.
        var data = new SyncDataSet
        {
            Departments = new SyncCollection<Department> { new Department { DepartmentID = new string('d', 51) } },
            Employees = new SyncCollection<Employee> { new Employee { EmployeeID = "E1", Class = new EmployeeClass { ClassID = new string('c', 100) } } }
        };
        List<DataSetMemberValidationResults> errors;
        Assert.False(SyncDataSetValidation.Validate(data, new ISyncCollectionMemberValidator[] { new MaxLengthValidator() }, out errors));
        // Errors are reported per member, and the nested EmployeeClass is reported itself rather
        // than its parent Employee, with the department first.
        Assert.Equal(new[] { typeof(Department), typeof(EmployeeClass) }, errors.Select(e => e.Member.GetType()));
        // The reported limit is 50, so 51 characters is the shortest DepartmentID that fails.
        Assert.Contains("max length of 50", errors[0].Errors.Single());
        data.Departments[0].DepartmentID = "D";
        data.Employees[0].Class.ClassID = "C";
        Assert.True(SyncDataSetValidation.Validate(data, new ISyncCollectionMemberValidator[] { new MaxLengthValidator() }, out errors));
    }

    [Fact]
    public void ObfuscationHidesNamesAndKeepsLastFourOfSsn()
    {
        // A factory so that each level starts from identical fresh data, since the call changes
        // the set in place.
        Func<SyncDataSet> make = () => new SyncDataSet { Employees = new SyncCollection<Employee> { new Employee { EmployeeID = "E9", FirstName = "Ann", LastName = "Lee", SSN = "123-45-6789",
            PayRecords = new SyncCollection<EmployeePayRecord> { new EmployeePayRecord { FirstName = "Ann", SSN = "123456789" } },
            W4s = new SyncCollection<EmployeeW4> { new EmployeeW4 { W4FirstName = "Ann", W4SocialSecurityNumber = "12" } } } } };
        var data = make();
        new SyncDataSetObfuscator().Obfuscate(data, SyncDataSetObfuscator.ObfuscationLevel.Simple);
        var emp = data.Employees[0];
        Assert.Equal(new[] { "Obfuscated1", "Obfuscated", "Obfuscated", "000006789" }, new[] { emp.EmployeeID, emp.FirstName, emp.LastName, emp.SSN });
        Assert.Null(emp.MiddleName);
        // Nested pay records are handled the same way, and a short W4 number is padded too: 12
        // becomes 000000012.
        Assert.Equal("000006789", emp.PayRecords[0].SSN);
        Assert.Equal("Obfuscated", emp.PayRecords[0].FirstName);
        Assert.Equal("000000012", emp.W4s[0].W4SocialSecurityNumber);
        data = make();
        // Level None leaves the data unchanged.
        new SyncDataSetObfuscator().Obfuscate(data, SyncDataSetObfuscator.ObfuscationLevel.None);
        Assert.Equal("Ann", data.Employees[0].FirstName);
    }

    [Fact]
    public void StringConverterConvertsOrFallsBackToTheDefault()
    {
        Exception error = null;
        // The default's type picks the target type, so 0m asks for a decimal, and currency text
        // like $1234.50 parses to 1234.5.
        Assert.Equal(1234.5m, StringConverter.Convert("$1234.50", 0m, out error));
        Assert.True(StringConverter.Convert("1", false, out error));
        // Blank text gives null for a nullable target instead of the default 5.
        Assert.Null(StringConverter.Convert<int?>(" ", 5, out error));
        Assert.Equal(Gender.Female, StringConverter.Convert("Female", Gender.Male, out error));
        // Text that names no Gender value returns the default and sets error.
        Assert.Equal(Gender.Unknown, StringConverter.Convert("X", Gender.Unknown, out error));
        Assert.NotNull(error);
        // Non-numeric text for an int returns the default 7 with a FormatException.
        Assert.Equal(7, StringConverter.Convert("abc", 7, out error));
        Assert.IsType<FormatException>(error);
        // Even parsable text for a float target yields the default 2 along with an
        // ArgumentException.
        Assert.Equal(2f, StringConverter.Convert("1", 2f, out error));
        Assert.IsType<ArgumentException>(error);

        var hash = new Dictionary<string, string> { { "Rate", "2.5" }, { "Alt", "9" } };
        var failed = new List<string>();
        Action<string, string, Type, Exception> callback = (k, v, t, e) => failed.Add(k);
        // A successful lookup resets error to null after the earlier failures and does not call
        // the callback.
        Assert.Equal(2.5m, StringConverter.ConvertFromHash("Rate", hash, 0m, ref error, callback));
        Assert.Null(error);
        // A missing key returns the default, sets a KeyNotFoundException and reports the key to
        // the callback.
        Assert.Equal(-1, StringConverter.ConvertFromHash("Missing", hash, -1, ref error, callback));
        Assert.IsType<KeyNotFoundException>(error);
        // With several keys, a present key supplies the value: Hours is missing, so Alt gives 9.
        Assert.Equal(9, StringConverter.ConvertFromHash(new[] { "Hours", "Alt" }, hash, 0, ref error, callback));
        // When none of the keys is present, the default 0 is returned.
        Assert.Equal(0, StringConverter.ConvertFromHash(new[] { "Hours", "Days" }, hash, 0, ref error, callback));
        // Only Missing and Hours reach the callback, so the two array lookups report one failure
        // between them, named Hours.
        Assert.Equal(new[] { "Missing", "Hours" }, failed);
        // The text null in an object dictionary becomes null for a nullable target, not the
        // default 3.
        Assert.Null(StringConverter.ConvertFromObjectDictionary<int?>("N", new Dictionary<string, object> { { "N", "null" } }, 3, ref error));
    }

    class EmployeeHash : HashDataAdapter<Employee>
    {
        public EmployeeHash() : base(log4net.LogManager.GetLogger("test")) { }
        public override string DataStoreKey { get { return "employees.csv"; } }
        protected override void FillSyncMember(Employee e)
        {
            // Width 6 left-pads with zeros (42 gives 000042) and keeps the last six characters of
            // longer values (1234567 gives 234567).
            e.EmployeeID = GetStringFixedWidth("ID", 6);
            e.WorkHoursPerYear = GetInt32("Hours", 2080);
            e.Gender = GetEnum("Gender", Gender.Unknown);
            e.Active = GetTrueIfValueEquals("Status", "A");
        }
    }

    [Fact]
    public void HashDataAdapterFillsMembersAndCollectsConversionErrors()
    {
        var adapter = new EmployeeHash();
        Employee emp = null;
        // SetHash returns the adapter, so TryFill can follow it directly. TryFill creates the
        // employee when passed null and returns true when every value converts.
        Assert.True(adapter.SetHash(new Dictionary<string, string> { { "ID", "42" }, { "Hours", "1000" }, { "Gender", "Female" }, { "Status", "A" } }).TryFill(ref emp));
        Assert.Equal("000042", emp.EmployeeID);
        Assert.Equal(1000, emp.WorkHoursPerYear);
        Assert.Equal(Gender.Female, emp.Gender);
        Assert.True(emp.Active);
        emp = null;
        // Failed values fall back to their defaults: Hours lots gives 2080 and Gender ? gives
        // Unknown. The employee is still filled despite the false result.
        Assert.False(adapter.SetHash(new Dictionary<string, string> { { "ID", "1234567" }, { "Hours", "lots" }, { "Gender", "?" } }).TryFill(ref emp));
        Assert.Equal("234567", emp.EmployeeID);
        Assert.Equal(2080, emp.WorkHoursPerYear);
        Assert.Equal(Gender.Unknown, emp.Gender);
        // Three conversion problems are collected in Exceptions for this row, with the Hours
        // failure first.
        Assert.Equal(3, adapter.Exceptions.InnerExceptions.Count);
        Assert.Contains("key Hours", adapter.Exceptions.InnerExceptions[0].Message);
    }

    [Fact]
    public void EnumsMapToAndFromTheirDatabaseValues()
    {
        // DBValue gives the stored text, which need not match the member name: TwoWeeks is
        // BIWEEKLY and Unknown is N/A.
        Assert.Equal("N/A", Gender.Unknown.DBValue<string>());
        Assert.Equal("Male", Gender.Male.DBValue<string>());
        Assert.Equal("BIWEEKLY", EmployeePayRateFrequency.TwoWeeks.DBValue<string>());
        Assert.Equal(StudentStatus.FullTime, "full-time".FromDBValue<StudentStatus>());
        Assert.Equal(Gender.Unknown, "N/A".FromDBValue<Gender>());
        // Edge cases pinned here: the empty string maps to W4FilingStatus.Exempt, and unknown maps
        // to EthnicOrigin.White.
        Assert.Equal(W4FilingStatus.Exempt, "".FromDBValue<W4FilingStatus>());
        Assert.Equal(EthnicOrigin.Asian, "Asian".FromDBValue<EthnicOrigin>());
        Assert.Equal(EthnicOrigin.White, "unknown".FromDBValue<EthnicOrigin>());
    }

    [Fact]
    public void DependencyGraphOrdersAChainAndItsDependents()
    {
        var graph = new DependencyGraph<string>();
        // AddDependency(x, y) records y as a dependent of x. So GetDependents(a) gives b and d,
        // GetDependencies(c) gives b, and the sort puts x before y.
        graph.AddDependency("b", "c");
        graph.AddDependency("a", "b");
        graph.AddDependency("a", "d");
        // Adding the same edge twice keeps one entry, since GetDependents lists d only once.
        graph.AddDependency("a", "d");
        // A vertex with no edges is still enumerated and sorted.
        graph.AddVertex("e");
        var order = graph.DependencyOrderedSort().ToList();
        Assert.True(order.IndexOf("a") < order.IndexOf("b") && order.IndexOf("b") < order.IndexOf("c") && order.IndexOf("a") < order.IndexOf("d"));
        Assert.Equal(new[] { "a", "b", "c", "d", "e" }, graph.OrderBy(v => v));
        Assert.Equal(new[] { "b", "d" }, graph.GetDependents("a").OrderBy(v => v));
        Assert.Equal(new[] { "b" }, graph.GetDependencies("c"));
        // AreConnected follows edges transitively and only in their direction: a reaches c through
        // b, but c does not reach a.
        Assert.True(graph.AreConnected("a", "c"));
        Assert.False(graph.AreConnected("c", "a"));
    }

    [Fact]
    public void SyncObjectsAreOrderedParentsFirst()
    {
        // Only names are set, yet parents are found: PayRecords sit under Employees,
        // PayRecordTaxes under PayRecords, and GO_Custom has neither.
        var objects = new[] { "GO_EmployeePayRecordTaxes", "GO_Employees", "GO_Custom", "GO_EmployeePayRecords" }.Select(n => new SyncObject { Name = n }).ToArray();
        var type = typeof(SyncObject).Assembly.GetType("Syvetix.Sync.SyncObjectDependencyGraph");
        // The internal type is created through reflection, with the array as its single
        // constructor argument.
        var graph = Activator.CreateInstance(type, new object[] { objects });
        Func<string, SyncObject, IEnumerable<SyncObject>> call = (m, o) => (IEnumerable<SyncObject>)type.GetMethod(m).Invoke(graph, o == null ? new object[0] : new object[] { o });
        Assert.Equal(new[] { "GO_Employees", "GO_Custom" }, call("GetTopLevelSyncObjects", null).Select(o => o.Name));
        Assert.Equal(new[] { "GO_EmployeePayRecords" }, call("GetChildren", objects[1]).Select(o => o.Name));
        Assert.Equal(new[] { "GO_EmployeePayRecords" }, call("GetParents", objects[0]).Select(o => o.Name));
        Assert.Empty(call("GetChildren", objects[2]));
        // Connection is transitive: GO_Employees reaches GO_EmployeePayRecordTaxes through
        // GO_EmployeePayRecords.
        Assert.True((bool)type.GetMethod("AreConnected").Invoke(graph, new object[] { objects[1], objects[0] }));
    }

    [Fact]
    public void CountSqlReplacesTheSelectListAndDropsTheOrder()
    {
        // The select list becomes COUNT(*) and everything from ORDER BY onward is removed, leaving
        // the space that preceded it.
        Assert.Equal("SELECT COUNT(*) FROM GO_Employees WHERE Active = 1 ", SqlUtils2.GetCountSql("SELECT EmployeeID, Name FROM GO_Employees WHERE Active = 1 ORDER BY Name"));
    }

    [Fact]
    public void LogEntriesWrittenThroughTheLogSetupAreReadBack()
    {
        const string ns = "com.syvetix.synctests";
        LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Local, ns, "reader");
        var log = log4net.LogManager.GetLogger("Sync.Tests.Reader");
        log.Info("first entry");
        log.Error("second entry", new InvalidOperationException("broken"));
        // ToList reads the entries before Shutdown releases the log file and before the directory
        // is deleted.
        var entries = LogConsolidation.GetLogEntries(LogConfigurator.LogHostLocation.Local, ns, "reader").ToList();
        log4net.LogManager.Shutdown();
        // Cleanup runs before the asserts, so a failing assert does not leave the directory
        // behind.
        Directory.Delete(LogConfigurator.GetLogDirectory(LogConfigurator.LogHostLocation.Local, ns), true);

        Assert.Equal(new[] { "INFO", "ERROR" }, entries.Select(e => e.Severity));
        Assert.Equal("first entry", entries[0].Message);
        // An exception is appended to the message after a newline, as its type name followed by
        // its message.
        Assert.StartsWith("second entry" + Environment.NewLine + "System.InvalidOperationException: broken", entries[1].Message);
        Assert.Equal("Sync.Tests.Reader", entries[1].Logger);
        // Timestamps are read back as local time, and five minutes leaves room for slow runs.
        Assert.True((DateTime.Now - entries[1].TimestampLocal).TotalMinutes < 5);
        Assert.EndsWith("reader.log", entries[0].LogFileName);
    }

    [Fact]
    public void InstalledAppsAreReadFromTheRegistry()
    {
        const string key = @"SOFTWARE\Syvetix Software\Apps\com.syvetix.synctests.app";
        // RegistryWorker reads app entries from subkeys of this Apps key, and the subkey name
        // becomes the AppID.
        using (var app = Registry.LocalMachine.CreateSubKey(key))
        {
            app.SetValue("Namespace", "com.syvetix.sync");
            app.SetValue("InstallPath", "/opt/app.exe");
            app.SetValue("Version", "2.5.1");
        }
        var info = RegistryWorker.GetInstalledAppInfo().Single(a => a.AppID == "com.syvetix.synctests.app");
        // The key is removed before the asserts, so a failed assert leaves nothing in the
        // registry.
        Registry.LocalMachine.DeleteSubKeyTree(key);
        Assert.Equal("com.syvetix.sync", info.Namespace);
        Assert.Equal("/opt/app.exe", info.InstallPath);
        // Version 2.5.1 is split into four parts, with the absent fourth part read as 0.
        Assert.Equal(new long[] { 2, 5, 1, 0 }, new[] { info.MajorVersion, info.MinorVersion, info.BuildVersion, info.PrivateVersion });
    }
}
