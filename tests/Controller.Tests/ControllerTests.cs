/*
 * Runs the controller executable in an app domain of its own and a cloud host in this domain, then
 * exercises the controller's HTTP API through a signed-in client. Hosts, shared as a class
 * fixture, selects a registration certificate in both domains and starts the cloud. It then
 * launches the controller with -debug on a background thread and retries sign-in until the
 * controller answers. Its helpers write a folder of flat files and save profiles through the
 * controller. The tests cover sign-in, company selection, profiles, company setup, filters, cloud
 * pass-throughs, syncs, cancelling, down-sync, tools, uploads, proxy and file checks. They read
 * results from responses or from the cloud's in-memory data.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using CloudService;
using Newtonsoft.Json;
using QuaraNo;
using ServiceStack.ServiceClient.Web;
using ServiceStack.ServiceInterface.Auth;
using Syvetix.Sync;
using Adapters.Tests;
using Syvetix.Sync.Adapters.Custom.BelneDex;
using Syvetix.Sync.Adapters.Custom.EldeVia;
using Syvetix.Sync.Adapters.DynamicsGP;
using Syvetix.Sync.Adapters.Xml;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.Controller;
using Syvetix.Sync.Controller.Services;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceModels.GlobalModels;
using Syvetix.Sync.Schema;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Xunit;

/// <summary>
/// The cloud stand-in, and the controller's own Main with -debug (as the README starts it) in an app domain of its own,
/// both in this process on the loopback ports of App.config; the client is signed in as the seed's contact.
/// </summary>
public class Hosts : IDisposable
{
    /// <summary>
    /// Tests read this host's in-memory Data directly and lock it when they change it or read what
    /// a running service writes.
    /// </summary>
    public readonly CloudServiceAppHost Cloud = new CloudServiceAppHost(null);
    /// <summary>
    /// Signed in once by the constructor; every test of the fixture shares this session.
    /// </summary>
    public readonly SyncControllerServiceClient Client;

    public Hosts()
    {
        // The certificate is selected here and again in the controller's domain through
        // DoCallBack, because each app domain has its own statics and so its own
        // CertManager.Instance.
        SelectCertificate();
        Cloud.Init();
        Cloud.Start(ConfigurationManager.AppSettings["CloudServiceUrl"]);
        var bin = AppDomain.CurrentDomain.BaseDirectory;
        // The new domain shares the test binaries and the same configuration file, so the
        // controller reads the same URLs from App.config.
        var controller = AppDomain.CreateDomain("controller", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile });
        controller.DoCallBack(SelectCertificate);
        // ExecuteAssembly blocks for as long as the controller runs, hence the background thread,
        // which does not keep the test process alive. An exception ends the thread quietly, and a
        // controller that never comes up shows as the sign-in loop below running out.
        new Thread(() => { try { controller.ExecuteAssembly(Path.Combine(bin, "Syvetix.Sync.Controller.exe"), new[] { "-debug" }); } catch { } }) { IsBackground = true }.Start();
        Client = new ServiceClientFactory<SyncControllerServiceClient>().CreateInstance();
        // Sign-in is retried while the controller starts: attempts with i from 0 to 99 that throw
        // WebException sleep 100 ms, about 10 seconds in all; at i = 100 the filter fails and the
        // exception escapes, failing the fixture.
        for (var i = 0; ; i++)
            try { Client.Send<SSOAuthResponse>("POST", "/api/auth/credentials", new Auth { UserName = "admin@example.com", Password = "Passw0rd!" }); break; }
            catch (WebException) when (i < 100) { Thread.Sleep(100); }
    }

    /// <summary>The registration stand-in's certificate for parent company 42, kept with its key (Mono's store would drop it).</summary>
    static void SelectCertificate()
    {
        // SwapRegKey returns PFX bytes for the registration key, which are opened with the same
        // password string so the private key stays with the certificate.
        byte[] pfx = new ZalnoTroService.ZalnoTroStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt")).SwapRegKey("ZT1001AA", "pw");
        CertManager.Instance.SwapSelectedInstalledCert(new CompanyInstalledCert(new X509Certificate2(pfx, "pw")));
    }

    /// <summary>A folder of flat files: three employees.</summary>
    public static string DataFolder()
    {
        // A GUID in the name gives each call its own folder under the temp path.
        var dir = Path.Combine(Path.GetTempPath(), "controller-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // E1 and E3 share SALES, so the distinct departments in first-seen order are SALES then
        // OPS; E3 is the one inactive row.
        File.WriteAllLines(Path.Combine(dir, "Employee.csv"), new[] { "EmployeeID,FirstName,LastName,Department,HireDate,Active",
            "E1,Ann,Able,SALES,2020-01-15,true", "E2,Bob,Baker,OPS,2019-03-01,true", "E3,Cy,Cole,SALES,2021-06-30,false" });
        return dir;
    }

    public static FlatFileSyncConfiguration Flat(string dir, string source = "ACME")
    {
        // Matches only *.csv files in the folder and tags the data with the given source ID.
        return new FlatFileSyncConfiguration { Directory = dir, FileExtensions = new[] { "*.csv" }, SourceCompanyID = source };
    }

    /// <summary>A flat-file profile (for the seed's company 1001 by default), saved through the controller.</summary>
    public SyncProfile NewProfile(string dir, string company = "1001", string source = "ACME")
    {
        return NewProfile(Flat(dir, source), company);
    }

    public SyncProfile NewProfile(SyncConfigurationBase config, string company)
    {
        // The display name is the source ID, and the company name is built from the company ID.
        var profile = new SyncProfile { WorkspaceCompanyID = company, WorkspaceCompanyName = "Company " + company, DisplayName = config.SourceCompanyID };
        profile.SetConfiguration(config);
        // The profile the controller returns is the one that carries the assigned ProfileID.
        return Client.Post(new ControllerSyncProfile { Profile = profile }).Profile;
    }

    /// <summary>
    /// The controller's -debug run ends with the test host, as it would with Ctrl+C: unloading its domain under Mono can
    /// wait for ever on a request still under way there (its thread catches the abort and calls the cloud again).
    /// </summary>
    public void Dispose()
    {
        Cloud.Stop();
    }
}

public class ControllerTests : IClassFixture<Hosts>
{
    readonly Hosts hosts;
    readonly SyncControllerServiceClient client;

    public ControllerTests(Hosts hosts)
    {
        this.hosts = hosts;
        client = hosts.Client;
    }

    static string Json(SyncConfigurationBase config)
    {
        // TypeNameHandling.Objects writes a $type entry for the configuration object, so the
        // concrete configuration class can be rebuilt from the JSON; the simple assembly format
        // leaves version details out of that name.
        return JsonConvert.SerializeObject(config, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects, TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple });
    }

    static int StatusOf(Action call)
    {
        // Asserts that the call throws a WebServiceException and hands back its HTTP status code
        // for comparison.
        return Assert.Throws<WebServiceException>(call).StatusCode;
    }

    [Fact]
    public void SignInGoesThroughSsoAndKeepAliveSlidesTheSession()
    {
        var fresh = new ServiceClientFactory<SyncControllerServiceClient>().CreateInstance();
        // A client that has not signed in is refused with 401, and so is sign-in with a wrong
        // password.
        Assert.Equal(401, StatusOf(() => fresh.Get(new ControllerSyncProfilesReference())));
        Assert.Equal(401, StatusOf(() => fresh.Send<SSOAuthResponse>("POST", "/api/auth/credentials", new Auth { UserName = "admin@example.com", Password = "wrong" })));

        var auth = fresh.Send<SSOAuthResponse>("POST", "/api/auth/credentials", new Auth { UserName = "admin@example.com", Password = "Passw0rd!" });

        // The seed's contact has ContactID 7; after sign-in the slide-expiry timestamp falls
        // within the last minute and profile references load.
        Assert.Equal(7, auth.ContactID);
        Assert.True(fresh.Get(new ControllerSlideExpiry()).TimeStamp > DateTime.Now.AddMinutes(-1));
        Assert.NotNull(fresh.Get(new ControllerSyncProfilesReference()).ProfileReference);
    }

    [Fact]
    public void CompanySelectOffersTheContactsCompaniesAndKeepsAnUnknownChoiceOut()
    {
        var select = client.Get(new DealerCompanySelect());
        // Company 42 is preselected, the contact has one available company and DealerCompany is
        // -1; choosing the unknown parent company 99 leaves 42 selected.
        Assert.Equal(42, select.CompanySelected);
        Assert.Equal("Example Payroll Co", select.AvailableCompanies.Single().ParentCompanyName);
        Assert.Equal(-1, select.DealerCompany);
        Assert.Equal(42, client.Post(new DealerCompanySelect { CompanySelection = new DealerCompanyOption { ParentCompanyID = 99 } }).CompanySelected);
    }

    [Fact]
    public void ProfilesAreCreatedListedChangedAndDeleted()
    {
        var profile = hosts.NewProfile(Hosts.DataFolder());
        // The new profile shows up in the workspace listing and in the references, with its
        // configuration's friendly name and its company entry.
        Assert.Contains(client.Get(new ControllerSyncProfiles { WorkspaceID = 1001 }).Profiles, p => p.Profile.ProfileID == profile.ProfileID);
        var reference = client.Get(new ControllerSyncProfilesReference());
        Assert.Contains(reference.ProfileReference, r => r.ProfileID == profile.ProfileID && r.ConfigFriendlyName == "Flat Files (csv, tab, excel)");
        Assert.Contains(reference.CompanyReference, c => c.TheirCompanyID == "1001" && c.WorkspaceID == 1001);

        profile.DisplayName = "Renamed";
        // A Put renames the profile, and a Get by ProfileID alone returns the stored name.
        Assert.Equal("Renamed", client.Put(new ControllerSyncProfile { Profile = profile }).Profile.DisplayName);
        Assert.Equal("Renamed", client.Get(new ControllerSyncProfile { Profile = new SyncProfile { ProfileID = profile.ProfileID } }).Profile.DisplayName);

        // Delete needs only the ProfileID; afterwards the workspace listing no longer holds it.
        client.Delete(new ControllerSyncProfile { Profile = new SyncProfile { ProfileID = profile.ProfileID } });
        Assert.DoesNotContain(client.Get(new ControllerSyncProfiles { WorkspaceID = 1001 }).Profiles, p => p.Profile.ProfileID == profile.ProfileID);
    }

    [Fact]
    public void CompanySetupCreatesChangesAndDropsProfilesFromJsonConfigurations()
    {
        // Two folders: the first setup points both configurations at dir under sources SRC1 and
        // SRC2, and the second moves SRC1 to moved.
        string dir = Hosts.DataFolder(), moved = Hosts.DataFolder();
        var setup = new CompanySetupService.CompanySetup { WorkspaceCompanyID = "2002", CompanyName = "Second Co", EIN = "98-7654321", City = "Peoria",
            JsonConfigs = new[] { new CompanySetupService.CompanySetup.JsonConfig { Json = Json(Hosts.Flat(dir, "SRC1")) }, new CompanySetupService.CompanySetup.JsonConfig { Json = Json(Hosts.Flat(dir, "SRC2")) } } };
        // The first post creates one profile per JSON configuration, two for company 2002.
        client.Post(setup);
        var configs = client.Get(new CompanyConfigsListService.ConfigsList { WorkspaceCompanyID = "2002" }).Configs;
        Assert.Equal(2, configs.Count);
        Assert.Equal("Peoria", client.Get(new ControllerCompanyInfo { TheirCompanyID = "2002" }).Response.CompanyInformation.City);

        var src1 = configs.Single(c => c.JsonString.Contains("SRC1")).ProfileID;
        // The second setup names only SRC1, by its ProfileID: that profile is kept with its new
        // folder, and SRC2, no longer listed, is dropped.
        setup.JsonConfigs = new[] { new CompanySetupService.CompanySetup.JsonConfig { ProfileID = src1, Json = Json(Hosts.Flat(moved, "SRC1")) } };
        client.Post(setup);

        var left = client.Get(new CompanyConfigsListService.ConfigsList { WorkspaceCompanyID = "2002" }).Configs.Single();
        Assert.Equal(src1, left.ProfileID);
        Assert.Contains(moved, left.JsonString);
    }

    [Fact]
    public void FiltersAreSavedToTheProfileAndOptionsComeFromTheData()
    {
        var profile = hosts.NewProfile(Hosts.DataFolder(), "3003");
        var filters = new List<SyncConfigurationBase.EmployeeFilter> { new SyncConfigurationBase.EmployeeFilter { FieldName = "Department", IncludedValues = new List<string> { "SALES" } } };

        // A null ErrorMessage means the filters were saved into the profile's stored
        // configuration, which is read back below.
        Assert.Null(client.Post(new ProfileFilters { ProfileID = profile.ProfileID, FiltersToSave = filters }).ErrorMessage);
        var saved = client.Get(new ControllerSyncProfile { Profile = new SyncProfile { ProfileID = profile.ProfileID } }).Profile.LoadConfigurationFromStoredBytes();
        Assert.Equal("SALES", saved.Filters.Single().IncludedValues.Single());

        var options = client.Get(new FilterOptions { WorkspaceCompanyID = "3003" }).FilterOptionsPerProfileID.Single();
        // Options come from the data: the Department column written by DataFolder gives SALES then
        // OPS.
        Assert.Equal(new[] { "SALES", "OPS" }, options.FilterOptions.Single(o => o.FieldName == "Department").Options);
        // An unknown profile answers with an error message instead of throwing.
        Assert.NotNull(client.Post(new ProfileFilters { ProfileID = -5, FiltersToSave = filters }).ErrorMessage);
    }

    [Fact]
    public void CloudPassThroughsAnswerFromTheCloud()
    {
        // Each answer here comes from the cloud's seed data through the controller.
        Assert.Equal("Example Payroll Co", client.Get(new ControllerCompanyInfo { TheirCompanyID = "1001" }).Response.CompanyInformation.CompanyName);
        Assert.Contains(client.Get(new ControllerBuildingCompanies()).Companies, c => c.WorkspaceID == 1001);
        Assert.Equal("ZT1001AA", client.Get(new CompanyRegistration()).Registration);
        Assert.Null(client.Get(new CompanyRegistration { DealerPage = true }).Registration); // not a dealer contact
        Assert.Equal("Illinois", client.Get(new USStatesRequest()).States["IL"]);
        var support = client.Get(new ControllerSupportInfo());
        Assert.Equal("555-0100", support.Info.SupportPhone);
        Assert.NotNull(support.Version);
        Assert.Equal("NYSDI", client.Get(new ControllerSpecialTaxCodes()).TaxCodes.Single().TaxCode);
    }

    [Fact]
    public void CompanyDeleteAndWipeReachTheCloud()
    {
        var profile = hosts.NewProfile(Hosts.DataFolder(), "5005");
        // A manual sync first gives the wipe one sync of company 5005 to remove.
        client.Post(new TriggerSync { ProfileID = profile.ProfileID, TriggerType = "Manual" });
        Assert.Equal("Wiped 1 syncs of company 5005", client.Post(new ControllerWipeOnlineData { TheirCompanyID = "5005" }).Message);

        // Once the company is deleted the cloud has no information for it, and deleting it a
        // second time fails with 500.
        client.Post(new ControllerCompanyDelete { WorkspaceCompanyID = profile.WorkspaceID.Value });
        Assert.Null(client.Get(new ControllerCompanyInfo { TheirCompanyID = "5005" }).Response.CompanyInformation);
        Assert.Equal(500, StatusOf(() => client.Post(new ControllerCompanyDelete { WorkspaceCompanyID = profile.WorkspaceID.Value })));
    }

    [Fact]
    public void TriggeredSyncUploadsEverySegmentOfTheFlatFiles()
    {
        // Under the cloud data's lock, this machine's settings for parent company 42 set 2
        // employees per segment; the three employees split 2 + 1, which with the master segment
        // gives the 3 segments checked below.
        lock (hosts.Cloud.Data)
            hosts.Cloud.Data.Settings.Add(new MachineSettings { ParentCompanyID = 42, MachineName = Environment.MachineName,
                Settings = { new CloudSyncSetting { Key = "com.syvetix.sync.controller.employeesToSyncPerSegment", Value = "2" } } });
        var profile = hosts.NewProfile(Hosts.DataFolder());

        // The status is read right after the Post and must already be PublishComplete, so the
        // trigger returns only once the sync has run.
        var sync = client.Post(new TriggerSync { ProfileID = profile.ProfileID, TriggerType = "Manual" });
        int id = sync.SyncID.Value;

        Assert.Null(sync.ErrorMessage);
        var segments = client.Get(new ControllerSyncSegmentsInfo { SyncID = id }).SyncSegments;
        Assert.Equal(3, segments.Length); // the master tables, then employees two by two
        Assert.Equal(SyncStatuses.PublishComplete, client.Get(new ControllerSyncInfo { SyncID = id }).Info.SyncStatus);
        // The grid and sync listings, filtered by this profile, hold just this sync.
        Assert.Equal(id, client.Get(new ControllerSyncsGridInfo { ProfileID = profile.ProfileID }).Syncs.Single().SyncID);
        Assert.Equal(id, client.Get(new ControllerSyncsInfo { ProfileIDs = new[] { profile.ProfileID } }).Syncs.Single().SyncID);
        // The sync's output and the controller log both record the run.
        Assert.Contains(client.Get(new SyncOutput { SyncID = id }).Output, o => o.MessageDetail == "Gathering Employee sync data");
        Assert.Contains(client.Get(new ControllerLogs()).LogEntries, l => l.Message.Contains("Sync Requested: { Profile ID: " + profile.ProfileID));
    }

    [Fact]
    public void XmlEldeViaAndZalravanCountySourcesSyncThroughTheController()
    {
        // Three other sources, each with one employee: an XML export, a single CSV table and a
        // spreadsheet holding a gsemployee table.
        var xml = Path.Combine(ControllerRun.NewFolder(), "data.xml");
        File.WriteAllText(xml, "<SyncDataSet><EmployeesList><Employee><EmployeeID>X1</EmployeeID><FirstName>Ann</FirstName></Employee></EmployeesList></SyncDataSet>");
        var eldeVia = ControllerRun.WriteTable(Path.Combine(ControllerRun.NewFolder(), "eldevia.csv"), "EmployeeID,FirstName,LastName", "V1,Ann,Able");
        var county = ControllerRun.NewFolder();
        ControllerRun.WriteTables(Path.Combine(county, "export.xls"), new Dictionary<string, string[]> { { "gsemployee", new[] { "EMPLOYEEID,PRFNME,PRLNME", "1001,Ann,Able" } } });
        foreach (var config in new SyncConfigurationBase[] { new XMLConfiguration { FilePath = xml, SourceCompanyID = "XML" },
            new EldeViaSyncConfiguration { FilePath = eldeVia, SourceCompanyID = "EV" }, new BelneDexSyncConfiguration { Directory = county, SourceCompanyID = "ZC" } })
        {
            int id = client.Post(new TriggerSync { ProfileID = hosts.NewProfile(config, "1001").ProfileID, TriggerType = "Manual" }).SyncID.Value;
            Assert.Equal(SyncStatuses.PublishComplete, client.Get(new ControllerSyncInfo { SyncID = id }).Info.SyncStatus);
            // One employee gives one segment besides the master tables, so 2 in each case.
            Assert.Equal(2, client.Get(new ControllerSyncSegmentsInfo { SyncID = id }).SyncSegments.Length);
        }
    }

    [Fact]
    public void SyncOfAMissingFolderFailsWithTheAdaptersMessage()
    {
        // The folder does not exist, so the sync fails in the adapter.
        var profile = hosts.NewProfile("/no/such/folder");

        int id = client.Post(new TriggerSync { ProfileID = profile.ProfileID, TriggerType = "Manual" }).SyncID.Value;

        // A full failure, with an error carrying KB article 2230 and the adapter's directory
        // message in the output.
        Assert.Equal(SyncErrorStatuses.FullFailure, client.Get(new ControllerSyncInfo { SyncID = id }).Info.ErrorStatus);
        Assert.Contains(client.Get(new ControllerSyncErrors { SyncID = id }).Errors, e => e.KBArticleID == 2230);
        Assert.Contains(client.Get(new SyncOutput { SyncID = id }).Output, o => o.Title == "The Sync Connector could not find your directory. Please check that it was typed correctly.");
    }

    [Fact]
    public void RunningSyncBlocksAnotherAndCancelStopsIt()
    {
        var profile = hosts.NewProfile(Hosts.DataFolder());
        int id;
        // InitializeSync on the cloud starts a sync for the profile outside the controller; while
        // it runs, a trigger for the same profile is refused.
        using (var cloud = new ServiceClientFactory<CloudServiceClient>().CreateInstance())
            id = cloud.Put(new InitializeSync { Profile = profile, TriggerType = "Manual" }).SyncID;

        Assert.Equal("Data source is already being synced.", client.Post(new TriggerSync { ProfileID = profile.ProfileID }).ErrorMessage);
        Assert.Equal("Sync profile not found.", client.Post(new TriggerSync { ProfileID = 0 }).ErrorMessage);
        // Cancelling marks the sync Cancelled; an unknown ID fails with 500, and afterwards the
        // profile can be triggered again.
        client.Post(new CancelSync { SyncID = id });
        Assert.Equal(SyncStatuses.Cancelled, client.Get(new ControllerSyncInfo { SyncID = id }).Info.SyncStatus);
        Assert.Equal(500, StatusOf(() => client.Post(new CancelSync { SyncID = -1 })));
        Assert.Null(client.Post(new TriggerSync { ProfileID = profile.ProfileID }).ErrorMessage);
    }

    [Fact]
    public void TestSubmitSendsTheDataSetAsATestSegment()
    {
        // An empty data set is enough; the cloud records it as a test segment under the sync ID
        // checked below.
        client.Post(new TestControllerSubmitDataSet { Data = new SyncDataSet() });
        Assert.Contains(hosts.Cloud.Data.TestSegments, s => s.SyncID == 200000001);
    }

    [Fact]
    public void DownSyncCallsReachTheCloudAndANonDownSyncableSourceIsReported()
    {
        // The profile's source ID, 1001, equals the CompanyID used in the down-sync calls below.
        hosts.NewProfile(Hosts.DataFolder(), "1001", "1001");
        var changes = client.Get(new QueryDownSyncChanges { WorkspaceIDs = new[] { 1001 } }).Results;
        // The seed holds changes 1 and 2; change 1's row details contain Lovelace, and the
        // down-sync summary starts with E100.
        Assert.Equal(new[] { 1, 2 }, changes.Select(c => c.ChangeID));
        var detail = client.Get(new ControllerDownSyncInfoDetail { WorkspaceID = 1001, CompanyID = "1001", ChangeTable = "SYNC_EmployeeChanges", ChangeID = 1 });
        Assert.Contains("Lovelace", detail.Response.ChangeRowDetailsJSON);
        Assert.Equal("E100", client.Get(new ControllerDownSyncInfo { WorkspaceID = 1001 }).Response.DownSyncInformation.First().EmployeeID);

        // Each change is given as ID~table. The profile's flat-file source cannot apply it, so
        // change 2 gets a not-downsyncable error and Errored status in the cloud.
        client.Post(new PerformDownSync { WorkspaceID = 1001, TheirCompanyID = "1001", ChangesToDownSync = new[] { "2~SYNC_EmployeeAddressChanges" } });
        Assert.Contains(hosts.Cloud.Data.DownSyncErrors, e => e.ChangeID == 2 && e.ErrorMessage.Contains("not downsyncable"));
        Assert.Equal("Errored", hosts.Cloud.Data.DownSyncChanges.Single(c => c.Change.ChangeID == 2).Change.Status.ToString());

        // Errors reported by the client are stored against change 1 and show in its detail.
        client.Post(new ReportDownSyncErrors { DownsyncErrors = new[] { new DownSyncErrorDetail { ChangeID = 1, ChangeTable = "SYNC_EmployeeChanges", ErrorMessage = "from the client" } } });
        Assert.Contains(client.Get(new ControllerDownSyncInfoDetail { WorkspaceID = 1001, CompanyID = "1001", ChangeTable = "SYNC_EmployeeChanges", ChangeID = 1 }).Response.DownSyncErrors,
            e => e.ErrorMessage == "from the client");
    }

    [Fact]
    public void ToolsListScriptsConfigsAndANewSyncKey()
    {
        // A dll beside the controller that is no assembly (a native one) is passed over.
        var native = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "native.dll");
        File.WriteAllBytes(native, new byte[] { 0x7F, 0x45, 0x4C, 0x46, 2 });
        // The tool listing is built with that file present, and the file is removed once the tool
        // scripts have been fetched.
        Assert.NotEmpty(client.Get(new ToolSet()).Tools);
        var web = new WebClient();
        var baseUri = ConfigurationManager.AppSettings["SyncControllerUrl"];
        Assert.NotEmpty(web.DownloadString(baseUri + "api/toolscripts"));
        File.Delete(native);
        // ResponseHeaders belong to the last download, the tool scripts, which are served as
        // JavaScript.
        Assert.StartsWith("text/javascript", web.ResponseHeaders["Content-Type"]);
        Assert.NotEmpty(web.DownloadString(baseUri + "api/configscripts"));
        // The flat-file configuration is offered for the web with a non-empty view.
        Assert.Contains(client.Get(new WebEnabledConfigurationsService.WebEnabledConfigurations()).Configs, c => c.Name == "Flat Files (csv, tab, excel)" && c.ViewHtml.Length > 0);

        // The key file sits in the profile's folder and starts with a known value;
        // GenerateNewSyncKey must rewrite its first line with a different GUID.
        var key = Path.Combine(Hosts.DataFolder(), "VelvaVexKey.txt");
        File.WriteAllText(key, Guid.Empty + "\n");
        client.Post(new GenerateNewSyncKey { ProfileID = hosts.NewProfile(Path.GetDirectoryName(key)).ProfileID });
        Assert.NotEqual(Guid.Empty, new Guid(File.ReadAllLines(key)[0]));
    }

    [Fact]
    public void DataAndLogsUploadsSendFilesToTheCloud()
    {
        var profile = hosts.NewProfile(Hosts.DataFolder(), "1001", "UPL");
        // Uploading sends the folder's one file, Employee.csv, tagged with source UPL, and a
        // report counting 1 file; an unknown profile reports failure instead of throwing.
        Assert.True(client.Post(new UploadData { ProfileID = profile.ProfileID }).UploadSuccess);
        Assert.Contains(hosts.Cloud.Data.SupportFiles, f => f.FileName == "Employee.csv" && f.SourceCompanyID == "UPL" && f.Complete);
        Assert.Contains(hosts.Cloud.Data.SupportUploads, u => u.Report.SourceCompanyID == "UPL" && u.Report.NumberOfFiles == 1);
        Assert.True(client.Post(new UploadClientLogs()).UploadSuccess);
        Assert.False(client.Post(new UploadData { ProfileID = -5 }).UploadSuccess);
    }

    [Fact]
    public void ProxyIsSavedOnlyWhenTheCloudAnswersThroughIt()
    {
        // A proxy at an unusable address is refused with a message, while turning the proxy off
        // with port 8080 is saved and read back.
        Assert.Equal("Unable to connect via the specified proxy information",
            client.Put(new ProxyInfo { UseProxy = true, UseSystemProxy = false, Address = "not an address", Port = 47849 }).ErrorMessage);
        Assert.False(client.Put(new ProxyInfo { UseProxy = false, Port = 8080 }).Proxy.UseProxy);
        Assert.Equal(8080, client.Get(new ProxyInfo()).Proxy.Port);
    }

    [Fact]
    public void ConnectionFileAccessAndUpdateChecksAnswer()
    {
        Assert.NotNull(client.Get(new Syvetix.Sync.ServiceModels.ControllerModels.ConnectionTest()));
        var file = Path.Combine(Hosts.DataFolder(), "Employee.csv");
        // An existing readable file is found and accessible; a missing one reports FileExists
        // false.
        var access = client.Post(new FileAccessTest { FilePath = file, AccessTypeRequired = FileAccess.Read });
        Assert.True(access.FileExists && access.IsAccessible);
        Assert.False(client.Post(new FileAccessTest { FilePath = file + ".gone", AccessTypeRequired = FileAccess.Read }).FileExists);
        Assert.NotNull(client.Get(new ManualUpdateCheck()).ServicesToUpdate);
    }

    [Fact]
    public void DynamicsGpJobsGoAsFarAsTheSqlServerConnection()
    {
        // Each job on this profile must fail with a non-empty message that does not mention a
        // cast, while the same payroll-codes call on the flat-file profile of the same company
        // does mention one.
        var gp = hosts.NewProfile(new GPSyncConfiguration { SqlServer = "127.0.0.1,47848", DatabaseName = "TWO", UserName = "sa", Password = "pw", SourceCompanyID = "GP1" }, "6006").ProfileID;
        var flat = hosts.NewProfile(Hosts.DataFolder(), "6006", "FF1").ProfileID;

        foreach (var error in new[] { client.Post(new ImportLocalTax { ProfileID = gp }).ErrorMessage, client.Get(new GPPayrollCodes { ProfileID = gp }).ErrorMessage,
            client.Get(new SpecialStateTax { ProfileID = gp }).ErrorMessage, client.Post(new TruncateSqlChecksums { ProfileID = gp }).ErrorMessage })
            Assert.False(string.IsNullOrEmpty(error) || error.Contains("cast"), error);
        Assert.Contains("cast", client.Get(new GPPayrollCodes { ProfileID = flat }).ErrorMessage);
        Assert.Null(client.Post(new TruncateSqlChecksums { ProfileID = flat }).ErrorMessage); // not a SQL source: nothing to clear
    }
}
