namespace QuaraNo.MELREVIKSecureService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.syvetix.com/singlesignonservice", ConfigurationName="MELREVIKSecureService.SignOnServiceSoap")]
    public interface SignOnServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthenticatedEmployeeInfo2Request) of message GetAuthenticatedEmployeeInfo2Request does not match the default value (GetAuthenticatedEmployeeInfo2)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedEmployeeInfo2", ReplyAction="*")]
        GetAuthenticatedEmployeeInfo2Response GetAuthenticatedEmployeeInfo2(GetAuthenticatedEmployeeInfo2Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthenticatedEmployeeInfoRequest) of message GetAuthenticatedEmployeeInfoRequest does not match the default value (GetAuthenticatedEmployeeInfo)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedEmployeeInfo", ReplyAction="*")]
        GetAuthenticatedEmployeeInfoResponse GetAuthenticatedEmployeeInfo(GetAuthenticatedEmployeeInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthenticatedEmployeeInfo3Request) of message GetAuthenticatedEmployeeInfo3Request does not match the default value (GetAuthenticatedEmployeeInfo3)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedEmployeeInfo3", ReplyAction="*")]
        GetAuthenticatedEmployeeInfo3Response GetAuthenticatedEmployeeInfo3(GetAuthenticatedEmployeeInfo3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedAdminContactId", ReplyAction="*")]
        int GetAuthenticatedAdminContactId(System.Guid sessionId);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthenticatedMobileEmployeeInfoRequest) of message GetAuthenticatedMobileEmployeeInfoRequest does not match the default value (GetAuthenticatedMobileEmployeeInfo)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedMobileEmployeeInfo", ReplyAction="*")]
        GetAuthenticatedMobileEmployeeInfoResponse GetAuthenticatedMobileEmployeeInfo(GetAuthenticatedMobileEmployeeInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthenticatedAdminContactEmailRequest) of message GetAuthenticatedAdminContactEmailRequest does not match the default value (GetAuthenticatedAdminContactEmail)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAuthenticatedAdminContactEmail", ReplyAction="*")]
        GetAuthenticatedAdminContactEmailResponse GetAuthenticatedAdminContactEmail(GetAuthenticatedAdminContactEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetTheirCompanyAuthenticationSettingIdRequest) of message GetTheirCompanyAuthenticationSettingIdRequest does not match the default value (GetTheirCompanyAuthenticationSettingId)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetTheirCompanyAuthenticationSettingId", ReplyAction="*")]
        GetTheirCompanyAuthenticationSettingIdResponse GetTheirCompanyAuthenticationSettingId(GetTheirCompanyAuthenticationSettingIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateAdminRequest) of message AuthenticateAdminRequest does not match the default value (AuthenticateAdmin)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/AuthenticateAdmin", ReplyAction="*")]
        AuthenticateAdminResponse AuthenticateAdmin(AuthenticateAdminRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateEmployee3Request) of message AuthenticateEmployee3Request does not match the default value (AuthenticateEmployee3)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/AuthenticateEmployee3", ReplyAction="*")]
        AuthenticateEmployee3Response AuthenticateEmployee3(AuthenticateEmployee3Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateEmployee2Request) of message AuthenticateEmployee2Request does not match the default value (AuthenticateEmployee2)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/AuthenticateEmployee2", ReplyAction="*")]
        AuthenticateEmployee2Response AuthenticateEmployee2(AuthenticateEmployee2Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateEmployeeRequest) of message AuthenticateEmployeeRequest does not match the default value (AuthenticateEmployee)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/AuthenticateEmployee", ReplyAction="*")]
        AuthenticateEmployeeResponse AuthenticateEmployee(AuthenticateEmployeeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateAdminSessionRequest) of message CreateAdminSessionRequest does not match the default value (CreateAdminSession)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/CreateAdminSession", ReplyAction="*")]
        CreateAdminSessionResponse CreateAdminSession(CreateAdminSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/ExpireAdminSession", ReplyAction="*")]
        void ExpireAdminSession(System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/ExpireEmployeeSession", ReplyAction="*")]
        void ExpireEmployeeSession(System.Guid sessionId);
        
        // CODEGEN: Generating message contract since the wrapper name (ExpireEmployeeSessionByIDRequest) of message ExpireEmployeeSessionByIDRequest does not match the default value (ExpireEmployeeSessionByID)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/ExpireEmployeeSessionByID", ReplyAction="*")]
        ExpireEmployeeSessionByIDResponse ExpireEmployeeSessionByID(ExpireEmployeeSessionByIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ChangeEmployeeIDRequest) of message ChangeEmployeeIDRequest does not match the default value (ChangeEmployeeID)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/ChangeEmployeeID", ReplyAction="*")]
        ChangeEmployeeIDResponse ChangeEmployeeID(ChangeEmployeeIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllContactsRequest) of message GetAllContactsRequest does not match the default value (GetAllContacts)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/GetAllContacts", ReplyAction="*")]
        GetAllContactsResponse GetAllContacts(GetAllContactsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendPasswordReminderEmailRequest) of message SendPasswordReminderEmailRequest does not match the default value (SendPasswordReminderEmail)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/SendPasswordReminderEmail", ReplyAction="*")]
        SendPasswordReminderEmailResponse SendPasswordReminderEmail(SendPasswordReminderEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendPasswordReminderEmailWithSiteRequest) of message SendPasswordReminderEmailWithSiteRequest does not match the default value (SendPasswordReminderEmailWithSite)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/SendPasswordReminderEmailWithSite", ReplyAction="*")]
        SendPasswordReminderEmailWithSiteResponse SendPasswordReminderEmailWithSite(SendPasswordReminderEmailWithSiteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateContactsRequest) of message UpdateContactsRequest does not match the default value (UpdateContacts)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/UpdateContacts", ReplyAction="*")]
        UpdateContactsResponse UpdateContacts(UpdateContactsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddContactRequest) of message AddContactRequest does not match the default value (AddContact)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvetix.com/singlesignonservice/AddContact", ReplyAction="*")]
        AddContactResponse AddContact(AddContactRequest request);
    }
}
