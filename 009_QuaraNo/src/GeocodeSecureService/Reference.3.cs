namespace QuaraNo.GeocodeSecureService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class SubmitIndividualGeocodeRecordRequestBody : object {
        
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
        public string workStreetAddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string workCity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string workState;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string workZipFive;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string workZipExtension;
        
        public SubmitIndividualGeocodeRecordRequestBody() {
        }
        
        public SubmitIndividualGeocodeRecordRequestBody(string webKey, int parentCompanyID, int childCompanyID, string sourceOfData, string yourProcessorName, GeocodePriorityLevels priorityLevel, System.Nullable<int> YourDataKey1, System.Nullable<int> YourDataKey2, string homeStreetAddress, string homeCity, string homeState, string homeZipFive, string homeZipExtension, string workStreetAddress, string workCity, string workState, string workZipFive, string workZipExtension) {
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
            this.workStreetAddress = workStreetAddress;
            this.workCity = workCity;
            this.workState = workState;
            this.workZipFive = workZipFive;
            this.workZipExtension = workZipExtension;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class AddGeocodeWorkRecordsRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public GeocodeWorkRecord[] workRecords;
        
        public AddGeocodeWorkRecordsRequestBody() {
        }
        
        public AddGeocodeWorkRecordsRequestBody(string webkey, GeocodeWorkRecord[] workRecords) {
            this.webkey = webkey;
            this.workRecords = workRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class GetRecordResults4RequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int geocodeBatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int batchSize;
        
        public GetRecordResults4RequestBody() {
        }
        
        public GetRecordResults4RequestBody(string webkey, int geocodeBatchID, int batchSize) {
            this.webkey = webkey;
            this.geocodeBatchID = geocodeBatchID;
            this.batchSize = batchSize;
        }
    }
}
