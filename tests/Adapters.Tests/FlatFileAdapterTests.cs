/*
 * Tests the flat-file adapter on a folder built by MakeFolder. It covers each reader (csv,
 * tab-delimited txt, xlsx), the renaming of singular file names, and how departments, locations,
 * pay codes and deductions are linked. It also checks how bad references are reported, how Init
 * rejects unusable folders, department filters, filter options, and the file-time check for
 * automatic sync. Config builds a configuration for a folder and glob patterns with source company
 * ACME.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync;
using Syvetix.Sync.Adapters.FlatFile;
using Xunit;

namespace Adapters.Tests
{
    public class FlatFileAdapterTests
    {
        /// <summary>
        /// A payroll export: file names in the singular forms the adapter renames, three employees,
        /// a location file missing the location of E3, and a pay record earning with an unknown pay code.
        /// </summary>
        static string MakeFolder(string ext)
        {
            var dir = ControllerRun.NewFolder();
            // E3's LocationID BR has no row in the location file below, which drives the null
            // Location and the verbose reference message checked later.
            ControllerRun.WriteTable(Path.Combine(dir, "Employee" + ext),
                "EmployeeID,FirstName,LastName,Department,DepartmentDescription,Position,LocationID,HireDate,Gender,Active",
                "E1,Ann,Able,SALES,Sales,REP,HQ,2020-01-15,F,true",
                "E2,Bob,Baker,OPS,Operations,MGR,HQ,2019-03-01,M,true",
                "E3,Cy,Cole,SALES,Sales,REP,BR,2021-06-30,X,false");
            ControllerRun.WriteTable(Path.Combine(dir, "CompanyLocation" + ext), "LocationID,LocationName,City,State", "HQ,Head office,Springfield,IL");
            ControllerRun.WriteTable(Path.Combine(dir, "CompanyPayrollEarningsCodes" + ext), "PayCodeID,Description,Type", "REG,Regular,Hourly");
            ControllerRun.WriteTable(Path.Combine(dir, "EmployeePayRecord" + ext),
                "EmployeeID,EmployeeName,CheckNumber,BatchCode,CheckDate,NetWages",
                "E1,Ann Able,1001,B1,2024-01-05,800.00",
                "E2,Bob Baker,1002,B1,2024-01-05,900.00");
            // BONUS has no row in the earnings-code file, so E2's earning names an unknown pay
            // code.
            ControllerRun.WriteTable(Path.Combine(dir, "EmployeePayRecordEarning" + ext),
                "EmployeeID,CheckNumber,BatchCode,PayCodeID,EarnedAmount",
                "E1,1001,B1,REG,1000.00",
                "E2,1002,B1,BONUS,1100.00");
            return dir;
        }

        static FlatFileSyncConfiguration Config(string dir, params string[] extensions)
        {
            return new FlatFileSyncConfiguration { Directory = dir, FileExtensions = extensions, SourceCompanyID = "ACME" };
        }

        [Theory]
        [InlineData(".csv", "*.csv")]
        [InlineData(".txt", "*.txt")]
        [InlineData(".xlsx", "*.xlsx")]
        public void SyncReadsTheFolderThroughTheReaderForItsExtension(string ext, string pattern)
        {
            var dir = MakeFolder(ext);
            // The two deduction files exist only in this test, so MakeFolder's folder holds five
            // files elsewhere.
            ControllerRun.WriteTable(Path.Combine(dir, "CompanyPayrollDeductions" + ext), "DeductionCodeID,Description,ShelteredFromFuta,SubjectToFuta", "401K,Retirement,true,false");
            ControllerRun.WriteTable(Path.Combine(dir, "EmployeeDeductions" + ext), "EmployeeID,DeductionCodeID", "E1,401K");
            // Verbose validation is on so that the LocationID reference message checked below is
            // expected in Verbose.
            var run = new ControllerRun(Config(dir, pattern), verbose: true).Sync();

            // EmployeeCount includes E3 even though its Active column is false.
            Assert.Equal(3, run.EmployeeCount);
            Assert.Equal(new[] { "SALES", "OPS" }, run.Master.Departments.Select(d => d.DepartmentID));
            Assert.Equal("Springfield", run.Master.WorkLocations.Single().City);
            Assert.Equal(new[] { "E1", "E2", "E3" }, run.Employees.Select(e => e.EmployeeID));
            var ann = run.Employees[0];
            Assert.Equal("Ann", ann.FirstName);
            Assert.Equal(Syvetix.Sync.Schema.Enums.Gender.Female, ann.Gender);
            Assert.Equal("HQ", ann.Location.LocationID);
            // TotalEarnings is expected from the earning row (1000.00), not from NetWages
            // (800.00).
            Assert.Equal(1000.00m, ann.PayRecords.Single().TotalEarnings);
            // The unmatched location BR leaves Location null rather than stopping the sync.
            Assert.Null(run.Employees[2].Location);
            // ShelteredFromFuta is expected true, parsed from the text "true" in the deduction
            // file.
            Assert.True(run.Master.PayrollDeductionCodes.Single().ShelteredFromFuta);
            // E1's deduction is expected to point at the master code 401K named in
            // EmployeeDeductions.
            Assert.Equal("401K", ann.DeductionCodes.Single().DeductionCode.DeductionCodeID);

            // the pay record whose earning names an unknown pay code is left out and reported
            Assert.Empty(run.Employees[1].PayRecords);
            // The message must quote the unknown code and end with KB2226, the form ControllerRun
            // gives a knowledge-base number.
            Assert.Contains(run.Errors, e => e.Contains("\"BONUS\"") && e.EndsWith("KB2226"));
            // The expected message ends with the missing key value followed by one space.
            Assert.Contains(run.Verbose, m => m.StartsWith("employees is referencing a key value (LocationID)") && m.EndsWith("BR "));

            // singular file names are renamed to the plural names the adapter looks for
            Assert.True(File.Exists(Path.Combine(dir, "EmployeePayRecords" + ext)));
            Assert.False(File.Exists(Path.Combine(dir, "EmployeePayRecord" + ext)));
            // The first line of VelvaVexKey.txt in the data folder must be the key Sync read.
            Assert.Equal(run.SyncKey.ToString(), File.ReadAllLines(Path.Combine(dir, "VelvaVexKey.txt"))[0]);
        }

        [Fact]
        public void InitRejectsAMissingFolderAnUnknownFileTypeAndAnEmptyFolder()
        {
            var missing = new ControllerRun(Config("/no/such/folder", "*.csv"));
            // A folder that does not exist must make Init throw and also raise an error event.
            Assert.ThrowsAny<Exception>(() => missing.Adapter.Init(missing.Config, new string[0]));
            Assert.Contains(missing.Errors, e => e.Contains("could not find your directory"));

            var unknown = new ControllerRun(Config(ControllerRun.NewFolder(), "*.json"));
            // A pattern no reader handles (*.json) gives ArgumentOutOfRangeException even in a
            // folder that exists.
            Assert.Throws<ArgumentOutOfRangeException>(() => unknown.Adapter.Init(unknown.Config, new string[0]));

            var empty = new ControllerRun(Config(ControllerRun.NewFolder(), "*.csv"));
            // An existing but empty folder gives FileNotFoundException along with a "No files
            // matching" error.
            Assert.Throws<FileNotFoundException>(() => empty.Adapter.Init(empty.Config, new string[0]));
            Assert.Contains(empty.Errors, e => e.StartsWith("No files matching"));
        }

        [Fact]
        public void FiltersKeepTheChosenDepartmentAndFilterOptionsListTheFolder()
        {
            var dir = MakeFolder(".csv");
            // Options are read from the folder without Init. Departments come once each in
            // first-seen order, and Location offers only HQ, not E3's BR.
            var options = ((IFilterableAdapter)new FlatFileSyncDataAdapter()).GetFilterOptions(Config(dir, "*.csv"));
            Assert.Equal(new[] { "SALES", "OPS" }, options["Department"]);
            Assert.Equal(new[] { "HQ" }, options["Location"]);

            var config = Config(dir, "*.csv");
            // The included value is lower-case while the data holds SALES, so matching is expected
            // to ignore case. E2 in OPS is filtered out.
            config.Filters = new List<SyncConfigurationBase.EmployeeFilter> { new SyncConfigurationBase.EmployeeFilter { FieldName = "Department", IncludedValues = new List<string> { "sales" } } };
            Assert.Equal(new[] { "E1", "E3" }, new ControllerRun(config).Sync().Employees.Select(e => e.EmployeeID));
        }

        [Fact]
        public void AutomaticSyncFollowsFileTimesAndTheSyncKeyStaysInTheFolder()
        {
            var dir = MakeFolder(".csv");
            var config = Config(dir, "*.csv");
            var adapter = config.GetAdapter();
            var lastSync = DateTime.Now;
            // Every file is backdated an hour, so only the Employee.csv change below can make a
            // sync due.
            foreach (var file in Directory.GetFiles(dir)) File.SetLastWriteTime(file, lastSync.AddHours(-1));
            Assert.True(adapter.CheckAutomaticSync(config, null));
            Assert.False(adapter.CheckAutomaticSync(config, lastSync));
            File.SetLastWriteTime(Path.Combine(dir, "Employee.csv"), lastSync.AddMinutes(1));
            Assert.True(adapter.CheckAutomaticSync(config, lastSync));
            // MakeFolder writes five files, and each is expected in the upload list.
            Assert.Equal(5, adapter.DumpDataAndGetFilePathsForUpload(config).Count());

            adapter.Init(config, new string[0]);
            var key = adapter.GetSyncKey();
            Assert.Equal(key, adapter.GetSyncKey());
            // A new key replaces the stored one, so the next GetSyncKey returns it.
            var newKey = adapter.GenerateNewSyncKey();
            Assert.NotEqual(key, newKey);
            Assert.Equal(newKey, adapter.GetSyncKey());
        }
    }
}
