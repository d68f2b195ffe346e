namespace QuaraNo.MELREVIKSecureService {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.ServiceModel.Channels;
    
    /// <summary>
    /// SendPasswordReminderEmailWithSiteRequestBodyembedded content.
    /// </summary>
    [DataContract(Namespace = "http://www.syvetix.com/singlesignonservice")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class SendPasswordReminderEmailWithSiteRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string webkey;
        [DataMember(Order=1)]
        public int contactID;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string returnUrl;
        
        /// <summary>
        /// Initializes a new instance of the 'SendPasswordReminderEmailWithSiteRequestBody' class.
        /// </summary>
        public SendPasswordReminderEmailWithSiteRequestBody() {
        }

        /// <summary>
        /// Initializes a new instance of the 'SendPasswordReminderEmailWithSiteRequestBody' class using parameters.
        /// </summary>
        public SendPasswordReminderEmailWithSiteRequestBody(string webkey, int contactID, string returnUrl) {
            this.webkey = webkey;
            this.contactID = contactID;
            this.returnUrl = returnUrl;
        }
    }

    /// <summary>
    /// UpdateContactsRequestBodyembedded content.
    /// </summary>
    [DataContract(Namespace = "http://www.syvetix.com/singlesignonservice")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class UpdateContactsRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string webkey;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public WSSSOContact[] contacts;
        
        /// <summary>
        /// Initializes a new instance of the 'UpdateContactsRequestBody' class.
        /// </summary>
        public UpdateContactsRequestBody() {
        }

        /// <summary>
        /// Initializes a new instance of the 'UpdateContactsRequestBody' class using parameters.
        /// </summary>
        public UpdateContactsRequestBody(string webkey, WSSSOContact[] contacts) {
            this.webkey = webkey;
            this.contacts = contacts;
        }
    }

    /// <summary>
    /// The data structure of AddContactRequestBodyembedded content.
    /// </summary>
    [DataContract(Namespace = "http://www.syvetix.com/singlesignonservice")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AddContactRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string webkey;
        [DataMember(Order=1)]
        public int companyID;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string contactName;
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string contactEmail;
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string contactPhone;
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string contactTitle;
        
        /// <summary>
        /// Initializes a new instance of the 'AddContactRequestBody' class.
        /// </summary>
        public AddContactRequestBody() {
        }

        /// <summary>
        /// Initializes a new instance of the 'AddContactRequestBody' class using parameters.
        /// </summary>
        public AddContactRequestBody(string webkey, int companyID, string contactName, string contactEmail, string contactPhone, string contactTitle) {
            this.webkey = webkey;
            this.companyID = companyID;
            this.contactName = contactName;
            this.contactEmail = contactEmail;
            this.contactPhone = contactPhone;
            this.contactTitle = contactTitle;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class SignOnServiceSoapClient : System.ServiceModel.ClientBase<SignOnServiceSoap>, SignOnServiceSoap {
        
        public SignOnServiceSoapClient() {
        }
        
        public SignOnServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SignOnServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignOnServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignOnServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        ///Implementation of the Operation 'GetAuthenticatedEmployeeInfo2'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuthenticatedEmployeeInfo2Response SignOnServiceSoap.GetAuthenticatedEmployeeInfo2(GetAuthenticatedEmployeeInfo2Request request) {
            return base.Channel.GetAuthenticatedEmployeeInfo2(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public EmployeeAuthInfo2 GetAuthenticatedEmployeeInfo2(System.Guid sessionId) {
            GetAuthenticatedEmployeeInfo2Request inValue = new GetAuthenticatedEmployeeInfo2Request();
            inValue.Body = new GetAuthenticatedEmployeeInfo2RequestBody();
            inValue.Body.sessionId = sessionId;
            GetAuthenticatedEmployeeInfo2Response retVal = ((SignOnServiceSoap)(this)).GetAuthenticatedEmployeeInfo2(inValue);
            return retVal.Body.GetAuthenticatedEmployeeInfo2Result;
        }
        
        /// <summary>
        ///Implementation of the Operation 'GetAuthenticatedEmployeeInfo'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuthenticatedEmployeeInfoResponse SignOnServiceSoap.GetAuthenticatedEmployeeInfo(GetAuthenticatedEmployeeInfoRequest request) {
            return base.Channel.GetAuthenticatedEmployeeInfo(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public EmployeeAuthInfo GetAuthenticatedEmployeeInfo(System.Guid sessionId) {
            GetAuthenticatedEmployeeInfoRequest inValue = new GetAuthenticatedEmployeeInfoRequest();
            inValue.Body = new GetAuthenticatedEmployeeInfoRequestBody();
            inValue.Body.sessionId = sessionId;
            GetAuthenticatedEmployeeInfoResponse retVal = ((SignOnServiceSoap)(this)).GetAuthenticatedEmployeeInfo(inValue);
            return retVal.Body.GetAuthenticatedEmployeeInfoResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'GetAuthenticatedEmployeeInfo3'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuthenticatedEmployeeInfo3Response SignOnServiceSoap.GetAuthenticatedEmployeeInfo3(GetAuthenticatedEmployeeInfo3Request request) {
            return base.Channel.GetAuthenticatedEmployeeInfo3(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public EmployeeAuthInfo3 GetAuthenticatedEmployeeInfo3(System.Guid sessionId) {
            GetAuthenticatedEmployeeInfo3Request inValue = new GetAuthenticatedEmployeeInfo3Request();
            inValue.Body = new GetAuthenticatedEmployeeInfo3RequestBody();
            inValue.Body.sessionId = sessionId;
            GetAuthenticatedEmployeeInfo3Response retVal = ((SignOnServiceSoap)(this)).GetAuthenticatedEmployeeInfo3(inValue);
            return retVal.Body.GetAuthenticatedEmployeeInfo3Result;
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public int GetAuthenticatedAdminContactId(System.Guid sessionId) {
            return base.Channel.GetAuthenticatedAdminContactId(sessionId);
        }

        /// <summary>
        ///Implementation of the Operation 'GetAuthenticatedMobileEmployeeInfo'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuthenticatedMobileEmployeeInfoResponse SignOnServiceSoap.GetAuthenticatedMobileEmployeeInfo(GetAuthenticatedMobileEmployeeInfoRequest request) {
            return base.Channel.GetAuthenticatedMobileEmployeeInfo(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public System.Guid GetAuthenticatedMobileEmployeeInfo(System.Guid mobileGuid, string username, string password, string companycode) {
            GetAuthenticatedMobileEmployeeInfoRequest inValue = new GetAuthenticatedMobileEmployeeInfoRequest();
            inValue.Body = new GetAuthenticatedMobileEmployeeInfoRequestBody();
            inValue.Body.mobileGuid = mobileGuid;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.companycode = companycode;
            GetAuthenticatedMobileEmployeeInfoResponse retVal = ((SignOnServiceSoap)(this)).GetAuthenticatedMobileEmployeeInfo(inValue);
            return retVal.Body.GetAuthenticatedMobileEmployeeInfoResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'GetAuthenticatedAdminContactEmail'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuthenticatedAdminContactEmailResponse SignOnServiceSoap.GetAuthenticatedAdminContactEmail(GetAuthenticatedAdminContactEmailRequest request) {
            return base.Channel.GetAuthenticatedAdminContactEmail(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string GetAuthenticatedAdminContactEmail(System.Guid sessionId) {
            GetAuthenticatedAdminContactEmailRequest inValue = new GetAuthenticatedAdminContactEmailRequest();
            inValue.Body = new GetAuthenticatedAdminContactEmailRequestBody();
            inValue.Body.sessionId = sessionId;
            GetAuthenticatedAdminContactEmailResponse retVal = ((SignOnServiceSoap)(this)).GetAuthenticatedAdminContactEmail(inValue);
            return retVal.Body.GetAuthenticatedAdminContactEmailResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'GetTheirCompanyAuthenticationSettingId'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTheirCompanyAuthenticationSettingIdResponse SignOnServiceSoap.GetTheirCompanyAuthenticationSettingId(GetTheirCompanyAuthenticationSettingIdRequest request) {
            return base.Channel.GetTheirCompanyAuthenticationSettingId(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public int GetTheirCompanyAuthenticationSettingId(int parentCompanyID, string theirCompanyID) {
            GetTheirCompanyAuthenticationSettingIdRequest inValue = new GetTheirCompanyAuthenticationSettingIdRequest();
            inValue.Body = new GetTheirCompanyAuthenticationSettingIdRequestBody();
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            GetTheirCompanyAuthenticationSettingIdResponse retVal = ((SignOnServiceSoap)(this)).GetTheirCompanyAuthenticationSettingId(inValue);
            return retVal.Body.GetTheirCompanyAuthenticationSettingIdResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'AuthenticateAdmin'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateAdminResponse SignOnServiceSoap.AuthenticateAdmin(AuthenticateAdminRequest request) {
            return base.Channel.AuthenticateAdmin(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public AdminCookieInfo AuthenticateAdmin(string email, string password, int keepAliveDays, string ipAddress, string userAgent) {
            AuthenticateAdminRequest inValue = new AuthenticateAdminRequest();
            inValue.Body = new AuthenticateAdminRequestBody();
            inValue.Body.email = email;
            inValue.Body.password = password;
            inValue.Body.keepAliveDays = keepAliveDays;
            inValue.Body.ipAddress = ipAddress;
            inValue.Body.userAgent = userAgent;
            AuthenticateAdminResponse retVal = ((SignOnServiceSoap)(this)).AuthenticateAdmin(inValue);
            return retVal.Body.AuthenticateAdminResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'AuthenticateEmployee3'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateEmployee3Response SignOnServiceSoap.AuthenticateEmployee3(AuthenticateEmployee3Request request) {
            return base.Channel.AuthenticateEmployee3(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string AuthenticateEmployee3(string AuthenticationKey, int GSCompanyID, string OurCompanyID, string EmployeeID, string TargetPortal, string IPAddress, string UserAgent) {
            AuthenticateEmployee3Request inValue = new AuthenticateEmployee3Request();
            inValue.Body = new AuthenticateEmployee3RequestBody();
            inValue.Body.AuthenticationKey = AuthenticationKey;
            inValue.Body.GSCompanyID = GSCompanyID;
            inValue.Body.OurCompanyID = OurCompanyID;
            inValue.Body.EmployeeID = EmployeeID;
            inValue.Body.TargetPortal = TargetPortal;
            inValue.Body.IPAddress = IPAddress;
            inValue.Body.UserAgent = UserAgent;
            AuthenticateEmployee3Response retVal = ((SignOnServiceSoap)(this)).AuthenticateEmployee3(inValue);
            return retVal.Body.AuthenticateEmployee3Result;
        }
        
        /// <summary>
        ///Implementation of the Operation 'AuthenticateEmployee2'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateEmployee2Response SignOnServiceSoap.AuthenticateEmployee2(AuthenticateEmployee2Request request) {
            return base.Channel.AuthenticateEmployee2(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public System.Guid AuthenticateEmployee2(System.Guid password, int parentCompanyID, string theirCompanyID, string theirID, string theirCompanyCode, string ipAddress, string userAgent) {
            AuthenticateEmployee2Request inValue = new AuthenticateEmployee2Request();
            inValue.Body = new AuthenticateEmployee2RequestBody();
            inValue.Body.password = password;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirID = theirID;
            inValue.Body.theirCompanyCode = theirCompanyCode;
            inValue.Body.ipAddress = ipAddress;
            inValue.Body.userAgent = userAgent;
            AuthenticateEmployee2Response retVal = ((SignOnServiceSoap)(this)).AuthenticateEmployee2(inValue);
            return retVal.Body.AuthenticateEmployee2Result;
        }
        
        /// <summary>
        ///Implementation of the Operation 'AuthenticateEmployee'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateEmployeeResponse SignOnServiceSoap.AuthenticateEmployee(AuthenticateEmployeeRequest request) {
            return base.Channel.AuthenticateEmployee(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public System.Guid AuthenticateEmployee(System.Guid password, int parentCompanyID, string theirCompanyID, string theirID, string ipAddress, string userAgent) {
            AuthenticateEmployeeRequest inValue = new AuthenticateEmployeeRequest();
            inValue.Body = new AuthenticateEmployeeRequestBody();
            inValue.Body.password = password;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirID = theirID;
            inValue.Body.ipAddress = ipAddress;
            inValue.Body.userAgent = userAgent;
            AuthenticateEmployeeResponse retVal = ((SignOnServiceSoap)(this)).AuthenticateEmployee(inValue);
            return retVal.Body.AuthenticateEmployeeResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'CreateAdminSession'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CreateAdminSessionResponse SignOnServiceSoap.CreateAdminSession(CreateAdminSessionRequest request) {
            return base.Channel.CreateAdminSession(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public AdminCookieInfo CreateAdminSession(System.Guid password, int contactID, int keepAliveDays, string ipAddress, string userAgent) {
            CreateAdminSessionRequest inValue = new CreateAdminSessionRequest();
            inValue.Body = new CreateAdminSessionRequestBody();
            inValue.Body.password = password;
            inValue.Body.contactID = contactID;
            inValue.Body.keepAliveDays = keepAliveDays;
            inValue.Body.ipAddress = ipAddress;
            inValue.Body.userAgent = userAgent;
            CreateAdminSessionResponse retVal = ((SignOnServiceSoap)(this)).CreateAdminSession(inValue);
            return retVal.Body.CreateAdminSessionResult;
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public void ExpireAdminSession(System.Guid sessionId) {
            base.Channel.ExpireAdminSession(sessionId);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public void ExpireEmployeeSession(System.Guid sessionId) {
            base.Channel.ExpireEmployeeSession(sessionId);
        }
        
        /// <summary>
        ///Implementation of the Operation 'ExpireEmployeeSessionByID'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ExpireEmployeeSessionByIDResponse SignOnServiceSoap.ExpireEmployeeSessionByID(ExpireEmployeeSessionByIDRequest request) {
            return base.Channel.ExpireEmployeeSessionByID(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public void ExpireEmployeeSessionByID(int parentCompanyID, string theirCompanyID, string theirID) {
            ExpireEmployeeSessionByIDRequest inValue = new ExpireEmployeeSessionByIDRequest();
            inValue.Body = new ExpireEmployeeSessionByIDRequestBody();
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirID = theirID;
            ((SignOnServiceSoap)(this)).ExpireEmployeeSessionByID(inValue);
        }
        
        /// <summary>
        ///Implementation of the Operation 'ChangeEmployeeID'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ChangeEmployeeIDResponse SignOnServiceSoap.ChangeEmployeeID(ChangeEmployeeIDRequest request) {
            return base.Channel.ChangeEmployeeID(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public void ChangeEmployeeID(string key, int parentCompanyID, string theirCompanyID, string theirOldID, string theirNewID) {
            ChangeEmployeeIDRequest inValue = new ChangeEmployeeIDRequest();
            inValue.Body = new ChangeEmployeeIDRequestBody();
            inValue.Body.key = key;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirOldID = theirOldID;
            inValue.Body.theirNewID = theirNewID;
            ((SignOnServiceSoap)(this)).ChangeEmployeeID(inValue);
        }
        
        /// <summary>
        ///Implementation of the Operation 'GetAllContacts'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllContactsResponse SignOnServiceSoap.GetAllContacts(GetAllContactsRequest request) {
            return base.Channel.GetAllContacts(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public WSSSOContact[] GetAllContacts(string webkey, int parentCompanyID, bool includeResellerContacts, bool activeOnly) {
            GetAllContactsRequest inValue = new GetAllContactsRequest();
            inValue.Body = new GetAllContactsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.includeResellerContacts = includeResellerContacts;
            inValue.Body.activeOnly = activeOnly;
            GetAllContactsResponse retVal = ((SignOnServiceSoap)(this)).GetAllContacts(inValue);
            return retVal.Body.GetAllContactsResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'SendPasswordReminderEmail'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SendPasswordReminderEmailResponse SignOnServiceSoap.SendPasswordReminderEmail(SendPasswordReminderEmailRequest request) {
            return base.Channel.SendPasswordReminderEmail(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string SendPasswordReminderEmail(string webkey, int contactID) {
            SendPasswordReminderEmailRequest inValue = new SendPasswordReminderEmailRequest();
            inValue.Body = new SendPasswordReminderEmailRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.contactID = contactID;
            SendPasswordReminderEmailResponse retVal = ((SignOnServiceSoap)(this)).SendPasswordReminderEmail(inValue);
            return retVal.Body.SendPasswordReminderEmailResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'SendPasswordReminderEmailWithSite'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SendPasswordReminderEmailWithSiteResponse SignOnServiceSoap.SendPasswordReminderEmailWithSite(SendPasswordReminderEmailWithSiteRequest request) {
            return base.Channel.SendPasswordReminderEmailWithSite(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string SendPasswordReminderEmailWithSite(string webkey, int contactID, string returnUrl) {
            SendPasswordReminderEmailWithSiteRequest inValue = new SendPasswordReminderEmailWithSiteRequest();
            inValue.Body = new SendPasswordReminderEmailWithSiteRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.contactID = contactID;
            inValue.Body.returnUrl = returnUrl;
            SendPasswordReminderEmailWithSiteResponse retVal = ((SignOnServiceSoap)(this)).SendPasswordReminderEmailWithSite(inValue);
            return retVal.Body.SendPasswordReminderEmailWithSiteResult;
        }

        /// <summary>
        ///Implementation of the Operation 'UpdateContacts'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateContactsResponse SignOnServiceSoap.UpdateContacts(UpdateContactsRequest request) {
            return base.Channel.UpdateContacts(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string UpdateContacts(string webkey, WSSSOContact[] contacts) {
            UpdateContactsRequest inValue = new UpdateContactsRequest();
            inValue.Body = new UpdateContactsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.contacts = contacts;
            UpdateContactsResponse retVal = ((SignOnServiceSoap)(this)).UpdateContacts(inValue);
            return retVal.Body.UpdateContactsResult;
        }
        
        /// <summary>
        ///Implementation of the Operation 'AddContact'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddContactResponse SignOnServiceSoap.AddContact(AddContactRequest request) {
            return base.Channel.AddContact(request);
        }
        
        /// <summary>
        /// Operation
        /// </summary>
        public string AddContact(string webkey, int companyID, string contactName, string contactEmail, string contactPhone, string contactTitle) {
            AddContactRequest inValue = new AddContactRequest();
            inValue.Body = new AddContactRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.companyID = companyID;
            inValue.Body.contactName = contactName;
            inValue.Body.contactEmail = contactEmail;
            inValue.Body.contactPhone = contactPhone;
            inValue.Body.contactTitle = contactTitle;
            AddContactResponse retVal = ((SignOnServiceSoap)(this)).AddContact(inValue);
            return retVal.Body.AddContactResult;
        }
    }
}
