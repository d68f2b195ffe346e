namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GeocodeServiceSoapClient : System.ServiceModel.ClientBase<QuaraNo.GeocodeSecureService.GeocodeServiceSoap>, QuaraNo.GeocodeSecureService.GeocodeServiceSoap {
        
        public GeocodeServiceSoapClient() {
        }
        
        public GeocodeServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GeocodeServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeocodeServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeocodeServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.HelloWorldResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.HelloWorld(QuaraNo.GeocodeSecureService.HelloWorldRequest request) {
            return base.Channel.HelloWorld(request);
        }
        
        public string HelloWorld() {
            QuaraNo.GeocodeSecureService.HelloWorldRequest inValue = new QuaraNo.GeocodeSecureService.HelloWorldRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.HelloWorldRequestBody();
            QuaraNo.GeocodeSecureService.HelloWorldResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).HelloWorld(inValue);
            return retVal.Body.HelloWorldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.RequestNewGeocodeBatchID(QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDRequest request) {
            return base.Channel.RequestNewGeocodeBatchID(request);
        }
        
        public int RequestNewGeocodeBatchID(string webKey, int parentCompanyID, int childCompanyID, string externalConnectionString, string sourceOfData, string yourProcessorName, QuaraNo.GeocodeSecureService.GeocodePriorityLevels priorityLevel) {
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDRequest inValue = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.externalConnectionString = externalConnectionString;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.yourProcessorName = yourProcessorName;
            inValue.Body.priorityLevel = priorityLevel;
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchIDResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).RequestNewGeocodeBatchID(inValue);
            return retVal.Body.RequestNewGeocodeBatchIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.RequestNewGeocodeBatchID2(QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2Request request) {
            return base.Channel.RequestNewGeocodeBatchID2(request);
        }
        
        public int RequestNewGeocodeBatchID2(string webKey, int parentCompanyID, int childCompanyID, string externalConnectionString, string sourceOfData, string yourProcessorName, QuaraNo.GeocodeSecureService.GeocodePriorityLevels priorityLevel, QuaraNo.GeocodeSecureService.GeocodeServiceLevels requestedGeocodeServiceLevel) {
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2Request inValue = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2RequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.externalConnectionString = externalConnectionString;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.yourProcessorName = yourProcessorName;
            inValue.Body.priorityLevel = priorityLevel;
            inValue.Body.requestedGeocodeServiceLevel = requestedGeocodeServiceLevel;
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID2Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).RequestNewGeocodeBatchID2(inValue);
            return retVal.Body.RequestNewGeocodeBatchID2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.RequestNewGeocodeBatchID3(QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3Request request) {
            return base.Channel.RequestNewGeocodeBatchID3(request);
        }
        
        public int RequestNewGeocodeBatchID3(string webKey, int parentCompanyID, int childCompanyID, string externalConnectionString, string sourceOfData, string yourProcessorName, QuaraNo.GeocodeSecureService.GeocodePriorityLevels priorityLevel, QuaraNo.GeocodeSecureService.GeocodeServiceLevels requestedGeocodeServiceLevel, bool ignoreCache) {
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3Request inValue = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3RequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.externalConnectionString = externalConnectionString;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.yourProcessorName = yourProcessorName;
            inValue.Body.priorityLevel = priorityLevel;
            inValue.Body.requestedGeocodeServiceLevel = requestedGeocodeServiceLevel;
            inValue.Body.ignoreCache = ignoreCache;
            QuaraNo.GeocodeSecureService.RequestNewGeocodeBatchID3Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).RequestNewGeocodeBatchID3(inValue);
            return retVal.Body.RequestNewGeocodeBatchID3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.ProvideExplicitWorkLocationJurisdiction(QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionRequest request) {
            return base.Channel.ProvideExplicitWorkLocationJurisdiction(request);
        }
        
        public void ProvideExplicitWorkLocationJurisdiction(string webKey, int parentCompanyID, int childCompanyID, int geocodeBatchID, string workLocationID, string jurisdictionType, string jurisdiction) {
            QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionRequest inValue = new QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            inValue.Body.workLocationID = workLocationID;
            inValue.Body.jurisdictionType = jurisdictionType;
            inValue.Body.jurisdiction = jurisdiction;
            QuaraNo.GeocodeSecureService.ProvideExplicitWorkLocationJurisdictionResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).ProvideExplicitWorkLocationJurisdiction(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.MarkGeocodeBatchIDReadyForProcessing(QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingRequest request) {
            return base.Channel.MarkGeocodeBatchIDReadyForProcessing(request);
        }
        
        public void MarkGeocodeBatchIDReadyForProcessing(string webKey, int geoCodeBatchID, int totalRecordsInBatch) {
            QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingRequest inValue = new QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.geoCodeBatchID = geoCodeBatchID;
            inValue.Body.totalRecordsInBatch = totalRecordsInBatch;
            QuaraNo.GeocodeSecureService.MarkGeocodeBatchIDReadyForProcessingResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).MarkGeocodeBatchIDReadyForProcessing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.CancelGeocodeBatchFromProcessing(QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingRequest request) {
            return base.Channel.CancelGeocodeBatchFromProcessing(request);
        }
        
        public void CancelGeocodeBatchFromProcessing(string webKey, int geoCodeBatchID) {
            QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingRequest inValue = new QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.geoCodeBatchID = geoCodeBatchID;
            QuaraNo.GeocodeSecureService.CancelGeocodeBatchFromProcessingResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).CancelGeocodeBatchFromProcessing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions(QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequest request) {
            return base.Channel.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions(request);
        }
        
        public int SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions(string webKey, int parentCompanyID, int childCompanyID, string sourceOfData, string yourProcessorName, QuaraNo.GeocodeSecureService.GeocodePriorityLevels priorityLevel, System.Nullable<int> YourDataKey1, System.Nullable<int> YourDataKey2, string homeStreetAddress, string homeCity, string homeState, string homeZipFive, string homeZipExtension, string workLocationWithPresetExplicitJurisdictions) {
            QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequest inValue = new QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.yourProcessorName = yourProcessorName;
            inValue.Body.priorityLevel = priorityLevel;
            inValue.Body.YourDataKey1 = YourDataKey1;
            inValue.Body.YourDataKey2 = YourDataKey2;
            inValue.Body.homeStreetAddress = homeStreetAddress;
            inValue.Body.homeCity = homeCity;
            inValue.Body.homeState = homeState;
            inValue.Body.homeZipFive = homeZipFive;
            inValue.Body.homeZipExtension = homeZipExtension;
            inValue.Body.workLocationWithPresetExplicitJurisdictions = workLocationWithPresetExplicitJurisdictions;
            QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions(inValue);
            return retVal.Body.SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.SubmitIndividualGeocodeRecord(QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordRequest request) {
            return base.Channel.SubmitIndividualGeocodeRecord(request);
        }
        
        public int SubmitIndividualGeocodeRecord(string webKey, int parentCompanyID, int childCompanyID, string sourceOfData, string yourProcessorName, QuaraNo.GeocodeSecureService.GeocodePriorityLevels priorityLevel, System.Nullable<int> YourDataKey1, System.Nullable<int> YourDataKey2, string homeStreetAddress, string homeCity, string homeState, string homeZipFive, string homeZipExtension, string workStreetAddress, string workCity, string workState, string workZipFive, string workZipExtension) {
            QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordRequest inValue = new QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.yourProcessorName = yourProcessorName;
            inValue.Body.priorityLevel = priorityLevel;
            inValue.Body.YourDataKey1 = YourDataKey1;
            inValue.Body.YourDataKey2 = YourDataKey2;
            inValue.Body.homeStreetAddress = homeStreetAddress;
            inValue.Body.homeCity = homeCity;
            inValue.Body.homeState = homeState;
            inValue.Body.homeZipFive = homeZipFive;
            inValue.Body.homeZipExtension = homeZipExtension;
            inValue.Body.workStreetAddress = workStreetAddress;
            inValue.Body.workCity = workCity;
            inValue.Body.workState = workState;
            inValue.Body.workZipFive = workZipFive;
            inValue.Body.workZipExtension = workZipExtension;
            QuaraNo.GeocodeSecureService.SubmitIndividualGeocodeRecordResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).SubmitIndividualGeocodeRecord(inValue);
            return retVal.Body.SubmitIndividualGeocodeRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.AddGeocodeWorkRecords(QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsRequest request) {
            return base.Channel.AddGeocodeWorkRecords(request);
        }
        
        public void AddGeocodeWorkRecords(string webkey, QuaraNo.GeocodeSecureService.GeocodeWorkRecord[] workRecords) {
            QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsRequest inValue = new QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.workRecords = workRecords;
            QuaraNo.GeocodeSecureService.AddGeocodeWorkRecordsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).AddGeocodeWorkRecords(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAllSickLeaveRules(QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesRequest request) {
            return base.Channel.GetAllSickLeaveRules(request);
        }
        
        public QuaraNo.GeocodeSecureService.WSPTORule[] GetAllSickLeaveRules(string webkey) {
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesRequest inValue = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesRequestBody();
            inValue.Body.webkey = webkey;
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRulesResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAllSickLeaveRules(inValue);
            return retVal.Body.GetAllSickLeaveRulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAllSickLeaveRules2(QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2Request request) {
            return base.Channel.GetAllSickLeaveRules2(request);
        }
        
        public QuaraNo.GeocodeSecureService.WSPTORule2[] GetAllSickLeaveRules2(string webkey) {
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2Request inValue = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2RequestBody();
            inValue.Body.webkey = webkey;
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRules2Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAllSickLeaveRules2(inValue);
            return retVal.Body.GetAllSickLeaveRules2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAllSickLeaveRules3(QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3Request request) {
            return base.Channel.GetAllSickLeaveRules3(request);
        }
        
        public QuaraNo.GeocodeSecureService.SickLeaveRuleResult[] GetAllSickLeaveRules3(string webkey) {
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3Request inValue = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3RequestBody();
            inValue.Body.webkey = webkey;
            QuaraNo.GeocodeSecureService.GetAllSickLeaveRules3Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAllSickLeaveRules3(inValue);
            return retVal.Body.GetAllSickLeaveRules3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetRecordResults2Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetRecordResults2(QuaraNo.GeocodeSecureService.GetRecordResults2Request request) {
            return base.Channel.GetRecordResults2(request);
        }
        
        public QuaraNo.GeocodeSecureService.GeocodeRecordResult2[] GetRecordResults2(string webkey, int geocodeBatchID) {
            QuaraNo.GeocodeSecureService.GetRecordResults2Request inValue = new QuaraNo.GeocodeSecureService.GetRecordResults2Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetRecordResults2RequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            QuaraNo.GeocodeSecureService.GetRecordResults2Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetRecordResults2(inValue);
            return retVal.Body.GetRecordResults2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetRecordResults3Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetRecordResults3(QuaraNo.GeocodeSecureService.GetRecordResults3Request request) {
            return base.Channel.GetRecordResults3(request);
        }
        
        public QuaraNo.GeocodeSecureService.GeocodeRecordResult3[] GetRecordResults3(string webkey, int geocodeBatchID) {
            QuaraNo.GeocodeSecureService.GetRecordResults3Request inValue = new QuaraNo.GeocodeSecureService.GetRecordResults3Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetRecordResults3RequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            QuaraNo.GeocodeSecureService.GetRecordResults3Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetRecordResults3(inValue);
            return retVal.Body.GetRecordResults3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetRecordResults4Response QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetRecordResults4(QuaraNo.GeocodeSecureService.GetRecordResults4Request request) {
            return base.Channel.GetRecordResults4(request);
        }
        
        public QuaraNo.GeocodeSecureService.GeocodeRecordResult3[] GetRecordResults4(string webkey, int geocodeBatchID, int batchSize) {
            QuaraNo.GeocodeSecureService.GetRecordResults4Request inValue = new QuaraNo.GeocodeSecureService.GetRecordResults4Request();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetRecordResults4RequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            inValue.Body.batchSize = batchSize;
            QuaraNo.GeocodeSecureService.GetRecordResults4Response retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetRecordResults4(inValue);
            return retVal.Body.GetRecordResults4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAllJurisdictionsWithPSDCodes(QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesRequest request) {
            return base.Channel.GetAllJurisdictionsWithPSDCodes(request);
        }
        
        public QuaraNo.GeocodeSecureService.JurisdictionsWithPSDCode[] GetAllJurisdictionsWithPSDCodes(string webkey) {
            QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesRequest inValue = new QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesRequestBody();
            inValue.Body.webkey = webkey;
            QuaraNo.GeocodeSecureService.GetAllJurisdictionsWithPSDCodesResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAllJurisdictionsWithPSDCodes(inValue);
            return retVal.Body.GetAllJurisdictionsWithPSDCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetReciprocityTableResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetReciprocityTable(QuaraNo.GeocodeSecureService.GetReciprocityTableRequest request) {
            return base.Channel.GetReciprocityTable(request);
        }
        
        public QuaraNo.GeocodeSecureService.ReciprocityTableFriendly[] GetReciprocityTable(string webkey) {
            QuaraNo.GeocodeSecureService.GetReciprocityTableRequest inValue = new QuaraNo.GeocodeSecureService.GetReciprocityTableRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetReciprocityTableRequestBody();
            inValue.Body.webkey = webkey;
            QuaraNo.GeocodeSecureService.GetReciprocityTableResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetReciprocityTable(inValue);
            return retVal.Body.GetReciprocityTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetRecordResultsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetRecordResults(QuaraNo.GeocodeSecureService.GetRecordResultsRequest request) {
            return base.Channel.GetRecordResults(request);
        }
        
        public QuaraNo.GeocodeSecureService.GeocodeRecordResult[] GetRecordResults(string webkey, int geocodeBatchID) {
            QuaraNo.GeocodeSecureService.GetRecordResultsRequest inValue = new QuaraNo.GeocodeSecureService.GetRecordResultsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetRecordResultsRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            QuaraNo.GeocodeSecureService.GetRecordResultsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetRecordResults(inValue);
            return retVal.Body.GetRecordResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.RequestGeocodeStatusResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.RequestGeocodeStatus(QuaraNo.GeocodeSecureService.RequestGeocodeStatusRequest request) {
            return base.Channel.RequestGeocodeStatus(request);
        }
        
        public QuaraNo.GeocodeSecureService.GeocodeStatus RequestGeocodeStatus(string webkey, int geocodeBatchID) {
            QuaraNo.GeocodeSecureService.RequestGeocodeStatusRequest inValue = new QuaraNo.GeocodeSecureService.RequestGeocodeStatusRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.RequestGeocodeStatusRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.geocodeBatchID = geocodeBatchID;
            QuaraNo.GeocodeSecureService.RequestGeocodeStatusResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).RequestGeocodeStatus(inValue);
            return retVal.Body.RequestGeocodeStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetLocalTaxCodeInfoTildad(QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadRequest request) {
            return base.Channel.GetLocalTaxCodeInfoTildad(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetLocalTaxCodeInfoTildad(string taxCodesTildad) {
            QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadRequest inValue = new QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadRequestBody();
            inValue.Body.taxCodesTildad = taxCodesTildad;
            QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoTildadResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetLocalTaxCodeInfoTildad(inValue);
            return retVal.Body.GetLocalTaxCodeInfoTildadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetLocalTaxCodeInfo(QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoRequest request) {
            return base.Channel.GetLocalTaxCodeInfo(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetLocalTaxCodeInfo(QuaraNo.GeocodeSecureService.ArrayOfString taxCodes) {
            QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoRequest inValue = new QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoRequestBody();
            inValue.Body.taxCodes = taxCodes;
            QuaraNo.GeocodeSecureService.GetLocalTaxCodeInfoResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetLocalTaxCodeInfo(inValue);
            return retVal.Body.GetLocalTaxCodeInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAllSpecialStateTaxCodes(QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesRequest request) {
            return base.Channel.GetAllSpecialStateTaxCodes(request);
        }
        
        public QuaraNo.GeocodeSecureService.StateTaxCodeInfo[] GetAllSpecialStateTaxCodes() {
            QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesRequest inValue = new QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesRequestBody();
            QuaraNo.GeocodeSecureService.GetAllSpecialStateTaxCodesResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAllSpecialStateTaxCodes(inValue);
            return retVal.Body.GetAllSpecialStateTaxCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetOtherTaxCodeInfoTildad(QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadRequest request) {
            return base.Channel.GetOtherTaxCodeInfoTildad(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetOtherTaxCodeInfoTildad(string taxCodesTildad) {
            QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadRequest inValue = new QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadRequestBody();
            inValue.Body.taxCodesTildad = taxCodesTildad;
            QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoTildadResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetOtherTaxCodeInfoTildad(inValue);
            return retVal.Body.GetOtherTaxCodeInfoTildadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetOtherTaxCodeInfo(QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoRequest request) {
            return base.Channel.GetOtherTaxCodeInfo(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetOtherTaxCodeInfo(QuaraNo.GeocodeSecureService.ArrayOfString taxCodes) {
            QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoRequest inValue = new QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoRequestBody();
            inValue.Body.taxCodes = taxCodes;
            QuaraNo.GeocodeSecureService.GetOtherTaxCodeInfoResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetOtherTaxCodeInfo(inValue);
            return retVal.Body.GetOtherTaxCodeInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetStateTaxCodeInfoTildad(QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadRequest request) {
            return base.Channel.GetStateTaxCodeInfoTildad(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetStateTaxCodeInfoTildad(string taxCodesTildad) {
            QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadRequest inValue = new QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadRequestBody();
            inValue.Body.taxCodesTildad = taxCodesTildad;
            QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoTildadResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetStateTaxCodeInfoTildad(inValue);
            return retVal.Body.GetStateTaxCodeInfoTildadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetStateTaxCodeInfo(QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoRequest request) {
            return base.Channel.GetStateTaxCodeInfo(request);
        }
        
        public QuaraNo.GeocodeSecureService.TaxCodeAndTypeInfo[] GetStateTaxCodeInfo(QuaraNo.GeocodeSecureService.ArrayOfString taxCodes) {
            QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoRequest inValue = new QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoRequestBody();
            inValue.Body.taxCodes = taxCodes;
            QuaraNo.GeocodeSecureService.GetStateTaxCodeInfoResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetStateTaxCodeInfo(inValue);
            return retVal.Body.GetStateTaxCodeInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.LogFixPCIDsForMeResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.LogFixPCIDsForMe(QuaraNo.GeocodeSecureService.LogFixPCIDsForMeRequest request) {
            return base.Channel.LogFixPCIDsForMe(request);
        }
        
        public void LogFixPCIDsForMe(string webkey, int ParentCompanyID, string TheirCompanyID, string MachineName) {
            QuaraNo.GeocodeSecureService.LogFixPCIDsForMeRequest inValue = new QuaraNo.GeocodeSecureService.LogFixPCIDsForMeRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.LogFixPCIDsForMeRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.ParentCompanyID = ParentCompanyID;
            inValue.Body.TheirCompanyID = TheirCompanyID;
            inValue.Body.MachineName = MachineName;
            QuaraNo.GeocodeSecureService.LogFixPCIDsForMeResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).LogFixPCIDsForMe(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.LogFullEventResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.LogFullEvent(QuaraNo.GeocodeSecureService.LogFullEventRequest request) {
            return base.Channel.LogFullEvent(request);
        }
        
        public void LogFullEvent(string webkey, string AppName, string AppVersion, string WindowsUser, string MachineName, string AuthenticatedUser, int ParentCompanyID, string TheirCompanyID, string DBServer, string DBCatalog, string nativeEmployeeID, string productArea, string batch, string trackerID, string initiator, string title, string details, string technicalDetails, string eventreportvisibility, string exceptionString) {
            QuaraNo.GeocodeSecureService.LogFullEventRequest inValue = new QuaraNo.GeocodeSecureService.LogFullEventRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.LogFullEventRequestBody();
            inValue.Body.webkey = webkey;
            inValue.Body.AppName = AppName;
            inValue.Body.AppVersion = AppVersion;
            inValue.Body.WindowsUser = WindowsUser;
            inValue.Body.MachineName = MachineName;
            inValue.Body.AuthenticatedUser = AuthenticatedUser;
            inValue.Body.ParentCompanyID = ParentCompanyID;
            inValue.Body.TheirCompanyID = TheirCompanyID;
            inValue.Body.DBServer = DBServer;
            inValue.Body.DBCatalog = DBCatalog;
            inValue.Body.nativeEmployeeID = nativeEmployeeID;
            inValue.Body.productArea = productArea;
            inValue.Body.batch = batch;
            inValue.Body.trackerID = trackerID;
            inValue.Body.initiator = initiator;
            inValue.Body.title = title;
            inValue.Body.details = details;
            inValue.Body.technicalDetails = technicalDetails;
            inValue.Body.eventreportvisibility = eventreportvisibility;
            inValue.Body.exceptionString = exceptionString;
            QuaraNo.GeocodeSecureService.LogFullEventResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).LogFullEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetExpectedLocalTaxingJurisdictions(QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsRequest request) {
            return base.Channel.GetExpectedLocalTaxingJurisdictions(request);
        }
        
        public QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsResult[] GetExpectedLocalTaxingJurisdictions(string workCity, string workState, string workZip) {
            QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsRequest inValue = new QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsRequestBody();
            inValue.Body.workCity = workCity;
            inValue.Body.workState = workState;
            inValue.Body.workZip = workZip;
            QuaraNo.GeocodeSecureService.GetExpectedLocalTaxingJurisdictionsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetExpectedLocalTaxingJurisdictions(inValue);
            return retVal.Body.GetExpectedLocalTaxingJurisdictionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetLocalTaxingJurisdictions(QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsRequest request) {
            return base.Channel.GetLocalTaxingJurisdictions(request);
        }
        
        public QuaraNo.GeocodeSecureService.LocalTaxJurisdictionForGeocodingResult[] GetLocalTaxingJurisdictions(QuaraNo.GeocodeSecureService.LocalTaxJurisdictionForGeocoding[] jurisdictions) {
            QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsRequest inValue = new QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsRequestBody();
            inValue.Body.jurisdictions = jurisdictions;
            QuaraNo.GeocodeSecureService.GetLocalTaxingJurisdictionsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetLocalTaxingJurisdictions(inValue);
            return retVal.Body.GetLocalTaxingJurisdictionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.InsertNewAddressVerificationBatch(QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchRequest request) {
            return base.Channel.InsertNewAddressVerificationBatch(request);
        }
        
        public int InsertNewAddressVerificationBatch(string webKey, int parentCompanyID, string childCompanyID, string sourceOfData, int priorityLevel, bool devProcessOnly, bool moveUpdate, bool upperCase, bool addressAbbreviation, bool cityAbbreviation, bool stateAbbreviation, bool uspsPreferredCityName) {
            QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchRequest inValue = new QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.parentCompanyID = parentCompanyID;
            inValue.Body.childCompanyID = childCompanyID;
            inValue.Body.sourceOfData = sourceOfData;
            inValue.Body.priorityLevel = priorityLevel;
            inValue.Body.devProcessOnly = devProcessOnly;
            inValue.Body.moveUpdate = moveUpdate;
            inValue.Body.upperCase = upperCase;
            inValue.Body.addressAbbreviation = addressAbbreviation;
            inValue.Body.cityAbbreviation = cityAbbreviation;
            inValue.Body.stateAbbreviation = stateAbbreviation;
            inValue.Body.uspsPreferredCityName = uspsPreferredCityName;
            QuaraNo.GeocodeSecureService.InsertNewAddressVerificationBatchResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).InsertNewAddressVerificationBatch(inValue);
            return retVal.Body.InsertNewAddressVerificationBatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.InsertAddressVerificationWorkRecord(QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordRequest request) {
            return base.Channel.InsertAddressVerificationWorkRecord(request);
        }
        
        public int InsertAddressVerificationWorkRecord(string webKey, byte[] fileArray) {
            QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordRequest inValue = new QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.fileArray = fileArray;
            QuaraNo.GeocodeSecureService.InsertAddressVerificationWorkRecordResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).InsertAddressVerificationWorkRecord(inValue);
            return retVal.Body.InsertAddressVerificationWorkRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.StartAddressVerificationBatchProcessing(QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingRequest request) {
            return base.Channel.StartAddressVerificationBatchProcessing(request);
        }
        
        public void StartAddressVerificationBatchProcessing(string webKey, int batchID) {
            QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingRequest inValue = new QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.batchID = batchID;
            QuaraNo.GeocodeSecureService.StartAddressVerificationBatchProcessingResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).StartAddressVerificationBatchProcessing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.CancelAddressVerificationBatchFromProcessing(QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingRequest request) {
            return base.Channel.CancelAddressVerificationBatchFromProcessing(request);
        }
        
        public void CancelAddressVerificationBatchFromProcessing(string webKey, int batchID) {
            QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingRequest inValue = new QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.batchID = batchID;
            QuaraNo.GeocodeSecureService.CancelAddressVerificationBatchFromProcessingResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).CancelAddressVerificationBatchFromProcessing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAddressVerificationBatchResults(QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsRequest request) {
            return base.Channel.GetAddressVerificationBatchResults(request);
        }
        
        public byte[] GetAddressVerificationBatchResults(string webKey, int batchID) {
            QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsRequest inValue = new QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.batchID = batchID;
            QuaraNo.GeocodeSecureService.GetAddressVerificationBatchResultsResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAddressVerificationBatchResults(inValue);
            return retVal.Body.GetAddressVerificationBatchResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusResponse QuaraNo.GeocodeSecureService.GeocodeServiceSoap.GetAddressVerificationBatchStatus(QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusRequest request) {
            return base.Channel.GetAddressVerificationBatchStatus(request);
        }
        
        public QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusResult GetAddressVerificationBatchStatus(string webKey, int batchID) {
            QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusRequest inValue = new QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusRequest();
            inValue.Body = new QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusRequestBody();
            inValue.Body.webKey = webKey;
            inValue.Body.batchID = batchID;
            QuaraNo.GeocodeSecureService.GetAddressVerificationBatchStatusResponse retVal = ((QuaraNo.GeocodeSecureService.GeocodeServiceSoap)(this)).GetAddressVerificationBatchStatus(inValue);
            return retVal.Body.GetAddressVerificationBatchStatusResult;
        }
    }
}
