namespace QuaraNo.Forms94xSecureService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EFPErrorSeverity {
        
        Error,
        
        Warning,
        
        Log,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EFPErrorType {
        
        Spec,
        
        Script,
        
        Data,
        
        Validation,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetXMLFromFilingSnapshot", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetXMLFromFilingSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string webkey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int snapshotID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string jurisdiction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string type;
        
        public GetXMLFromFilingSnapshotRequest() {
        }
        
        public GetXMLFromFilingSnapshotRequest(string webkey, int snapshotID, string jurisdiction, string type) {
            this.webkey = webkey;
            this.snapshotID = snapshotID;
            this.jurisdiction = jurisdiction;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFilingSnapshotData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFilingSnapshotDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string webKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int parentCompanyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string theirCompanyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int atlasEFilingID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.DateTime reportingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] xmlFile;
        
        public UploadFilingSnapshotDataRequest() {
        }
        
        public UploadFilingSnapshotDataRequest(string webKey, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate, byte[] xmlFile) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.theirCompanyID = theirCompanyID;
            this.atlasEFilingID = atlasEFilingID;
            this.reportingDate = reportingDate;
            this.xmlFile = xmlFile;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Form94xWebServiceSoapClient : System.ServiceModel.ClientBase<Form94xWebServiceSoap>, Form94xWebServiceSoap {
        
        public Form94xWebServiceSoapClient() {
        }
        
        public Form94xWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Form94xWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Form94xWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Form94xWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataFromSnapshotResponse Form94xWebServiceSoap.GetDataFromSnapshot(GetDataFromSnapshotRequest request) {
            return base.Channel.GetDataFromSnapshot(request);
        }
        
        public System.Data.DataTable[] GetDataFromSnapshot(string encParentCompanyID, string encWorkspaceID, int snapshotID, SnapshotTable[] tables) {
            GetDataFromSnapshotRequest inValue = new GetDataFromSnapshotRequest();
            inValue.encParentCompanyID = encParentCompanyID;
            inValue.encWorkspaceID = encWorkspaceID;
            inValue.snapshotID = snapshotID;
            inValue.tables = tables;
            GetDataFromSnapshotResponse retVal = ((Form94xWebServiceSoap)(this)).GetDataFromSnapshot(inValue);
            return retVal.GetDataFromSnapshotResult;
        }
        
        public string UpdateSnapshotTables(string encParentCompanyID, string encWorkspaceID, int snapshotID, int filingHistoryID, int atlasEfilingID, SnapshotTableUpdates[] updates) {
            return base.Channel.UpdateSnapshotTables(encParentCompanyID, encWorkspaceID, snapshotID, filingHistoryID, atlasEfilingID, updates);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get940APDFResponse Form94xWebServiceSoap.Get940APDF(Get940APDFRequest request) {
            return base.Channel.Get940APDF(request);
        }
        
        public byte[] Get940APDF(Form940Container data) {
            Get940APDFRequest inValue = new Get940APDFRequest();
            inValue.data = data;
            Get940APDFResponse retVal = ((Form94xWebServiceSoap)(this)).Get940APDF(inValue);
            return retVal.Get940APDFResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get940PDFResponse Form94xWebServiceSoap.Get940PDF(Get940PDFRequest request) {
            return base.Channel.Get940PDF(request);
        }
        
        public byte[] Get940PDF(Form940Container data) {
            Get940PDFRequest inValue = new Get940PDFRequest();
            inValue.data = data;
            Get940PDFResponse retVal = ((Form94xWebServiceSoap)(this)).Get940PDF(inValue);
            return retVal.Get940PDFResult;
        }
        
        public string Cache941PDF(Form941Container data) {
            return base.Channel.Cache941PDF(data);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get941PDFResponse Form94xWebServiceSoap.Get941PDF(Get941PDFRequest request) {
            return base.Channel.Get941PDF(request);
        }
        
        public byte[] Get941PDF(Form941Container data) {
            Get941PDFRequest inValue = new Get941PDFRequest();
            inValue.data = data;
            Get941PDFResponse retVal = ((Form94xWebServiceSoap)(this)).Get941PDF(inValue);
            return retVal.Get941PDFResult;
        }
        
        public string Foo120120() {
            return base.Channel.Foo120120();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetXMLFromFilingSnapshotResponse Form94xWebServiceSoap.GetXMLFromFilingSnapshot(GetXMLFromFilingSnapshotRequest request) {
            return base.Channel.GetXMLFromFilingSnapshot(request);
        }
        
        public byte[] GetXMLFromFilingSnapshot(string webkey, int snapshotID, string jurisdiction, string type) {
            GetXMLFromFilingSnapshotRequest inValue = new GetXMLFromFilingSnapshotRequest();
            inValue.webkey = webkey;
            inValue.snapshotID = snapshotID;
            inValue.jurisdiction = jurisdiction;
            inValue.type = type;
            GetXMLFromFilingSnapshotResponse retVal = ((Form94xWebServiceSoap)(this)).GetXMLFromFilingSnapshot(inValue);
            return retVal.GetXMLFromFilingSnapshotResult;
        }
        
        public void DeleteCompanyFromSnapshot(string encParentCompanyID, string encWorkspaceID, int snapshotID, string theirCompanyID) {
            base.Channel.DeleteCompanyFromSnapshot(encParentCompanyID, encWorkspaceID, snapshotID, theirCompanyID);
        }
        
        public Form940Container[] Get940Data(string encParentCompanyID, string encWorkspaceID, int snapshotID) {
            return base.Channel.Get940Data(encParentCompanyID, encWorkspaceID, snapshotID);
        }
        
        public Form941Container[] Get941Data(string encParentCompanyID, string encWorkspaceID, int snapshotID) {
            return base.Channel.Get941Data(encParentCompanyID, encWorkspaceID, snapshotID);
        }
        
        public string Update940Data(string encParentCompanyID, string encWorkspaceID, int snapshotID, Form940Container[] infoContainer) {
            return base.Channel.Update940Data(encParentCompanyID, encWorkspaceID, snapshotID, infoContainer);
        }
        
        public string Update941Data(string encParentCompanyID, string encWorkspaceID, int snapshotID, Form941Container[] infoContainer) {
            return base.Channel.Update941Data(encParentCompanyID, encWorkspaceID, snapshotID, infoContainer);
        }
        
        public StateReductionRate[] GetReductionRates(string webKey, System.DateTime reportingDate) {
            return base.Channel.GetReductionRates(webKey, reportingDate);
        }
        
        public StateReductionRate[] GetReductionRatesTest() {
            return base.Channel.GetReductionRatesTest();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFilingSnapshotDataResponse Form94xWebServiceSoap.UploadFilingSnapshotData(UploadFilingSnapshotDataRequest request) {
            return base.Channel.UploadFilingSnapshotData(request);
        }
        
        public int UploadFilingSnapshotData(string webKey, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate, byte[] xmlFile) {
            UploadFilingSnapshotDataRequest inValue = new UploadFilingSnapshotDataRequest();
            inValue.webKey = webKey;
            inValue.parentCompanyID = parentCompanyID;
            inValue.theirCompanyID = theirCompanyID;
            inValue.atlasEFilingID = atlasEFilingID;
            inValue.reportingDate = reportingDate;
            inValue.xmlFile = xmlFile;
            UploadFilingSnapshotDataResponse retVal = ((Form94xWebServiceSoap)(this)).UploadFilingSnapshotData(inValue);
            return retVal.UploadFilingSnapshotDataResult;
        }
        
        public int GetExistingFilingSnapshotID(string webKey, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate) {
            return base.Channel.GetExistingFilingSnapshotID(webKey, parentCompanyID, theirCompanyID, atlasEFilingID, reportingDate);
        }
        
        public ValidationResult ValidateFilingSnapshot(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate) {
            return base.Channel.ValidateFilingSnapshot(webKey, snapshotID, parentCompanyID, theirCompanyID, crmContactID, atlasEFilingID, reportingDate);
        }
        
        public UpdatedBusinessNameControlCode[] GetBusinessNameControlCodesToUpdate(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate) {
            return base.Channel.GetBusinessNameControlCodesToUpdate(webKey, snapshotID, parentCompanyID, theirCompanyID, atlasEFilingID, reportingDate);
        }
        
        public void UpdateBusinessNameControlCodes(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int atlasEFilingID, System.DateTime reportingDate, UpdatedBusinessNameControlCode[] updatedBNCCs) {
            base.Channel.UpdateBusinessNameControlCodes(webKey, snapshotID, parentCompanyID, theirCompanyID, atlasEFilingID, reportingDate, updatedBNCCs);
        }
        
        public CountriesResult[] GetCountries() {
            return base.Channel.GetCountries();
        }
        
        public string BuildAndSubmitFilingSnapshot2(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate) {
            return base.Channel.BuildAndSubmitFilingSnapshot2(webKey, snapshotID, parentCompanyID, theirCompanyID, crmContactID, atlasEFilingID, reportingDate);
        }
        
        public string BuildAndSubmitFilingSnapshot3(string webKey, int snapshotID, int parentCompanyID, string theirCompanyID, int crmContactID, int atlasEFilingID, System.DateTime reportingDate, bool sendTest) {
            return base.Channel.BuildAndSubmitFilingSnapshot3(webKey, snapshotID, parentCompanyID, theirCompanyID, crmContactID, atlasEFilingID, reportingDate, sendTest);
        }
    }
}
