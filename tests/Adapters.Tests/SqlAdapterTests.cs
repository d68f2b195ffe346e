/*
 * Tests the SQL adapters (generic SQL, Dynamics GP, AX 2012) with no database to reach. Each
 * configuration is taken through ControllerRun and must keep its passwords. Generic SQL must
 * report an unreachable server in Init, and the table list, tax-code mapping keys and enum
 * mappings are read from the adapter objects alone. The AX test expects delivery of an employee
 * change to come back as a per-change error when the Business Connector assembly is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync;
using Syvetix.Sync.Adapters.Ax2012SyncDataAdapter;
using Syvetix.Sync.Adapters.DynamicsGP;
using Syvetix.Sync.Adapters.GenericSql;
using Syvetix.Sync.DownSync;
using Xunit;

namespace Adapters.Tests
{
    /// <summary>SQL Server can't be had here: these follow the SQL adapters up to the connection.</summary>
    public class SqlAdapterTests
    {
        /// <summary>
        /// Loopback address and port 1 in SQL Server's "host,port" form, where no server is
        /// expected to answer.
        /// </summary>
        const string NoServer = "127.0.0.1,1";

        [Fact]
        public void GenericSqlInitReportsAnUnreachableServerAndModulesChooseTheTables()
        {
            var run = new ControllerRun(new GenericSqlSyncConfiguration { SqlServer = NoServer, DatabaseName = "Payroll", UserName = "sync", Password = "secret" });
            Assert.Equal("secret", ((SqlSyncConfigurationBase)run.Config).Password);

            // The "emp-w4" module is passed so the table list read below includes GO_EmployeeW4s
            // but not GO_EmployeeI9s, even though Init failed.
            Assert.ThrowsAny<Exception>(() => run.Adapter.Init(run.Config, new[] { "emp-w4" }));
            Assert.Contains(run.Errors, e => e.Contains("could not find your SQL Server") && e.EndsWith("KB2221"));
            var tables = ((SqlSyncDataAdapterBase)run.Adapter).GetObjectsToSyncUp().Select(o => o.Name).ToList();
            Assert.Contains("GO_EmployeeW4s", tables);
            Assert.DoesNotContain("GO_EmployeeI9s", tables);
        }

        [Fact]
        public void GPConfigurationGivesTheAdapterTheSpecialStateTaxServicesUse()
        {
            var run = new ControllerRun(new GPSyncConfiguration { SqlServer = NoServer, DatabaseName = "TWO", DynamicsDatabaseName = "DYNAMICS", UserName = "sa", Password = "pw" });
            var config = (GPSyncConfiguration)run.Config;
            var adapter = (GPSyncDataAdapter)run.Adapter;
            Assert.Equal("DYNAMICS", config.DynamicsDatabaseName);
            // Only this fragment of the connection string is checked: catalog, user and password
            // taken from the configuration.
            Assert.Contains("Initial Catalog=TWO;User Id=sa;Password=pw;", config.ConnectionString);

            // GO_TAXCODEMAPPING is expected to be keyed on SpecialTaxCode then LocalMapping, in
            // that order.
            Assert.Equal(new[] { "SpecialTaxCode", "LocalMapping" }, adapter.GetObjectsToSyncUp().Single(o => o.Name == "GO_TAXCODEMAPPING").Keys);
            // GP is expected to store Female as the database value 2.
            Assert.Equal(2, adapter.EnumDBMappings[Syvetix.Sync.Schema.Enums.Gender.Female]);
        }

        [Fact]
        public void AxDownSyncReachesForTheBusinessConnectorInTheAxClientFolder()
        {
            var run = new ControllerRun(new Ax2012SyncConfiguration { SqlServer = NoServer, DatabaseName = "AX", Password = "pw", BusinessConnectorProxyPassword = "proxy" });
            Assert.Equal("proxy", ((Ax2012SyncConfiguration)run.Config).BusinessConnectorProxyPassword);

            var adapter = (Ax2012SyncDataAdapter)run.Adapter;
            var changes = new List<DownSyncChange> { new EmployeeChange { ChangeID = 7, EmployeeID = "E1" } };
            // Delivery returns one error per change instead of throwing. The error keeps ChangeID
            // 7 and carries a FileNotFoundException for the Business Connector dll under the AX
            // client folder.
            var error = adapter.DeliverData("SYNC_EmployeeChanges", changes).Single();
            Assert.Equal(7, error.ChangeID);
            Assert.EndsWith("Microsoft Dynamics AX/60/Client/Bin/Microsoft.Dynamics.BusinessConnectorNet.dll", Assert.IsType<FileNotFoundException>(error.Error).FileName);
            Assert.Contains("not yet been implemented", adapter.DeliverData("SYNC_TimesheetChanges", changes).Single().Error.Message);
        }
    }
}
