namespace QuaraNo.MagNetSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MagNETServiceSoapClient : System.ServiceModel.ClientBase<MagNETServiceSoap>, MagNETServiceSoap {
        
        public MagNETServiceSoapClient() {
        }
        
        public MagNETServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MagNETServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MagNETServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MagNETServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public EFileType GetEmptyEFileType() {
            return base.Channel.GetEmptyEFileType();
        }
        
        public need GetEmptyNeed() {
            return base.Channel.GetEmptyNeed();
        }
        
        public void TestMail(string to) {
            base.Channel.TestMail(to);
        }
        
        public int ReturnIDIfAutoMailAuthorized(string compname) {
            return base.Channel.ReturnIDIfAutoMailAuthorized(compname);
        }
        
        public int NumAuthForAutoMail(int specid, int compid) {
            return base.Channel.NumAuthForAutoMail(specid, compid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitFormsLiteActionFileResponse MagNETServiceSoap.SubmitFormsLiteActionFile(SubmitFormsLiteActionFileRequest request) {
            return base.Channel.SubmitFormsLiteActionFile(request);
        }
        
        public void SubmitFormsLiteActionFile(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal) {
            SubmitFormsLiteActionFileRequest inValue = new SubmitFormsLiteActionFileRequest();
            inValue.action = action;
            inValue.zipbytes = zipbytes;
            inValue.companyname = companyname;
            inValue.contactname = contactname;
            inValue.contactphone = contactphone;
            inValue.contactemail = contactemail;
            inValue.isreal = isreal;
            SubmitFormsLiteActionFileResponse retVal = ((MagNETServiceSoap)(this)).SubmitFormsLiteActionFile(inValue);
        }
        
        public bool AuthForAutoMail(int compid) {
            return base.Channel.AuthForAutoMail(compid);
        }
        
        public void AddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid) {
            base.Channel.AddEFileID(ein, repdate, type, efileid);
        }
        
        public string GetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type) {
            return base.Channel.GetEfileProcessedDate(ein, repdate, type);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendEFileDataResponse MagNETServiceSoap.SendEFileData(SendEFileDataRequest request) {
            return base.Channel.SendEFileData(request);
        }
        
        public void SendEFileData(string company, string ein, System.DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone) {
            SendEFileDataRequest inValue = new SendEFileDataRequest();
            inValue.company = company;
            inValue.ein = ein;
            inValue.repdate = repdate;
            inValue.type = type;
            inValue.encrypted = encrypted;
            inValue.gsf = gsf;
            inValue.contact = contact;
            inValue.email = email;
            inValue.phone = phone;
            SendEFileDataResponse retVal = ((MagNETServiceSoap)(this)).SendEFileData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportErrorResponse MagNETServiceSoap.ReportError(ReportErrorRequest request) {
            return base.Channel.ReportError(request);
        }
        
        public string ReportError(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic) {
            ReportErrorRequest inValue = new ReportErrorRequest();
            inValue.compname = compname;
            inValue.regkey = regkey;
            inValue.eventlog = eventlog;
            inValue.message = message;
            inValue.stack = stack;
            inValue.specid = specid;
            inValue.pic = pic;
            ReportErrorResponse retVal = ((MagNETServiceSoap)(this)).ReportError(inValue);
            return retVal.ReportErrorResult;
        }
        
        public void WageFilerConfig(string comp, int specid, string batch, string funds) {
            base.Channel.WageFilerConfig(comp, specid, batch, funds);
        }
        
        public void SpecialConflict(string mes, string stack) {
            base.Channel.SpecialConflict(mes, stack);
        }
        
        public string FederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier) {
            return base.Channel.FederalConfiguration(config, regnum, agent, refnumber, multiplier);
        }
        
        public string FederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool @switch1, bool switch2, bool switch3, bool switch4) {
            return base.Channel.FederalConfiguration2(config, regnum, agent, refnumber, multiplier, @switch1, switch2, switch3, switch4);
        }
        
        public string FederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool @switch1, bool switch2, bool switch3, bool switch4, string newpin, string when) {
            return base.Channel.FederalConfiguration3(config, regnum, agent, refnumber, multiplier, @switch1, switch2, switch3, switch4, newpin, when);
        }
        
        public string GetMultiDiskFileName(string filename, int filenum, int specid) {
            return base.Channel.GetMultiDiskFileName(filename, filenum, specid);
        }
        
        public string GetLineLength(int specid) {
            return base.Channel.GetLineLength(specid);
        }
        
        public CompanyFormInfo RefreshCompFormInfo(CompanyFormInfo cfi) {
            return base.Channel.RefreshCompFormInfo(cfi);
        }
        
        public CompanyFormInfo GetCompFormInfo(string compname, string regkey, int formspecid) {
            return base.Channel.GetCompFormInfo(compname, regkey, formspecid);
        }
        
        public FormSpecType[] GetAvailableFormSpecs(string compname, string regcode, int packageid, int specid) {
            return base.Channel.GetAvailableFormSpecs(compname, regcode, packageid, specid);
        }
        
        public FormSpecType GetFormSpecType(string compname, string regcode, int specid) {
            return base.Channel.GetFormSpecType(compname, regcode, specid);
        }
        
        public TransFormInfo[] GetTransForms(int specid) {
            return base.Channel.GetTransForms(specid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSpecialSpecResponse MagNETServiceSoap.GetSpecialSpec(GetSpecialSpecRequest request) {
            return base.Channel.GetSpecialSpec(request);
        }
        
        public byte[] GetSpecialSpec(string specname) {
            GetSpecialSpecRequest inValue = new GetSpecialSpecRequest();
            inValue.specname = specname;
            GetSpecialSpecResponse retVal = ((MagNETServiceSoap)(this)).GetSpecialSpec(inValue);
            return retVal.GetSpecialSpecResult;
        }
        
        public object[] GetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid) {
            return base.Channel.GetAllAuthFormSpecsForSpecId(compname, regcode, packageid, specid);
        }
        
        public FormSpecType[] GetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid) {
            return base.Channel.GetAvailableFormSpecs2(compname, regcode, packageid, specid);
        }
        
        public SpecField GetEmptySpecField() {
            return base.Channel.GetEmptySpecField();
        }
        
        public object[] GetSpecialInfoInsecure(string company, string regcode, int packageid) {
            return base.Channel.GetSpecialInfoInsecure(company, regcode, packageid);
        }
        
        public object[] GetSpecialInfo(string company, string regcode, int packageid) {
            return base.Channel.GetSpecialInfo(company, regcode, packageid);
        }
        
        public object[] GetAvailableSpecs(string regcode, string compname, int packageid) {
            return base.Channel.GetAvailableSpecs(regcode, compname, packageid);
        }
        
        public void WebStub() {
            base.Channel.WebStub();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSecureSpecResponse MagNETServiceSoap.GetSecureSpec(GetSecureSpecRequest request) {
            return base.Channel.GetSecureSpec(request);
        }
        
        public byte[] GetSecureSpec(int specid, string password) {
            GetSecureSpecRequest inValue = new GetSecureSpecRequest();
            inValue.specid = specid;
            inValue.password = password;
            GetSecureSpecResponse retVal = ((MagNETServiceSoap)(this)).GetSecureSpec(inValue);
            return retVal.GetSecureSpecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSecureWageFilerSpecResponse MagNETServiceSoap.GetSecureWageFilerSpec(GetSecureWageFilerSpecRequest request) {
            return base.Channel.GetSecureWageFilerSpec(request);
        }
        
        public byte[] GetSecureWageFilerSpec(int specid, string password) {
            GetSecureWageFilerSpecRequest inValue = new GetSecureWageFilerSpecRequest();
            inValue.specid = specid;
            inValue.password = password;
            GetSecureWageFilerSpecResponse retVal = ((MagNETServiceSoap)(this)).GetSecureWageFilerSpec(inValue);
            return retVal.GetSecureWageFilerSpecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSecureFormSpecResponse MagNETServiceSoap.GetSecureFormSpec(GetSecureFormSpecRequest request) {
            return base.Channel.GetSecureFormSpec(request);
        }
        
        public byte[] GetSecureFormSpec(int formspecid, string password) {
            GetSecureFormSpecRequest inValue = new GetSecureFormSpecRequest();
            inValue.formspecid = formspecid;
            inValue.password = password;
            GetSecureFormSpecResponse retVal = ((MagNETServiceSoap)(this)).GetSecureFormSpec(inValue);
            return retVal.GetSecureFormSpecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSpecResponse MagNETServiceSoap.GetSpec(GetSpecRequest request) {
            return base.Channel.GetSpec(request);
        }
        
        public byte[] GetSpec(int specID) {
            GetSpecRequest inValue = new GetSpecRequest();
            inValue.specID = specID;
            GetSpecResponse retVal = ((MagNETServiceSoap)(this)).GetSpec(inValue);
            return retVal.GetSpecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFormMetaFileResponse MagNETServiceSoap.GetFormMetaFile(GetFormMetaFileRequest request) {
            return base.Channel.GetFormMetaFile(request);
        }
        
        public byte[] GetFormMetaFile(string name, string key) {
            GetFormMetaFileRequest inValue = new GetFormMetaFileRequest();
            inValue.name = name;
            inValue.key = key;
            GetFormMetaFileResponse retVal = ((MagNETServiceSoap)(this)).GetFormMetaFile(inValue);
            return retVal.GetFormMetaFileResult;
        }
        
        public string GetSpecName(int specid) {
            return base.Channel.GetSpecName(specid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSchemaResponse MagNETServiceSoap.GetSchema(GetSchemaRequest request) {
            return base.Channel.GetSchema(request);
        }
        
        public byte[] GetSchema(int specID) {
            GetSchemaRequest inValue = new GetSchemaRequest();
            inValue.specID = specID;
            GetSchemaResponse retVal = ((MagNETServiceSoap)(this)).GetSchema(inValue);
            return retVal.GetSchemaResult;
        }
        
        public TransmitterInfo GetTransmitterInfo(int specID) {
            return base.Channel.GetTransmitterInfo(specID);
        }
        
        public string GetEachReg(string comp, string regcode) {
            return base.Channel.GetEachReg(comp, regcode);
        }
        
        public void GetRegInfo(string comp, string regcode, ref string purchasedate, out string apacktildgspack) {
            base.Channel.GetRegInfo(comp, regcode, ref purchasedate, out apacktildgspack);
        }
        
        public string PackToName(int packid) {
            return base.Channel.PackToName(packid);
        }
        
        public WageFilerErrorType GetEmptyWageFilerErrorType() {
            return base.Channel.GetEmptyWageFilerErrorType();
        }
        
        public WageFilerError GetEmptyWageFilerError() {
            return base.Channel.GetEmptyWageFilerError();
        }
        
        public WageFilerStatus GetEmptyWageFilerStatus() {
            return base.Channel.GetEmptyWageFilerStatus();
        }
        
        public object[] GetWageFilerErrorTypes() {
            return base.Channel.GetWageFilerErrorTypes();
        }
        
        public object[] GetWageFilerErrors() {
            return base.Channel.GetWageFilerErrors();
        }
        
        public object[] GetWageFilerStatus() {
            return base.Channel.GetWageFilerStatus();
        }
        
        public bool WageFilerAvailable(int specid) {
            return base.Channel.WageFilerAvailable(specid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdatedFileResponse MagNETServiceSoap.GetUpdatedFile(GetUpdatedFileRequest request) {
            return base.Channel.GetUpdatedFile(request);
        }
        
        public byte[] GetUpdatedFile(string productname, string filename) {
            GetUpdatedFileRequest inValue = new GetUpdatedFileRequest();
            inValue.productname = productname;
            inValue.filename = filename;
            GetUpdatedFileResponse retVal = ((MagNETServiceSoap)(this)).GetUpdatedFile(inValue);
            return retVal.GetUpdatedFileResult;
        }
        
        public SerFileInfo[] GetFileInfos(string productname) {
            return base.Channel.GetFileInfos(productname);
        }
        
        public string GetManagerFileInfo(out System.DateTime modified, int index) {
            return base.Channel.GetManagerFileInfo(out modified, index);
        }
        
        public int GetManagerFileCount() {
            return base.Channel.GetManagerFileCount();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetManagerFileResponse MagNETServiceSoap.GetManagerFile(GetManagerFileRequest request) {
            return base.Channel.GetManagerFile(request);
        }
        
        public byte[] GetManagerFile(int i) {
            GetManagerFileRequest inValue = new GetManagerFileRequest();
            inValue.i = i;
            GetManagerFileResponse retVal = ((MagNETServiceSoap)(this)).GetManagerFile(inValue);
            return retVal.GetManagerFileResult;
        }
        
        public string GetCompanyID(string companyName) {
            return base.Channel.GetCompanyID(companyName);
        }
        
        public string GetDllVersion() {
            return base.Channel.GetDllVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDllResponse MagNETServiceSoap.GetDll(GetDllRequest request) {
            return base.Channel.GetDll(request);
        }
        
        public byte[] GetDll() {
            GetDllRequest inValue = new GetDllRequest();
            GetDllResponse retVal = ((MagNETServiceSoap)(this)).GetDll(inValue);
            return retVal.GetDllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocalRollResponse MagNETServiceSoap.GetLocalRoll(GetLocalRollRequest request) {
            return base.Channel.GetLocalRoll(request);
        }
        
        public byte[] GetLocalRoll(string key, string compname, int packageid) {
            GetLocalRollRequest inValue = new GetLocalRollRequest();
            inValue.key = key;
            inValue.compname = compname;
            inValue.packageid = packageid;
            GetLocalRollResponse retVal = ((MagNETServiceSoap)(this)).GetLocalRoll(inValue);
            return retVal.GetLocalRollResult;
        }
        
        public string GetSyvetixAddress() {
            return base.Channel.GetSyvetixAddress();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PostIntDllResponse MagNETServiceSoap.PostIntDll(PostIntDllRequest request) {
            return base.Channel.PostIntDll(request);
        }
        
        public string PostIntDll(string pass, byte[] dll) {
            PostIntDllRequest inValue = new PostIntDllRequest();
            inValue.pass = pass;
            inValue.dll = dll;
            PostIntDllResponse retVal = ((MagNETServiceSoap)(this)).PostIntDll(inValue);
            return retVal.PostIntDllResult;
        }
        
        public string[] getAccountingPackages() {
            return base.Channel.getAccountingPackages();
        }
    }
}
namespace QuaraNo.VelvaVexWebSecureService {
    
    
    public class VelvaVexWebSecureService : VelvaVexWebServiceSoapClient, System.IDisposable {
        
        #region Constructors
        
        public VelvaVexWebSecureService() { }
        
        public VelvaVexWebSecureService(string url) {
            this.SetupVelvaVexWebService(url);
        }
        
        #endregion
        
        #region Web Service configuration
        
        /// <summary>
        /// Sets the proxy settings, if they exist, and sets the endpoint address of the Web service
        /// </summary>
        private void SetupVelvaVexWebService(string url) {
            string ProxyDomain = null;
            string ProxyLogin = null;
            string ProxyPassword = null;

            // Try to determine if and how we're using a proxy server
            if (System.IO.File.Exists(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"Syvetix Software\Connector\proxy.txt"))) {
                string[] data = System.IO.File.ReadAllLines(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"Syvetix Software\Connector\proxy.txt"));
                ProxyLogin = data[0];
                ProxyPassword = SimpleCrypto.CryptIt(data[1]);
                ProxyDomain = data[2];
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy(data[3], true);
                System.Net.WebRequest.DefaultWebProxy.Credentials = new System.Net.NetworkCredential(ProxyLogin, ProxyPassword, ProxyDomain);                
                ClientCredentials.Windows.ClientCredential.UserName = ProxyLogin;
                ClientCredentials.Windows.ClientCredential.Password = ProxyPassword;
                ClientCredentials.Windows.ClientCredential.Domain = ProxyDomain;
            }

            // Set the endpoint address
            base.Endpoint.Address = new System.ServiceModel.EndpointAddress(url);

            // Wake up service if it's asleep when we call this constructor
            try { 
                this.IsServiceAvailable();
            } catch { }
        }

        #endregion

        #region IDisposable

        // Set up the object to automatically close the webservice connection without requiring the call 
        // to Close, which would hang if the connection failed for some reason.
        void System.IDisposable.Dispose() {
            Dispose();
        }

        public void Dispose() {
            try {
                if (this.State != System.ServiceModel.CommunicationState.Faulted) {
                    this.Close();
                }
            }
            finally {
                if (this.State != System.ServiceModel.CommunicationState.Closed) {
                    this.Abort();
                }
            }
        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class ContactAuthResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int contactIDField;
        
        private bool existsField;
        
        private bool authenticatedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ContactID {
            get {
                return this.contactIDField;
            }
            set {
                this.contactIDField = value;
                this.RaisePropertyChanged("ContactID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Exists {
            get {
                return this.existsField;
            }
            set {
                this.existsField = value;
                this.RaisePropertyChanged("Exists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Authenticated {
            get {
                return this.authenticatedField;
            }
            set {
                this.authenticatedField = value;
                this.RaisePropertyChanged("Authenticated");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class ActiveSyncInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int syncIDField;
        
        private System.DateTime submittedDateUTCField;
        
        private string machineNameField;
        
        private string runAsIdentityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SyncID {
            get {
                return this.syncIDField;
            }
            set {
                this.syncIDField = value;
                this.RaisePropertyChanged("SyncID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime SubmittedDateUTC {
            get {
                return this.submittedDateUTCField;
            }
            set {
                this.submittedDateUTCField = value;
                this.RaisePropertyChanged("SubmittedDateUTC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
                this.RaisePropertyChanged("MachineName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RunAsIdentity {
            get {
                return this.runAsIdentityField;
            }
            set {
                this.runAsIdentityField = value;
                this.RaisePropertyChanged("RunAsIdentity");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class COR_GetParentCompanySettingsResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string dataTypeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class CompanySyncKeyResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyIDField;
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class CompanySyncKey : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyIDField;
        
        private string syncKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SyncKey {
            get {
                return this.syncKeyField;
            }
            set {
                this.syncKeyField = value;
                this.RaisePropertyChanged("SyncKey");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class EINConflict : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eINField;
        
        private string theirCompanIDField;
        
        private string conflictTheirCompanyIDField;
        
        private string adminField;
        
        private string createDateField;
        
        private int workspaceIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EIN {
            get {
                return this.eINField;
            }
            set {
                this.eINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TheirCompanID {
            get {
                return this.theirCompanIDField;
            }
            set {
                this.theirCompanIDField = value;
                this.RaisePropertyChanged("TheirCompanID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ConflictTheirCompanyID {
            get {
                return this.conflictTheirCompanyIDField;
            }
            set {
                this.conflictTheirCompanyIDField = value;
                this.RaisePropertyChanged("ConflictTheirCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
                this.RaisePropertyChanged("Admin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int WorkspaceID {
            get {
                return this.workspaceIDField;
            }
            set {
                this.workspaceIDField = value;
                this.RaisePropertyChanged("WorkspaceID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class DownsyncErrorResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string employeeIDField;
        
        private string moduleField;
        
        private string serverityField;
        
        private System.DateTime reviewedDateField;
        
        private string administratorField;
        
        private string changeTypeField;
        
        private string companyIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
                this.RaisePropertyChanged("EmployeeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
                this.RaisePropertyChanged("Module");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Serverity {
            get {
                return this.serverityField;
            }
            set {
                this.serverityField = value;
                this.RaisePropertyChanged("Serverity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ReviewedDate {
            get {
                return this.reviewedDateField;
            }
            set {
                this.reviewedDateField = value;
                this.RaisePropertyChanged("ReviewedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Administrator {
            get {
                return this.administratorField;
            }
            set {
                this.administratorField = value;
                this.RaisePropertyChanged("Administrator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ChangeType {
            get {
                return this.changeTypeField;
            }
            set {
                this.changeTypeField = value;
                this.RaisePropertyChanged("ChangeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public class ColumnMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fromColumnField;
        
        private string toColumnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FromColumn {
            get {
                return this.fromColumnField;
            }
            set {
                this.fromColumnField = value;
                this.RaisePropertyChanged("FromColumn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ToColumn {
            get {
                return this.toColumnField;
            }
            set {
                this.toColumnField = value;
                this.RaisePropertyChanged("ToColumn");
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
