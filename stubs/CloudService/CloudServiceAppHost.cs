// Stands in for the cloud sync service that CloudServiceClient (012) talks to: a ServiceStack host on the
// project's own cloud DTOs (011) that keeps what it is sent, in memory or in a data folder, and answers from it.
// Sign-in is a plain stand-in: the real service decrypts the certificate-encrypted password with the company's
// key, which it alone holds, so this one accepts a parent company ID it knows with any non-empty password.
// Start: mono CloudService.exe [prefix, default http://*:8081/cloudservice/] [data folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Funq;
using Newtonsoft.Json;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.WebHost.Endpoints;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.GlobalModels;
using Syvetix.Sync.ServiceStackUtils.Serialization;
using ServiceStack.ServiceModel.Serialization;

namespace CloudService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://*:8081/cloudservice/";
            var host = new CloudServiceAppHost(args.Length > 1 ? args[1] : null);
            host.Init();
            host.Start(prefix);
            Console.WriteLine("Cloud service stand-in listening on " + prefix);
            new ManualResetEvent(false).WaitOne();
        }
    }

    public class CloudServiceAppHost : AppHostHttpListenerBase
    {
        private readonly string dataFolder;
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        /// <param name="dataFolder">Keeps the data (state.json) and the files sent; null keeps all in memory.</param>
        /// <param name="seedFile">Starting data when the data folder holds none; default seed.json beside this assembly.</param>
        public CloudServiceAppHost(string dataFolder, string seedFile = null) : base("CloudService", typeof(CloudServiceAppHost).Assembly)
        {
            this.dataFolder = dataFolder;
            var state = dataFolder == null ? null : Path.Combine(dataFolder, "state.json");
            seedFile = state != null && File.Exists(state) ? state : seedFile ?? Path.Combine(Path.GetDirectoryName(typeof(CloudServiceAppHost).Assembly.Location), "seed.json");
            Data = JsonConvert.DeserializeObject<CloudData>(File.ReadAllText(seedFile));
        }

        public CloudData Data { get; private set; }
        public string BasePath { get; private set; }

        public override void Configure(Container container)
        {
            JsonDataContractSerializer.UseSerializer(new JsonNETServiceStackSerializer());
            Plugins.Add(new AuthFeature(() => new CloudSession(), new IAuthProvider[] { new CloudAuthProvider(Data) }));
        }

        public override void Start(string urlBase)
        {
            BasePath = new Uri(urlBase.Replace("://+", "://h").Replace("://*", "://h")).AbsolutePath;
            base.Start(urlBase);
        }

        /// <summary>A file sent to the service (or an installer for download), by its name under the data folder.</summary>
        public byte[] ReadFile(string name)
        {
            byte[] bytes;
            if (dataFolder == null) return files.TryGetValue(name, out bytes) ? bytes : null;
            var path = Path.Combine(dataFolder, name);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        internal void KeepFile(string name, byte[] bytes)
        {
            if (dataFolder == null) { files[name] = bytes; return; }
            var path = Path.Combine(dataFolder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        internal void DropFile(string name)
        {
            if (dataFolder == null) files.Remove(name);
            else File.Delete(Path.Combine(dataFolder, name));
        }

        /// <summary>Installers are handed out as {base}installers/{file} and served from the data folder (or beside the exe).</summary>
        protected override void ProcessRequest(HttpListenerContext context)
        {
            var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            var prefix = BasePath + "installers/";
            // Unlike the base ProcessRequest, which hands every request to ServiceStack's routing,
            // paths under {BasePath}installers/ are answered here from the installers folder. Only
            // the last path segment is used as the file name, a missing file gives 404, and the
            // response is closed either way.
            if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) { base.ProcessRequest(context); return; }
            var file = Path.Combine(dataFolder ?? AppDomain.CurrentDomain.BaseDirectory, "installers", Path.GetFileName(path));
            if (!File.Exists(file)) context.Response.StatusCode = 404;
            else
            {
                var bytes = File.ReadAllBytes(file);
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        public override IServiceRunner<TRequest> CreateServiceRunner<TRequest>(ActionContext actionContext)
        {
            return new Runner<TRequest>(this, actionContext);
        }

        /// <summary>Runs one request at a time against the data, then saves the data when a folder was given.</summary>
        private class Runner<TRequest> : ServiceRunner<TRequest>
        {
            public Runner(IAppHost appHost, ActionContext actionContext) : base(appHost, actionContext) { }

            public override object Process(IRequestContext requestContext, object service, TRequest request)
            {
                var host = (CloudServiceAppHost)AppHost;
                var cloud = service as CloudServiceBase;
                if (cloud != null) cloud.Host = host;
                // ServiceStack's ServiceRunner lets requests run at the same time. Here every
                // request holds the lock on the shared CloudData while it runs. When a data folder
                // is set, all of the data is then rewritten as indented JSON to state.json before
                // the response is returned.
                lock (host.Data)
                {
                    var response = base.Process(requestContext, service, request);
                    if (host.dataFolder != null) host.KeepFile("state.json", System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(host.Data, Formatting.Indented)));
                    return response;
                }
            }
        }
    }

    public class CloudSession : AuthUserSession
    {
        /// <summary>Set by SetParentCompanyID; the signed-in parent company (the user name) otherwise.</summary>
        public int? SelectedParentCompanyID { get; set; }
    }

    public class CloudAuthProvider : CredentialsAuthProvider
    {
        private readonly CloudData data;
        public CloudAuthProvider(CloudData data) { this.data = data; }

        public override bool TryAuthenticate(IServiceBase authService, string userName, string password)
        {
            int id;
            // ServiceStack's CredentialsAuthProvider checks the password against a user-auth
            // repository. This override only needs the user name to parse as an int that matches a
            // known parent company, and the password to be non-empty. It locks the data, as the
            // service runner does.
            lock (data) return int.TryParse(userName, out id) && data.Company(id) != null && !string.IsNullOrEmpty(password);
        }
    }

    /// <summary>Everything the stand-in knows; seed.json holds the starting values.</summary>
    public class CloudData
    {
        public int LastID;
        public List<ParentCompany> ParentCompanies = new List<ParentCompany>();
        public List<Contact> Contacts = new List<Contact>();
        public List<Workspace> Workspaces = new List<Workspace>();
        public List<StoredProfile> Profiles = new List<StoredProfile>();
        public List<StoredSync> Syncs = new List<StoredSync>();
        public List<TestSegment> TestSegments = new List<TestSegment>();
        public List<StoredChange> DownSyncChanges = new List<StoredChange>();
        public List<DownSyncErrorDetail> DownSyncErrors = new List<DownSyncErrorDetail>();
        public List<MachineSettings> Settings = new List<MachineSettings>();
        public List<SupportFile> SupportFiles = new List<SupportFile>();
        public List<SupportUpload> SupportUploads = new List<SupportUpload>();
        public List<SqlSyncDataAdapterSchema> Schemas = new List<SqlSyncDataAdapterSchema>();
        public List<InstallerFile> Installers = new List<InstallerFile>();
        public Dictionary<string, string> USStates = new Dictionary<string, string>();
        public SpecialTaxCode[] SpecialTaxCodes = new SpecialTaxCode[0];

        public int NextID() { return ++LastID; }
        public ParentCompany Company(int parentCompanyID) { return ParentCompanies.FirstOrDefault(c => c.ParentCompanyID == parentCompanyID); }
    }

    public class ParentCompany
    {
        public int ParentCompanyID;
        public string Name, RegKey;
        public string[] Modules = new string[0];
        public SupportInfoResponse Support = new SupportInfoResponse();
    }

    public class Contact
    {
        public int ContactID, DealerCompanyID;
        public string AdminEmail, Password;
        public bool IsDealerContact;
        public Dictionary<int, string> Companies = new Dictionary<int, string>();
    }

    public class Workspace
    {
        public int WorkspaceID, ParentCompanyID;
        public int? PublishedSyncID;
        public CompanyInfo Info = new CompanyInfo();
        public List<LocalMapping> LocalMaps = new List<LocalMapping>();
        public List<string> CleanUpProcs = new List<string>();
    }

    public class StoredProfile
    {
        public int ParentCompanyID;
        public SyncProfile Profile;
        public SyncSchedule Schedule;
    }

    public class StoredSync
    {
        public int ParentCompanyID, SegmentCount;
        public Guid SyncKey;
        public string MachineName, RunAsIdentity, ExecutingAssembly;
        public SyncMaster Sync;
        public SyncGridInfo Grid;
        public List<SyncSegment> Segments = new List<SyncSegment>();
        public List<ProgressLog> Progress = new List<ProgressLog>();
        public Dictionary<DateTime, string> Verbose = new Dictionary<DateTime, string>();
        public List<StoredError> Errors = new List<StoredError>();
    }

    public class StoredError : SyncError { public int? SegmentID { get; set; } }
    public class TestSegment : SyncSegment { public int SyncID { get; set; } }

    public class StoredChange
    {
        public DownSyncChangeRow Change;
        /// <summary>The change's columns besides ChangeID, CompanyID and EmployeeID.</summary>
        public Dictionary<string, object> Row = new Dictionary<string, object>();
    }

    public class MachineSettings
    {
        public int ParentCompanyID;
        public string MachineName;
        public List<CloudSyncSetting> Settings = new List<CloudSyncSetting>();
    }

    public class SupportFile
    {
        public Guid FileID;
        public int ParentCompanyID, Parts;
        public string FileName, SourceCompanyID, StoredAs;
        public bool IsGZipped, Complete;
    }

    public class SupportUpload
    {
        public int ParentCompanyID;
        public DateTime TimeUTC;
        public SupportDataUploadComplete Report;
        public List<Guid> FileIDs = new List<Guid>();
    }

    public class InstallerFile : Installer { public string File { get; set; } }
}
