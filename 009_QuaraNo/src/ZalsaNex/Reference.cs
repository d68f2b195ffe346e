namespace QuaraNo.ZalsaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class WSGltRegistrationInfo2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int companyIDField;
        
        private int numLocalitiesAuthorizedField;
        
        private int numLocalitiesAlreadyUsedField;
        
        private System.DateTime registrationExpiresField;
        
        private bool isAuthorizedField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NumLocalitiesAuthorized {
            get {
                return this.numLocalitiesAuthorizedField;
            }
            set {
                this.numLocalitiesAuthorizedField = value;
                this.RaisePropertyChanged("NumLocalitiesAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NumLocalitiesAlreadyUsed {
            get {
                return this.numLocalitiesAlreadyUsedField;
            }
            set {
                this.numLocalitiesAlreadyUsedField = value;
                this.RaisePropertyChanged("NumLocalitiesAlreadyUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime RegistrationExpires {
            get {
                return this.registrationExpiresField;
            }
            set {
                this.registrationExpiresField = value;
                this.RaisePropertyChanged("RegistrationExpires");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
                this.RaisePropertyChanged("IsAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
                this.RaisePropertyChanged("PublicError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
                this.RaisePropertyChanged("PrivateError");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class WSGltRegistrationInfo4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parentCompanyIDField;
        
        private int numLocalitiesAuthorizedField;
        
        private int numLocalitiesAlreadyUsedField;
        
        private System.DateTime registrationExpiresField;
        
        private bool isAuthorizedField;
        
        private string registrationLevelField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        private string theirCompanyIDField;
        
        private string eINField;
        
        private string registrationKeyField;
        
        private int childCompanyIDField;
        
        private int dBIndexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ParentCompanyID {
            get {
                return this.parentCompanyIDField;
            }
            set {
                this.parentCompanyIDField = value;
                this.RaisePropertyChanged("ParentCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NumLocalitiesAuthorized {
            get {
                return this.numLocalitiesAuthorizedField;
            }
            set {
                this.numLocalitiesAuthorizedField = value;
                this.RaisePropertyChanged("NumLocalitiesAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NumLocalitiesAlreadyUsed {
            get {
                return this.numLocalitiesAlreadyUsedField;
            }
            set {
                this.numLocalitiesAlreadyUsedField = value;
                this.RaisePropertyChanged("NumLocalitiesAlreadyUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime RegistrationExpires {
            get {
                return this.registrationExpiresField;
            }
            set {
                this.registrationExpiresField = value;
                this.RaisePropertyChanged("RegistrationExpires");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
                this.RaisePropertyChanged("IsAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RegistrationLevel {
            get {
                return this.registrationLevelField;
            }
            set {
                this.registrationLevelField = value;
                this.RaisePropertyChanged("RegistrationLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
                this.RaisePropertyChanged("PublicError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
                this.RaisePropertyChanged("PrivateError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TheirCompanyID {
            get {
                return this.theirCompanyIDField;
            }
            set {
                this.theirCompanyIDField = value;
                this.RaisePropertyChanged("TheirCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string EIN {
            get {
                return this.eINField;
            }
            set {
                this.eINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RegistrationKey {
            get {
                return this.registrationKeyField;
            }
            set {
                this.registrationKeyField = value;
                this.RaisePropertyChanged("RegistrationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int ChildCompanyID {
            get {
                return this.childCompanyIDField;
            }
            set {
                this.childCompanyIDField = value;
                this.RaisePropertyChanged("ChildCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int DBIndex {
            get {
                return this.dBIndexField;
            }
            set {
                this.dBIndexField = value;
                this.RaisePropertyChanged("DBIndex");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class WSDPIRegistrationInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parentCompanyIDField;
        
        private int[] authorizedProductsField;
        
        private System.DateTime registrationExpiresField;
        
        private bool isAuthorizedField;
        
        private string registrationLevelField;
        
        private int numLocalitiesAuthorizedField;
        
        private int numLocalitiesAlreadyUsedField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        private string theirCompanyIDField;
        
        private string eINField;
        
        private string registrationKeyField;
        
        private int childCompanyIDField;
        
        private int dBIndexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ParentCompanyID {
            get {
                return this.parentCompanyIDField;
            }
            set {
                this.parentCompanyIDField = value;
                this.RaisePropertyChanged("ParentCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public int[] AuthorizedProducts {
            get {
                return this.authorizedProductsField;
            }
            set {
                this.authorizedProductsField = value;
                this.RaisePropertyChanged("AuthorizedProducts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime RegistrationExpires {
            get {
                return this.registrationExpiresField;
            }
            set {
                this.registrationExpiresField = value;
                this.RaisePropertyChanged("RegistrationExpires");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
                this.RaisePropertyChanged("IsAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RegistrationLevel {
            get {
                return this.registrationLevelField;
            }
            set {
                this.registrationLevelField = value;
                this.RaisePropertyChanged("RegistrationLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int NumLocalitiesAuthorized {
            get {
                return this.numLocalitiesAuthorizedField;
            }
            set {
                this.numLocalitiesAuthorizedField = value;
                this.RaisePropertyChanged("NumLocalitiesAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int NumLocalitiesAlreadyUsed {
            get {
                return this.numLocalitiesAlreadyUsedField;
            }
            set {
                this.numLocalitiesAlreadyUsedField = value;
                this.RaisePropertyChanged("NumLocalitiesAlreadyUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
                this.RaisePropertyChanged("PublicError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
                this.RaisePropertyChanged("PrivateError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TheirCompanyID {
            get {
                return this.theirCompanyIDField;
            }
            set {
                this.theirCompanyIDField = value;
                this.RaisePropertyChanged("TheirCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string EIN {
            get {
                return this.eINField;
            }
            set {
                this.eINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RegistrationKey {
            get {
                return this.registrationKeyField;
            }
            set {
                this.registrationKeyField = value;
                this.RaisePropertyChanged("RegistrationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int ChildCompanyID {
            get {
                return this.childCompanyIDField;
            }
            set {
                this.childCompanyIDField = value;
                this.RaisePropertyChanged("ChildCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int DBIndex {
            get {
                return this.dBIndexField;
            }
            set {
                this.dBIndexField = value;
                this.RaisePropertyChanged("DBIndex");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class WSGltRegistrationInfo3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parentCompanyIDField;
        
        private int numLocalitiesAuthorizedField;
        
        private int numLocalitiesAlreadyUsedField;
        
        private System.DateTime registrationExpiresField;
        
        private bool isAuthorizedField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        private int childCompanyIDField;
        
        private int dBIndexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ParentCompanyID {
            get {
                return this.parentCompanyIDField;
            }
            set {
                this.parentCompanyIDField = value;
                this.RaisePropertyChanged("ParentCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NumLocalitiesAuthorized {
            get {
                return this.numLocalitiesAuthorizedField;
            }
            set {
                this.numLocalitiesAuthorizedField = value;
                this.RaisePropertyChanged("NumLocalitiesAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NumLocalitiesAlreadyUsed {
            get {
                return this.numLocalitiesAlreadyUsedField;
            }
            set {
                this.numLocalitiesAlreadyUsedField = value;
                this.RaisePropertyChanged("NumLocalitiesAlreadyUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime RegistrationExpires {
            get {
                return this.registrationExpiresField;
            }
            set {
                this.registrationExpiresField = value;
                this.RaisePropertyChanged("RegistrationExpires");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
                this.RaisePropertyChanged("IsAuthorized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
                this.RaisePropertyChanged("PublicError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
                this.RaisePropertyChanged("PrivateError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int ChildCompanyID {
            get {
                return this.childCompanyIDField;
            }
            set {
                this.childCompanyIDField = value;
                this.RaisePropertyChanged("ChildCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int DBIndex {
            get {
                return this.dBIndexField;
            }
            set {
                this.dBIndexField = value;
                this.RaisePropertyChanged("DBIndex");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class WSDataRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] namesField;
        
        private object[] valsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public object[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
                this.RaisePropertyChanged("names");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public object[] vals {
            get {
                return this.valsField;
            }
            set {
                this.valsField = value;
                this.RaisePropertyChanged("vals");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class BriefLocalCode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string localTaxField;
        
        private string stateField;
        
        private string descriptionField;
        
        private int taxTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocalTax {
            get {
                return this.localTaxField;
            }
            set {
                this.localTaxField = value;
                this.RaisePropertyChanged("LocalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
                this.RaisePropertyChanged("TaxType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class GetCorrectPAEITFromPSDsResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string effectiveEITTaxingAuthorityField;
        
        private string effectiveEITTaxCodeField;
        
        private System.Nullable<decimal> effectiveEITTaxRateField;
        
        private string reasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EffectiveEITTaxingAuthority {
            get {
                return this.effectiveEITTaxingAuthorityField;
            }
            set {
                this.effectiveEITTaxingAuthorityField = value;
                this.RaisePropertyChanged("EffectiveEITTaxingAuthority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EffectiveEITTaxCode {
            get {
                return this.effectiveEITTaxCodeField;
            }
            set {
                this.effectiveEITTaxCodeField = value;
                this.RaisePropertyChanged("EffectiveEITTaxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<decimal> EffectiveEITTaxRate {
            get {
                return this.effectiveEITTaxRateField;
            }
            set {
                this.effectiveEITTaxRateField = value;
                this.RaisePropertyChanged("EffectiveEITTaxRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
                this.RaisePropertyChanged("Reason");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class SpecField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jurisdictionField;
        
        private string magMediaTypeField;
        
        private int lengthField;
        
        private string fieldNameField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Jurisdiction {
            get {
                return this.jurisdictionField;
            }
            set {
                this.jurisdictionField = value;
                this.RaisePropertyChanged("Jurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MagMediaType {
            get {
                return this.magMediaTypeField;
            }
            set {
                this.magMediaTypeField = value;
                this.RaisePropertyChanged("MagMediaType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("FieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        public UploadOneFileRequest() {
        }
        
        public UploadOneFileRequest(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.file = file;
            this.zipped = zipped;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string UploadOneFileResult;
        
        public UploadOneFileResponse() {
        }
        
        public UploadOneFileResponse(string UploadOneFileResult) {
            this.UploadOneFileResult = UploadOneFileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileWithPost", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileWithPostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string postdatefolder;
        
        public UploadOneFileWithPostRequest() {
        }
        
        public UploadOneFileWithPostRequest(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.file = file;
            this.zipped = zipped;
            this.postdatefolder = postdatefolder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileWithPostResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileWithPostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string UploadOneFileWithPostResult;
        
        public UploadOneFileWithPostResponse() {
        }
        
        public UploadOneFileWithPostResponse(string UploadOneFileWithPostResult) {
            this.UploadOneFileWithPostResult = UploadOneFileWithPostResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileWithPost2", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileWithPost2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string postdatefolder;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        public int parentCompanyID;
        
        public UploadOneFileWithPost2Request() {
        }
        
        public UploadOneFileWithPost2Request(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, int parentCompanyID) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.file = file;
            this.zipped = zipped;
            this.postdatefolder = postdatefolder;
            this.parentCompanyID = parentCompanyID;
        }
    }
}
