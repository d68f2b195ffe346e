namespace QuaraNo.RenveVik {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFormRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string accessCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string theirCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string recipientID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string taxtype;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int year;
        
        public GetFormRequestBody() {
        }
        
        public GetFormRequestBody(string accessCode, string theirCompanyID, string recipientID, string taxtype, int year) {
            this.accessCode = accessCode;
            this.theirCompanyID = theirCompanyID;
            this.recipientID = recipientID;
            this.taxtype = taxtype;
            this.year = year;
        }
    }
}

namespace QuaraNo.RenveVik {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCompanyFormCountByYearRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string theirCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string formType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int year;
        
        public GetCompanyFormCountByYearRequestBody() {
        }
        
        public GetCompanyFormCountByYearRequestBody(string webkey, int parentCompanyID, string theirCompanyID, string formType, int year) {
            this.webkey = webkey;
            this.parentCompanyID = parentCompanyID;
            this.theirCompanyID = theirCompanyID;
            this.formType = formType;
            this.year = year;
        }
    }
}

namespace QuaraNo.RenveVik {

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MELVILIAServiceSoapClient : System.ServiceModel.ClientBase<QuaraNo.RenveVik.MELVILIAServiceSoap>, QuaraNo.RenveVik.MELVILIAServiceSoap {
        
        public MELVILIAServiceSoapClient() {
        }
        
        public MELVILIAServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MELVILIAServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MELVILIAServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MELVILIAServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetSupportedFormTypesResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetSupportedFormTypes(QuaraNo.RenveVik.GetSupportedFormTypesRequest request) {
            return base.Channel.GetSupportedFormTypes(request);
        }
        
        public int GetSupportedFormTypes(string webkey, int parentCompanyID, out QuaraNo.RenveVik.ArrayOfString SupportedIDs, out QuaraNo.RenveVik.ArrayOfString SupportedNames, out QuaraNo.RenveVik.ArrayOfInt SupportedYears) {
            QuaraNo.RenveVik.GetSupportedFormTypesRequest inValue = new QuaraNo.RenveVik.GetSupportedFormTypesRequest();
            inValue.Body = new QuaraNo.RenveVik.GetSupportedFormTypesRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.GetSupportedFormTypesResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetSupportedFormTypes(inValue);
            SupportedIDs = retVal.Body.SupportedIDs;
            SupportedNames = retVal.Body.SupportedNames;
            SupportedYears = retVal.Body.SupportedYears;
            return retVal.Body.GetSupportedFormTypesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorResponse QuaraNo.RenveVik.MELVILIAServiceSoap.IsThisPersonCompatibleWithPPRConnector(QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorRequest request) {
            return base.Channel.IsThisPersonCompatibleWithPPRConnector(request);
        }
        
        public bool IsThisPersonCompatibleWithPPRConnector(string webkey, int parentCompanyID) {
            QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorRequest inValue = new QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorRequest();
            inValue.Body = new QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.IsThisPersonCompatibleWithPPRConnectorResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).IsThisPersonCompatibleWithPPRConnector(inValue);
            return retVal.Body.IsThisPersonCompatibleWithPPRConnectorResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetFormsetsThatCanAcceptMerge(QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeRequest request) {
            return base.Channel.GetFormsetsThatCanAcceptMerge(request);
        }
        
        public QuaraNo.RenveVik.WSFormsetInformation[] GetFormsetsThatCanAcceptMerge(string webkey, int year, string formtype, int theirParentCompanyID) {
            QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeRequest inValue = new QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeRequest();
            inValue.Body = new QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.year = year;
            inValue.Body.formtype = formtype;
            inValue.Body.theirParentCompanyID = theirParentCompanyID;
            QuaraNo.RenveVik.GetFormsetsThatCanAcceptMergeResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetFormsetsThatCanAcceptMerge(inValue);
            return retVal.Body.GetFormsetsThatCanAcceptMergeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetExistentFormsetResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetExistentFormset(QuaraNo.RenveVik.GetExistentFormsetRequest request) {
            return base.Channel.GetExistentFormset(request);
        }
        
        public int GetExistentFormset(string webkey, int year, string formtype, string theirCompanyID, int theirParentCompanyID) {
            QuaraNo.RenveVik.GetExistentFormsetRequest inValue = new QuaraNo.RenveVik.GetExistentFormsetRequest();
            inValue.Body = new QuaraNo.RenveVik.GetExistentFormsetRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.year = year;
            inValue.Body.formtype = formtype;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirParentCompanyID = theirParentCompanyID;
            QuaraNo.RenveVik.GetExistentFormsetResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetExistentFormset(inValue);
            return retVal.Body.GetExistentFormsetResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetAnyExistentFormsetResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetAnyExistentFormset(QuaraNo.RenveVik.GetAnyExistentFormsetRequest request) {
            return base.Channel.GetAnyExistentFormset(request);
        }
        
        public int GetAnyExistentFormset(string webkey, int year, string formtype, int theirParentCompanyID) {
            QuaraNo.RenveVik.GetAnyExistentFormsetRequest inValue = new QuaraNo.RenveVik.GetAnyExistentFormsetRequest();
            inValue.Body = new QuaraNo.RenveVik.GetAnyExistentFormsetRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.year = year;
            inValue.Body.formtype = formtype;
            inValue.Body.theirParentCompanyID = theirParentCompanyID;
            QuaraNo.RenveVik.GetAnyExistentFormsetResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetAnyExistentFormset(inValue);
            return retVal.Body.GetAnyExistentFormsetResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetChildCompanyIdResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetChildCompanyId(QuaraNo.RenveVik.GetChildCompanyIdRequest request) {
            return base.Channel.GetChildCompanyId(request);
        }
        
        public int GetChildCompanyId(string webkey, int parentCompanyID, string theirCompanyID, string theirCompanyName, string theirPhoneNumber) {
            QuaraNo.RenveVik.GetChildCompanyIdRequest inValue = new QuaraNo.RenveVik.GetChildCompanyIdRequest();
            inValue.Body = new QuaraNo.RenveVik.GetChildCompanyIdRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.theirCompanyName = theirCompanyName;
            inValue.Body.theirPhoneNumber = theirPhoneNumber;
            QuaraNo.RenveVik.GetChildCompanyIdResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetChildCompanyId(inValue);
            return retVal.Body.GetChildCompanyIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.AddContactResponse QuaraNo.RenveVik.MELVILIAServiceSoap.AddContact(QuaraNo.RenveVik.AddContactRequest request) {
            return base.Channel.AddContact(request);
        }
        
        public string AddContact(string webkey, int companyID, string contactName, string contactEmail, string contactPhone, string contactTitle, string password) {
            QuaraNo.RenveVik.AddContactRequest inValue = new QuaraNo.RenveVik.AddContactRequest();
            inValue.Body = new QuaraNo.RenveVik.AddContactRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.companyID = companyID;
            inValue.Body.contactName = contactName;
            inValue.Body.contactEmail = contactEmail;
            inValue.Body.contactPhone = contactPhone;
            inValue.Body.contactTitle = contactTitle;
            inValue.Body.password = password;
            QuaraNo.RenveVik.AddContactResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).AddContact(inValue);
            return retVal.Body.AddContactResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.CheckForImportFinishForCompanyIDResponse QuaraNo.RenveVik.MELVILIAServiceSoap.CheckForImportFinishForCompanyID(QuaraNo.RenveVik.CheckForImportFinishForCompanyIDRequest request) {
            return base.Channel.CheckForImportFinishForCompanyID(request);
        }
        
        public bool CheckForImportFinishForCompanyID(string webkey, int parentCompanyID, int importID, out string error) {
            QuaraNo.RenveVik.CheckForImportFinishForCompanyIDRequest inValue = new QuaraNo.RenveVik.CheckForImportFinishForCompanyIDRequest();
            inValue.Body = new QuaraNo.RenveVik.CheckForImportFinishForCompanyIDRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.importID = importID;
            QuaraNo.RenveVik.CheckForImportFinishForCompanyIDResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).CheckForImportFinishForCompanyID(inValue);
            error = retVal.Body.error;
            return retVal.Body.CheckForImportFinishForCompanyIDResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.UpdateContacts2Response QuaraNo.RenveVik.MELVILIAServiceSoap.UpdateContacts2(QuaraNo.RenveVik.UpdateContacts2Request request) {
            return base.Channel.UpdateContacts2(request);
        }
        
        public string UpdateContacts2(string webkey, QuaraNo.RenveVik.WSCRMContact[] contacts, int importID) {
            QuaraNo.RenveVik.UpdateContacts2Request inValue = new QuaraNo.RenveVik.UpdateContacts2Request();
            inValue.Body = new QuaraNo.RenveVik.UpdateContacts2RequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.contacts = contacts;
            inValue.Body.importID = importID;
            QuaraNo.RenveVik.UpdateContacts2Response retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).UpdateContacts2(inValue);
            return retVal.Body.UpdateContacts2Result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.UpdateBillingContactResponse QuaraNo.RenveVik.MELVILIAServiceSoap.UpdateBillingContact(QuaraNo.RenveVik.UpdateBillingContactRequest request) {
            return base.Channel.UpdateBillingContact(request);
        }
        
        public string UpdateBillingContact(int parentCompanyID, int childCompanyID, int billingContactID) {
            QuaraNo.RenveVik.UpdateBillingContactRequest inValue = new QuaraNo.RenveVik.UpdateBillingContactRequest();
            inValue.Body = new QuaraNo.RenveVik.UpdateBillingContactRequestBody();
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.billingContactID = billingContactID;
            QuaraNo.RenveVik.UpdateBillingContactResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).UpdateBillingContact(inValue);
            return retVal.Body.UpdateBillingContactResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.AssignImportAdministratorsResponse QuaraNo.RenveVik.MELVILIAServiceSoap.AssignImportAdministrators(QuaraNo.RenveVik.AssignImportAdministratorsRequest request) {
            return base.Channel.AssignImportAdministrators(request);
        }
        
        public void AssignImportAdministrators(int importID, int parentCompanyID, QuaraNo.RenveVik.ArrayOfInt administratorContacts, QuaraNo.RenveVik.ArrayOfInt emailContacts) {
            QuaraNo.RenveVik.AssignImportAdministratorsRequest inValue = new QuaraNo.RenveVik.AssignImportAdministratorsRequest();
            inValue.Body = new QuaraNo.RenveVik.AssignImportAdministratorsRequestBody();
            inValue.Body.importID = importID;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.administratorContacts = administratorContacts;
            inValue.Body.emailContacts = emailContacts;
            QuaraNo.RenveVik.AssignImportAdministratorsResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).AssignImportAdministrators(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.RequestEmailOnImportForCompanyResponse QuaraNo.RenveVik.MELVILIAServiceSoap.RequestEmailOnImportForCompany(QuaraNo.RenveVik.RequestEmailOnImportForCompanyRequest request) {
            return base.Channel.RequestEmailOnImportForCompany(request);
        }
        
        public void RequestEmailOnImportForCompany(string webkey, int importID, int parentCompanyID, string email) {
            QuaraNo.RenveVik.RequestEmailOnImportForCompanyRequest inValue = new QuaraNo.RenveVik.RequestEmailOnImportForCompanyRequest();
            inValue.Body = new QuaraNo.RenveVik.RequestEmailOnImportForCompanyRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.importID = importID;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.email = email;
            QuaraNo.RenveVik.RequestEmailOnImportForCompanyResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).RequestEmailOnImportForCompany(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.IsCompanyBillToDealerResponse QuaraNo.RenveVik.MELVILIAServiceSoap.IsCompanyBillToDealer(QuaraNo.RenveVik.IsCompanyBillToDealerRequest request) {
            return base.Channel.IsCompanyBillToDealer(request);
        }
        
        public bool IsCompanyBillToDealer(string webkey, int parentCompanyID) {
            QuaraNo.RenveVik.IsCompanyBillToDealerRequest inValue = new QuaraNo.RenveVik.IsCompanyBillToDealerRequest();
            inValue.Body = new QuaraNo.RenveVik.IsCompanyBillToDealerRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.IsCompanyBillToDealerResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).IsCompanyBillToDealer(inValue);
            return retVal.Body.IsCompanyBillToDealerResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetAllResellerContactsResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetAllResellerContacts(QuaraNo.RenveVik.GetAllResellerContactsRequest request) {
            return base.Channel.GetAllResellerContacts(request);
        }
        
        public QuaraNo.RenveVik.WSCRMContact[] GetAllResellerContacts(string webkey, int parentCompanyID) {
            QuaraNo.RenveVik.GetAllResellerContactsRequest inValue = new QuaraNo.RenveVik.GetAllResellerContactsRequest();
            inValue.Body = new QuaraNo.RenveVik.GetAllResellerContactsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.GetAllResellerContactsResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetAllResellerContacts(inValue);
            return retVal.Body.GetAllResellerContactsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetBillingContactForFormsetIDResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetBillingContactForFormsetID(QuaraNo.RenveVik.GetBillingContactForFormsetIDRequest request) {
            return base.Channel.GetBillingContactForFormsetID(request);
        }
        
        public int GetBillingContactForFormsetID(string webkey, int parentCompanyID, int formsetID) {
            QuaraNo.RenveVik.GetBillingContactForFormsetIDRequest inValue = new QuaraNo.RenveVik.GetBillingContactForFormsetIDRequest();
            inValue.Body = new QuaraNo.RenveVik.GetBillingContactForFormsetIDRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.formsetID = formsetID;
            QuaraNo.RenveVik.GetBillingContactForFormsetIDResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetBillingContactForFormsetID(inValue);
            return retVal.Body.GetBillingContactForFormsetIDResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetAllContactsResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetAllContacts(QuaraNo.RenveVik.GetAllContactsRequest request) {
            return base.Channel.GetAllContacts(request);
        }
        
        public QuaraNo.RenveVik.WSCRMContact[] GetAllContacts(string webkey, int parentCompanyID) {
            QuaraNo.RenveVik.GetAllContactsRequest inValue = new QuaraNo.RenveVik.GetAllContactsRequest();
            inValue.Body = new QuaraNo.RenveVik.GetAllContactsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.GetAllContactsResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetAllContacts(inValue);
            return retVal.Body.GetAllContactsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.UploadFormsDataResponse QuaraNo.RenveVik.MELVILIAServiceSoap.UploadFormsData(QuaraNo.RenveVik.UploadFormsDataRequest request) {
            return base.Channel.UploadFormsData(request);
        }
        
        public string UploadFormsData(string webkey, byte[] enccompforms) {
            QuaraNo.RenveVik.UploadFormsDataRequest inValue = new QuaraNo.RenveVik.UploadFormsDataRequest();
            inValue.Body = new QuaraNo.RenveVik.UploadFormsDataRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.enccompforms = enccompforms;
            QuaraNo.RenveVik.UploadFormsDataResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).UploadFormsData(inValue);
            return retVal.Body.UploadFormsDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.StartFormsImportResponse QuaraNo.RenveVik.MELVILIAServiceSoap.StartFormsImport(QuaraNo.RenveVik.StartFormsImportRequest request) {
            return base.Channel.StartFormsImport(request);
        }
        
        public int StartFormsImport(string webkey, int parentCompanyID, int childCompanyID, int year, string FormTypeID, int formsetToReplace, int formsetToAppend, string sourceFileName, string sourceFileFormat, bool isCensusOnly) {
            QuaraNo.RenveVik.StartFormsImportRequest inValue = new QuaraNo.RenveVik.StartFormsImportRequest();
            inValue.Body = new QuaraNo.RenveVik.StartFormsImportRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.year = year;
            inValue.Body.FormTypeID = FormTypeID;
            inValue.Body.formsetToReplace = formsetToReplace;
            inValue.Body.formsetToAppend = formsetToAppend;
            inValue.Body.sourceFileName = sourceFileName;
            inValue.Body.sourceFileFormat = sourceFileFormat;
            inValue.Body.isCensusOnly = isCensusOnly;
            QuaraNo.RenveVik.StartFormsImportResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).StartFormsImport(inValue);
            return retVal.Body.StartFormsImportResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.MarkImportAsPendingResponse QuaraNo.RenveVik.MELVILIAServiceSoap.MarkImportAsPending(QuaraNo.RenveVik.MarkImportAsPendingRequest request) {
            return base.Channel.MarkImportAsPending(request);
        }
        
        public void MarkImportAsPending(string webkey, int importID, int parentCompanyID) {
            QuaraNo.RenveVik.MarkImportAsPendingRequest inValue = new QuaraNo.RenveVik.MarkImportAsPendingRequest();
            inValue.Body = new QuaraNo.RenveVik.MarkImportAsPendingRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.importID = importID;
            inValue.Body.parentCompanyID = parentCompanyID;
            QuaraNo.RenveVik.MarkImportAsPendingResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).MarkImportAsPending(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.PrepareFormsImport2Response QuaraNo.RenveVik.MELVILIAServiceSoap.PrepareFormsImport2(QuaraNo.RenveVik.PrepareFormsImport2Request request) {
            return base.Channel.PrepareFormsImport2(request);
        }
        
        public int PrepareFormsImport2(string webkey, int parentCompanyID, int childCompanyID, int year, string FormTypeID, int formsetToReplace, int formsetToAppend, string sourceFileName, string sourceFileFormat, bool isCensusOnly, string connectorName, string connectorVersion) {
            QuaraNo.RenveVik.PrepareFormsImport2Request inValue = new QuaraNo.RenveVik.PrepareFormsImport2Request();
            inValue.Body = new QuaraNo.RenveVik.PrepareFormsImport2RequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.year = year;
            inValue.Body.FormTypeID = FormTypeID;
            inValue.Body.formsetToReplace = formsetToReplace;
            inValue.Body.formsetToAppend = formsetToAppend;
            inValue.Body.sourceFileName = sourceFileName;
            inValue.Body.sourceFileFormat = sourceFileFormat;
            inValue.Body.isCensusOnly = isCensusOnly;
            inValue.Body.connectorName = connectorName;
            inValue.Body.connectorVersion = connectorVersion;
            QuaraNo.RenveVik.PrepareFormsImport2Response retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).PrepareFormsImport2(inValue);
            return retVal.Body.PrepareFormsImport2Result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.DownloadConsentPDFResponse QuaraNo.RenveVik.MELVILIAServiceSoap.DownloadConsentPDF(QuaraNo.RenveVik.DownloadConsentPDFRequest request) {
            return base.Channel.DownloadConsentPDF(request);
        }
        
        public byte[] DownloadConsentPDF(out string consentCode) {
            QuaraNo.RenveVik.DownloadConsentPDFRequest inValue = new QuaraNo.RenveVik.DownloadConsentPDFRequest();
            inValue.Body = new QuaraNo.RenveVik.DownloadConsentPDFRequestBody();
            QuaraNo.RenveVik.DownloadConsentPDFResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).DownloadConsentPDF(inValue);
            consentCode = retVal.Body.consentCode;
            return retVal.Body.DownloadConsentPDFResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.DownloadConsentPDFThirdPartyResponse QuaraNo.RenveVik.MELVILIAServiceSoap.DownloadConsentPDFThirdParty(QuaraNo.RenveVik.DownloadConsentPDFThirdPartyRequest request) {
            return base.Channel.DownloadConsentPDFThirdParty(request);
        }
        
        public byte[] DownloadConsentPDFThirdParty(string consentCode) {
            QuaraNo.RenveVik.DownloadConsentPDFThirdPartyRequest inValue = new QuaraNo.RenveVik.DownloadConsentPDFThirdPartyRequest();
            inValue.Body = new QuaraNo.RenveVik.DownloadConsentPDFThirdPartyRequestBody();
            inValue.Body.consentCode = consentCode;
            QuaraNo.RenveVik.DownloadConsentPDFThirdPartyResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).DownloadConsentPDFThirdParty(inValue);
            return retVal.Body.DownloadConsentPDFThirdPartyResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GenerateConsentCodeResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GenerateConsentCode(QuaraNo.RenveVik.GenerateConsentCodeRequest request) {
            return base.Channel.GenerateConsentCode(request);
        }
        
        public string GenerateConsentCode() {
            QuaraNo.RenveVik.GenerateConsentCodeRequest inValue = new QuaraNo.RenveVik.GenerateConsentCodeRequest();
            inValue.Body = new QuaraNo.RenveVik.GenerateConsentCodeRequestBody();
            QuaraNo.RenveVik.GenerateConsentCodeResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GenerateConsentCode(inValue);
            return retVal.Body.GenerateConsentCodeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetFormAdvancedResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetFormAdvanced(QuaraNo.RenveVik.GetFormAdvancedRequest request) {
            return base.Channel.GetFormAdvanced(request);
        }
        
        public QuaraNo.RenveVik.FormInfo GetFormAdvanced(string accessCode, string theirCompanyID, string recipientID, string taxtype, int year, string recipientConsentedToOnlyReceiveElectronicCopy) {
            QuaraNo.RenveVik.GetFormAdvancedRequest inValue = new QuaraNo.RenveVik.GetFormAdvancedRequest();
            inValue.Body = new QuaraNo.RenveVik.GetFormAdvancedRequestBody();
            inValue.Body.accessCode = accessCode;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.recipientID = recipientID;
            inValue.Body.taxtype = taxtype;
            inValue.Body.year = year;
            inValue.Body.recipientConsentedToOnlyReceiveElectronicCopy = recipientConsentedToOnlyReceiveElectronicCopy;
            QuaraNo.RenveVik.GetFormAdvancedResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetFormAdvanced(inValue);
            return retVal.Body.GetFormAdvancedResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetFormResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetForm(QuaraNo.RenveVik.GetFormRequest request) {
            return base.Channel.GetForm(request);
        }
        
        public QuaraNo.RenveVik.FormInfo GetForm(string accessCode, string theirCompanyID, string recipientID, string taxtype, int year) {
            QuaraNo.RenveVik.GetFormRequest inValue = new QuaraNo.RenveVik.GetFormRequest();
            inValue.Body = new QuaraNo.RenveVik.GetFormRequestBody();
            inValue.Body.accessCode = accessCode;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.recipientID = recipientID;
            inValue.Body.taxtype = taxtype;
            inValue.Body.year = year;
            QuaraNo.RenveVik.GetFormResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetForm(inValue);
            return retVal.Body.GetFormResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.RenveVik.GetCompanyFormCountByYearResponse QuaraNo.RenveVik.MELVILIAServiceSoap.GetCompanyFormCountByYear(QuaraNo.RenveVik.GetCompanyFormCountByYearRequest request) {
            return base.Channel.GetCompanyFormCountByYear(request);
        }
        
        public int GetCompanyFormCountByYear(string webkey, int parentCompanyID, string theirCompanyID, string formType, int year) {
            QuaraNo.RenveVik.GetCompanyFormCountByYearRequest inValue = new QuaraNo.RenveVik.GetCompanyFormCountByYearRequest();
            inValue.Body = new QuaraNo.RenveVik.GetCompanyFormCountByYearRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.theirCompanyID = theirCompanyID;
            inValue.Body.formType = formType;
            inValue.Body.year = year;
            QuaraNo.RenveVik.GetCompanyFormCountByYearResponse retVal = ((QuaraNo.RenveVik.MELVILIAServiceSoap)(this)).GetCompanyFormCountByYear(inValue);
            return retVal.Body.GetCompanyFormCountByYearResult;
        }
    }
}
