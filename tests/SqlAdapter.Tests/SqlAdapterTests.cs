/*
 * Tests SQL generation and down-sync delivery without a database by reaching the internal
 * SyncObjectSqlGenerator through reflection. Generator builds an uninitialized generator, injects
 * column descriptions and a subject, and returns a delegate that calls a public method by name.
 * Employees supplies a GO_Employees subject for company 7. Further tests check that change rows
 * become typed change objects, that the Adapter reports one error per change it cannot map, and
 * that the controller client reads its address from settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Syvetix.Sync;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.Schema;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Xunit;

public class SqlAdapterTests
{
    /// <summary>
    /// Flags that find colInfos and subject on the instance whatever their visibility.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    // The generator reads its columns from INFORMATION_SCHEMA in its constructor; here they are handed in.
    static Func<string, object[], string> Generator(SyncObject subject, params object[][] columns)
    {
        Type t = typeof(SyncObject).Assembly.GetType("Syvetix.Sync.SyncObjectSqlGenerator");
        // GetUninitializedObject skips the constructor and its schema query, so every member stays
        // at its default until it is set below.
        object gen = FormatterServices.GetUninitializedObject(t);
        Type ci = t.GetNestedType("SyncObjectColumnInfo", BindingFlags.NonPublic);
        Array infos = Array.CreateInstance(ci, columns.Length);
        // Each array becomes the constructor arguments of the nested SyncObjectColumnInfo in the
        // order name, SQL type, length, precision, scale, nullable, as the assertions show:
        // VARCHAR with 15 gives VARCHAR(15), -1 gives MAX, and DECIMAL takes 19 and 5.
        for (int i = 0; i < columns.Length; i++) infos.SetValue(Activator.CreateInstance(ci, columns[i]), i);
        t.GetProperty("colInfos", Any).SetValue(gen, infos);
        t.GetProperty("subject", Any).SetValue(gen, subject);
        // The method is looked up by name on every call and its result cast to string, so names
        // must match public generator methods exactly.
        return (m, a) => (string)t.GetMethod(m).Invoke(gen, a);
    }

    static SyncObject Employees(bool checksums)
    {
        return new SyncObject { Name = "GO_Employees", Keys = new[] { "EmployeeID" }, SupportsChecksums = checksums, CompanyID = "7" };
    }

    [Fact]
    public void TempTableScriptsFollowColumnTypesAndFilterUnchangedRowsOfTheCompany()
    {
        var gen = Generator(Employees(true), new object[] { "EmployeeID", "VARCHAR", 15, 0, 0, false }, new object[] { "Notes", "NVARCHAR", -1, 0, 0, true },
            new object[] { "Rate", "DECIMAL", 0, 19, 5, true }, new object[] { "Hours", "INT", 0, 10, 0, true });
        string create = gen("GetTempTableCreateScript", new object[0]);
        Assert.Contains("[EmployeeID] VARCHAR(15) NOT NULL,", create);
        Assert.Contains("[Notes] NVARCHAR(MAX) NULL,", create);
        Assert.Contains("[Rate] DECIMAL(19,5) NULL,", create);
        Assert.Contains("[Hours] INT NULL,", create);
        // Temp table and constraint names add TABLE plus the CompanyID to the object name, so
        // GO_Employees for company 7 becomes GO_EmployeesTABLE7.
        Assert.Contains("CONSTRAINT [UC_GO_EmployeesTABLE7] UNIQUE (EmployeeID)", create);

        // With SupportsChecksums set, the insert left-joins the GO_Employees_Checksums7 table on
        // each key. It ends by keeping rows of company 7 or rows with no company.
        string insert = gen("GetTempTableInsertSql", new object[] { false });
        Assert.StartsWith("INSERT INTO [dbo].[GO_EmployeesTABLE7]([EmployeeID],[Notes],[Rate],[Hours]) ", insert);
        Assert.Contains("LEFT JOIN [dbo].[GO_Employees_Checksums7] subjectchecksums (NOLOCK) ON subject.[EmployeeID] = subjectchecksums.[EmployeeID]", insert);
        Assert.EndsWith(" AND (subject.CompanyID = '7' OR subject.CompanyID IS NULL);", insert);
    }

    [Fact]
    public void ParentChecksumsAreDeletedForChangedRowsOfTheSubjectTempTable()
    {
        var subject = new SyncObject { Name = "GO_EmployeeAddresses", Keys = new[] { "EmployeeID", "AddressID" }, SupportsChecksums = true, CompanyID = "7" };
        var parent = new SyncObject { Name = "GO_Employees", Keys = new[] { "EmployeeID", "CompanyID" }, SupportsChecksums = true, CompanyID = "7" };
        string sql = Generator(subject, new object[] { "EmployeeID", "VARCHAR", 15, 0, 0, false })("GetParentChecksumDeleteSql", new object[] { parent });
        // Parent keys are matched to the subject's Parent_-prefixed columns, and the parent's
        // CompanyID key is left out of that join.
        Assert.Contains("JOIN        [GO_EmployeeAddressesTABLE7] subject (NOLOCK) ON parentchecksums.[EmployeeID] = subject.[Parent_EmployeeID]", sql);
        Assert.DoesNotContain("Parent_CompanyID", sql);
        Assert.Contains("FROM        [GO_Employees_Checksums7] parentchecksums", sql);

        // With checksums off for the subject, and even with no columns, the parent's whole
        // checksum table is truncated instead of deleted row by row.
        subject.SupportsChecksums = false;
        Assert.Equal("TRUNCATE TABLE [dbo].[GO_Employees_Checksums7]", Generator(subject)("GetParentChecksumDeleteSql", new object[] { parent }));
    }

    /// <summary>
    /// Minimal SqlSyncDataAdapterBase subclass with no up-sync objects and checksum support, used
    /// only to call DeliverData.
    /// </summary>
    class Adapter : SqlSyncDataAdapterBase
    {
        public override string AdapterID { get { return "test"; } }
        public override SyncObject[] GetObjectsToSyncUp() { return new SyncObject[0]; }
        public override bool SupportsChecksums { get { return true; } }
    }

    [Fact]
    public void DownSyncRowsBecomeChangesAndAChangeTableWithoutSqlClassFailsEachChange()
    {
        var rows = new List<IDictionary<string, object>>
        {
            new Dictionary<string, object> { { "ChangeID", 11L }, { "EmployeeID", "E1" }, { "Amount", 8.5m }, { "Unknown", 1 } },
            new Dictionary<string, object> { { "ChangeID", 12L }, { "EmployeeID", "E2" } }
        };
        // The table name picks the change class, so SYNC_TimesheetChanges yields TimesheetChange.
        // The Unknown column, which matches no property, does not stop the row from converting.
        List<DownSyncChange> changes = DownSyncChangeFactory.GetChangesFromDictionaries("SYNC_TimesheetChanges", rows);
        var first = Assert.IsType<TimesheetChange>(changes[0]);
        Assert.Equal(11, first.ChangeID);
        Assert.Equal(8.5m, first.Amount);
        Assert.Equal("E2", changes[1].EmployeeID);

        // SYNC_BenefitChanges still yields changes, but DeliverData finds no class for that table.
        // It returns one error per change, in input order, carrying ChangeIDs 11 and 12.
        changes = DownSyncChangeFactory.GetChangesFromDictionaries("SYNC_BenefitChanges", rows);
        List<DownSyncError> errors = new Adapter().DeliverData("SYNC_BenefitChanges", changes);
        Assert.Equal(new[] { 11, 12 }, errors.Select(e => e.ChangeID));
        Assert.All(errors, e => Assert.Equal("Unable to find downsync class for change from table SYNC_BenefitChanges", e.Error.Message));
    }

    [Fact]
    public void W2ChangeRowsBecomeStateW2Changes()
    {
        var rows = new List<IDictionary<string, object>> { new Dictionary<string, object> { { "ChangeID", 21L }, { "State", "IL" }, { "StateW2ID", "1234-5" } } };
        // SYNC_CompanyStateW2Changes maps to CompanyStateW2InfoChange, and Single requires exactly
        // one change for the one input row.
        var change = Assert.IsType<CompanyStateW2InfoChange>(DownSyncChangeFactory.GetChangesFromDictionaries("SYNC_CompanyStateW2Changes", rows).Single());
        Assert.Equal(21, change.ChangeID);
        Assert.Equal("1234-5", change.StateW2ID);
    }

    [Fact]
    public void ControllerClientAddressComesFromSettings()
    {
        // CreateInstance(false) builds the client from configured settings, which are expected to
        // hold the loopback address on port 47820.
        using (var client = new ServiceClientFactory<SyncControllerServiceClient>().CreateInstance(false))
            Assert.Equal("http://127.0.0.1:47820/controllerservice/", client.BaseUri);
    }
}
