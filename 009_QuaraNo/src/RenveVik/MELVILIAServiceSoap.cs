namespace QuaraNo.RenveVik {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RenveVik.MELVILIAServiceSoap")]
    public interface MELVILIAServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSupportedFormTypes", ReplyAction="*")]
        GetSupportedFormTypesResponse GetSupportedFormTypes(GetSupportedFormTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsThisPersonCompatibleWithPPRConnector", ReplyAction="*")]
        IsThisPersonCompatibleWithPPRConnectorResponse IsThisPersonCompatibleWithPPRConnector(IsThisPersonCompatibleWithPPRConnectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsetsThatCanAcceptMerge", ReplyAction="*")]
        GetFormsetsThatCanAcceptMergeResponse GetFormsetsThatCanAcceptMerge(GetFormsetsThatCanAcceptMergeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetExistentFormset", ReplyAction="*")]
        GetExistentFormsetResponse GetExistentFormset(GetExistentFormsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAnyExistentFormset", ReplyAction="*")]
        GetAnyExistentFormsetResponse GetAnyExistentFormset(GetAnyExistentFormsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetChildCompanyId", ReplyAction="*")]
        GetChildCompanyIdResponse GetChildCompanyId(GetChildCompanyIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddContact", ReplyAction="*")]
        AddContactResponse AddContact(AddContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckForImportFinishForCompanyID", ReplyAction="*")]
        CheckForImportFinishForCompanyIDResponse CheckForImportFinishForCompanyID(CheckForImportFinishForCompanyIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateContacts2", ReplyAction="*")]
        UpdateContacts2Response UpdateContacts2(UpdateContacts2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateBillingContact", ReplyAction="*")]
        UpdateBillingContactResponse UpdateBillingContact(UpdateBillingContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssignImportAdministrators", ReplyAction="*")]
        AssignImportAdministratorsResponse AssignImportAdministrators(AssignImportAdministratorsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RequestEmailOnImportForCompany", ReplyAction="*")]
        RequestEmailOnImportForCompanyResponse RequestEmailOnImportForCompany(RequestEmailOnImportForCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsCompanyBillToDealer", ReplyAction="*")]
        IsCompanyBillToDealerResponse IsCompanyBillToDealer(IsCompanyBillToDealerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllResellerContacts", ReplyAction="*")]
        GetAllResellerContactsResponse GetAllResellerContacts(GetAllResellerContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBillingContactForFormsetID", ReplyAction="*")]
        GetBillingContactForFormsetIDResponse GetBillingContactForFormsetID(GetBillingContactForFormsetIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllContacts", ReplyAction="*")]
        GetAllContactsResponse GetAllContacts(GetAllContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFormsData", ReplyAction="*")]
        UploadFormsDataResponse UploadFormsData(UploadFormsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartFormsImport", ReplyAction="*")]
        StartFormsImportResponse StartFormsImport(StartFormsImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarkImportAsPending", ReplyAction="*")]
        MarkImportAsPendingResponse MarkImportAsPending(MarkImportAsPendingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrepareFormsImport2", ReplyAction="*")]
        PrepareFormsImport2Response PrepareFormsImport2(PrepareFormsImport2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadConsentPDF", ReplyAction="*")]
        DownloadConsentPDFResponse DownloadConsentPDF(DownloadConsentPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadConsentPDFThirdParty", ReplyAction="*")]
        DownloadConsentPDFThirdPartyResponse DownloadConsentPDFThirdParty(DownloadConsentPDFThirdPartyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateConsentCode", ReplyAction="*")]
        GenerateConsentCodeResponse GenerateConsentCode(GenerateConsentCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormAdvanced", ReplyAction="*")]
        GetFormAdvancedResponse GetFormAdvanced(GetFormAdvancedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetForm", ReplyAction="*")]
        GetFormResponse GetForm(GetFormRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompanyFormCountByYear", ReplyAction="*")]
        GetCompanyFormCountByYearResponse GetCompanyFormCountByYear(GetCompanyFormCountByYearRequest request);
    }
}
