namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class InsertNewAddressVerificationBatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sourceOfData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int priorityLevel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool devProcessOnly;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public bool moveUpdate;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool upperCase;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public bool addressAbbreviation;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool cityAbbreviation;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public bool stateAbbreviation;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool uspsPreferredCityName;
        
        public InsertNewAddressVerificationBatchRequestBody() {
        }
        
        public InsertNewAddressVerificationBatchRequestBody(string webKey, int parentCompanyID, string childCompanyID, string sourceOfData, int priorityLevel, bool devProcessOnly, bool moveUpdate, bool upperCase, bool addressAbbreviation, bool cityAbbreviation, bool stateAbbreviation, bool uspsPreferredCityName) {
            this.webKey = webKey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.sourceOfData = sourceOfData;
            this.priorityLevel = priorityLevel;
            this.devProcessOnly = devProcessOnly;
            this.moveUpdate = moveUpdate;
            this.upperCase = upperCase;
            this.addressAbbreviation = addressAbbreviation;
            this.cityAbbreviation = cityAbbreviation;
            this.stateAbbreviation = stateAbbreviation;
            this.uspsPreferredCityName = uspsPreferredCityName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class InsertAddressVerificationWorkRecordRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] fileArray;
        
        public InsertAddressVerificationWorkRecordRequestBody() {
        }
        
        public InsertAddressVerificationWorkRecordRequestBody(string webKey, byte[] fileArray) {
            this.webKey = webKey;
            this.fileArray = fileArray;
        }
    }
}
