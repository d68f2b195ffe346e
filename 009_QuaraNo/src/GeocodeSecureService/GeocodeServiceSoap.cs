namespace QuaraNo.GeocodeSecureService {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", ConfigurationName="GeocodeSecureService.GeocodeServiceSoap")]
    public interface GeocodeServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/HelloWorld", ReplyAction="*")]
        GeocodeSecureService.HelloWorldResponse HelloWorld(GeocodeSecureService.HelloWorldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/RequestNewGeocodeBatchID", ReplyAction="*")]
        GeocodeSecureService.RequestNewGeocodeBatchIDResponse RequestNewGeocodeBatchID(GeocodeSecureService.RequestNewGeocodeBatchIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/RequestNewGeocodeBatchID2", ReplyAction="*")]
        GeocodeSecureService.RequestNewGeocodeBatchID2Response RequestNewGeocodeBatchID2(GeocodeSecureService.RequestNewGeocodeBatchID2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/RequestNewGeocodeBatchID3", ReplyAction="*")]
        GeocodeSecureService.RequestNewGeocodeBatchID3Response RequestNewGeocodeBatchID3(GeocodeSecureService.RequestNewGeocodeBatchID3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/ProvideExplicitWorkLocationJu" +
            "risdiction", ReplyAction="*")]
        GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionResponse ProvideExplicitWorkLocationJurisdiction(GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/MarkGeocodeBatchIDReadyForProc" +
            "essing", ReplyAction="*")]
        GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingResponse MarkGeocodeBatchIDReadyForProcessing(GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/CancelGeocodeBatchFromProcessi" +
            "ng", ReplyAction="*")]
        GeocodeSecureService.CancelGeocodeBatchFromProcessingResponse CancelGeocodeBatchFromProcessing(GeocodeSecureService.CancelGeocodeBatchFromProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/SubmitIndividualGeocodeRecord" +
            "WithExplicitWorkJurisdictions", ReplyAction="*")]
        GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponse SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions(GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/SubmitIndividualGeocodeRecord" +
            "", ReplyAction="*")]
        GeocodeSecureService.SubmitIndividualGeocodeRecordResponse SubmitIndividualGeocodeRecord(GeocodeSecureService.SubmitIndividualGeocodeRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/AddGeocodeWorkRecords", ReplyAction="*")]
        GeocodeSecureService.AddGeocodeWorkRecordsResponse AddGeocodeWorkRecords(GeocodeSecureService.AddGeocodeWorkRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAllSickLeaveRules", ReplyAction="*")]
        GeocodeSecureService.GetAllSickLeaveRulesResponse GetAllSickLeaveRules(GeocodeSecureService.GetAllSickLeaveRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAllSickLeaveRules2", ReplyAction="*")]
        GeocodeSecureService.GetAllSickLeaveRules2Response GetAllSickLeaveRules2(GeocodeSecureService.GetAllSickLeaveRules2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAllSickLeaveRules3", ReplyAction="*")]
        GeocodeSecureService.GetAllSickLeaveRules3Response GetAllSickLeaveRules3(GeocodeSecureService.GetAllSickLeaveRules3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetRecordResults2", ReplyAction="*")]
        GeocodeSecureService.GetRecordResults2Response GetRecordResults2(GeocodeSecureService.GetRecordResults2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetRecordResults3", ReplyAction="*")]
        GeocodeSecureService.GetRecordResults3Response GetRecordResults3(GeocodeSecureService.GetRecordResults3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetRecordResults4", ReplyAction="*")]
        GeocodeSecureService.GetRecordResults4Response GetRecordResults4(GeocodeSecureService.GetRecordResults4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAllJurisdictionsWithPSDCode" +
            "s", ReplyAction="*")]
        GeocodeSecureService.GetAllJurisdictionsWithPSDCodesResponse GetAllJurisdictionsWithPSDCodes(GeocodeSecureService.GetAllJurisdictionsWithPSDCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetReciprocityTable", ReplyAction="*")]
        GeocodeSecureService.GetReciprocityTableResponse GetReciprocityTable(GeocodeSecureService.GetReciprocityTableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetRecordResults", ReplyAction="*")]
        GeocodeSecureService.GetRecordResultsResponse GetRecordResults(GeocodeSecureService.GetRecordResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/RequestGeocodeStatus", ReplyAction="*")]
        GeocodeSecureService.RequestGeocodeStatusResponse RequestGeocodeStatus(GeocodeSecureService.RequestGeocodeStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetLocalTaxCodeInfoTildad", ReplyAction="*")]
        GeocodeSecureService.GetLocalTaxCodeInfoTildadResponse GetLocalTaxCodeInfoTildad(GeocodeSecureService.GetLocalTaxCodeInfoTildadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetLocalTaxCodeInfo", ReplyAction="*")]
        GeocodeSecureService.GetLocalTaxCodeInfoResponse GetLocalTaxCodeInfo(GeocodeSecureService.GetLocalTaxCodeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAllSpecialStateTaxCodes", ReplyAction="*")]
        GeocodeSecureService.GetAllSpecialStateTaxCodesResponse GetAllSpecialStateTaxCodes(GeocodeSecureService.GetAllSpecialStateTaxCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetOtherTaxCodeInfoTildad", ReplyAction="*")]
        GeocodeSecureService.GetOtherTaxCodeInfoTildadResponse GetOtherTaxCodeInfoTildad(GeocodeSecureService.GetOtherTaxCodeInfoTildadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetOtherTaxCodeInfo", ReplyAction="*")]
        GeocodeSecureService.GetOtherTaxCodeInfoResponse GetOtherTaxCodeInfo(GeocodeSecureService.GetOtherTaxCodeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetStateTaxCodeInfoTildad", ReplyAction="*")]
        GeocodeSecureService.GetStateTaxCodeInfoTildadResponse GetStateTaxCodeInfoTildad(GeocodeSecureService.GetStateTaxCodeInfoTildadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetStateTaxCodeInfo", ReplyAction="*")]
        GeocodeSecureService.GetStateTaxCodeInfoResponse GetStateTaxCodeInfo(GeocodeSecureService.GetStateTaxCodeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/LogFixPCIDsForMe", ReplyAction="*")]
        GeocodeSecureService.LogFixPCIDsForMeResponse LogFixPCIDsForMe(GeocodeSecureService.LogFixPCIDsForMeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/LogFullEvent", ReplyAction="*")]
        GeocodeSecureService.LogFullEventResponse LogFullEvent(GeocodeSecureService.LogFullEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetExpectedLocalTaxingJurisdic" +
            "tions", ReplyAction="*")]
        GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsResponse GetExpectedLocalTaxingJurisdictions(GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetLocalTaxingJurisdictions", ReplyAction="*")]
        GeocodeSecureService.GetLocalTaxingJurisdictionsResponse GetLocalTaxingJurisdictions(GeocodeSecureService.GetLocalTaxingJurisdictionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/InsertNewAddressVerification" +
            "Batch", ReplyAction="*")]
        GeocodeSecureService.InsertNewAddressVerificationBatchResponse InsertNewAddressVerificationBatch(GeocodeSecureService.InsertNewAddressVerificationBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/InsertAddressVerificationWork" +
            "Record", ReplyAction="*")]
        GeocodeSecureService.InsertAddressVerificationWorkRecordResponse InsertAddressVerificationWorkRecord(GeocodeSecureService.InsertAddressVerificationWorkRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/StartAddressVerificationBatchP" +
            "rocessing", ReplyAction="*")]
        GeocodeSecureService.StartAddressVerificationBatchProcessingResponse StartAddressVerificationBatchProcessing(GeocodeSecureService.StartAddressVerificationBatchProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/CancelAddressVerificationBatc" +
            "hFromProcessing", ReplyAction="*")]
        GeocodeSecureService.CancelAddressVerificationBatchFromProcessingResponse CancelAddressVerificationBatchFromProcessing(GeocodeSecureService.CancelAddressVerificationBatchFromProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAddressVerificationBatchRe" +
            "sults", ReplyAction="*")]
        GeocodeSecureService.GetAddressVerificationBatchResultsResponse GetAddressVerificationBatchResults(GeocodeSecureService.GetAddressVerificationBatchResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.SyvetixOnline.com/EFPGeocodeService/GetAddressVerificationBatchSt" +
            "atus", ReplyAction="*")]
        GeocodeSecureService.GetAddressVerificationBatchStatusResponse GetAddressVerificationBatchStatus(GeocodeSecureService.GetAddressVerificationBatchStatusRequest request);
    }
}
