namespace QuaraNo.Forms94xSecureService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Forms94xSecureService.Form94xWebServiceSoap")]
    public interface Form94xWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataFromSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDataFromSnapshotResponse GetDataFromSnapshot(GetDataFromSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSnapshotTables", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string UpdateSnapshotTables(string encParentCompanyID, string encWorkspaceID, int snapshotID, int filingHistoryID, int atlasEfilingID, SnapshotTableUpdates[] updates);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get940APDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        Get940APDFResponse Get940APDF(Get940APDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get940PDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        Get940PDFResponse Get940PDF(Get940PDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Cache941PDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string Cache941PDF(Form941Container data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get941PDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        Get941PDFResponse Get941PDF(Get941PDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Foo120120", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string Foo120120();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetXMLFromFilingSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        GetXMLFromFilingSnapshotResponse GetXMLFromFilingSnapshot(GetXMLFromFilingSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteCompanyFromSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        void DeleteCompanyFromSnapshot(string encParentCompanyID, string encWorkspaceID, int snapshotID, string theirCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get940Data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        Form940Container[] Get940Data(string encParentCompanyID, string encWorkspaceID, int snapshotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get941Data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        Form941Container[] Get941Data(string encParentCompanyID, string encWorkspaceID, int snapshotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Update940Data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string Update940Data(string encParentCompanyID, string encWorkspaceID, int snapshotID, Form940Container[] infoContainer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Update941Data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string Update941Data(string encParentCompanyID, string encWorkspaceID, int snapshotID, Form941Container[] infoContainer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReductionRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        StateReductionRate[] GetReductionRates(string webKey, System.DateTime reportingDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReductionRatesTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        StateReductionRate[] GetReductionRatesTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFilingSnapshotData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        UploadFilingSnapshotDataResponse UploadFilingSnapshotData(UploadFilingSnapshotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetExistingFilingSnapshotID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        int GetExistingFilingSnapshotID(string webKey, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateFilingSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        ValidationResult ValidateFilingSnapshot(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBusinessNameControlCodesToUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        UpdatedBusinessNameControlCode[] GetBusinessNameControlCodesToUpdate(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateBusinessNameControlCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        void UpdateBusinessNameControlCodes(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate, UpdatedBusinessNameControlCode[] updatedBNCCs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCountries", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        CountriesResult[] GetCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BuildAndSubmitFilingSnapshot2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string BuildAndSubmitFilingSnapshot2(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BuildAndSubmitFilingSnapshot3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xScheduleEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Form94xEmployerInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotTableUpdates[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SnapshotFieldMapping[][]))]
        string BuildAndSubmitFilingSnapshot3(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate, bool sendTest);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SnapshotUpdateType {
        
        /// <remarks/>
        Update,
        
        /// <remarks/>
        DeleteThenInsert,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SnapshotTable {
        
        /// <remarks/>
        ESP_Company941Infos,
        
        /// <remarks/>
        ESP_Liability,
        
        /// <remarks/>
        ESP_Company940Infos,
        
        /// <remarks/>
        ESP_Company940StateCreditReductions,

        /// <remarks/>
        ESP_Companies,
    }
}
