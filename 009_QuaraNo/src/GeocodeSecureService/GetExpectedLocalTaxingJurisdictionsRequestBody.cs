namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class GetExpectedLocalTaxingJurisdictionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string workCity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string workState;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string workZip;
        
        public GetExpectedLocalTaxingJurisdictionsRequestBody() {
        }
        
        public GetExpectedLocalTaxingJurisdictionsRequestBody(string workCity, string workState, string workZip) {
            this.workCity = workCity;
            this.workState = workState;
            this.workZip = workZip;
        }
    }
}
