namespace QuaraNo.MagNetSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalRoll", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetLocalRollRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string compname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=2)]
        public int packageid;
        
        public GetLocalRollRequest() {
        }
        
        public GetLocalRollRequest(string key, string compname, int packageid) {
            this.key = key;
            this.compname = compname;
            this.packageid = packageid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostIntDll", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class PostIntDllRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dll;
        
        public PostIntDllRequest() {
        }
        
        public PostIntDllRequest(string pass, byte[] dll) {
            this.pass = pass;
            this.dll = dll;
        }
    }
}
