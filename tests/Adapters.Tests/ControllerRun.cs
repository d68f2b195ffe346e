/*
 * Gives tests one object that takes an adapter through its configuration, Init and data steps and
 * keeps what came out: errors, verbose messages, the master data set and all employees. It also
 * makes fresh temp folders and writes test tables as csv, tab-delimited text or Excel workbooks. A
 * run is built, then Sync is called once. A second call would keep the first Master and append the
 * employees again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Syvetix.Sync;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees;

namespace Adapters.Tests
{
    /// <summary>
    /// Reaches an adapter the way the controller does: the configuration is stored as bytes and
    /// loaded back, and the job runs through the adapter's public steps.
    /// </summary>
    public sealed class ControllerRun
    {
        public readonly SyncConfigurationBase Config;
        public readonly SyncDataAdapterBase Adapter;
        public readonly List<string> Errors = new List<string>();
        public readonly List<string> Verbose = new List<string>();
        public SyncDataSet Master;
        public List<Employee> Employees = new List<Employee>();
        public int EmployeeCount;
        public Guid SyncKey;

        public ControllerRun(SyncConfigurationBase config, bool verbose = false)
        {
            // Tests see only what survives serialization. SqlAdapterTests relies on this to check
            // that passwords come back.
            Config = SyncConfigurationBase.FromBytes(SyncConfigurationBase.GetSerializedBytes(config));
            Adapter = Config.GetAdapter();
            // Both error events feed one list. A knowledge-base number, when given, is appended as
            // " KB" plus the number, e.g. kb 2226 gives a title ending "KB2226", which tests match
            // with EndsWith.
            AdapterError onError = (ex, title, employeeID, kb) => Errors.Add(title + (kb.HasValue ? " KB" + kb : ""));
            Adapter.SyncError += onError;
            Adapter.UpSyncError += onError;
            Adapter.VerboseLogger += Verbose.Add;
            Adapter.Validation = verbose ? SyncDataAdapterBase.ValidationMode.Verbose : SyncDataAdapterBase.ValidationMode.Normal;
        }

        public ControllerRun Sync(params string[] modules)
        {
            Adapter.Init(Config, modules);
            SyncKey = Adapter.GetSyncKey();
            Adapter.DoPreSyncWork();
            EmployeeCount = Adapter.GetEmployeeCount();
            // The first data set yielded is kept whole as the master data (departments, locations,
            // codes). Every later one contributes only its employees.
            foreach (var data in Adapter.GetAllData(2))
            {
                if (Master == null) Master = data;
                else Employees.AddRange(data.Employees);
            }
            // The flag also counts errors raised before Sync, such as ones from the constructor's
            // handlers during Init.
            Adapter.DoPostSyncCleanup(Errors.Any());
            return this;
        }

        public static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "adapters-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes comma-separated rows as a .csv, tab-delimited .txt/.tab, or one sheet per entry of an .xls/.xlsx.</summary>
        public static string WriteTable(string path, params string[] rows)
        {
            return WriteTables(path, new Dictionary<string, string[]> { { "Sheet1", rows } });
        }

        public static string WriteTables(string path, Dictionary<string, string[]> sheets)
        {
            var ext = Path.GetExtension(path);
            var rows = sheets.Values.First();
            // Only the first sheet's rows are written for .csv, .txt and .tab. Any further
            // dictionary entries are ignored.
            if (ext == ".csv") File.WriteAllLines(path, rows);
            else if (ext == ".txt" || ext == ".tab") File.WriteAllLines(path, rows.Select(r => r.Replace(',', '\t')));
            else
            {
                // Only .xls gets the older HSSF format. Every other extension, not just .xlsx,
                // gets an XSSF workbook.
                IWorkbook book = ext == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                foreach (var sheet in sheets)
                {
                    var target = book.CreateSheet(sheet.Key);
                    for (var r = 0; r < sheet.Value.Length; r++)
                    {
                        var cells = sheet.Value[r].Split(',');
                        var row = target.CreateRow(r);
                        // Every cell is stored as text, dates and amounts included.
                        for (var c = 0; c < cells.Length; c++) row.CreateCell(c).SetCellValue(cells[c]);
                    }
                }
                using (var file = File.Create(path)) book.Write(file);
            }
            return path;
        }
    }
}
