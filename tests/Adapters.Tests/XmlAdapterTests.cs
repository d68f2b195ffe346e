/*
 * Exercises the XML data adapter against a small export that MakeFile writes into a folder from
 * ControllerRun.NewFolder(). One test runs a full sync through ControllerRun with verbose output.
 * It checks the master tables, employees, the single pay record, how an unknown department is
 * reported and the key file written beside the export. The second reads the filter options and
 * runs a department filter. The last checks the automatic-sync decision against the file's
 * last-write time, the upload file list and the sync key calls, which follow Init.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync;
using Syvetix.Sync.Adapters.Xml;
using Xunit;

namespace Adapters.Tests
{
    public class XmlAdapterTests
    {
        /// <summary>Three employees; E3 names a department (HR) the file doesn't hold.</summary>
        static string MakeFile()
        {
            // The export sits alone in its folder, and the key file checked by the first test is
            // read from this same folder.
            var path = Path.Combine(ControllerRun.NewFolder(), "export.xml");
            // Only E1 has a location and a pay record, whose one REG earning is 1000.00 against
            // net wages of 800.00; E2 and E3 have no location and no pay records.
            File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<SyncDataSet>
  <DepartmentsList>
    <Department><DepartmentID>SALES</DepartmentID><DisplayName>Sales</DisplayName></Department>
    <Department><DepartmentID>OPS</DepartmentID><DisplayName>Operations</DisplayName></Department>
  </DepartmentsList>
  <WorkLocationsList>
    <WorkLocation><LocationID>HQ</LocationID><City>Springfield</City></WorkLocation>
  </WorkLocationsList>
  <PayrollEarningsCodesList>
    <EarningsCode><EarningsCodeID>REG</EarningsCodeID><DisplayName>Regular</DisplayName></EarningsCode>
  </PayrollEarningsCodesList>
  <EmployeesList>
    <Employee>
      <EmployeeID>E1</EmployeeID><FirstName>Ann</FirstName><LastName>Able</LastName><DepartmentID>SALES</DepartmentID><LocationID>HQ</LocationID>
      <PayRecordsList>
        <PayRecord>
          <CheckNumber>1001</CheckNumber><CheckDate>2024-01-05</CheckDate><NetWages>800.00</NetWages>
          <EarningsList><Earning><EarningsCodeID>REG</EarningsCodeID><EarnedAmount>1000.00</EarnedAmount></Earning></EarningsList>
        </PayRecord>
      </PayRecordsList>
    </Employee>
    <Employee><EmployeeID>E2</EmployeeID><FirstName>Bob</FirstName><LastName>Baker</LastName><DepartmentID>OPS</DepartmentID></Employee>
    <Employee><EmployeeID>E3</EmployeeID><FirstName>Cy</FirstName><LastName>Cole</LastName><DepartmentID>HR</DepartmentID></Employee>
  </EmployeesList>
</SyncDataSet>");
            return path;
        }

        [Fact]
        public void SyncReadsTheFileThroughTheStoredConfiguration()
        {
            var path = MakeFile();
            // verbose: true is what fills run.Verbose, which the assertion on the unknown
            // department reads.
            var run = new ControllerRun(new XMLConfiguration { FilePath = path, SourceCompanyID = "ACME" }, verbose: true).Sync("emp-paystub");

            Assert.Equal(3, run.EmployeeCount);
            Assert.Equal(new[] { "SALES", "OPS" }, run.Master.Departments.Select(d => d.DepartmentID));
            Assert.Equal("Springfield", run.Master.WorkLocations.Single().City);
            Assert.Equal(new[] { "E1", "E2", "E3" }, run.Employees.Select(e => e.EmployeeID));
            var pay = run.Employees[0].PayRecords.Single();
            Assert.Equal("1001", pay.CheckNumber);
            Assert.Equal("REG", pay.Earnings.Single().EarningsCode.EarningsCodeID);
            // TotalEarnings comes out as the single earned amount, 1000.00, not the 800.00 net
            // wages.
            Assert.Equal(1000.00m, pay.TotalEarnings);
            // HR is not in the department list, so E3's Department stays null; this only adds a
            // verbose message ending in HR and leaves Errors empty.
            Assert.Null(run.Employees[2].Department);
            Assert.Contains(run.Verbose, m => m.StartsWith("Couldn't find a Department") && m.EndsWith("HR"));
            Assert.Empty(run.Errors);
            // The first line of the key file beside the export holds the run's SyncKey.
            Assert.Equal(run.SyncKey.ToString(), File.ReadAllLines(Path.Combine(Path.GetDirectoryName(path), "VelvaVexKey.txt"))[0]);
        }

        [Fact]
        public void FiltersKeepTheChosenDepartmentAndFilterOptionsListTheFile()
        {
            var path = MakeFile();
            var options = new XMLDataAdapter().GetFilterOptions(new XMLConfiguration { FilePath = path });
            // SALES and OPS come back in file order, and the HR named only by E3 is not offered.
            Assert.Equal(new[] { "SALES", "OPS" }, options["Department"]);

            var config = new XMLConfiguration { FilePath = path, Filters = new List<SyncConfigurationBase.EmployeeFilter> { new SyncConfigurationBase.EmployeeFilter { FieldName = "Department", IncludedValues = new List<string> { "OPS" } } } };
            // E3's department (HR) isn't in the file, and an employee without a department fails a department filter
            Assert.Equal(new[] { "E2" }, new ControllerRun(config).Sync().Employees.Select(e => e.EmployeeID));
        }

        [Fact]
        public void AutomaticSyncFollowsTheFileTimeAndTheSyncKeySitsBesideIt()
        {
            var config = new XMLConfiguration { FilePath = MakeFile() };
            var adapter = config.GetAdapter();
            var lastSync = DateTime.Now;
            // Trace: with the file written an hour before lastSync, a never-synced profile (null)
            // is due but one synced at lastSync is not; moving the write time to a minute after
            // lastSync makes it due, and a path that does not exist is not due.
            File.SetLastWriteTime(config.FilePath, lastSync.AddHours(-1));
            Assert.True(adapter.CheckAutomaticSync(config, null));
            Assert.False(adapter.CheckAutomaticSync(config, lastSync));
            File.SetLastWriteTime(config.FilePath, lastSync.AddMinutes(1));
            Assert.True(adapter.CheckAutomaticSync(config, lastSync));
            Assert.False(adapter.CheckAutomaticSync(new XMLConfiguration { FilePath = config.FilePath + ".gone" }, lastSync));
            // The files to upload are just the export itself.
            Assert.Equal(new[] { config.FilePath }, adapter.DumpDataAndGetFilePathsForUpload(config));

            // The key calls come after Init; GetSyncKey returns the same key twice, while
            // GenerateNewSyncKey yields a different one.
            adapter.Init(config, new string[0]);
            var key = adapter.GetSyncKey();
            Assert.Equal(key, adapter.GetSyncKey());
            Assert.NotEqual(key, adapter.GenerateNewSyncKey());
        }
    }
}
