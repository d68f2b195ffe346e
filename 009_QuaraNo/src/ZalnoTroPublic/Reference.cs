namespace QuaraNo.ZalnoTroPublic {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZalnoTro.ReturnAuth", Namespace="http://schemas.datacontract.org/2004/07/GSS", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class ZalnoTroReturnAuth : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int attemptedCompanyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool authorizedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int companyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string failReasonField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int attemptedCompanyID {
            get {
                return this.attemptedCompanyIDField;
            }
            set {
                if ((this.attemptedCompanyIDField.Equals(value) != true)) {
                    this.attemptedCompanyIDField = value;
                    this.RaisePropertyChanged("attemptedCompanyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool authorized {
            get {
                return this.authorizedField;
            }
            set {
                if ((this.authorizedField.Equals(value) != true)) {
                    this.authorizedField = value;
                    this.RaisePropertyChanged("authorized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int companyID {
            get {
                return this.companyIDField;
            }
            set {
                if ((this.companyIDField.Equals(value) != true)) {
                    this.companyIDField = value;
                    this.RaisePropertyChanged("companyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string failReason {
            get {
                return this.failReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.failReasonField, value) != true)) {
                    this.failReasonField = value;
                    this.RaisePropertyChanged("failReason");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace QuaraNo.ZalnoTroPublic {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ZalnoTroClient : System.ServiceModel.ClientBase<QuaraNo.ZalnoTroPublic.ZalnoTro>, QuaraNo.ZalnoTroPublic.ZalnoTro {
        public ZalnoTroClient() {
        }
        
        public ZalnoTroClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZalnoTroClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZalnoTroClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZalnoTroClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] SwapRegKey(string regKey, string passWord) {
            return base.Channel.SwapRegKey(regKey, passWord);
        }
        
        public byte[] CreateCert(string companyID, string passWord, string auth, string companyName) {
            return base.Channel.CreateCert(companyID, passWord, auth, companyName);
        }
        
        public string CreateGartaVioForGoWeb(string companyID, string password, string auth, string CompanyName) {
            return base.Channel.CreateGartaVioForGoWeb(companyID, password, auth, CompanyName);
        }
        
        public QuaraNo.ZalnoTroPublic.ZalnoTroReturnAuth ValidateCert(string GSSToken, string CallingMethod) {
            return base.Channel.ValidateCert(GSSToken, CallingMethod);
        }
        
        public string[] ValidCertList(string[] companyIDs) {
            return base.Channel.ValidCertList(companyIDs);
        }
        
        public string[] RevokedCertThumbprints(string[] companyIDs) {
            return base.Channel.RevokedCertThumbprints(companyIDs);
        }
    }
}
