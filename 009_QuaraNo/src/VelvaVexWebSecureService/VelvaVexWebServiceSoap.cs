namespace QuaraNo.VelvaVexWebSecureService {
    using System.Data;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="VelvaVexWebService", ConfigurationName="VelvaVexWebSecureService.VelvaVexWebServiceSoap")]
    public interface VelvaVexWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsServiceAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsServiceAvailable();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsServiceAvailable", ReplyAction="*")]
        System.IAsyncResult BeginIsServiceAvailable(System.AsyncCallback callback, object asyncState);
        
        bool EndIsServiceAvailable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/ValidateMySyvetixUserLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ContactAuthResponse ValidateMySyvetixUserLogin(string AdminEmail, string Password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/ValidateMySyvetixUserLogin", ReplyAction="*")]
        System.IAsyncResult BeginValidateMySyvetixUserLogin(string AdminEmail, string Password, System.AsyncCallback callback, object asyncState);
        
        ContactAuthResponse EndValidateMySyvetixUserLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetCompanyName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCompanyName(int parentCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetCompanyName", ReplyAction="*")]
        System.IAsyncResult BeginGetCompanyName(int parentCompanyID, System.AsyncCallback callback, object asyncState);
        
        string EndGetCompanyName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetParentCompanyID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetParentCompanyID(string regKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetParentCompanyID", ReplyAction="*")]
        System.IAsyncResult BeginGetParentCompanyID(string regKey, System.AsyncCallback callback, object asyncState);
        
        int EndGetParentCompanyID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsRegistrationExpired", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsRegistrationExpired(int parentCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsRegistrationExpired", ReplyAction="*")]
        System.IAsyncResult BeginIsRegistrationExpired(int parentCompanyID, System.AsyncCallback callback, object asyncState);
        
        bool EndIsRegistrationExpired(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSyncSessionStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSyncSessionStatus(int syncID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSyncSessionStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncSessionStatus(int syncID, System.AsyncCallback callback, object asyncState);
        
        string EndGetSyncSessionStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SetPayStubVisibilityOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetPayStubVisibilityOption(int syncID, int stubVisibilityOption);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SetPayStubVisibilityOption", ReplyAction="*")]
        System.IAsyncResult BeginSetPayStubVisibilityOption(int syncID, int stubVisibilityOption, System.AsyncCallback callback, object asyncState);
        
        void EndSetPayStubVisibilityOption(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsParentCompanySyncing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsParentCompanySyncing();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsParentCompanySyncing", ReplyAction="*")]
        System.IAsyncResult BeginIsParentCompanySyncing(System.AsyncCallback callback, object asyncState);
        
        bool EndIsParentCompanySyncing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/AddNewGOAdmins", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddNewGOAdmins(int syncID, int[] contactIDs);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/AddNewGOAdmins", ReplyAction="*")]
        System.IAsyncResult BeginAddNewGOAdmins(int syncID, int[] contactIDs, System.AsyncCallback callback, object asyncState);
        
        void EndAddNewGOAdmins(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/DoesHaveDPI", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DoesHaveDPI();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/DoesHaveDPI", ReplyAction="*")]
        System.IAsyncResult BeginDoesHaveDPI(System.AsyncCallback callback, object asyncState);
        
        bool EndDoesHaveDPI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/ReportTimesheetBatchComplete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ReportTimesheetBatchComplete(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/ReportTimesheetBatchComplete", ReplyAction="*")]
        System.IAsyncResult BeginReportTimesheetBatchComplete(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus, System.AsyncCallback callback, object asyncState);
        
        void EndReportTimesheetBatchComplete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/ImportLocalMappings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ImportLocalMappings(gslMap[] mappings, string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/ImportLocalMappings", ReplyAction="*")]
        System.IAsyncResult BeginImportLocalMappings(gslMap[] mappings, string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        string EndImportLocalMappings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SetAdditionalTenantInfo3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAdditionalTenantInfo3(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SetAdditionalTenantInfo3", ReplyAction="*")]
        System.IAsyncResult BeginSetAdditionalTenantInfo3(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany, System.AsyncCallback callback, object asyncState);
        
        void EndSetAdditionalTenantInfo3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SetAdditionalTenantInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAdditionalTenantInfo(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SetAdditionalTenantInfo", ReplyAction="*")]
        System.IAsyncResult BeginSetAdditionalTenantInfo(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, System.AsyncCallback callback, object asyncState);
        
        void EndSetAdditionalTenantInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetEligibleModules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetEligibleModules();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetEligibleModules", ReplyAction="*")]
        System.IAsyncResult BeginGetEligibleModules(System.AsyncCallback callback, object asyncState);
        
        string[] EndGetEligibleModules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSyncColumnInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyncColumnInfo[] GetSyncColumnInfos();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSyncColumnInfos", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncColumnInfos(System.AsyncCallback callback, object asyncState);
        
        SyncColumnInfo[] EndGetSyncColumnInfos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSyncColumnInfosJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSyncColumnInfosJsonResponse GetSyncColumnInfosJson(GetSyncColumnInfosJsonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSyncColumnInfosJson", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncColumnInfosJson(GetSyncColumnInfosJsonRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSyncColumnInfosJsonResponse EndGetSyncColumnInfosJson(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSyncColumnInfosWithKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyncColumnInfoWithKeys[] GetSyncColumnInfosWithKeys(int syncID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSyncColumnInfosWithKeys", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncColumnInfosWithKeys(int syncID, System.AsyncCallback callback, object asyncState);
        
        SyncColumnInfoWithKeys[] EndGetSyncColumnInfosWithKeys(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSyncValidationErrors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyncValidationError[] GetSyncValidationErrors(string theirCompanyId, int syncId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSyncValidationErrors", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncValidationErrors(string theirCompanyId, int syncId, System.AsyncCallback callback, object asyncState);
        
        SyncValidationError[] EndGetSyncValidationErrors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/UploadSyncDataFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadSyncDataFileResponse UploadSyncDataFile(UploadSyncDataFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/UploadSyncDataFile", ReplyAction="*")]
        System.IAsyncResult BeginUploadSyncDataFile(UploadSyncDataFileRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadSyncDataFileResponse EndUploadSyncDataFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/UploadDataTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UploadDataTable(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/UploadDataTable", ReplyAction="*")]
        System.IAsyncResult BeginUploadDataTable(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings, System.AsyncCallback callback, object asyncState);
        
        void EndUploadDataTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetTotalRowsForDownload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetTotalRowsForDownload(int syncID, OutboundTable table);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetTotalRowsForDownload", ReplyAction="*")]
        System.IAsyncResult BeginGetTotalRowsForDownload(int syncID, OutboundTable table, System.AsyncCallback callback, object asyncState);
        
        int EndGetTotalRowsForDownload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/DownloadDataTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DownloadDataTable(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/DownloadDataTable", ReplyAction="*")]
        System.IAsyncResult BeginDownloadDataTable(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndDownloadDataTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/DownloadDataTablePaged", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DownloadDataTablePaged(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/DownloadDataTablePaged", ReplyAction="*")]
        System.IAsyncResult BeginDownloadDataTablePaged(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndDownloadDataTablePaged(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetValidPayHistoryYears", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetValidPayHistoryYears(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetValidPayHistoryYears", ReplyAction="*")]
        System.IAsyncResult BeginGetValidPayHistoryYears(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        int[] EndGetValidPayHistoryYears(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetDownSyncErrorInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownsyncErrorResult[] GetDownSyncErrorInfo(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetDownSyncErrorInfo", ReplyAction="*")]
        System.IAsyncResult BeginGetDownSyncErrorInfo(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        DownsyncErrorResult[] EndGetDownSyncErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/UpdateWaitingForDownloadBit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateWaitingForDownloadBit(string theirCompanyID, int syncid, string[] successfullyDownloadedTables);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/UpdateWaitingForDownloadBit", ReplyAction="*")]
        System.IAsyncResult BeginUpdateWaitingForDownloadBit(string theirCompanyID, int syncid, string[] successfullyDownloadedTables, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateWaitingForDownloadBit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CheckForDuplicateEINs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EINConflict[] CheckForDuplicateEINs(string[] theirCompanies, string[] eins, string[] companyNames);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CheckForDuplicateEINs", ReplyAction="*")]
        System.IAsyncResult BeginCheckForDuplicateEINs(string[] theirCompanies, string[] eins, string[] companyNames, System.AsyncCallback callback, object asyncState);
        
        EINConflict[] EndCheckForDuplicateEINs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/PostSyncWorkspaceUpdate2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PostSyncWorkspaceUpdate2();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/PostSyncWorkspaceUpdate2", ReplyAction="*")]
        System.IAsyncResult BeginPostSyncWorkspaceUpdate2(System.AsyncCallback callback, object asyncState);
        
        bool EndPostSyncWorkspaceUpdate2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SendSyncCompleteMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendSyncCompleteMessage(int syncID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SendSyncCompleteMessage", ReplyAction="*")]
        System.IAsyncResult BeginSendSyncCompleteMessage(int syncID, System.AsyncCallback callback, object asyncState);
        
        void EndSendSyncCompleteMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/WorkspaceModuleAccess2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] WorkspaceModuleAccess2();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/WorkspaceModuleAccess2", ReplyAction="*")]
        System.IAsyncResult BeginWorkspaceModuleAccess2(System.AsyncCallback callback, object asyncState);
        
        string[] EndWorkspaceModuleAccess2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetSpecialTaxCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetSpecialTaxCodes();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetSpecialTaxCodes", ReplyAction="*")]
        System.IAsyncResult BeginGetSpecialTaxCodes(System.AsyncCallback callback, object asyncState);
        
        string[] EndGetSpecialTaxCodes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetIsInMaintainenceMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetIsInMaintainenceMode();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetIsInMaintainenceMode", ReplyAction="*")]
        System.IAsyncResult BeginGetIsInMaintainenceMode(System.AsyncCallback callback, object asyncState);
        
        bool EndGetIsInMaintainenceMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsGPClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsGPClient();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsGPClient", ReplyAction="*")]
        System.IAsyncResult BeginIsGPClient(System.AsyncCallback callback, object asyncState);
        
        bool EndIsGPClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsACAClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsACAClient();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsACAClient", ReplyAction="*")]
        System.IAsyncResult BeginIsACAClient(System.AsyncCallback callback, object asyncState);
        
        bool EndIsACAClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetYEFUploadPricePerForm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal GetYEFUploadPricePerForm(int uploadYear);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetYEFUploadPricePerForm", ReplyAction="*")]
        System.IAsyncResult BeginGetYEFUploadPricePerForm(int uploadYear, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetYEFUploadPricePerForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SendSyncKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendSyncKey(string TheirCompanyID, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SendSyncKey", ReplyAction="*")]
        System.IAsyncResult BeginSendSyncKey(string TheirCompanyID, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        void EndSendSyncKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/VerifySyncKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompanySyncKeyResult VerifySyncKey(CompanySyncKey CompanySyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/VerifySyncKey", ReplyAction="*")]
        System.IAsyncResult BeginVerifySyncKey(CompanySyncKey CompanySyncKey, System.AsyncCallback callback, object asyncState);
        
        CompanySyncKeyResult EndVerifySyncKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/DoesCompanyHaveBlankSyncKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DoesCompanyHaveBlankSyncKey(string TheirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/DoesCompanyHaveBlankSyncKey", ReplyAction="*")]
        System.IAsyncResult BeginDoesCompanyHaveBlankSyncKey(string TheirCompanyID, System.AsyncCallback callback, object asyncState);
        
        bool EndDoesCompanyHaveBlankSyncKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SetMELVILIAWorkspaceOffline", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMELVILIAWorkspaceOffline(string theirCompanyID, int year);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SetMELVILIAWorkspaceOffline", ReplyAction="*")]
        System.IAsyncResult BeginSetMELVILIAWorkspaceOffline(string theirCompanyID, int year, System.AsyncCallback callback, object asyncState);
        
        void EndSetMELVILIAWorkspaceOffline(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SetMELVILIAWorkspaceOfflineForFormType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMELVILIAWorkspaceOfflineForFormType(string theirCompanyID, int year, string FormTypeID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SetMELVILIAWorkspaceOfflineForFormType", ReplyAction="*")]
        System.IAsyncResult BeginSetMELVILIAWorkspaceOfflineForFormType(string theirCompanyID, int year, string FormTypeID, System.AsyncCallback callback, object asyncState);
        
        void EndSetMELVILIAWorkspaceOfflineForFormType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/DoesParentCompanyHaveCloudSyncSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DoesParentCompanyHaveCloudSyncSettings();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/DoesParentCompanyHaveCloudSyncSettings", ReplyAction="*")]
        System.IAsyncResult BeginDoesParentCompanyHaveCloudSyncSettings(System.AsyncCallback callback, object asyncState);
        
        bool EndDoesParentCompanyHaveCloudSyncSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetParentCompanyCloudSyncSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        COR_GetParentCompanySettingsResult[] GetParentCompanyCloudSyncSettings();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetParentCompanyCloudSyncSettings", ReplyAction="*")]
        System.IAsyncResult BeginGetParentCompanyCloudSyncSettings(System.AsyncCallback callback, object asyncState);
        
        COR_GetParentCompanySettingsResult[] EndGetParentCompanyCloudSyncSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetParentCompanyCloudSyncSettings2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        COR_GetParentCompanySettingsResult[] GetParentCompanyCloudSyncSettings2(string machineName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetParentCompanyCloudSyncSettings2", ReplyAction="*")]
        System.IAsyncResult BeginGetParentCompanyCloudSyncSettings2(string machineName, System.AsyncCallback callback, object asyncState);
        
        COR_GetParentCompanySettingsResult[] EndGetParentCompanyCloudSyncSettings2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SaveParentCompanyCloudSyncSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SaveParentCompanyCloudSyncSettings(COR_GetParentCompanySettingsResult[] settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SaveParentCompanyCloudSyncSettings", ReplyAction="*")]
        System.IAsyncResult BeginSaveParentCompanyCloudSyncSettings(COR_GetParentCompanySettingsResult[] settings, System.AsyncCallback callback, object asyncState);
        
        void EndSaveParentCompanyCloudSyncSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/SaveParentCompanyCloudSyncSettings2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SaveParentCompanyCloudSyncSettings2(string machineName, COR_GetParentCompanySettingsResult[] settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/SaveParentCompanyCloudSyncSettings2", ReplyAction="*")]
        System.IAsyncResult BeginSaveParentCompanyCloudSyncSettings2(string machineName, COR_GetParentCompanySettingsResult[] settings, System.AsyncCallback callback, object asyncState);
        
        void EndSaveParentCompanyCloudSyncSettings2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetClientSyncsBegBals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetClientSyncsBegBals();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetClientSyncsBegBals", ReplyAction="*")]
        System.IAsyncResult BeginGetClientSyncsBegBals(System.AsyncCallback callback, object asyncState);
        
        bool EndGetClientSyncsBegBals(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/GetActiveSyncInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ActiveSyncInfo[] GetActiveSyncInfo(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/GetActiveSyncInfo", ReplyAction="*")]
        System.IAsyncResult BeginGetActiveSyncInfo(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        ActiveSyncInfo[] EndGetActiveSyncInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsSyncable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsSyncable(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsSyncable", ReplyAction="*")]
        System.IAsyncResult BeginIsSyncable(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        bool EndIsSyncable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsTORVORIOSyncable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsTORVORIOSyncable(out string reasonNotSyncable, string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsTORVORIOSyncable", ReplyAction="*")]
        System.IAsyncResult BeginIsTORVORIOSyncable(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        bool EndIsTORVORIOSyncable(out string reasonNotSyncable, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CreateWorkspaceIfNotExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CreateWorkspaceIfNotExists(string theirCompanyID, string theirCompanyName, string EIN);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CreateWorkspaceIfNotExists", ReplyAction="*")]
        System.IAsyncResult BeginCreateWorkspaceIfNotExists(string theirCompanyID, string theirCompanyName, string EIN, System.AsyncCallback callback, object asyncState);
        
        void EndCreateWorkspaceIfNotExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/StartSyncWithSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int StartSyncWithSource(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/StartSyncWithSource", ReplyAction="*")]
        System.IAsyncResult BeginStartSyncWithSource(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, System.AsyncCallback callback, object asyncState);
        
        int EndStartSyncWithSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/StartSyncWithSource3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int StartSyncWithSource3(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/StartSyncWithSource3", ReplyAction="*")]
        System.IAsyncResult BeginStartSyncWithSource3(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos, System.AsyncCallback callback, object asyncState);
        
        int EndStartSyncWithSource3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/QueueSyncFromTORVORIO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void QueueSyncFromTORVORIO(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/QueueSyncFromTORVORIO", ReplyAction="*")]
        System.IAsyncResult BeginQueueSyncFromTORVORIO(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        void EndQueueSyncFromTORVORIO(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/StartDownloadSync2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void StartDownloadSync2(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/StartDownloadSync2", ReplyAction="*")]
        System.IAsyncResult BeginStartDownloadSync2(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        void EndStartDownloadSync2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/FinishSync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void FinishSync(string theirCompanyID, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/FinishSync", ReplyAction="*")]
        System.IAsyncResult BeginFinishSync(string theirCompanyID, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        void EndFinishSync(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/FinishSync2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void FinishSync2(string theirCompanyID, bool sendErrorReport, OutboundTable[] failedTables, string SyncKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/FinishSync2", ReplyAction="*")]
        System.IAsyncResult BeginFinishSync2(string theirCompanyID, bool sendErrorReport, OutboundTable[] failedTables, string SyncKey, System.AsyncCallback callback, object asyncState);
        
        void EndFinishSync2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CancelSyncOnErrorsWithException", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelSyncOnErrorsWithException(string theirCompanyID, string exceptionIn);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CancelSyncOnErrorsWithException", ReplyAction="*")]
        System.IAsyncResult BeginCancelSyncOnErrorsWithException(string theirCompanyID, string exceptionIn, System.AsyncCallback callback, object asyncState);
        
        void EndCancelSyncOnErrorsWithException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CancelSyncOnApplicationExit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelSyncOnApplicationExit(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CancelSyncOnApplicationExit", ReplyAction="*")]
        System.IAsyncResult BeginCancelSyncOnApplicationExit(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        void EndCancelSyncOnApplicationExit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CancelSyncDueToUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelSyncDueToUser(string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CancelSyncDueToUser", ReplyAction="*")]
        System.IAsyncResult BeginCancelSyncDueToUser(string theirCompanyID, System.AsyncCallback callback, object asyncState);
        
        void EndCancelSyncDueToUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CancelSyncDueToUser2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelSyncDueToUser2(int syncID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CancelSyncDueToUser2", ReplyAction="*")]
        System.IAsyncResult BeginCancelSyncDueToUser2(int syncID, System.AsyncCallback callback, object asyncState);
        
        void EndCancelSyncDueToUser2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/CancelSyncFromSupportRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CancelSyncFromSupportRequest(int workspaceID, int syncID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/CancelSyncFromSupportRequest", ReplyAction="*")]
        System.IAsyncResult BeginCancelSyncFromSupportRequest(int workspaceID, int syncID, System.AsyncCallback callback, object asyncState);
        
        bool EndCancelSyncFromSupportRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsBinaryStream", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsBinaryStream();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsBinaryStream", ReplyAction="*")]
        System.IAsyncResult BeginIsBinaryStream(System.AsyncCallback callback, object asyncState);
        
        bool EndIsBinaryStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsCombinedCompanies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsCombinedCompanies();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsCombinedCompanies", ReplyAction="*")]
        System.IAsyncResult BeginIsCombinedCompanies(System.AsyncCallback callback, object asyncState);
        
        bool EndIsCombinedCompanies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="VelvaVexWebService/IsMultiCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsMultiCompany();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="VelvaVexWebService/IsMultiCompany", ReplyAction="*")]
        System.IAsyncResult BeginIsMultiCompany(System.AsyncCallback callback, object asyncState);
        
        bool EndIsMultiCompany(System.IAsyncResult result);
    }
}
