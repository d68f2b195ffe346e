/*
 * Declares the data and message contracts for a geocoding and tax-jurisdiction SOAP service. Each
 * operation has an unwrapped request and response message whose single Body member puts an element
 * named after the operation, or the operation plus "Response", into the SOAP body. The body
 * classes hold the actual fields as data members in the service's XML namespace, ordered by their
 * Order values. Where a member sets no Name, its XML element name comes from the field name, so
 * renaming or re-casing a field changes what is sent. Messages with nothing in their braces here
 * are partial, so their members are declared in other parts.
 */
namespace QuaraNo.GeocodeSecureService {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Used as the type of priorityLevel in the batch request below; as a data contract its values
    /// are serialized under the service namespace.
    /// </summary>
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public enum GeocodePriorityLevels { }
    /// <summary>
    /// A data contract enum in the same namespace as the other geocoding types.
    /// </summary>
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public enum GeocodeServiceLevels { }
    /// <summary>
    /// Declared as a data contract in the service namespace, like the two enums above.
    /// </summary>
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public enum RuleVisibility { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GeocodeStatus { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class TaxCodeAndTypeInfo { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class StateTaxCodeInfo { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetExpectedLocalTaxingJurisdictionsResult { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class LocalTaxJurisdictionForGeocoding { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class LocalTaxJurisdictionForGeocodingResult { }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAddressVerificationBatchStatusResult { }
    [MessageContract(IsWrapped=false)]
    public partial class HelloWorldRequest { [MessageBodyMember(Name="HelloWorld", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public HelloWorldRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class HelloWorldRequestBody { }
    [MessageContract(IsWrapped=false)]
    public partial class HelloWorldResponse { [MessageBodyMember(Name="HelloWorldResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public HelloWorldResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class HelloWorldResponseBody {
        /// <summary>
        /// With EmitDefaultValue off, a null greeting string leaves the element out of the message
        /// instead of writing an empty or nil one.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string HelloWorldResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchIDRequest { [MessageBodyMember(Name="RequestNewGeocodeBatchID", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchIDRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchIDRequestBody {
        /// <summary>
        /// Comes first in the body. A null key is left out rather than sent as nil, and the element
        /// is named webKey with a capital K because no Name is given.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// Int fields here do not turn off EmitDefaultValue, so a company ID of 0 is still written.
        /// </summary>
        [DataMember(Order=1)] public int parentCompanyID;
        /// <summary>
        /// Written right after parentCompanyID, and also sent when its value is 0.
        /// </summary>
        [DataMember(Order=2)] public int childCompanyID;
        /// <summary>
        /// Optional text: when the string is null the element is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string externalConnectionString;
        /// <summary>
        /// Another optional string, omitted when null, written at position 4.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string sourceOfData;
        /// <summary>
        /// The last string in this body, named exactly as the field reads.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=5)] public string yourProcessorName;
        /// <summary>
        /// Enum values are always emitted, so the default value of GeocodePriorityLevels is sent
        /// when nothing is set.
        /// </summary>
        [DataMember(Order=6)] public GeocodePriorityLevels priorityLevel;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchIDResponse { [MessageBodyMember(Name="RequestNewGeocodeBatchIDResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchIDResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchIDResponseBody {
        /// <summary>
        /// The new batch ID comes back as an int, which is always present in the response body.
        /// </summary>
        [DataMember(Order=0)] public int RequestNewGeocodeBatchIDResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchID2Request { [MessageBodyMember(Name="RequestNewGeocodeBatchID2", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchID2RequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchID2Response { [MessageBodyMember(Name="RequestNewGeocodeBatchID2Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchID2ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchID2ResponseBody {
        /// <summary>
        /// The second variant returns its batch ID in an element of its own name,
        /// RequestNewGeocodeBatchID2Result.
        /// </summary>
        [DataMember(Order=0)] public int RequestNewGeocodeBatchID2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchID3Request { [MessageBodyMember(Name="RequestNewGeocodeBatchID3", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchID3RequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class RequestNewGeocodeBatchID3Response { [MessageBodyMember(Name="RequestNewGeocodeBatchID3Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestNewGeocodeBatchID3ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestNewGeocodeBatchID3ResponseBody {
        /// <summary>
        /// The third variant does the same, with the 3 suffix on its element name.
        /// </summary>
        [DataMember(Order=0)] public int RequestNewGeocodeBatchID3Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class ProvideExplicitWorkLocationJurisdictionRequest { [MessageBodyMember(Name="ProvideExplicitWorkLocationJurisdiction", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public ProvideExplicitWorkLocationJurisdictionRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class ProvideExplicitWorkLocationJurisdictionResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class MarkGeocodeBatchIDReadyForProcessingRequest { [MessageBodyMember(Name="MarkGeocodeBatchIDReadyForProcessing", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public MarkGeocodeBatchIDReadyForProcessingRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class MarkGeocodeBatchIDReadyForProcessingResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class CancelGeocodeBatchFromProcessingRequest { [MessageBodyMember(Name="CancelGeocodeBatchFromProcessing", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public CancelGeocodeBatchFromProcessingRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class CancelGeocodeBatchFromProcessingRequestBody {
        /// <summary>
        /// Spelled webKey here, the same as in the batch-ID request and the address-verification
        /// bodies.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// The element name follows this field's spelling, geoCodeBatchID with a capital C, which
        /// differs from geocodeBatchID in the result and status requests.
        /// </summary>
        [DataMember(Order=1)] public int geoCodeBatchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CancelGeocodeBatchFromProcessingResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequest { [MessageBodyMember(Name="SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictions", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponse { [MessageBodyMember(Name="SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResponseBody {
        /// <summary>
        /// An int result, always written even when it is 0.
        /// </summary>
        [DataMember(Order=0)] public int SubmitIndividualGeocodeRecordWithExplicitWorkJurisdictionsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class SubmitIndividualGeocodeRecordRequest { [MessageBodyMember(Name="SubmitIndividualGeocodeRecord", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public SubmitIndividualGeocodeRecordRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class SubmitIndividualGeocodeRecordResponse { [MessageBodyMember(Name="SubmitIndividualGeocodeRecordResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public SubmitIndividualGeocodeRecordResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class SubmitIndividualGeocodeRecordResponseBody {
        /// <summary>
        /// Same shape as the explicit-jurisdictions variant above, a single int result.
        /// </summary>
        [DataMember(Order=0)] public int SubmitIndividualGeocodeRecordResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AddGeocodeWorkRecordsRequest { [MessageBodyMember(Name="AddGeocodeWorkRecords", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public AddGeocodeWorkRecordsRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class AddGeocodeWorkRecordsResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRulesRequest { [MessageBodyMember(Name="GetAllSickLeaveRules", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRulesRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRulesRequestBody {
        /// <summary>
        /// Spelled webkey in lower case, so on the wire it is a different element name from webKey
        /// in other bodies.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRulesResponse { [MessageBodyMember(Name="GetAllSickLeaveRulesResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRulesResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRulesResponseBody {
        /// <summary>
        /// A null array is left out of the response rather than sent as an empty element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSPTORule[] GetAllSickLeaveRulesResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRules2Request { [MessageBodyMember(Name="GetAllSickLeaveRules2", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRules2RequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRules2RequestBody {
        /// <summary>
        /// The same lower-case webkey element as in the first sick-leave request.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRules2Response { [MessageBodyMember(Name="GetAllSickLeaveRules2Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRules2ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRules2ResponseBody {
        /// <summary>
        /// The second variant returns WSPTORule2 items instead of WSPTORule.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSPTORule2[] GetAllSickLeaveRules2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRules3Request { [MessageBodyMember(Name="GetAllSickLeaveRules3", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRules3RequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRules3RequestBody {
        /// <summary>
        /// Identical in shape to the two earlier sick-leave requests.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSickLeaveRules3Response { [MessageBodyMember(Name="GetAllSickLeaveRules3Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSickLeaveRules3ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSickLeaveRules3ResponseBody {
        /// <summary>
        /// The third variant returns SickLeaveRuleResult items, omitted as a whole when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public SickLeaveRuleResult[] GetAllSickLeaveRules3Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults2Request { [MessageBodyMember(Name="GetRecordResults2", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults2RequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResults2RequestBody {
        /// <summary>
        /// Lower-case webkey again, written before the batch ID.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// Spelled geocodeBatchID, and always emitted, even when it is 0.
        /// </summary>
        [DataMember(Order=1)] public int geocodeBatchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults2Response { [MessageBodyMember(Name="GetRecordResults2Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults2ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResults2ResponseBody {
        /// <summary>
        /// The results come back as GeocodeRecordResult2 items.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GeocodeRecordResult2[] GetRecordResults2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults3Request { [MessageBodyMember(Name="GetRecordResults3", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults3RequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResults3RequestBody {
        /// <summary>
        /// The request for the third results variant starts with the same two fields as the second.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// The batch to fetch results for, written second in the body.
        /// </summary>
        [DataMember(Order=1)] public int geocodeBatchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults3Response { [MessageBodyMember(Name="GetRecordResults3Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults3ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResults3ResponseBody {
        /// <summary>
        /// Typed as GeocodeRecordResult3.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GeocodeRecordResult3[] GetRecordResults3Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults4Request { [MessageBodyMember(Name="GetRecordResults4", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults4RequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResults4Response { [MessageBodyMember(Name="GetRecordResults4Response", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResults4ResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResults4ResponseBody {
        /// <summary>
        /// The fourth variant reuses GeocodeRecordResult3, so any change to that class affects both
        /// results operations.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GeocodeRecordResult3[] GetRecordResults4Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllJurisdictionsWithPSDCodesRequest { [MessageBodyMember(Name="GetAllJurisdictionsWithPSDCodes", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllJurisdictionsWithPSDCodesRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllJurisdictionsWithPSDCodesRequestBody {
        /// <summary>
        /// The only field sent to request the jurisdictions list.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllJurisdictionsWithPSDCodesResponse { [MessageBodyMember(Name="GetAllJurisdictionsWithPSDCodesResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllJurisdictionsWithPSDCodesResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllJurisdictionsWithPSDCodesResponseBody {
        /// <summary>
        /// Returns an array of JurisdictionsWithPSDCode, dropped from the body when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public JurisdictionsWithPSDCode[] GetAllJurisdictionsWithPSDCodesResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetReciprocityTableRequest { [MessageBodyMember(Name="GetReciprocityTable", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetReciprocityTableRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetReciprocityTableRequestBody {
        /// <summary>
        /// Same single-key request shape as the jurisdiction list.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetReciprocityTableResponse { [MessageBodyMember(Name="GetReciprocityTableResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetReciprocityTableResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetReciprocityTableResponseBody {
        /// <summary>
        /// The reciprocity table comes back as an array of ReciprocityTableFriendly rows.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public ReciprocityTableFriendly[] GetReciprocityTableResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResultsRequest { [MessageBodyMember(Name="GetRecordResults", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResultsRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResultsRequestBody {
        /// <summary>
        /// The original results request has the same two fields as the numbered variants.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// An int batch ID, so it is never omitted.
        /// </summary>
        [DataMember(Order=1)] public int geocodeBatchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetRecordResultsResponse { [MessageBodyMember(Name="GetRecordResultsResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetRecordResultsResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetRecordResultsResponseBody {
        /// <summary>
        /// The original results type, GeocodeRecordResult, without a number suffix.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GeocodeRecordResult[] GetRecordResultsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestGeocodeStatusRequest { [MessageBodyMember(Name="RequestGeocodeStatus", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestGeocodeStatusRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestGeocodeStatusRequestBody {
        /// <summary>
        /// The status request carries the same key and batch pair as the results requests.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// The batch whose status is asked for.
        /// </summary>
        [DataMember(Order=1)] public int geocodeBatchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestGeocodeStatusResponse { [MessageBodyMember(Name="RequestGeocodeStatusResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public RequestGeocodeStatusResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class RequestGeocodeStatusResponseBody {
        /// <summary>
        /// Unlike most responses here this is a single GeocodeStatus object, not an array, and it
        /// is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GeocodeStatus RequestGeocodeStatusResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxCodeInfoTildadRequest { [MessageBodyMember(Name="GetLocalTaxCodeInfoTildad", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxCodeInfoTildadRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxCodeInfoTildadRequestBody {
        /// <summary>
        /// The Tildad variant takes all codes in one string, while GetLocalTaxCodeInfo takes an
        /// ArrayOfString.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string taxCodesTildad;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxCodeInfoTildadResponse { [MessageBodyMember(Name="GetLocalTaxCodeInfoTildadResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxCodeInfoTildadResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxCodeInfoTildadResponseBody {
        /// <summary>
        /// Both local-code variants answer with the same TaxCodeAndTypeInfo array type.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetLocalTaxCodeInfoTildadResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxCodeInfoRequest { [MessageBodyMember(Name="GetLocalTaxCodeInfo", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxCodeInfoRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxCodeInfoRequestBody {
        /// <summary>
        /// The array form of the tax-code request, omitted entirely when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public ArrayOfString taxCodes;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxCodeInfoResponse { [MessageBodyMember(Name="GetLocalTaxCodeInfoResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxCodeInfoResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxCodeInfoResponseBody {
        /// <summary>
        /// The same result type as the Tildad variant, so callers can treat both responses alike.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetLocalTaxCodeInfoResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSpecialStateTaxCodesRequest { [MessageBodyMember(Name="GetAllSpecialStateTaxCodes", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSpecialStateTaxCodesRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSpecialStateTaxCodesRequestBody { }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllSpecialStateTaxCodesResponse { [MessageBodyMember(Name="GetAllSpecialStateTaxCodesResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAllSpecialStateTaxCodesResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAllSpecialStateTaxCodesResponseBody {
        /// <summary>
        /// The request body for this operation has no fields, and only this response carries data,
        /// as StateTaxCodeInfo items.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public StateTaxCodeInfo[] GetAllSpecialStateTaxCodesResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetOtherTaxCodeInfoTildadRequest { [MessageBodyMember(Name="GetOtherTaxCodeInfoTildad", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetOtherTaxCodeInfoTildadRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetOtherTaxCodeInfoTildadRequestBody {
        /// <summary>
        /// Mirrors the local-code Tildad request field for field.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string taxCodesTildad;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetOtherTaxCodeInfoTildadResponse { [MessageBodyMember(Name="GetOtherTaxCodeInfoTildadResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetOtherTaxCodeInfoTildadResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetOtherTaxCodeInfoTildadResponseBody {
        /// <summary>
        /// The result is again an array of TaxCodeAndTypeInfo.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetOtherTaxCodeInfoTildadResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetOtherTaxCodeInfoRequest { [MessageBodyMember(Name="GetOtherTaxCodeInfo", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetOtherTaxCodeInfoRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetOtherTaxCodeInfoRequestBody {
        /// <summary>
        /// The ArrayOfString form for other tax codes.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public ArrayOfString taxCodes;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetOtherTaxCodeInfoResponse { [MessageBodyMember(Name="GetOtherTaxCodeInfoResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetOtherTaxCodeInfoResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetOtherTaxCodeInfoResponseBody {
        /// <summary>
        /// Same result shape as the Tildad version.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetOtherTaxCodeInfoResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetStateTaxCodeInfoTildadRequest { [MessageBodyMember(Name="GetStateTaxCodeInfoTildad", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetStateTaxCodeInfoTildadRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetStateTaxCodeInfoTildadRequestBody {
        /// <summary>
        /// The state-code request follows the same single-string pattern.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string taxCodesTildad;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetStateTaxCodeInfoTildadResponse { [MessageBodyMember(Name="GetStateTaxCodeInfoTildadResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetStateTaxCodeInfoTildadResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetStateTaxCodeInfoTildadResponseBody {
        /// <summary>
        /// State results share the TaxCodeAndTypeInfo type with the local and other results.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetStateTaxCodeInfoTildadResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetStateTaxCodeInfoRequest { [MessageBodyMember(Name="GetStateTaxCodeInfo", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetStateTaxCodeInfoRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetStateTaxCodeInfoRequestBody {
        /// <summary>
        /// The array form of the state-code request.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public ArrayOfString taxCodes;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetStateTaxCodeInfoResponse { [MessageBodyMember(Name="GetStateTaxCodeInfoResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetStateTaxCodeInfoResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetStateTaxCodeInfoResponseBody {
        /// <summary>
        /// The last of the six tax-code lookups, all of which return TaxCodeAndTypeInfo arrays.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public TaxCodeAndTypeInfo[] GetStateTaxCodeInfoResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class LogFixPCIDsForMeRequest { [MessageBodyMember(Name="LogFixPCIDsForMe", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public LogFixPCIDsForMeRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class LogFixPCIDsForMeResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class LogFullEventRequest { [MessageBodyMember(Name="LogFullEvent", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public LogFullEventRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class LogFullEventResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class GetExpectedLocalTaxingJurisdictionsRequest { [MessageBodyMember(Name="GetExpectedLocalTaxingJurisdictions", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetExpectedLocalTaxingJurisdictionsRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class GetExpectedLocalTaxingJurisdictionsResponse { [MessageBodyMember(Name="GetExpectedLocalTaxingJurisdictionsResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetExpectedLocalTaxingJurisdictionsResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetExpectedLocalTaxingJurisdictionsResponseBody {
        /// <summary>
        /// The field carries the same name as its element type, so the XML element is named
        /// GetExpectedLocalTaxingJurisdictionsResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GetExpectedLocalTaxingJurisdictionsResult[] GetExpectedLocalTaxingJurisdictionsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxingJurisdictionsRequest { [MessageBodyMember(Name="GetLocalTaxingJurisdictions", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxingJurisdictionsRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxingJurisdictionsRequestBody {
        /// <summary>
        /// The only field in this request: an array of LocalTaxJurisdictionForGeocoding, left out
        /// when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public LocalTaxJurisdictionForGeocoding[] jurisdictions;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetLocalTaxingJurisdictionsResponse { [MessageBodyMember(Name="GetLocalTaxingJurisdictionsResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetLocalTaxingJurisdictionsResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetLocalTaxingJurisdictionsResponseBody {
        /// <summary>
        /// Each item is a LocalTaxJurisdictionForGeocodingResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public LocalTaxJurisdictionForGeocodingResult[] GetLocalTaxingJurisdictionsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class InsertNewAddressVerificationBatchRequest { [MessageBodyMember(Name="InsertNewAddressVerificationBatch", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public InsertNewAddressVerificationBatchRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class InsertNewAddressVerificationBatchResponse { [MessageBodyMember(Name="InsertNewAddressVerificationBatchResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public InsertNewAddressVerificationBatchResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class InsertNewAddressVerificationBatchResponseBody {
        /// <summary>
        /// The new address-verification batch ID, returned as an int that is always written.
        /// </summary>
        [DataMember(Order=0)] public int InsertNewAddressVerificationBatchResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class InsertAddressVerificationWorkRecordRequest { [MessageBodyMember(Name="InsertAddressVerificationWorkRecord", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public InsertAddressVerificationWorkRecordRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class InsertAddressVerificationWorkRecordResponse { [MessageBodyMember(Name="InsertAddressVerificationWorkRecordResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public InsertAddressVerificationWorkRecordResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class InsertAddressVerificationWorkRecordResponseBody {
        /// <summary>
        /// The work-record insert also answers with a single int.
        /// </summary>
        [DataMember(Order=0)] public int InsertAddressVerificationWorkRecordResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class StartAddressVerificationBatchProcessingRequest { [MessageBodyMember(Name="StartAddressVerificationBatchProcessing", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public StartAddressVerificationBatchProcessingRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class StartAddressVerificationBatchProcessingRequestBody {
        /// <summary>
        /// The address-verification bodies use webKey with a capital K.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// Named batchID here, not geocodeBatchID as in the geocoding requests.
        /// </summary>
        [DataMember(Order=1)] public int batchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class StartAddressVerificationBatchProcessingResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class CancelAddressVerificationBatchFromProcessingRequest { [MessageBodyMember(Name="CancelAddressVerificationBatchFromProcessing", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public CancelAddressVerificationBatchFromProcessingRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class CancelAddressVerificationBatchFromProcessingRequestBody {
        /// <summary>
        /// Cancelling takes the same key and batch pair as starting.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// Always sent, even when it is 0.
        /// </summary>
        [DataMember(Order=1)] public int batchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CancelAddressVerificationBatchFromProcessingResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class GetAddressVerificationBatchResultsRequest { [MessageBodyMember(Name="GetAddressVerificationBatchResults", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAddressVerificationBatchResultsRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAddressVerificationBatchResultsRequestBody {
        /// <summary>
        /// The results request repeats the key and batch pair.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// The batch whose results are fetched.
        /// </summary>
        [DataMember(Order=1)] public int batchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAddressVerificationBatchResultsResponse { [MessageBodyMember(Name="GetAddressVerificationBatchResultsResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAddressVerificationBatchResultsResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAddressVerificationBatchResultsResponseBody {
        /// <summary>
        /// The results come back as a byte array, which the data contract serializer writes as
        /// base64 text; a null array is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public byte[] GetAddressVerificationBatchResultsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAddressVerificationBatchStatusRequest { [MessageBodyMember(Name="GetAddressVerificationBatchStatus", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAddressVerificationBatchStatusRequestBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAddressVerificationBatchStatusRequestBody {
        /// <summary>
        /// The status request has the same two fields as the other address-verification calls.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webKey;
        /// <summary>
        /// The batch whose status is requested.
        /// </summary>
        [DataMember(Order=1)] public int batchID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAddressVerificationBatchStatusResponse { [MessageBodyMember(Name="GetAddressVerificationBatchStatusResponse", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", Order=0)] public GetAddressVerificationBatchStatusResponseBody Body; }
    [DataContract(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public partial class GetAddressVerificationBatchStatusResponseBody {
        /// <summary>
        /// A single GetAddressVerificationBatchStatusResult object, left out of the response when
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public GetAddressVerificationBatchStatusResult GetAddressVerificationBatchStatusResult;
    }
}
