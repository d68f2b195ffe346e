/*
 * Declares client-side SOAP message shapes and completion arguments for a secure web service. The
 * two request/response pairs use wrapped message contracts, so each field becomes its own child
 * element under a wrapper named after the operation in the service namespace. The event-args
 * classes carry the outcome of event-based asynchronous calls: each keeps the raw results array
 * passed to its constructor and exposes typed accessors that first rethrow any failure or
 * cancellation, then cast a fixed slot of that array. A handler must check Error or Cancelled, or
 * be ready for an accessor to throw, before relying on Result. The empty XML-typed classes place
 * result item types in the service namespace for XmlSerializer.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncColumnInfosJson", WrapperNamespace="VelvaVexWebService", IsWrapped=true)]
    public partial class GetSyncColumnInfosJsonRequest {
        /// <summary>
        /// syncID becomes the only child of the GetSyncColumnInfosJson wrapper, and it is written
        /// even when it is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=0)]
        public int syncID;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncColumnInfosJsonResponse", WrapperNamespace="VelvaVexWebService", IsWrapped=true)]
    public partial class GetSyncColumnInfosJsonResponse {
        /// <summary>
        /// The result bytes travel as base64 text, and the XmlElement DataType marks that encoding
        /// for XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSyncColumnInfosJsonResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSyncDataFile", WrapperNamespace="VelvaVexWebService", IsWrapped=true)]
    public partial class UploadSyncDataFileRequest {
        /// <summary>
        /// Five body members sit under the UploadSyncDataFile wrapper at Order 0 to 4, and those
        /// values fix the sequence the service reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=0)]
        public int syncID;
        /// <summary>
        /// dataFile is sent as base64, so a 3,000-byte file becomes 4,000 characters of text in the
        /// message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dataFile;
        /// <summary>
        /// fileName is written as its own element after the file bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=2)]
        public string fileName;
        /// <summary>
        /// Nothing in this type compresses or inspects dataFile, so this flag must describe the
        /// bytes the caller actually placed there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=3)]
        public bool compressed;
        /// <summary>
        /// toTableName is the last element under the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="VelvaVexWebService", Order=4)]
        public string toTableName;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSyncDataFileResponse", WrapperNamespace="VelvaVexWebService", IsWrapped=true)]
    public partial class UploadSyncDataFileResponse { }
    public partial class IsServiceAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array the client builds from the reply; the constructor keeps this reference
        /// rather than a copy, so later changes to that array show through Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// exception, cancelled and userState go to the AsyncCompletedEventArgs base, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        public IsServiceAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when the
        /// call failed, or an InvalidOperationException when it was cancelled; only otherwise is
        /// slot 0 unboxed to bool, and a null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidateMySyvetixUserLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ValidateMySyvetixUserLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ContactAuthResponse is a reference type, so a null in slot 0 comes back as null rather
        /// than throwing, while an object of another type throws InvalidCastException.
        /// </summary>
        public ContactAuthResponse Result { get { base.RaiseExceptionIfNecessary(); return ((ContactAuthResponse)(this.results[0])); } }
    }
    public partial class GetCompanyNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCompanyNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast lets a null slot through, so callers must handle a null result.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetParentCompanyIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetParentCompanyIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs the exact type, so a boxed long in slot 0 fails this cast even if its
        /// value fits in an int.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class IsRegistrationExpiredCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsRegistrationExpiredCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guard-then-unbox steps as IsServiceAvailableCompletedEventArgs; reading Result
        /// after a failed call throws instead of returning false.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetSyncSessionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSyncSessionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read repeats the error check and the cast, and nothing is cached, so repeated reads
        /// return the same slot-0 object.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class IsParentCompanySyncingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsParentCompanySyncingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call makes this accessor throw InvalidOperationException, so a handler that
        /// checks only Error can still fail here.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DoesHaveDPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DoesHaveDPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The base check runs before results is touched, so when Error is set the array is never
        /// indexed.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ImportLocalMappingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ImportLocalMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The constructor does not check the array's length, so an empty results array makes this
        /// read throw IndexOutOfRangeException.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetEligibleModulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEligibleModulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast returns the same string[] held in results, so a handler that changes its
        /// elements changes them for any later reader of Result.
        /// </summary>
        public string[] Result { get { base.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class GetSyncColumnInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSyncColumnInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Typed as an array of SyncColumnInfo, one of the XmlSerializer-mapped types declared at
        /// the end of this namespace.
        /// </summary>
        public SyncColumnInfo[] Result { get { base.RaiseExceptionIfNecessary(); return ((SyncColumnInfo[])(this.results[0])); } }
    }
    public partial class GetSyncColumnInfosJsonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSyncColumnInfosJsonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the byte array from slot 0 as is, with no decoding of its contents.
        /// </summary>
        public byte[] Result { get { base.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    public partial class GetSyncColumnInfosWithKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSyncColumnInfosWithKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to SyncColumnInfoWithKeys[]; any other array type in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public SyncColumnInfoWithKeys[] Result { get { base.RaiseExceptionIfNecessary(); return ((SyncColumnInfoWithKeys[])(this.results[0])); } }
    }
    public partial class GetSyncValidationErrorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSyncValidationErrorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null result and an empty array are distinct outcomes, so code that loops over the
        /// errors needs a null check first.
        /// </summary>
        public SyncValidationError[] Result { get { base.RaiseExceptionIfNecessary(); return ((SyncValidationError[])(this.results[0])); } }
    }
    public partial class GetTotalRowsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTotalRowsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException here rather than giving a count of 0.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DownloadDataTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DownloadDataTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DataTable object held in slot 0 itself.
        /// </summary>
        public System.Data.DataTable Result { get { base.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class DownloadDataTablePagedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DownloadDataTablePagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same slot-0 DataTable cast as the unpaged class; each instance holds only the table from
        /// its own results array.
        /// </summary>
        public System.Data.DataTable Result { get { base.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class GetValidPayHistoryYearsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetValidPayHistoryYearsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the int[] from slot 0 without sorting or filtering it.
        /// </summary>
        public int[] Result { get { base.RaiseExceptionIfNecessary(); return ((int[])(this.results[0])); } }
    }
    public partial class GetDownSyncErrorInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDownSyncErrorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of DownsyncErrorResult, which may be null when the results slot is null.
        /// </summary>
        public DownsyncErrorResult[] Result { get { base.RaiseExceptionIfNecessary(); return ((DownsyncErrorResult[])(this.results[0])); } }
    }
    public partial class CheckForDuplicateEINsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public CheckForDuplicateEINsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only casts the array of EINConflict; nothing here compares or removes entries.
        /// </summary>
        public EINConflict[] Result { get { base.RaiseExceptionIfNecessary(); return ((EINConflict[])(this.results[0])); } }
    }
    public partial class PostSyncWorkspaceUpdate2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public PostSyncWorkspaceUpdate2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool unbox, throwing NullReferenceException on a null slot.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class WorkspaceModuleAccess2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public WorkspaceModuleAccess2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// string[] result, shared with the results array rather than copied.
        /// </summary>
        public string[] Result { get { base.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class GetSpecialTaxCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSpecialTaxCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same string[] cast as WorkspaceModuleAccess2CompletedEventArgs, for a different
        /// operation.
        /// </summary>
        public string[] Result { get { base.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class GetIsInMaintainenceModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetIsInMaintainenceModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Throws on failure or cancellation, so false here always comes from a completed call.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsGPClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsGPClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool unbox from slot 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsACAClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsACAClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool pattern as IsGPClientCompletedEventArgs.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetYEFUploadPricePerFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetYEFUploadPricePerFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a decimal; a boxed double in slot 0 throws InvalidCastException rather than
        /// converting, and a null throws NullReferenceException.
        /// </summary>
        public decimal Result { get { base.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    public partial class VerifySyncKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public VerifySyncKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Written with the fully qualified type name, but the cast behaves exactly as the shorter
        /// names used elsewhere.
        /// </summary>
        public QuaraNo.VelvaVexWebSecureService.CompanySyncKeyResult Result { get { base.RaiseExceptionIfNecessary(); return ((QuaraNo.VelvaVexWebSecureService.CompanySyncKeyResult)(this.results[0])); } }
    }
    public partial class DoesCompanyHaveBlankSyncKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DoesCompanyHaveBlankSyncKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool result from slot 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DoesParentCompanyHaveCloudSyncSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DoesParentCompanyHaveCloudSyncSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns false only for a completed, uncancelled call; the other two outcomes throw.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetParentCompanyCloudSyncSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetParentCompanyCloudSyncSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This class and GetParentCompanyCloudSyncSettings2CompletedEventArgs cast to the same
        /// COR_GetParentCompanySettingsResult[] type, so handlers can treat their results alike.
        /// </summary>
        public COR_GetParentCompanySettingsResult[] Result { get { base.RaiseExceptionIfNecessary(); return ((COR_GetParentCompanySettingsResult[])(this.results[0])); } }
    }
    public partial class GetParentCompanyCloudSyncSettings2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetParentCompanyCloudSyncSettings2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public COR_GetParentCompanySettingsResult[] Result { get { base.RaiseExceptionIfNecessary(); return ((COR_GetParentCompanySettingsResult[])(this.results[0])); } }
    }
    public partial class GetClientSyncsBegBalsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetClientSyncsBegBalsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool result.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetActiveSyncInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetActiveSyncInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An ActiveSyncInfo[] taken from slot 0, null if that slot is null.
        /// </summary>
        public QuaraNo.VelvaVexWebSecureService.ActiveSyncInfo[] Result { get { base.RaiseExceptionIfNecessary(); return ((QuaraNo.VelvaVexWebSecureService.ActiveSyncInfo[])(this.results[0])); } }
    }
    public partial class IsSyncableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsSyncableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool unbox, as in the other yes/no classes here.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsTORVORIOSyncableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This class reads two slots, index 0 for reasonNotSyncable and index 1 for the return
        /// value, so its results array needs at least two elements.
        /// </summary>
        private object[] results;
        public IsTORVORIOSyncableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Runs the same error and cancellation check as Result; with results {null, false} it
        /// returns null while Result returns false.
        /// </summary>
        public string reasonNotSyncable { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Reads slot 1, unlike every other Result in this namespace, which reads slot 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class StartSyncWithSourceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public StartSyncWithSourceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int from slot 0, throwing on failure or cancellation first.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class StartSyncWithSource3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public StartSyncWithSource3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same int cast as StartSyncWithSourceCompletedEventArgs; the two differ only in type
        /// name, so a handler written for one cannot receive the other.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class CancelSyncFromSupportRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public CancelSyncFromSupportRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool result for the cancel request.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsBinaryStreamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsBinaryStreamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guarded bool unbox from slot 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsCombinedCompaniesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsCombinedCompaniesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool pattern; a null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsMultiCompanyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public IsMultiCompanyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The last bool result class here, with the same error check before the cast.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public partial class gslMap { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public partial class SyncColumnInfo { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public partial class SyncColumnInfoWithKeys { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public partial class SyncValidationError { }
}
