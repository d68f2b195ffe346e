// Stands in for the cloud sync service: one handler for each cloud DTO (011) that the project sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using ServiceStack.Common.Web;
using ServiceStack.ServiceInterface;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.CloudModels.StatusServices;
using Syvetix.Sync.ServiceModels.GlobalModels;

namespace CloudService
{
    public abstract class CloudServiceBase : Service
    {
        internal CloudServiceAppHost Host;
        protected CloudData Data { get { return Host.Data; } }

        /// <summary>The parent company the client acts for: the one it selected, else the one it signed in as.</summary>
        protected int Pcid
        {
            get { var s = SessionAs<CloudSession>(); return s.SelectedParentCompanyID ?? int.Parse(s.UserName); }
        }

        protected static HttpError NotFound(string what) { return new HttpError(HttpStatusCode.NotFound, what + " not found"); }

        protected StoredProfile FindProfile(int profileID)
        {
            var p = Data.Profiles.FirstOrDefault(x => x.Profile.ProfileID == profileID);
            if (p == null) throw NotFound("Profile " + profileID);
            return p;
        }

        protected StoredSync FindSync(int syncID)
        {
            var s = Data.Syncs.FirstOrDefault(x => x.Sync.SyncID == syncID);
            if (s == null) throw NotFound("Sync " + syncID);
            return s;
        }

        protected Workspace FindWorkspace(string theirCompanyID)
        {
            return Data.Workspaces.FirstOrDefault(w => w.ParentCompanyID == Pcid && w.Info.TheirCompanyID == theirCompanyID);
        }

        protected StoredChange FindChange(int workspaceID, int changeID, string changeTable)
        {
            var c = Data.DownSyncChanges.FirstOrDefault(x => x.Change.WorkspaceID == workspaceID && x.Change.ChangeID == changeID && x.Change.ChangeTable == changeTable);
            if (c == null) throw NotFound("Change " + changeID + " in " + changeTable);
            return c;
        }

        protected static bool Active(StoredSync s)
        {
            return s.Sync.PublishFinishTimeUTC == null && s.Sync.ErrorStatus != SyncErrorStatuses.FullFailure && s.Sync.SyncStatus != SyncStatuses.Cancelled;
        }
    }

    public class OpenServices : CloudServiceBase
    {
        public ConnectionTestResponse Any(ConnectionTest request) { return new ConnectionTestResponse(); }
    }

    [Authenticate]
    public class CompanyServices : CloudServiceBase
    {
        public ContactAuthResponse Any(ContactAuth request)
        {
            var c = Data.Contacts.FirstOrDefault(x => string.Equals(x.AdminEmail, request.AdminEmail, StringComparison.OrdinalIgnoreCase));
            var ok = c != null && c.Password == request.Password;
            return new ContactAuthResponse
            {
                Exists = c != null, Authenticated = ok, ContactID = ok ? c.ContactID : 0, AuthorizedCompanies = ok ? c.Companies : null,
                DealerCompanyID = ok ? c.DealerCompanyID : 0, IsDealerContact = ok && c.IsDealerContact
            };
        }

        public SetPCIDResponse Any(SetParentCompanyID request)
        {
            SessionAs<CloudSession>().SelectedParentCompanyID = Data.Company(request.ParentCompanyID) != null ? request.ParentCompanyID : (int?)null;
            return new SetPCIDResponse();
        }

        public ParentCompanyIDResponse Any(ParentCompanyIDRequest request)
        {
            return new ParentCompanyIDResponse { ParentCompanyID = FindProfile(request.SyncProfileID).ParentCompanyID };
        }

        public ActiveModulesResponse Any(ActiveModules request)
        {
            var c = Data.Company(request.ParentCompanyID);
            return new ActiveModulesResponse { Modules = c != null ? c.Modules : new string[0] };
        }

        public CompanyRegKeyResponse Any(CompanyRegKey request)
        {
            var c = Data.Company(request.CompanyID);
            return new CompanyRegKeyResponse { RegKey = c != null ? c.RegKey : null };
        }

        public SupportInfoResponse Any(SupportInfo request)
        {
            var c = Data.Company(Pcid);
            var s = c.Support;
            return new SupportInfoResponse { SupportPhone = s.SupportPhone, SupportEmail = s.SupportEmail, SupportHours = s.SupportHours, CompanyName = c.Name,
                CompanyID = c.ParentCompanyID, SyncAdministratorName = s.SyncAdministratorName, SyncAdministratorContactID = s.SyncAdministratorContactID };
        }

        public CompanyInfoResponse Any(CompanyInfo request)
        {
            var w = FindWorkspace(request.TheirCompanyID);
            return new CompanyInfoResponse { CompanyInformation = w != null ? w.Info : null };
        }

        public BuildingCompaniesResponse Any(BuildingCompanies request)
        {
            return new BuildingCompaniesResponse
            {
                Companies = Data.Workspaces.Where(w => w.ParentCompanyID == Pcid).Select(w =>
                {
                    var profiles = Data.Profiles.Where(p => p.Profile.WorkspaceID == w.WorkspaceID).Select(p => p.Profile).ToList();
                    var syncs = Data.Syncs.Where(s => profiles.Any(p => p.ProfileID == s.Sync.ProfileID)).Select(s => s.Sync).ToList();
                    return profiles.Count > 0 ? new Company(w.WorkspaceID.ToString(), profiles, syncs)
                        : new Company(new IncompleteCompany { WorkspaceID = w.WorkspaceID, WorkspaceCompanyID = w.Info.TheirCompanyID, Name = w.Info.CompanyName, EIN = w.Info.EIN });
                }).ToList()
            };
        }

        /// <summary>Drops the company (workspace) with its profiles, syncs and down-sync changes.</summary>
        public CompanyDeleteResponse Any(CompanyDelete request)
        {
            var w = Data.Workspaces.FirstOrDefault(x => x.ParentCompanyID == Pcid && x.WorkspaceID == request.WorkspaceCompanyID);
            if (w == null) return new CompanyDeleteResponse { ErrorMessage = "No company with workspace ID " + request.WorkspaceCompanyID };
            var profileIDs = Data.Profiles.Where(p => p.Profile.WorkspaceID == w.WorkspaceID).Select(p => p.Profile.ProfileID).ToList();
            DropSyncs(profileIDs);
            Data.Profiles.RemoveAll(p => profileIDs.Contains(p.Profile.ProfileID));
            Data.DownSyncChanges.RemoveAll(c => c.Change.WorkspaceID == w.WorkspaceID);
            Data.Workspaces.Remove(w);
            return new CompanyDeleteResponse();
        }

        /// <summary>Drops the company's synced data (syncs and their segments); a contact may wipe only companies it may see.</summary>
        public WipeOnlineDataResponse Any(WipeOnlineData request)
        {
            var w = FindWorkspace(request.TheirCompanyID);
            if (w == null) return new WipeOnlineDataResponse { Message = "No company " + request.TheirCompanyID };
            var contact = Data.Contacts.FirstOrDefault(c => c.ContactID == request.ContactID);
            if (contact == null || !contact.Companies.ContainsKey(w.ParentCompanyID))
                return new WipeOnlineDataResponse { Message = "Contact " + request.ContactID + " may not wipe company " + request.TheirCompanyID };
            var n = DropSyncs(Data.Profiles.Where(p => p.Profile.WorkspaceID == w.WorkspaceID).Select(p => p.Profile.ProfileID).ToList());
            w.PublishedSyncID = null;
            return new WipeOnlineDataResponse { Message = "Wiped " + n + " syncs of company " + request.TheirCompanyID };
        }

        private int DropSyncs(List<int> profileIDs)
        {
            var syncs = Data.Syncs.Where(s => profileIDs.Contains(s.Sync.ProfileID)).ToList();
            foreach (var seg in syncs.SelectMany(s => s.Segments)) Host.DropFile("segments/" + seg.SegmentID + ".json");
            Data.Syncs.RemoveAll(syncs.Contains);
            return syncs.Count;
        }

        public USStatesRequestResponse Any(USStatesRequest request) { return new USStatesRequestResponse { States = Data.USStates }; }

        public SpecialTaxCodesResponse Any(SpecialTaxCodes request) { return new SpecialTaxCodesResponse { TaxCodes = Data.SpecialTaxCodes }; }

        /// <summary>Keeps the company's local tax mappings, a later mapping of the same GP local tax replacing the earlier.</summary>
        public LocalMappingsResponse Any(LocalMappings request)
        {
            var w = FindWorkspace(request.TheirCompanyID);
            if (w == null) throw NotFound("Company " + request.TheirCompanyID);
            var maps = request.LocalMaps ?? new List<LocalMapping>();
            w.LocalMaps.RemoveAll(m => maps.Any(n => n.GPLocalTax == m.GPLocalTax));
            w.LocalMaps.AddRange(maps);
            return new LocalMappingsResponse { WorkspaceName = w.Info.CompanyName };
        }

        public CloudSyncSettingsResponse Get(CloudSyncSettings request)
        {
            var m = Data.Settings.FirstOrDefault(s => s.ParentCompanyID == Pcid && s.MachineName == request.MachineName);
            return new CloudSyncSettingsResponse { Settings = m != null ? m.Settings : new List<CloudSyncSetting>() };
        }

        public CloudSyncSettingsResponse Put(CloudSyncSettings request)
        {
            Data.Settings.RemoveAll(s => s.ParentCompanyID == Pcid && s.MachineName == request.MachineName);
            Data.Settings.Add(new MachineSettings { ParentCompanyID = Pcid, MachineName = request.MachineName, Settings = request.Settings ?? new List<CloudSyncSetting>() });
            return new CloudSyncSettingsResponse { Settings = request.Settings };
        }
    }

    [Authenticate]
    public class ProfileServices : CloudServiceBase
    {
        public SyncProfileResponse Get(SyncProfile request)
        {
            var p = Data.Profiles.FirstOrDefault(x => x.Profile.ProfileID == request.ProfileID);
            return p != null ? new SyncProfileResponse { Profile = p.Profile } : new SyncProfileResponse { ErrorMessage = "No profile " + request.ProfileID };
        }

        public SyncProfileResponse Post(SyncProfile request)
        {
            request.ProfileID = 0;
            request.CreateTimeUTC = DateTime.UtcNow;
            return Save(new StoredProfile { ParentCompanyID = Pcid }, request);
        }

        public SyncProfileResponse Put(SyncProfile request)
        {
            var p = Data.Profiles.FirstOrDefault(x => x.Profile.ProfileID == request.ProfileID);
            if (p == null) return new SyncProfileResponse { ErrorMessage = "No profile " + request.ProfileID };
            request.CreateTimeUTC = p.Profile.CreateTimeUTC;
            return Save(p, request);
        }

        public SyncProfileResponse Delete(SyncProfile request)
        {
            var p = Data.Profiles.FirstOrDefault(x => x.Profile.ProfileID == request.ProfileID);
            if (p == null) return new SyncProfileResponse { ErrorMessage = "No profile " + request.ProfileID };
            Data.Profiles.Remove(p);
            return new SyncProfileResponse { Profile = p.Profile };
        }

        /// <summary>Puts the profile in its workspace (found by ID, else by company ID, else new) and keeps the company info and schedule sent with it.</summary>
        private SyncProfileResponse Save(StoredProfile p, SyncProfile profile)
        {
            var w = profile.WorkspaceID.HasValue ? Data.Workspaces.FirstOrDefault(x => x.WorkspaceID == profile.WorkspaceID)
                : Data.Workspaces.FirstOrDefault(x => x.ParentCompanyID == p.ParentCompanyID && x.Info.TheirCompanyID == profile.WorkspaceCompanyID);
            if (w == null && profile.WorkspaceID.HasValue) return new SyncProfileResponse { ErrorMessage = "No workspace " + profile.WorkspaceID };
            if (w == null)
            {
                w = new Workspace { WorkspaceID = Data.NextID(), ParentCompanyID = p.ParentCompanyID,
                    Info = new CompanyInfo { TheirCompanyID = profile.WorkspaceCompanyID, CompanyName = profile.WorkspaceCompanyName, EIN = profile.WorkspaceEIN } };
                Data.Workspaces.Add(w);
            }
            if (profile.ProfileID == 0) { profile.ProfileID = Data.NextID(); Data.Profiles.Add(p); }
            if (profile.CompanyInfoToSave != null) w.Info = profile.CompanyInfoToSave;
            if (profile.ScheduleInfoToSave != null) { p.Schedule = profile.ScheduleInfoToSave; p.Schedule.ProfileID = profile.ProfileID; }
            profile.WorkspaceID = w.WorkspaceID;
            profile.CompanyInfoToSave = null;
            profile.ScheduleInfoToSave = null;
            p.Profile = profile;
            return new SyncProfileResponse { Profile = profile };
        }

        public SyncProfilesResponse Any(SyncProfiles request)
        {
            return new SyncProfilesResponse
            {
                Profiles = Data.Profiles.Where(p => p.ParentCompanyID == Pcid && (request.WorkspaceID == null || p.Profile.WorkspaceID == request.WorkspaceID)).Select(p => p.Profile).ToList()
            };
        }

        /// <summary>The profiles of the given parent companies (default the client's), or of all with AllCompanies.</summary>
        public SyncProfilesReferenceResponse Any(SyncProfilesReference request)
        {
            var ids = request.ParentCompanyIDs != null && request.ParentCompanyIDs.Length > 0 ? request.ParentCompanyIDs : new[] { Pcid };
            return new SyncProfilesReferenceResponse
            {
                Reference = Data.Profiles.Where(p => request.AllCompanies == true || ids.Contains(p.ParentCompanyID)).Select(sp =>
                {
                    var p = sp.Profile;
                    var w = Data.Workspaces.First(x => x.WorkspaceID == p.WorkspaceID);
                    var s = sp.Schedule ?? new SyncSchedule();
                    return new SyncProfileReference
                    {
                        ProfileID = p.ProfileID, DisplayName = p.DisplayName, WorkspaceID = p.WorkspaceID, TheirCompanyID = w.Info.TheirCompanyID, ParentCompanyID = sp.ParentCompanyID,
                        CompanyName = w.Info.CompanyName, SourceCompanyID = p.SourceCompanyID, ConfigType = p.SyncConfigurationType, ConfigFriendlyName = p.SyncConfigurationFriendlyName,
                        OriginatingMachineName = p.OriginatingMachineName, EIN = w.Info.EIN, ScheduleType = s.ScheduleType, ScheduledSyncTime = s.ScheduledSyncTime,
                        ScheduledSunday = s.ScheduledSunday, ScheduledMonday = s.ScheduledMonday, ScheduledTuesday = s.ScheduledTuesday, ScheduledWednesday = s.ScheduledWednesday,
                        ScheduledThursday = s.ScheduledThursday, ScheduledFriday = s.ScheduledFriday, ScheduledSaturday = s.ScheduledSaturday
                    };
                }).ToList()
            };
        }
    }

    [Authenticate]
    public class SyncServices : CloudServiceBase
    {
        public ActiveSyncInfoResponse Any(ActiveSyncInfo request)
        {
            return new ActiveSyncInfoResponse { ActiveSyncProfileIDs = Data.Syncs.Where(s => s.ParentCompanyID == Pcid && Active(s)).Select(s => s.Sync.ProfileID).Distinct().ToList() };
        }

        public InitializeSyncResponse Any(InitializeSync request)
        {
            var sp = FindProfile(request.Profile.ProfileID);
            var p = sp.Profile;
            var w = Data.Workspaces.First(x => x.WorkspaceID == p.WorkspaceID);
            var id = Data.NextID();
            Data.Syncs.Add(new StoredSync
            {
                ParentCompanyID = sp.ParentCompanyID, MachineName = request.MachineName, RunAsIdentity = request.RunAsIdentity,
                ExecutingAssembly = request.ExecutingAssemblyName + " " + request.ExecutingAssemblyVersion,
                Sync = new SyncMaster { SyncID = id, ProfileID = p.ProfileID, SyncStatus = "Initializing", CreateTimeUTC = DateTime.UtcNow, IsTestSync = request.IsTestSync,
                    ClientSyncTriggerType = request.TriggerType, ClientSyncRequestedBy = request.ClientSyncRequestedBy },
                Grid = new SyncGridInfo { SyncID = id, ProfileID = p.ProfileID, WorkspaceID = w.WorkspaceID, TheirCompanyID = w.Info.TheirCompanyID, ParentCompanyID = sp.ParentCompanyID,
                    Company = w.Info.CompanyName, Source = p.SourceCompanyID, Type = request.IsTestSync ? "Test" : "Live",
                    ClientSyncTriggerType = request.TriggerType, ClientSyncRequestedBy = request.ClientSyncRequestedBy }
            });
            return new InitializeSyncResponse { SyncID = id };
        }

        public UploadStartResponse Any(UploadStart request)
        {
            var s = FindSync(request.SyncID).Sync;
            s.UploadStartTimeUTC = DateTime.UtcNow;
            s.SyncStatus = SyncStatuses.UpSyncing;
            return new UploadStartResponse();
        }

        public SubmitDataSetResponse Any(SubmitDataSet request)
        {
            var s = FindSync(request.SyncID);
            if (s.Sync.SyncStatus == SyncStatuses.Cancelled) return new SubmitDataSetResponse { ErrorStatus = DataSetErrors.SyncCancelled };
            if (s.Sync.ErrorStatus == SyncErrorStatuses.FullFailure) return new SubmitDataSetResponse { ErrorStatus = DataSetErrors.SyncFullFailure };
            s.SegmentCount = request.SyncSegmentCount;
            s.SyncKey = request.SyncKey;
            var seg = Keep(new SyncSegment(), request.Data);
            seg.SegmentNumber = s.Segments.Count + 1;
            s.Segments.Add(seg);
            return new SubmitDataSetResponse { SegmentID = seg.SegmentID };
        }

        public TestSubmitSegmentResponse Any(TestSubmitSegment request)
        {
            var seg = Keep(new TestSegment { SyncID = request.SyncID }, request.Data);
            seg.SegmentNumber = Data.TestSegments.Count(t => t.SyncID == request.SyncID) + 1;
            Data.TestSegments.Add(seg);
            return new TestSubmitSegmentResponse { SegmentID = seg.SegmentID };
        }

        /// <summary>Keeps the data set as segments/{SegmentID}.json.</summary>
        private T Keep<T>(T seg, object data) where T : SyncSegment
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
            seg.SegmentID = Data.NextID();
            seg.CreateTimeUTC = DateTime.UtcNow;
            seg.UploadTimeUTC = seg.CreateTimeUTC;
            seg.DataSetSizeInBytes = bytes.Length;
            Host.KeepFile("segments/" + seg.SegmentID + ".json", bytes);
            return seg;
        }

        /// <summary>Ends the upload and publishes the segments sent, unless the sync was cancelled or has fully failed.</summary>
        public UploadFinishResponse Any(UploadFinish request)
        {
            var s = FindSync(request.SyncID);
            var m = s.Sync;
            m.UploadFinishTimeUTC = DateTime.UtcNow;
            if (!Active(s)) return new UploadFinishResponse();
            m.SyncStatus = SyncStatuses.Publishing;
            m.PublishStartTimeUTC = DateTime.UtcNow;
            foreach (var seg in s.Segments)
            {
                seg.PreProcessStartTime = seg.PreProcessFinishTime = seg.PublishToLiveStartTime = DateTime.UtcNow;
                seg.PublishToLiveFinishTime = seg.PostProcessStartTime = seg.PostProcessFinishTime = DateTime.UtcNow;
            }
            Data.Workspaces.First(w => w.WorkspaceID == s.Grid.WorkspaceID).PublishedSyncID = m.SyncID;
            m.PublishFinishTimeUTC = DateTime.UtcNow;
            m.SyncStatus = SyncStatuses.PublishComplete;
            return new UploadFinishResponse();
        }

        public CancelSyncResponse Any(CancelSyncRequest request)
        {
            var s = Data.Syncs.FirstOrDefault(x => x.Sync.SyncID == request.SyncID);
            if (s == null) return new CancelSyncResponse { Message = "No sync " + request.SyncID };
            if (!Active(s)) return new CancelSyncResponse { Message = "Sync " + request.SyncID + " has already finished" };
            s.Sync.SyncStatus = SyncStatuses.Cancelled;
            return new CancelSyncResponse();
        }

        public SyncProgressResponse Get(SyncProgress request)
        {
            return new SyncProgressResponse { LogMessages = FindSync(request.SyncID).Progress.ToArray() };
        }

        public SyncProgressResponse Post(SyncProgress request)
        {
            var s = FindSync(request.SyncID);
            s.Progress.Add(new ProgressLog { LogID = Data.NextID(), TimeStamp = DateTime.UtcNow, LogMessage = request.LogMessage });
            return new SyncProgressResponse { LogMessages = s.Progress.ToArray() };
        }

        /// <summary>Keeps the message and answers with the ten latest.</summary>
        public VerboseLogResponse Any(VerboseLog request)
        {
            var s = FindSync(request.SyncID);
            var at = DateTime.UtcNow;
            while (s.Verbose.ContainsKey(at)) at = at.AddTicks(1);
            s.Verbose[at] = request.LogMessage;
            return new VerboseLogResponse { LogMessages = s.Verbose.OrderByDescending(v => v.Key).Take(10).ToDictionary(v => v.Key, v => v.Value) };
        }

        public SyncErrorsResponse Get(SyncErrors request)
        {
            return new SyncErrorsResponse { Errors = FindSync(request.SyncID).Errors.Where(e => request.SegmentID == null || e.SegmentID == request.SegmentID).ToArray() };
        }

        /// <summary>Keeps the error; it fails the sync fully or partly as the request says.</summary>
        public SyncErrorsResponse Post(SyncErrors request)
        {
            var s = FindSync(request.SyncID);
            s.Errors.Add(new StoredError
            {
                ErrorID = Data.NextID(), SyncID = request.SyncID, SegmentID = request.SegmentID, ErrorType = request.ErrorType, FriendlyMessage = request.FriendlyMessage,
                ErrorMessage = request.ErrorMessage, Severity = request.Severity, Exception = request.Exception != null ? request.Exception.ToString() : null,
                TimestampUTC = request.TimestampUTC, EmployeeID = request.EmployeeID, KBArticleID = request.KBArticleID
            });
            if (request.FullyFailSync) s.Sync.ErrorStatus = SyncErrorStatuses.FullFailure;
            else if (request.PartiallyFailSync && s.Sync.ErrorStatus == null) s.Sync.ErrorStatus = SyncErrorStatuses.PartialFailure;
            return new SyncErrorsResponse { Errors = s.Errors.ToArray() };
        }

        public SyncsGridInfoResponse Any(SyncsGridInfo request)
        {
            return new SyncsGridInfoResponse
            {
                Syncs = Filter(request.ProfileID, request.RowsToReturn, request.CurrentOnly, request.SyncIDs, request.ProfileIDs).Select(s =>
                {
                    var g = s.Grid;
                    g.Status = s.Sync.ErrorStatus ?? s.Sync.SyncStatus;
                    g.StartTime = s.Sync.CreateTimeUTC;
                    g.EndTime = s.Sync.PublishFinishTimeUTC ?? (Active(s) ? null : s.Sync.UploadFinishTimeUTC)
                        ?? (s.Sync.ErrorStatus == SyncErrorStatuses.FullFailure ? s.Errors.Max(e => (DateTime?)e.TimestampUTC) : null); // failed before it uploaded: when its last error came
                    return g;
                }).ToList()
            };
        }

        public SyncsInfoResponse Any(SyncsInfo request)
        {
            return new SyncsInfoResponse { Syncs = Filter(request.ProfileID, request.RowsToReturn, request.CurrentOnly, request.SyncIDs, request.ProfileIDs).Select(s => s.Sync).ToArray() };
        }

        /// <summary>The client's syncs, newest first; CurrentOnly keeps those still running.</summary>
        private IEnumerable<StoredSync> Filter(int? profileID, int? rows, bool currentOnly, int[] syncIDs, int[] profileIDs)
        {
            var q = Data.Syncs.Where(s => s.ParentCompanyID == Pcid && (profileID == null || s.Sync.ProfileID == profileID) && (profileIDs == null || profileIDs.Contains(s.Sync.ProfileID))
                && (syncIDs == null || syncIDs.Contains(s.Sync.SyncID)) && (!currentOnly || Active(s))).OrderByDescending(s => s.Sync.SyncID);
            return rows.HasValue ? q.Take(rows.Value) : q;
        }

        public SyncInfoResponse Any(SyncInfo request)
        {
            var s = Data.Syncs.FirstOrDefault(x => x.Sync.SyncID == request.SyncID);
            return new SyncInfoResponse { Sync = s != null ? s.Sync : null };
        }

        public SyncSegmentsInfoResponse Any(SyncSegmentsInfo request)
        {
            return new SyncSegmentsInfoResponse { SyncSegments = FindSync(request.SyncID).Segments.ToArray() };
        }
    }

    [Authenticate]
    public class DownSyncServices : CloudServiceBase
    {
        public QueryDownSyncChangesResponse Any(QueryDownSyncChanges r)
        {
            var workspaces = Data.Workspaces.Where(w => w.ParentCompanyID == Pcid).Select(w => w.WorkspaceID).ToList();
            var found = Data.DownSyncChanges.Select(x => x.Change).Where(c => workspaces.Contains(c.WorkspaceID) && (r.WorkspaceIDs == null || r.WorkspaceIDs.Contains(c.WorkspaceID))
                && (r.CompanyID == null || c.CompanyID == r.CompanyID) && (r.ChangeID == null || c.ChangeID == r.ChangeID) && (r.EmployeeID == null || c.EmployeeID == r.EmployeeID)
                && (r.SyncID == null || c.SyncID == r.SyncID) && (r.StartDateUtc == null || c.ChangeDateUtc >= r.StartDateUtc) && (r.EndDateUtc == null || c.ChangeDateUtc <= r.EndDateUtc)
                && (r.ChangeTypes == null || r.ChangeTypes.Contains(c.ChangeType)) && (r.ChangeStatuses == null || r.ChangeStatuses.Contains(c.Status))).ToList();
            return new QueryDownSyncChangesResponse { Results = found.Take(QueryDownSyncChangesResponse.MaxResults).ToArray(), MaxResultsReached = found.Count > QueryDownSyncChangesResponse.MaxResults };
        }

        /// <summary>Sets each change's status (and sync), counts completed changes on their sync, and keeps the errors sent.</summary>
        public DownSyncStatusResponse Any(DownSyncStatusRequest request)
        {
            foreach (var report in request.DownSyncStatuses ?? new DownSyncStatusReport[0])
            {
                var c = FindChange(request.WorkspaceID, report.ChangeID, report.ChangeTable).Change;
                if (request.SyncID.HasValue) c.SyncID = request.SyncID;
                var status = (DownSyncChangeStatus)Enum.Parse(typeof(DownSyncChangeStatus), report.NewStatus.ToString());
                var sync = Data.Syncs.FirstOrDefault(s => s.Sync.SyncID == c.SyncID);
                if (status == DownSyncChangeStatus.Complete && c.Status != status && sync != null) sync.Sync.NumChangesDownSynced++;
                c.Status = status;
            }
            Data.DownSyncErrors.AddRange(request.DownSyncErrors ?? new DownSyncErrorDetail[0]);
            return new DownSyncStatusResponse();
        }

        public DownSyncDataResponse Any(DownSyncData request)
        {
            return new DownSyncDataResponse
            {
                DownSyncData = (request.ChangeIDsPerChangeTable ?? new Dictionary<string, List<int>>()).ToDictionary(t => t.Key, t => t.Value.Select(id => Row(FindChange(request.WorkspaceID, id, t.Key))).ToList())
            };
        }

        private static IDictionary<string, object> Row(StoredChange c)
        {
            return new Dictionary<string, object>(c.Row) { { "ChangeID", c.Change.ChangeID }, { "CompanyID", c.Change.CompanyID }, { "EmployeeID", c.Change.EmployeeID } };
        }

        /// <summary>Keeps the clean-up procedures the client asks to run, one "name(parameter=value, ...)" line per call.</summary>
        public DownSyncCleanupResponse Any(DownSyncCleanupRequest request)
        {
            var w = Data.Workspaces.FirstOrDefault(x => x.WorkspaceID == request.WorkspaceID);
            if (w == null) throw NotFound("Workspace " + request.WorkspaceID);
            foreach (var proc in request.CleanUpProcs ?? new Dictionary<Syvetix.Sync.DownSyncCleanUpProcName, List<System.Data.SqlClient.SqlParameter[]>>())
                w.CleanUpProcs.AddRange(proc.Value.Select(ps => proc.Key + "(" + string.Join(", ", ps.Select(x => x.ParameterName + "=" + x.Value)) + ")"));
            return new DownSyncCleanupResponse();
        }

        public DownSyncErrorsResponse Any(DownSyncErrors request)
        {
            Data.DownSyncErrors.AddRange(request.Errors ?? new DownSyncErrorDetail[0]);
            return new DownSyncErrorsResponse();
        }

        /// <summary>The changes of one of the client's workspaces, each with its latest error.</summary>
        public DownSyncInfoResponse Any(DownSyncInfo request)
        {
            if (!Data.Workspaces.Any(w => w.WorkspaceID == request.WorkspaceID && w.ParentCompanyID == Pcid)) throw NotFound("Workspace " + request.WorkspaceID);
            return new DownSyncInfoResponse
            {
                DownSyncInformation = Data.DownSyncChanges.Select(x => x.Change).Where(c => c.WorkspaceID == request.WorkspaceID).Select(c => new DownSyncInfo
                {
                    WorkspaceID = c.WorkspaceID, ChangeID = c.ChangeID, EmployeeID = c.EmployeeID, Module = c.Module, ChangeType = c.ChangeType.ToString(), Status = (DownSyncStatus)c.Status,
                    Error = Data.DownSyncErrors.Where(e => e.ChangeID == c.ChangeID && e.ChangeTable == c.ChangeTable).Select(e => e.ErrorMessage).LastOrDefault()
                }).ToArray()
            };
        }

        public DownSyncInfoDetailResponse Any(DownSyncInfoDetail request)
        {
            var c = FindChange(request.WorkspaceID, request.ChangeID, request.ChangeTable);
            if (c.Change.CompanyID != request.CompanyID) throw NotFound("Change " + request.ChangeID + " of company " + request.CompanyID);
            return new DownSyncInfoDetailResponse
            {
                ChangeRowDetailsJSON = JsonConvert.SerializeObject(Row(c)),
                DownSyncErrors = Data.DownSyncErrors.Where(e => e.ChangeID == request.ChangeID && e.ChangeTable == request.ChangeTable && (e.CompanyID == null || e.CompanyID == request.CompanyID)).ToArray()
            };
        }
    }

    [Authenticate]
    public class SupportServices : CloudServiceBase
    {
        /// <summary>Keeps the parts in order; the final part makes support/{FileID}-{FileName}, unzipped.</summary>
        public SupportDataUploadResponse Any(SupportDataUpload request)
        {
            var f = Data.SupportFiles.FirstOrDefault(x => x.FileID == request.FileID);
            if (f == null)
                Data.SupportFiles.Add(f = new SupportFile { FileID = request.FileID, ParentCompanyID = Pcid, FileName = Path.GetFileName(request.FileName), SourceCompanyID = request.SourceCompanyID, IsGZipped = request.IsGZipped });
            if (f.Complete || request.PartNumber != f.Parts + 1) return new SupportDataUploadResponse { UploadSuccess = false };
            var partsName = "support/" + f.FileID + ".parts";
            var parts = (Host.ReadFile(partsName) ?? new byte[0]).Concat(request.FileBytes ?? new byte[0]).ToArray();
            f.Parts++;
            if (!request.IsFinal) { Host.KeepFile(partsName, parts); return new SupportDataUploadResponse { UploadSuccess = true }; }
            if (f.IsGZipped)
                using (var unzipped = new MemoryStream())
                {
                    using (var gz = new GZipStream(new MemoryStream(parts), CompressionMode.Decompress)) gz.CopyTo(unzipped);
                    parts = unzipped.ToArray();
                }
            f.StoredAs = "support/" + f.FileID + "-" + f.FileName;
            Host.KeepFile(f.StoredAs, parts);
            Host.DropFile(partsName);
            f.Complete = true;
            return new SupportDataUploadResponse { UploadSuccess = true };
        }

        /// <summary>Records the upload with the files of this company and source finished since the last report.</summary>
        public void Any(SupportDataUploadComplete request)
        {
            var reported = Data.SupportUploads.SelectMany(u => u.FileIDs).ToList();
            Data.SupportUploads.Add(new SupportUpload
            {
                ParentCompanyID = Pcid, TimeUTC = DateTime.UtcNow, Report = request,
                FileIDs = Data.SupportFiles.Where(f => f.Complete && f.ParentCompanyID == Pcid && f.SourceCompanyID == request.SourceCompanyID && !reported.Contains(f.FileID)).Select(f => f.FileID).ToList()
            });
        }

        public SqlSyncDataAdapterSchemaVersionResponse Any(SqlSyncDataAdapterSchemaVersion request)
        {
            return new SqlSyncDataAdapterSchemaVersionResponse { VersionID = Data.Schemas.Where(s => s.AdapterID == request.AdapterID).Select(s => s.VersionID).DefaultIfEmpty(0).Max() };
        }

        public SqlSyncDataAdapterSchemaResponse Any(SqlSyncDataAdapterSchema request)
        {
            var s = Data.Schemas.FirstOrDefault(x => x.VersionID == request.VersionID);
            if (s == null) throw NotFound("Schema version " + request.VersionID);
            return new SqlSyncDataAdapterSchemaResponse { VersionID = s.VersionID, SchemaSql = s.SchemaSql };
        }

        /// <summary>The namespace's installers, each with a download address on this service.</summary>
        public ReleaseInstallerResponse Any(ReleaseInstaller request)
        {
            var baseUrl = "http://" + Request.Headers["Host"] + Host.BasePath + "installers/";
            return new ReleaseInstallerResponse
            {
                Installers = Data.Installers.Where(i => i.Namespace == request.Namespace).Select(i => new Installer { Namespace = i.Namespace, AppID = i.AppID, MajorVersion = i.MajorVersion,
                    MinorVersion = i.MinorVersion, BuildVersion = i.BuildVersion, PrivateVersion = i.PrivateVersion, PublicURL = baseUrl + Uri.EscapeDataString(i.File) }).ToArray()
            };
        }
    }
}
