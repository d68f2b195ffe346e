/*
 * Message shapes for the controller's HTTP API, split into request classes and reply classes.
 * Request classes name their reply class through IReturn<T>, so a typed ServiceStack client
 * deserializes the answer as that type, and most are bound to an /api/ path by the Route
 * attribute. The classes hold only auto-properties and no logic: data goes in as request property
 * values and comes back as reply property values. Some types serve on both sides.
 * ControllerSyncProfile and ProxyInfo are requests that also sit inside replies, and
 * DealerCompanyOption goes out in a list and can come back as a selection. Nullable filter fields
 * let a caller leave a filter unset, while a plain int that is left out arrives as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.ServiceHost;
using Syvetix.Sync.ServiceModels.CloudModels;

using Syvetix.Sync.ServiceModels.GlobalModels;
using Syvetix.Sync.Schema;

namespace Syvetix.Sync.ServiceModels.ControllerModels
{
    /// <summary>
    /// WorkspaceCompanyID is an int here, while FilterOptions carries a WorkspaceCompanyID as a
    /// string and other requests use a string TheirCompanyID, so company IDs are not typed alike
    /// across requests.
    /// </summary>
    [Route("/api/companydelete")]
    public class ControllerCompanyDelete : IReturn<ControllerCompanyDeleteResponse>
    {
        public int WorkspaceCompanyID { get; set; }
    }

    public class ControllerCompanyDeleteResponse
    {
        public string ErrorMessage { get; set; }
    }

    [Route("/api/generatenewsynckey")]
    public class GenerateNewSyncKey : IReturn<GenerateNewSyncKeyResponse>
    {
        public int ProfileID { get; set; }
    }

    /// <summary>
    /// An empty reply: the caller gets no data back, only the completed call.
    /// </summary>
    public class GenerateNewSyncKeyResponse
    {
    }

    /// <summary>
    /// The request carries TimeStamp as a string while the reply's TimeStamp is a DateTime, so this
    /// type does not check that the text sent is a valid date.
    /// </summary>
    [Route("/api/slideexpiry")]
    public class ControllerSlideExpiry : IReturn<ControllerSlideExpiryResponse>
    {
        public string TimeStamp { get; set; }
    }

    public class ControllerSlideExpiryResponse
    {
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>
    /// CompanySelection uses the same DealerCompanyOption type that the reply lists in
    /// AvailableCompanies, so an entry from that list can be sent back unchanged.
    /// </summary>
    [Route("/api/companyselect")]
    public class DealerCompanySelect : IReturn<DealerCompanySelectResponse>
    {
        public DealerCompanyOption CompanySelection { get; set; }
    }

    public class DealerCompanySelectResponse
    {
        /// <summary>
        /// True if logged-in contact is a dealer.
        /// </summary>
        public bool IsDealerContact { get; set; }
        /// <summary>
        /// True if currently-logged-in company (if any) is a dealer.
        /// </summary>
        public bool IsDealerCompany { get; set; }
        /// <summary>
        /// The dealer ID value from the parent-level company profile, if any.
        /// </summary>
        public int DealerCompany { get; set; }
        /// <summary>
        /// The company ID currently selected for the user. For dealers logging in, or logged in, this will return
        /// the ID for the dealer's own record until a company has been selected.
        /// </summary>
        public int CompanySelected { get; set; }
        /// <summary>
        /// Specific to dealers only, this is the list of companies available for selection - these may be multiple,
        /// or one, or none. Frequently, this list will be empty. For companies, it will be empty - no company
        /// selection is necessary.
        /// </summary>
        public DealerCompanyOption[] AvailableCompanies { get; set; }
    }

    public class DealerCompanyOption
    {
        public int ParentCompanyID { get; set; }
        public string ParentCompanyName { get; set; }
    }

    [Route("/api/registration")]
    public class CompanyRegistration : IReturn<CompanyRegistrationResponse>
    {
        public bool DealerPage { get; set; }
    }

    public class CompanyRegistrationResponse
    {
        public string Registration { get; set; }
        public Exception Error { get; set; }
    }

    /// <summary>
    /// Identifies one down-sync change by workspace, company (as text), change table and change ID,
    /// the same fields and types that a DownSyncChangeRow carries.
    /// </summary>
    [Route("/api/downsyncinfodetail")]
    public class ControllerDownSyncInfoDetail : IReturn<ControllerDownSyncInfoDetailResponse>
    {
        public int WorkspaceID { get; set; }
        public string CompanyID { get; set; }
        public string ChangeTable { get; set; }
        public int ChangeID { get; set; }
    }

    /// <summary>
    /// Wraps the whole DownSyncInfoDetailResponse in a single Response property, so the serialized
    /// reply nests its fields one level down.
    /// </summary>
    public class ControllerDownSyncInfoDetailResponse
    {
        public DownSyncInfoDetailResponse Response { get; set; }
    }

    [Route("/api/downsyncinfo")]
    public class ControllerDownSyncInfo : IReturn<ControllerDownSyncInfoRequestResponse>
    {
        public int WorkspaceID { get; set; }
    }

    /// <summary>
    /// Like the detail reply, this wraps a DownSyncInfoResponse in one Response property instead of
    /// exposing its fields directly.
    /// </summary>
    public class ControllerDownSyncInfoRequestResponse
    {
        public DownSyncInfoResponse Response { get; set; }
    }

    [Route("/api/gppayrollcodes")]
    public class GPPayrollCodes : IReturn<GPPayrollCodesResponse>
    {
        public int ProfileID { get; set; }
    }

    /// <summary>
    /// RecordType and Code match GPRecordType and GPCode in SpecialStateTaxMappingRecord by name
    /// and type.
    /// </summary>
    public class GPPayrollCode
    {
        public int RecordType { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class GPPayrollCodesResponse
    {
        public string ErrorMessage { get; set; }
        public GPPayrollCode[] PayrollCodes { get; set; }
    }

    [Route("/api/wipeonlinedata")]
    public class ControllerWipeOnlineData : IReturn<ControllerWipeOnlineDataResponse>
    {
        public string TheirCompanyID { get; set; }
    }

    public class ControllerWipeOnlineDataResponse
    {
        public string Message { get; set; }
    }

    [Route("/api/manualupdatecheck")]
    public class ManualUpdateCheck : IReturn<ManualUpdateCheckResponse>
    {
    }

    public class ManualUpdateCheckResponse
    {
        public List<string> ServicesToUpdate { get; set; }
    }

    [Route("/api/triggerdownsync")]
    public class PerformDownSync : IReturn<PerformDownSyncResponse>
    {
        /// <summary>
        /// SyncID is nullable, so a caller can leave it unset and have it stay distinct from 0.
        /// ChangesToDownSync defaults to null when omitted, not to an empty array.
        /// </summary>
        public string[] ChangesToDownSync { get; set; }
        public int WorkspaceID { get; set; }
        public string TheirCompanyID { get; set; }
        public int? SyncID { get; set; }
    }

    public class PerformDownSyncResponse
    {
    }

    /// <summary>
    /// Carries a whole Mapping record alongside three ...ToDelete values that mirror its GPCode,
    /// SpecialTaxCode and GPRecordType fields. GPRecordTypeToDelete is a plain int, so leaving it
    /// out sends 0.
    /// </summary>
    [Route("/api/specialstatetaxmappings")]
    public class SpecialStateTax : IReturn<SpecialStateTaxResponse>
    {
        public int ProfileID { get; set; }
        public SpecialStateTaxMappingRecord Mapping { get; set; }
        public string GPCodeToDelete { get; set; }
        public string SpecialTaxCodeToDelete { get; set; }
        public int GPRecordTypeToDelete { get; set; }
    }

    public class SpecialStateTaxMappingRecord
    {
        public string GPCode { get; set; }
        public int GPRecordType { get; set; }
        public string SpecialTaxCode { get; set; }
        public string Description { get; set; }
        public string DescriptivePrefix { get; set; }
        public string Jurisdiction { get; set; }
        public string TaxType { get; set; }
        public string SubType { get; set; }
        public int EmployeeVisible { get; set; }
    }

    public class SpecialStateTaxResponse
    {
        public SpecialStateTaxMappingRecord[] Mappings { get; set; }
        public string ErrorMessage { get; set; }
    }

    [Route("/api/profilefilters")]
    public class ProfileFilters : IReturn<ProfileFiltersResponse>
    {
        public int ProfileID { get; set; }
        public List<SyncConfigurationBase.EmployeeFilter> FiltersToSave { get; set; }
    }

    public class ProfileFiltersResponse
    {
        public string ErrorMessage { get; set; }
    }

    [Route("/api/filteroptions")]
    public class FilterOptions : IReturn<FilterOptionsResponse>
    {
        public string WorkspaceCompanyID { get; set; }
    }

    /// <summary>
    /// Options come back grouped per profile. Each ProfileFilterOptions pairs a ProfileID with its
    /// OptionSets, and each OptionSet pairs a field name with a list of string options.
    /// </summary>
    public class FilterOptionsResponse
    {
        public List<ProfileFilterOptions> FilterOptionsPerProfileID { get; set; }
    }

    public class ProfileFilterOptions
    {
        public int ProfileID { get; set; }
        public List<OptionSet> FilterOptions { get; set; }
    }

    public class OptionSet
    {
        public string FieldName { get; set; }
        public List<string> Options { get; set; }
    }

    /// <summary>
    /// WriteReferenceToLogRoot is a plain bool, so a request that omits it sends false.
    /// </summary>
    public class DirectoryBasedConfigurationReference : IReturn<DirectoryBasedConfigurationReferenceResponse>
    {
        public bool WriteReferenceToLogRoot { get; set; }
    }

    public class DirectoryBasedConfigurationReferenceResponse
    {
        public DirectoryConfigurationReference[] Reference { get; set; }
    }

    public class DirectoryConfigurationReference
    {
        public string SourceCompanyID { get; set; }
        public string CompanyEIN { get; set; }
        public string Directory { get; set; }
    }

    [Route("/api/specialstatetaxcodes")]
    public class ControllerSpecialTaxCodes : IReturn<ControllerSpecialTaxCodesResponse>
    {
    }

    public class ControllerSpecialTaxCodesResponse
    {
        public SpecialTaxCode[] TaxCodes { get; set; }
        public string ErrorMessage { get; set; }
    }

    [Route("/api/tools")]
    public class ToolSet : IReturn<ToolSetResponse>
    {
    }

    public class ToolSetResponse
    {
        public ClientToolInfo[] Tools { get; set; }
    }

    public class ClientToolInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ModalHtml { get; set; }
        public string GlyphIconClass { get; set; }
        public string ControllerJavascript { get; set; }
        public string ControllerName { get; set; }
    }

    [Route("/api/supportinfo")]
    public class ControllerSupportInfo : IReturn<ControllerSupportInfoResponse>
    {
        public SupportInfo Info { get; set; }
    }

    public class ControllerSupportInfoResponse
    {
        public SupportInfoResponse Info { get; set; }
        public string Version { get; set; }
    }

    [Route("/api/companyinfo")]
    public class ControllerCompanyInfo : IReturn<ControllerCompanyInfoRequestResponse>
    {
        public string TheirCompanyID { get; set; }
    }

    public class ControllerCompanyInfoRequestResponse
    {
        public CompanyInfoResponse Response { get; set; }
    }

    [Route("/api/profiles")]
    public class ControllerSyncProfilesReference : IReturn<ControllerSyncProfilesReferenceResponse>
    {
    }

    /// <summary>
    /// One company entry in ControllerSyncProfilesReferenceResponse. It is identified both by an
    /// int WorkspaceID and by a string TheirCompanyID.
    /// </summary>
    public class CompanyRef
    {
        public int WorkspaceID { get; set; }
        public string TheirCompanyID { get; set; }
        public string CompanyName { get; set; }
        public string EIN { get; set; }
        public int ProfileCount { get; set; }
        public bool IsDownsyncable { get; set; }
        public SyncSchedule ScheduleInfo { get; set; }
    }

    public class ControllerSyncProfilesReferenceResponse
    {
        /// <summary>
        /// Declared as IEnumerable rather than arrays. If a lazily evaluated query is assigned to
        /// either property, it runs only when the reply is enumerated for serialization.
        /// </summary>
        public IEnumerable<SyncProfileReference> ProfileReference { get; set; }
        public IEnumerable<CompanyRef> CompanyReference { get; set; }
    }

    /// <summary>
    /// Carries the same five filter fields as ControllerSyncsInfo but replies with SyncGridInfo
    /// rows rather than SyncMaster records. ProfileID and RowsToReturn are nullable, so null marks
    /// an unset value that stays distinct from 0. CurrentOnly left out arrives as false, and the
    /// two arrays arrive as null.
    /// </summary>
    [Route("/api/syncs")]
    public class ControllerSyncsGridInfo : IReturn<ControllerSyncsGridInfoResponse>
    {
        public int? ProfileID { get; set; }
        public int? RowsToReturn { get; set; }
        public bool CurrentOnly { get; set; }
        public int[] SyncIDs { get; set; }
        public int[] ProfileIDs { get; set; }
    }

    public class ControllerSyncsGridInfoResponse
    {
        public IEnumerable<SyncGridInfo> Syncs { get; set; }
    }

    [Route("/api/fileaccesstest")]
    public class FileAccessTest : IReturn<FileAccessTestResponse>
    {
        public string FilePath { get; set; }
        /// <summary>
        /// System.IO.FileAccess defines Read as 1, Write as 2 and ReadWrite as 3, so an omitted
        /// value leaves 0, which matches none of them.
        /// </summary>
        public System.IO.FileAccess AccessTypeRequired { get; set; }
    }

    /// <summary>
    /// Two separate flags let a reply report a file that exists but is not accessible. Both default
    /// to false.
    /// </summary>
    public class FileAccessTestResponse
    {
        public bool FileExists { get; set; }
        public bool IsAccessible { get; set; }
    }

    [Route("/api/logs")]
    public class ControllerLogs : IReturn<ControllerLogsResponse>
    {
    }

    public class ControllerLogsResponse
    {
        public LogEntry[] LogEntries { get; set; }
    }

    /// <summary>
    /// LogFileName and MachineName let entries drawn from several files or machines be told apart
    /// within one LogEntries array.
    /// </summary>
    public class LogEntry
    {
        public DateTime TimestampLocal { get; set; }
        public int ThreadID { get; set; }
        public string Severity { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public string LogFileName { get; set; }
        public string MachineName { get; set; }
    }

    /// <summary>
    /// SyncID is a plain int while SegmentID is nullable, so a request always carries a sync ID (0
    /// if omitted) but may leave the segment unset.
    /// </summary>
    public class ControllerSyncErrors : IReturn<ControllerSyncErrorsResponse>
    {
        public int SyncID { get; set; }
        public int? SegmentID { get; set; }
    }

    public class ControllerSyncErrorsResponse
    {
        public SyncError[] Errors { get; set; }
    }

    [Route("/api/syncinfo")]
    public class ControllerSyncInfo : IReturn<ControllerSyncInfoResponse>
    {
        public int SyncID { get; set; }
    }

    public class ControllerSyncInfoResponse
    {
        public SyncMaster Info { get; set; }
    }

    public class ControllerSyncSegmentsInfo : IReturn<ControllerSyncSegmentsInfoResponse>
    {
        public int SyncID { get; set; }
    }

    public class ControllerSyncSegmentsInfoResponse
    {
        public SyncSegment[] SyncSegments { get; set; }
    }

    /// <summary>
    /// Has the same filter fields as ControllerSyncsGridInfo. The two are separate classes, so a
    /// field added to one does not appear on the other.
    /// </summary>
    public class ControllerSyncsInfo : IReturn<ControllerSyncsInfoResponse>
    {
        public int? ProfileID { get; set; }
        public int? RowsToReturn { get; set; }
        public bool CurrentOnly { get; set; }
        public int[] SyncIDs { get; set; }
        public int[] ProfileIDs { get; set; }
    }

    public class ControllerSyncsInfoResponse
    {
        public SyncMaster[] Syncs { get; set; }
    }

    /// <summary>
    /// Serves both as a request and as the element type of ControllerSyncProfilesResponse.Profiles,
    /// so each listed profile comes with its own Password field.
    /// </summary>
    public class ControllerSyncProfile : IReturn<ControllerSyncProfileResponse>
    {
        public SyncProfile Profile { get; set; }
        public string Password { get; set; }
    }

    public class ControllerSyncProfileResponse
    {
        public SyncProfile Profile { get; set; }
        public string ErrorMessage { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// WorkspaceID is nullable, so null leaves it unset, distinct from workspace 0.
    /// </summary>
    public class ControllerSyncProfiles : IReturn<ControllerSyncProfilesResponse>
    {
        public int? WorkspaceID { get; set; }
    }

    public class ControllerSyncProfilesResponse
    {
        public List<ControllerSyncProfile> Profiles { get; set; }
    }

    [Route("/api/ConnectionTest")]
    public class ConnectionTest : IReturn<ConnectionTestResponse>
    {

    }

    public class ConnectionTestResponse
    {

    }

    /// <summary>
    /// [Serializable] marks the type for .NET runtime serialization in addition to ServiceStack's
    /// own. The same class is nested in ProxyResponse, so a reply can carry the full settings back.
    /// Port is an int and defaults to 0 when omitted.
    /// </summary>
    [Route("/api/proxy")]
    [Serializable]
    public class ProxyInfo : IReturn<ProxyResponse>
    {
        public bool UseProxy { get; set; }
        public bool UseSystemProxy { get; set; }
        public bool BypassProxyForLocal { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ProxyResponse
    {
        public ProxyInfo Proxy { get; set; }
        public string ErrorMessage { get; set; }
    }

    [Route("/api/syncoutput")]
    public class SyncOutput : IReturn<SyncOutputResponse>
    {
        public int SyncID { get; set; }
    }    

    public class SyncOutputResponse
    {
        public SyncOutputLine[] Output { get; set; }
    }

    /// <summary>
    /// KBArticleID is nullable, so a line with no article carries null rather than 0.
    /// </summary>
    public class SyncOutputLine
    {
        public DateTime TimeStamp { get; set; }
        public string Title { get; set; }
        public string MessageDetail { get; set; }
        public string Severity { get; set; }
        public string EmployeeID { get; set; }
        public int? KBArticleID { get; set; }
    }

    [Route("/api/importlocaltax")]
    public class ImportLocalTax : IReturn<ImportLocalTaxResponse>
    {
        public int ProfileID { get; set; }
    }

    public class ImportLocalTaxResponse
    {
        public string ErrorMessage { get; set; }
    }

    [Route("/api/cancelsync")]
    public class CancelSync : IReturn<CancelSyncSyncResponse>
    {
        public int SyncID { get; set; }
    }

    public class CancelSyncSyncResponse
    {
        public string ErrorMessage { get; set; }
    }

    [Route("/api/truncatesqlchecksums")]
    public class TruncateSqlChecksums : IReturn<TruncateSqlChecksumsResponse>
    {
        public int ProfileID { get; set; }
        public TruncateChecksumsOption TruncateType { get; set; }

        /// <summary>
        /// With no explicit values, Employee is 0, Master is 1 and All is 2, so a request that
        /// omits TruncateType asks for Employee.
        /// </summary>
        public enum TruncateChecksumsOption
        {
            Employee,
            Master,
            All
        }
    }

    public class TruncateSqlChecksumsResponse
    {
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Profile and ProfileID travel as separate fields, and nothing in this type links them to each
    /// other.
    /// </summary>
    [Route("/api/triggersync")]
    public class TriggerSync : IReturn<TriggerSyncResponse>
    {
        public SyncProfile Profile { get; set; }
        public int ProfileID { get; set; }
        public string TriggerType { get; set; }
        public bool IsTestSync { get; set; }
        public string ClientSyncRequestBy { get; set; }
    }

    /// <summary>
    /// SyncID is nullable, so a reply can leave it unset alongside or instead of an ErrorMessage.
    /// </summary>
    public class TriggerSyncResponse
    {
        public string ErrorMessage { get; set; }
        public int? SyncID { get; set; }
    }

    /// <summary>
    /// Submits a SyncDataSet with its SyncID and Profile. The reply returns only a SegmentID.
    /// </summary>
    public class TestControllerSubmitDataSet : IReturn<TestControllerSubmitDataSetResponse>
    {
        public int SyncID { get; set; }
        public SyncDataSet Data { get; set; }
        public SyncProfile Profile { get; set; }
    }

    public class TestControllerSubmitDataSetResponse
    {
        public int SegmentID { get; set; }
    }

    [Route("/api/dataupload")]
    public class UploadData : IReturn<UploadDataResponse>
    {
        public int ProfileID { get; set; }
    }

    /// <summary>
    /// UploadSuccess defaults to false, so a reply that never sets it reads as a failed upload.
    /// </summary>
    public class UploadDataResponse
    {
        public bool UploadSuccess { get; set; }
    }

    [Route("/api/logsupload")]
    public class UploadClientLogs : IReturn<UploadClientLogsResponse>
    {
    }

    public class UploadClientLogsResponse
    {
        public bool UploadSuccess { get; set; }
    }

    /// <summary>
    /// Shares Profile, TriggerType, IsTestSync and ClientSyncRequestBy with TriggerSync and adds
    /// InitializedSyncID. InitializedSyncID is a plain int, whereas TriggerSyncResponse.SyncID is
    /// nullable.
    /// </summary>
    public class PerformSync : IReturn<PerformSyncResponse>
    {
        public SyncProfile Profile { get; set; }
        public string TriggerType { get; set; }
        public bool IsTestSync { get; set; }
        public string ClientSyncRequestBy { get; set; }
        public int InitializedSyncID { get; set; }
    }

    public class PerformSyncResponse
    {
        public int SyncID { get; set; }
    }
}
