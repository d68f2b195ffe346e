/*
 * Tests the two custom adapters through ControllerRun. The BelneDex configuration reads a
 * multi-sheet .xls it finds in a folder. The EldeVia configuration reads one .csv or .xls file,
 * decides from its write time whether a sync is due, and keeps its sync key in a file beside it.
 * Each test writes its input into a fresh temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync.Adapters.Custom.BelneDex;
using Syvetix.Sync.Adapters.Custom.EldeVia;
using Xunit;

namespace Adapters.Tests
{
    public class CustomAdapterTests
    {
        [Fact]
        public void ZalravanCountyReadsTheSheetsOfTheXlsInTheFolder()
        {
            var dir = ControllerRun.NewFolder();
            ControllerRun.WriteTables(Path.Combine(dir, "export.xls"), new Dictionary<string, string[]>
            {
                { "gsemployee", new[] { "EMPLOYEEID,PRFNME,PRLNME,PRSEX,PRTCDE,PRWCC", "1001,Ann,Able,F,,HOURLY", "1002,Bob,Baker,M,T,SALARY", ",No,Key,M,,HOURLY" } },
                { "gscolocdd", new[] { "LOCID,PRDPTD", "HQ,Head office" } },
                { "gsemppayre", new[] { "EMPNUMBER,PRFLNM,BATCHCODE,PRDTTM,PRCITY", "1001,Ann Able,B1,20240105000000,Springfield" } },
                { "gsemphrrec", new[] { "EMPNUMBER,PRDTTM,BATCHCODE,PRHRT,PRHRTD,PRHRSA", "1001,20240105000000,B1,REG,Regular,1000.00" } },
                // A deduction without a description takes its code as the description.
                { "gsempdedre", new[] { "EMPNUMBER,PRDTTM,BATCHCODE,PRCODE,PRDEDD,PRCURA,STARTDATE,ENDDATE", "1001,20240105000000,B1,401K,,50.00,20240101000000,20241231000000" } },
                { "unused", new[] { "A", "1" } },
            });
            // Sync gets no modules, so Init receives an empty module list.
            var run = new ControllerRun(new BelneDexSyncConfiguration { Directory = dir, SourceCompanyID = "ZC" }).Sync();

            Assert.Equal(2, run.EmployeeCount);
            Assert.Equal(new[] { "1001", "1002" }, run.Employees.Select(e => e.EmployeeID));
            Assert.Equal(new[] { true, false }, run.Employees.Select(e => e.Active));
            Assert.Equal("Head office", run.Master.WorkLocations.Single().DisplayName);
            Assert.Equal("REG", run.Master.PayrollEarningsCodes.Single().EarningsCodeID);
            var pay = run.Employees[0].PayRecords.Single();
            // The pay sheet has no check-number column. The expected number begins with 20240105,
            // the date part of PRDTTM.
            Assert.Equal("20240105000100101", pay.CheckNumber);
            Assert.Equal(1000.00m, pay.TotalEarnings);
            // The ID is expected as code and description joined by " - ". With PRDEDD empty, that
            // gives "401K - 401K", both in the master codes and on the pay record.
            Assert.Equal("401K - 401K", run.Master.PayrollDeductionCodes.Single().DeductionCodeID);
            Assert.Equal("401K - 401K", pay.Deductions.Single().DeductionCode.DeductionCodeID);
            Assert.Equal("Springfield", run.Employees[0].PrimaryAddress.City);
            // For upload, the adapter is expected to hand back the source .xls path itself.
            Assert.Equal(new[] { Path.Combine(dir, "export.xls") }, run.Adapter.DumpDataAndGetFilePathsForUpload(run.Config));
            // The key read after the run must equal the one read at its start.
            Assert.Equal(run.SyncKey, run.Adapter.GetSyncKey());
        }

        [Fact]
        public void ZalravanCountyRefusesAFolderWithoutAnXls()
        {
            var run = new ControllerRun(new BelneDexSyncConfiguration { Directory = ControllerRun.NewFolder() });
            // Only Init is called: a folder with no .xls must make it throw FileLoadException.
            Assert.Throws<FileLoadException>(() => run.Adapter.Init(run.Config, new string[0]));
        }

        [Theory]
        [InlineData("eldevia.csv")]
        [InlineData("eldevia.xls")]
        public void EldeViaReadsItsOneFileThroughTheFlatFileReaders(string name)
        {
            var path = ControllerRun.WriteTable(Path.Combine(ControllerRun.NewFolder(), name),
                "EmployeeID,FirstName,LastName,Department,DepartmentDescription,HireDate,Gender",
                "E1,Ann,Able,SALES,Sales,2020-01-15,F",
                ",Missing,Key,SALES,Sales,2020-01-15,M",
                "E2,Bob,Baker,OPS,Operations,2019-03-01,M");
            var run = new ControllerRun(new EldeViaSyncConfiguration { FilePath = path, SourceCompanyID = "EV" }).Sync();

            Assert.Equal(2, run.EmployeeCount);
            // SALES occurs twice in the data but is expected once, in first-seen order.
            Assert.Equal(new[] { "SALES", "OPS" }, run.Master.Departments.Select(d => d.DepartmentID));
            Assert.Equal(new[] { "E1", "E2" }, run.Employees.Select(e => e.EmployeeID));
            Assert.Equal("Operations", run.Employees[1].Department.DisplayName);
            // The text 2020-01-15 must come out as a DateTime from both the csv reader and the xls
            // text cells.
            Assert.Equal(new DateTime(2020, 1, 15), run.Employees[0].HireDate);
            Assert.Contains(run.Errors, e => e.Contains("has no EmployeeID"));
        }

        [Fact]
        public void EldeViaSyncsAgainWhenItsFileChangesAndKeepsItsKeyBesideIt()
        {
            var config = new EldeViaSyncConfiguration { FilePath = ControllerRun.WriteTable(Path.Combine(ControllerRun.NewFolder(), "e.csv"), "EmployeeID", "E1") };
            var adapter = config.GetAdapter();
            var lastSync = DateTime.Now;
            // The file is older than lastSync. With no previous sync (null) a sync is due, and
            // right after lastSync it is not. Moving the write time a minute past lastSync makes
            // it due again.
            File.SetLastWriteTime(config.FilePath, lastSync.AddHours(-1));
            Assert.True(adapter.CheckAutomaticSync(config, null));
            Assert.False(adapter.CheckAutomaticSync(config, lastSync));
            File.SetLastWriteTime(config.FilePath, lastSync.AddMinutes(1));
            Assert.True(adapter.CheckAutomaticSync(config, lastSync));

            adapter.Init(config, new string[0]);
            var key = adapter.GetSyncKey();
            Assert.Equal(key, adapter.GetSyncKey());
            // The key file is expected in the data file's own folder.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(config.FilePath), "VelvaVexKey.txt")));
            Assert.NotEqual(key, adapter.GenerateNewSyncKey());
        }
    }
}
