namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchID2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string externalConnectionString;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sourceOfData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string yourProcessorName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public GeocodePriorityLevels priorityLevel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public GeocodeServiceLevels requestedGeocodeServiceLevel;

        public RequestNewGeocodeBatchID2RequestBody() {
        }
        
        public RequestNewGeocodeBatchID2RequestBody(string webKey, int parentCompanyID, int childCompanyID, string externalConnectionString, string sourceOfData, string yourProcessorName, GeocodePriorityLevels priorityLevel, GeocodeServiceLevels requestedGeocodeServiceLevel) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.externalConnectionString = externalConnectionString;
            this.sourceOfData = sourceOfData;
            this.yourProcessorName = yourProcessorName;
            this.priorityLevel = priorityLevel;
            this.requestedGeocodeServiceLevel = requestedGeocodeServiceLevel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchID3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string externalConnectionString;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sourceOfData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string yourProcessorName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public GeocodePriorityLevels priorityLevel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public GeocodeServiceLevels requestedGeocodeServiceLevel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool ignoreCache;
        
        public RequestNewGeocodeBatchID3RequestBody() {
        }
        
        public RequestNewGeocodeBatchID3RequestBody(string webKey, int parentCompanyID, int childCompanyID, string externalConnectionString, string sourceOfData, string yourProcessorName, GeocodePriorityLevels priorityLevel, GeocodeServiceLevels requestedGeocodeServiceLevel, bool ignoreCache) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.externalConnectionString = externalConnectionString;
            this.sourceOfData = sourceOfData;
            this.yourProcessorName = yourProcessorName;
            this.priorityLevel = priorityLevel;
            this.requestedGeocodeServiceLevel = requestedGeocodeServiceLevel;
            this.ignoreCache = ignoreCache;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class ProvideExplicitWorkLocationJurisdictionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int geocodeBatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string workLocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string jurisdictionType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string jurisdiction;
        
        public ProvideExplicitWorkLocationJurisdictionRequestBody() {
        }
        
        public ProvideExplicitWorkLocationJurisdictionRequestBody(string webKey, int parentCompanyID, int childCompanyID, int geocodeBatchID, string workLocationID, string jurisdictionType, string jurisdiction) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.geocodeBatchID = geocodeBatchID;
            this.workLocationID = workLocationID;
            this.jurisdictionType = jurisdictionType;
            this.jurisdiction = jurisdiction;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class MarkGeocodeBatchIDReadyForProcessingRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int geoCodeBatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int totalRecordsInBatch;
        
        public MarkGeocodeBatchIDReadyForProcessingRequestBody() {
        }
        
        public MarkGeocodeBatchIDReadyForProcessingRequestBody(string webKey, int geoCodeBatchID, int totalRecordsInBatch) {
            this.webKey = webKey;
            this.geoCodeBatchID = geoCodeBatchID;
            this.totalRecordsInBatch = totalRecordsInBatch;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sourceOfData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string yourProcessorName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public GeocodePriorityLevels priorityLevel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> YourDataKey1;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> YourDataKey2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string homeStreetAddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string homeCity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string homeState;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string homeZipFive;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string homeZipExtension;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string workLocationWithPresetExplicitJurisdictions;
        
        public SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequestBody() {
        }
        
        public SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequestBody(string webKey, int parentCompanyID, int childCompanyID, string sourceOfData, string yourProcessorName, GeocodePriorityLevels priorityLevel, System.Nullable<int> YourDataKey1, System.Nullable<int> YourDataKey2, string homeStreetAddress, string homeCity, string homeState, string homeZipFive, string homeZipExtension, string workLocationWithPresetExplicitJurisdictions) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.sourceOfData = sourceOfData;
            this.yourProcessorName = yourProcessorName;
            this.priorityLevel = priorityLevel;
            this.YourDataKey1 = YourDataKey1;
            this.YourDataKey2 = YourDataKey2;
            this.homeStreetAddress = homeStreetAddress;
            this.homeCity = homeCity;
            this.homeState = homeState;
            this.homeZipFive = homeZipFive;
            this.homeZipExtension = homeZipExtension;
            this.workLocationWithPresetExplicitJurisdictions = workLocationWithPresetExplicitJurisdictions;
        }
    }
}
