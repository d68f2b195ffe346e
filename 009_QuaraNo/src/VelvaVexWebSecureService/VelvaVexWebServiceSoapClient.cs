namespace QuaraNo.VelvaVexWebSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>, VelvaVexWebServiceSoap {
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsServiceAvailableDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsServiceAvailableDelegate;
        
        private System.Threading.SendOrPostCallback onIsServiceAvailableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginValidateMySyvetixUserLoginDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndValidateMySyvetixUserLoginDelegate;
        
        private System.Threading.SendOrPostCallback onValidateMySyvetixUserLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetCompanyNameDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetCompanyNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetParentCompanyIDDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetParentCompanyIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetParentCompanyIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsRegistrationExpiredDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsRegistrationExpiredDelegate;
        
        private System.Threading.SendOrPostCallback onIsRegistrationExpiredCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSyncSessionStatusDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSyncSessionStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncSessionStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSetPayStubVisibilityOptionDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSetPayStubVisibilityOptionDelegate;
        
        private System.Threading.SendOrPostCallback onSetPayStubVisibilityOptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsParentCompanySyncingDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsParentCompanySyncingDelegate;
        
        private System.Threading.SendOrPostCallback onIsParentCompanySyncingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginAddNewGOAdminsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndAddNewGOAdminsDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewGOAdminsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginDoesHaveDPIDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndDoesHaveDPIDelegate;
        
        private System.Threading.SendOrPostCallback onDoesHaveDPICompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginReportTimesheetBatchCompleteDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndReportTimesheetBatchCompleteDelegate;
        
        private System.Threading.SendOrPostCallback onReportTimesheetBatchCompleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginImportLocalMappingsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndImportLocalMappingsDelegate;
        
        private System.Threading.SendOrPostCallback onImportLocalMappingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSetAdditionalTenantInfo3Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSetAdditionalTenantInfo3Delegate;
        
        private System.Threading.SendOrPostCallback onSetAdditionalTenantInfo3CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSetAdditionalTenantInfoDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSetAdditionalTenantInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSetAdditionalTenantInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetEligibleModulesDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetEligibleModulesDelegate;
        
        private System.Threading.SendOrPostCallback onGetEligibleModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSyncColumnInfosDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSyncColumnInfosDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncColumnInfosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSyncColumnInfosJsonDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSyncColumnInfosJsonDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncColumnInfosJsonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSyncColumnInfosWithKeysDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSyncColumnInfosWithKeysDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncColumnInfosWithKeysCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSyncValidationErrorsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSyncValidationErrorsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncValidationErrorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginUploadSyncDataFileDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndUploadSyncDataFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadSyncDataFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginUploadDataTableDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndUploadDataTableDelegate;
        
        private System.Threading.SendOrPostCallback onUploadDataTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetTotalRowsForDownloadDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetTotalRowsForDownloadDelegate;
        
        private System.Threading.SendOrPostCallback onGetTotalRowsForDownloadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginDownloadDataTableDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndDownloadDataTableDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDataTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginDownloadDataTablePagedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndDownloadDataTablePagedDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDataTablePagedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetValidPayHistoryYearsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetValidPayHistoryYearsDelegate;
        
        private System.Threading.SendOrPostCallback onGetValidPayHistoryYearsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetDownSyncErrorInfoDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetDownSyncErrorInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDownSyncErrorInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginUpdateWaitingForDownloadBitDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndUpdateWaitingForDownloadBitDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateWaitingForDownloadBitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCheckForDuplicateEINsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCheckForDuplicateEINsDelegate;
        
        private System.Threading.SendOrPostCallback onCheckForDuplicateEINsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginPostSyncWorkspaceUpdate2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndPostSyncWorkspaceUpdate2Delegate;
        
        private System.Threading.SendOrPostCallback onPostSyncWorkspaceUpdate2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSendSyncCompleteMessageDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSendSyncCompleteMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendSyncCompleteMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginWorkspaceModuleAccess2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndWorkspaceModuleAccess2Delegate;
        
        private System.Threading.SendOrPostCallback onWorkspaceModuleAccess2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetSpecialTaxCodesDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetSpecialTaxCodesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialTaxCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetIsInMaintainenceModeDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetIsInMaintainenceModeDelegate;
        
        private System.Threading.SendOrPostCallback onGetIsInMaintainenceModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsGPClientDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsGPClientDelegate;
        
        private System.Threading.SendOrPostCallback onIsGPClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsACAClientDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsACAClientDelegate;
        
        private System.Threading.SendOrPostCallback onIsACAClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetYEFUploadPricePerFormDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetYEFUploadPricePerFormDelegate;
        
        private System.Threading.SendOrPostCallback onGetYEFUploadPricePerFormCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSendSyncKeyDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSendSyncKeyDelegate;
        
        private System.Threading.SendOrPostCallback onSendSyncKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginVerifySyncKeyDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndVerifySyncKeyDelegate;
        
        private System.Threading.SendOrPostCallback onVerifySyncKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginDoesCompanyHaveBlankSyncKeyDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndDoesCompanyHaveBlankSyncKeyDelegate;
        
        private System.Threading.SendOrPostCallback onDoesCompanyHaveBlankSyncKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSetMELVILIAWorkspaceOfflineDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSetMELVILIAWorkspaceOfflineDelegate;
        
        private System.Threading.SendOrPostCallback onSetMELVILIAWorkspaceOfflineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSetMELVILIAWorkspaceOfflineForFormTypeDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSetMELVILIAWorkspaceOfflineForFormTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSetMELVILIAWorkspaceOfflineForFormTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginDoesParentCompanyHaveCloudSyncSettingsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndDoesParentCompanyHaveCloudSyncSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onDoesParentCompanyHaveCloudSyncSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetParentCompanyCloudSyncSettingsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetParentCompanyCloudSyncSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetParentCompanyCloudSyncSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetParentCompanyCloudSyncSettings2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetParentCompanyCloudSyncSettings2Delegate;
        
        private System.Threading.SendOrPostCallback onGetParentCompanyCloudSyncSettings2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSaveParentCompanyCloudSyncSettingsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSaveParentCompanyCloudSyncSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveParentCompanyCloudSyncSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginSaveParentCompanyCloudSyncSettings2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndSaveParentCompanyCloudSyncSettings2Delegate;
        
        private System.Threading.SendOrPostCallback onSaveParentCompanyCloudSyncSettings2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetClientSyncsBegBalsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetClientSyncsBegBalsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientSyncsBegBalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginGetActiveSyncInfoDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndGetActiveSyncInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveSyncInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsSyncableDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsSyncableDelegate;
        
        private System.Threading.SendOrPostCallback onIsSyncableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsTORVORIOSyncableDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsTORVORIOSyncableDelegate;
        
        private System.Threading.SendOrPostCallback onIsTORVORIOSyncableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCreateWorkspaceIfNotExistsDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCreateWorkspaceIfNotExistsDelegate;
        
        private System.Threading.SendOrPostCallback onCreateWorkspaceIfNotExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginStartSyncWithSourceDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndStartSyncWithSourceDelegate;
        
        private System.Threading.SendOrPostCallback onStartSyncWithSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginStartSyncWithSource3Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndStartSyncWithSource3Delegate;
        
        private System.Threading.SendOrPostCallback onStartSyncWithSource3CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginQueueSyncFromTORVORIODelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndQueueSyncFromTORVORIODelegate;
        
        private System.Threading.SendOrPostCallback onQueueSyncFromTORVORIOCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginStartDownloadSync2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndStartDownloadSync2Delegate;
        
        private System.Threading.SendOrPostCallback onStartDownloadSync2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginFinishSyncDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndFinishSyncDelegate;
        
        private System.Threading.SendOrPostCallback onFinishSyncCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginFinishSync2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndFinishSync2Delegate;
        
        private System.Threading.SendOrPostCallback onFinishSync2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCancelSyncOnErrorsWithExceptionDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCancelSyncOnErrorsWithExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onCancelSyncOnErrorsWithExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCancelSyncOnApplicationExitDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCancelSyncOnApplicationExitDelegate;
        
        private System.Threading.SendOrPostCallback onCancelSyncOnApplicationExitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCancelSyncDueToUserDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCancelSyncDueToUserDelegate;
        
        private System.Threading.SendOrPostCallback onCancelSyncDueToUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCancelSyncDueToUser2Delegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCancelSyncDueToUser2Delegate;
        
        private System.Threading.SendOrPostCallback onCancelSyncDueToUser2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginCancelSyncFromSupportRequestDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndCancelSyncFromSupportRequestDelegate;
        
        private System.Threading.SendOrPostCallback onCancelSyncFromSupportRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsBinaryStreamDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsBinaryStreamDelegate;
        
        private System.Threading.SendOrPostCallback onIsBinaryStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsCombinedCompaniesDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsCombinedCompaniesDelegate;
        
        private System.Threading.SendOrPostCallback onIsCombinedCompaniesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate onBeginIsMultiCompanyDelegate;
        
        private System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate onEndIsMultiCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onIsMultiCompanyCompletedDelegate;
        
        public VelvaVexWebServiceSoapClient() {
        }
        
        public VelvaVexWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VelvaVexWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VelvaVexWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VelvaVexWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<IsServiceAvailableCompletedEventArgs> IsServiceAvailableCompleted;
        
        public event System.EventHandler<ValidateMySyvetixUserLoginCompletedEventArgs> ValidateMySyvetixUserLoginCompleted;
        
        public event System.EventHandler<GetCompanyNameCompletedEventArgs> GetCompanyNameCompleted;
        
        public event System.EventHandler<GetParentCompanyIDCompletedEventArgs> GetParentCompanyIDCompleted;
        
        public event System.EventHandler<IsRegistrationExpiredCompletedEventArgs> IsRegistrationExpiredCompleted;
        
        public event System.EventHandler<GetSyncSessionStatusCompletedEventArgs> GetSyncSessionStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetPayStubVisibilityOptionCompleted;
        
        public event System.EventHandler<IsParentCompanySyncingCompletedEventArgs> IsParentCompanySyncingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddNewGOAdminsCompleted;
        
        public event System.EventHandler<DoesHaveDPICompletedEventArgs> DoesHaveDPICompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReportTimesheetBatchCompleteCompleted;
        
        public event System.EventHandler<ImportLocalMappingsCompletedEventArgs> ImportLocalMappingsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetAdditionalTenantInfo3Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetAdditionalTenantInfoCompleted;
        
        public event System.EventHandler<GetEligibleModulesCompletedEventArgs> GetEligibleModulesCompleted;
        
        public event System.EventHandler<GetSyncColumnInfosCompletedEventArgs> GetSyncColumnInfosCompleted;
        
        public event System.EventHandler<GetSyncColumnInfosJsonCompletedEventArgs> GetSyncColumnInfosJsonCompleted;
        
        public event System.EventHandler<GetSyncColumnInfosWithKeysCompletedEventArgs> GetSyncColumnInfosWithKeysCompleted;
        
        public event System.EventHandler<GetSyncValidationErrorsCompletedEventArgs> GetSyncValidationErrorsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadSyncDataFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadDataTableCompleted;
        
        public event System.EventHandler<GetTotalRowsForDownloadCompletedEventArgs> GetTotalRowsForDownloadCompleted;
        
        public event System.EventHandler<DownloadDataTableCompletedEventArgs> DownloadDataTableCompleted;
        
        public event System.EventHandler<DownloadDataTablePagedCompletedEventArgs> DownloadDataTablePagedCompleted;
        
        public event System.EventHandler<GetValidPayHistoryYearsCompletedEventArgs> GetValidPayHistoryYearsCompleted;
        
        public event System.EventHandler<GetDownSyncErrorInfoCompletedEventArgs> GetDownSyncErrorInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateWaitingForDownloadBitCompleted;
        
        public event System.EventHandler<CheckForDuplicateEINsCompletedEventArgs> CheckForDuplicateEINsCompleted;
        
        public event System.EventHandler<PostSyncWorkspaceUpdate2CompletedEventArgs> PostSyncWorkspaceUpdate2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendSyncCompleteMessageCompleted;
        
        public event System.EventHandler<WorkspaceModuleAccess2CompletedEventArgs> WorkspaceModuleAccess2Completed;
        
        public event System.EventHandler<GetSpecialTaxCodesCompletedEventArgs> GetSpecialTaxCodesCompleted;
        
        public event System.EventHandler<GetIsInMaintainenceModeCompletedEventArgs> GetIsInMaintainenceModeCompleted;
        
        public event System.EventHandler<IsGPClientCompletedEventArgs> IsGPClientCompleted;
        
        public event System.EventHandler<IsACAClientCompletedEventArgs> IsACAClientCompleted;
        
        public event System.EventHandler<GetYEFUploadPricePerFormCompletedEventArgs> GetYEFUploadPricePerFormCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendSyncKeyCompleted;
        
        public event System.EventHandler<VerifySyncKeyCompletedEventArgs> VerifySyncKeyCompleted;
        
        public event System.EventHandler<DoesCompanyHaveBlankSyncKeyCompletedEventArgs> DoesCompanyHaveBlankSyncKeyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetMELVILIAWorkspaceOfflineCompleted;
    }
}
