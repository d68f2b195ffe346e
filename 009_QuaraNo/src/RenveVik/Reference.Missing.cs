/*
 * Defines the SOAP message shapes a client exchanges with a set of service operations covering
 * formsets, contacts, imports and consent documents. For most operations a request and a response
 * message contract each hold one Body field, and a data contract for that body supplies the child
 * elements. Every message contract in this namespace is unwrapped, so the Body member itself is
 * the outermost element in the SOAP body: it is named after the operation on requests and after
 * the operation plus "Response" on replies. Field names, the service namespace and Order values
 * together fix the element names and their sequence, so all three must match the service's schema.
 * Two list types give repeated string and int values the item names and namespace the service
 * reads.
 */
namespace QuaraNo.RenveVik {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Setting Name, Namespace and ItemName puts the list element and each "string" item in the
    /// service's namespace; a plain List&lt;string&gt; would put its items in the serializer's
    /// default arrays namespace instead.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> { }
    /// <summary>
    /// Works like ArrayOfString but for ints: a list holding 3 and 7 serializes as two "int"
    /// children carrying those numbers, in the service namespace.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfInt", Namespace="http://tempuri.org/", ItemName="int")]
    public class ArrayOfInt : System.Collections.Generic.List<int> { }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class WSFormsetInformation { }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class WSCRMContact { }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class FormInfo { }
    [MessageContract(IsWrapped=false)]
    public partial class GetSupportedFormTypesRequest { [MessageBodyMember(Name="GetSupportedFormTypes", Namespace="http://tempuri.org/", Order=0)] public GetSupportedFormTypesRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSupportedFormTypesRequestBody {
        /// <summary>
        /// EmitDefaultValue=false leaves a null webkey out of the message instead of writing a nil
        /// element; at Order 0 it is written before parentCompanyID.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// Value-type members here lack EmitDefaultValue=false, so a parentCompanyID of 0 is still
        /// written as an element.
        /// </summary>
        [DataMember(Order=1)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetSupportedFormTypesResponse { [MessageBodyMember(Name="GetSupportedFormTypesResponse", Namespace="http://tempuri.org/", Order=0)] public GetSupportedFormTypesResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSupportedFormTypesResponseBody {
        /// <summary>
        /// The int at Order 0 is read first, and the three lists follow at Order 1 to 3 in the same
        /// reply, so one call returns all four values.
        /// </summary>
        [DataMember(Order=0)] public int GetSupportedFormTypesResult;
        /// <summary>
        /// If the reply lacks this element the field stays null rather than becoming an empty list,
        /// so callers must check it before reading items.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public ArrayOfString SupportedIDs;
        /// <summary>
        /// Nothing in this type ties the length of SupportedNames to SupportedIDs, so a caller
        /// pairing them by index must check both counts.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public ArrayOfString SupportedNames;
        /// <summary>
        /// Uses ArrayOfInt, so each value arrives as an "int" item; a reply with items 3 and 7
        /// yields the list [3, 7].
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public ArrayOfInt SupportedYears;
    }
    [MessageContract(IsWrapped=false)]
    public partial class IsThisPersonCompatibleWithPPRConnectorRequest { [MessageBodyMember(Name="IsThisPersonCompatibleWithPPRConnector", Namespace="http://tempuri.org/", Order=0)] public IsThisPersonCompatibleWithPPRConnectorRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IsThisPersonCompatibleWithPPRConnectorRequestBody {
        /// <summary>
        /// Same two fields as GetSupportedFormTypesRequestBody, but serialized under the
        /// IsThisPersonCompatibleWithPPRConnector element, so the two bodies cannot be swapped even
        /// though their fields match.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class IsThisPersonCompatibleWithPPRConnectorResponse { [MessageBodyMember(Name="IsThisPersonCompatibleWithPPRConnectorResponse", Namespace="http://tempuri.org/", Order=0)] public IsThisPersonCompatibleWithPPRConnectorResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IsThisPersonCompatibleWithPPRConnectorResponseBody {
        /// <summary>
        /// On the client, a reply missing this element also reads as false, so false alone does not
        /// show the element was present.
        /// </summary>
        [DataMember(Order=0)] public bool IsThisPersonCompatibleWithPPRConnectorResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormsetsThatCanAcceptMergeRequest { [MessageBodyMember(Name="GetFormsetsThatCanAcceptMerge", Namespace="http://tempuri.org/", Order=0)] public GetFormsetsThatCanAcceptMergeRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFormsetsThatCanAcceptMergeRequestBody {
        /// <summary>
        /// The Order values, not the declaration order, decide the sequence: webkey, year,
        /// formtype, then theirParentCompanyID.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// year is an int with no omit rule, so leaving it unset sends 0.
        /// </summary>
        [DataMember(Order=1)] public int year;
        /// <summary>
        /// A null formtype is left out of the message entirely.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string formtype;
        /// <summary>
        /// The field name becomes the element name, so renaming this field changes the XML the
        /// service receives.
        /// </summary>
        [DataMember(Order=3)] public int theirParentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormsetsThatCanAcceptMergeResponse { [MessageBodyMember(Name="GetFormsetsThatCanAcceptMergeResponse", Namespace="http://tempuri.org/", Order=0)] public GetFormsetsThatCanAcceptMergeResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFormsetsThatCanAcceptMergeResponseBody {
        /// <summary>
        /// When the reply carries no such element this field is null, not an empty array.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSFormsetInformation[] GetFormsetsThatCanAcceptMergeResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetExistentFormsetRequest { [MessageBodyMember(Name="GetExistentFormset", Namespace="http://tempuri.org/", Order=0)] public GetExistentFormsetRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetExistentFormsetRequestBody {
        /// <summary>
        /// Compared with GetAnyExistentFormsetRequestBody, this body adds theirCompanyID at Order
        /// 3, which moves theirParentCompanyID to Order 4.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int year;
        [DataMember(EmitDefaultValue=false, Order=2)] public string formtype;
        /// <summary>
        /// theirCompanyID is a string, unlike the int company IDs elsewhere, so an unset value is
        /// omitted rather than sent as 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string theirCompanyID;
        [DataMember(Order=4)] public int theirParentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetExistentFormsetResponse { [MessageBodyMember(Name="GetExistentFormsetResponse", Namespace="http://tempuri.org/", Order=0)] public GetExistentFormsetResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetExistentFormsetResponseBody {
        /// <summary>
        /// A reply without this element leaves the result at 0.
        /// </summary>
        [DataMember(Order=0)] public int GetExistentFormsetResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAnyExistentFormsetRequest { [MessageBodyMember(Name="GetAnyExistentFormset", Namespace="http://tempuri.org/", Order=0)] public GetAnyExistentFormsetRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAnyExistentFormsetRequestBody {
        /// <summary>
        /// Same fields in the same order as GetFormsetsThatCanAcceptMergeRequestBody, under a
        /// different operation element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int year;
        [DataMember(EmitDefaultValue=false, Order=2)] public string formtype;
        [DataMember(Order=3)] public int theirParentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAnyExistentFormsetResponse { [MessageBodyMember(Name="GetAnyExistentFormsetResponse", Namespace="http://tempuri.org/", Order=0)] public GetAnyExistentFormsetResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAnyExistentFormsetResponseBody {
        /// <summary>
        /// A 0 sent by the service and an absent element both read as 0 here, so the two cases
        /// cannot be told apart.
        /// </summary>
        [DataMember(Order=0)] public int GetAnyExistentFormsetResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetChildCompanyIdRequest { [MessageBodyMember(Name="GetChildCompanyId", Namespace="http://tempuri.org/", Order=0)] public GetChildCompanyIdRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetChildCompanyIdRequestBody {
        /// <summary>
        /// Five fields: webkey and parentCompanyID, then three strings describing the other
        /// company, each omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=2)] public string theirCompanyID;
        [DataMember(EmitDefaultValue=false, Order=3)] public string theirCompanyName;
        [DataMember(EmitDefaultValue=false, Order=4)] public string theirPhoneNumber;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetChildCompanyIdResponse { [MessageBodyMember(Name="GetChildCompanyIdResponse", Namespace="http://tempuri.org/", Order=0)] public GetChildCompanyIdResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetChildCompanyIdResponseBody {
        /// <summary>
        /// The single int result, read as 0 if the element is missing.
        /// </summary>
        [DataMember(Order=0)] public int GetChildCompanyIdResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AddContactRequest { [MessageBodyMember(Name="AddContact", Namespace="http://tempuri.org/", Order=0)] public AddContactRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class AddContactResponse { [MessageBodyMember(Name="AddContactResponse", Namespace="http://tempuri.org/", Order=0)] public AddContactResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddContactResponseBody {
        /// <summary>
        /// The string result of AddContact; null means the element was absent from the reply.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddContactResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CheckForImportFinishForCompanyIDRequest { [MessageBodyMember(Name="CheckForImportFinishForCompanyID", Namespace="http://tempuri.org/", Order=0)] public CheckForImportFinishForCompanyIDRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CheckForImportFinishForCompanyIDRequestBody {
        /// <summary>
        /// Here parentCompanyID comes before importID (Order 1 then 2), while
        /// RequestEmailOnImportForCompanyRequestBody reverses them, so values must be set by field
        /// name and not copied by position.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(Order=2)] public int importID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CheckForImportFinishForCompanyIDResponse { [MessageBodyMember(Name="CheckForImportFinishForCompanyIDResponse", Namespace="http://tempuri.org/", Order=0)] public CheckForImportFinishForCompanyIDResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CheckForImportFinishForCompanyIDResponseBody {
        /// <summary>
        /// The bool at Order 0 and the error string at Order 1 arrive together in one reply; error
        /// stays null whenever the reply leaves it out.
        /// </summary>
        [DataMember(Order=0)] public bool CheckForImportFinishForCompanyIDResult;
        [DataMember(EmitDefaultValue=false, Order=1)] public string error;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateContacts2Request { [MessageBodyMember(Name="UpdateContacts2", Namespace="http://tempuri.org/", Order=0)] public UpdateContacts2RequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateContacts2RequestBody {
        /// <summary>
        /// A null contacts array is omitted, while an empty array is written as an empty element,
        /// so the two differ on the wire.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(EmitDefaultValue=false, Order=1)] public WSCRMContact[] contacts;
        /// <summary>
        /// Sent even when 0, since value-type members carry no omit rule.
        /// </summary>
        [DataMember(Order=2)] public int importID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateContacts2Response { [MessageBodyMember(Name="UpdateContacts2Response", Namespace="http://tempuri.org/", Order=0)] public UpdateContacts2ResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateContacts2ResponseBody {
        /// <summary>
        /// String result of UpdateContacts2, null when absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateContacts2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateBillingContactRequest { [MessageBodyMember(Name="UpdateBillingContact", Namespace="http://tempuri.org/", Order=0)] public UpdateBillingContactRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateBillingContactRequestBody {
        /// <summary>
        /// This body sends no webkey, only three ints, and each is written even when it is 0.
        /// </summary>
        [DataMember(Order=0)] public int parentCompanyID;
        [DataMember(Order=1)] public int childCompanyID;
        [DataMember(Order=2)] public int billingContactID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateBillingContactResponse { [MessageBodyMember(Name="UpdateBillingContactResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateBillingContactResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateBillingContactResponseBody {
        /// <summary>
        /// String result, null if the reply has no such element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateBillingContactResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AssignImportAdministratorsRequest { [MessageBodyMember(Name="AssignImportAdministrators", Namespace="http://tempuri.org/", Order=0)] public AssignImportAdministratorsRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AssignImportAdministratorsRequestBody {
        /// <summary>
        /// importID leads at Order 0 and there is no webkey; the two ArrayOfInt lists follow.
        /// </summary>
        [DataMember(Order=0)] public int importID;
        [DataMember(Order=1)] public int parentCompanyID;
        /// <summary>
        /// Each contact ID becomes an "int" item; passing IDs 4 and 9 produces two items in that
        /// order.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public ArrayOfInt administratorContacts;
        /// <summary>
        /// A null list is left out, which differs on the wire from an empty list written as an
        /// empty element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public ArrayOfInt emailContacts;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AssignImportAdministratorsResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class RequestEmailOnImportForCompanyRequest { [MessageBodyMember(Name="RequestEmailOnImportForCompany", Namespace="http://tempuri.org/", Order=0)] public RequestEmailOnImportForCompanyRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RequestEmailOnImportForCompanyRequestBody {
        /// <summary>
        /// Four fields with importID before parentCompanyID, the reverse of
        /// CheckForImportFinishForCompanyIDRequestBody.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int importID;
        [DataMember(Order=2)] public int parentCompanyID;
        /// <summary>
        /// email is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string email;
    }
    [MessageContract(IsWrapped=false)]
    public partial class RequestEmailOnImportForCompanyResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class IsCompanyBillToDealerRequest { [MessageBodyMember(Name="IsCompanyBillToDealer", Namespace="http://tempuri.org/", Order=0)] public IsCompanyBillToDealerRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IsCompanyBillToDealerRequestBody {
        /// <summary>
        /// webkey, then parentCompanyID, the same pair used by several other request bodies in this
        /// namespace.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class IsCompanyBillToDealerResponse { [MessageBodyMember(Name="IsCompanyBillToDealerResponse", Namespace="http://tempuri.org/", Order=0)] public IsCompanyBillToDealerResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IsCompanyBillToDealerResponseBody {
        /// <summary>
        /// Reads as false both when the service sends false and when the element is missing.
        /// </summary>
        [DataMember(Order=0)] public bool IsCompanyBillToDealerResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllResellerContactsRequest { [MessageBodyMember(Name="GetAllResellerContacts", Namespace="http://tempuri.org/", Order=0)] public GetAllResellerContactsRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllResellerContactsRequestBody {
        /// <summary>
        /// Same webkey and parentCompanyID pair, serialized under the GetAllResellerContacts
        /// element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllResellerContactsResponse { [MessageBodyMember(Name="GetAllResellerContactsResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllResellerContactsResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllResellerContactsResponseBody {
        /// <summary>
        /// An array of WSCRMContact, null when the reply omits it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSCRMContact[] GetAllResellerContactsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetBillingContactForFormsetIDRequest { [MessageBodyMember(Name="GetBillingContactForFormsetID", Namespace="http://tempuri.org/", Order=0)] public GetBillingContactForFormsetIDRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBillingContactForFormsetIDRequestBody {
        /// <summary>
        /// Three fields: webkey, parentCompanyID, then formsetID at Order 2.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(Order=2)] public int formsetID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetBillingContactForFormsetIDResponse { [MessageBodyMember(Name="GetBillingContactForFormsetIDResponse", Namespace="http://tempuri.org/", Order=0)] public GetBillingContactForFormsetIDResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBillingContactForFormsetIDResponseBody {
        /// <summary>
        /// An int result that defaults to 0 when absent.
        /// </summary>
        [DataMember(Order=0)] public int GetBillingContactForFormsetIDResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllContactsRequest { [MessageBodyMember(Name="GetAllContacts", Namespace="http://tempuri.org/", Order=0)] public GetAllContactsRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllContactsRequestBody {
        /// <summary>
        /// Same two-field shape as GetAllResellerContactsRequestBody but under the GetAllContacts
        /// element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllContactsResponse { [MessageBodyMember(Name="GetAllContactsResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllContactsResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllContactsResponseBody {
        /// <summary>
        /// Null, not an empty array, when the reply has no contacts element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSCRMContact[] GetAllContactsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UploadFormsDataRequest { [MessageBodyMember(Name="UploadFormsData", Namespace="http://tempuri.org/", Order=0)] public UploadFormsDataRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadFormsDataRequestBody {
        /// <summary>
        /// webkey is omitted when null, leaving enccompforms as the only element sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        /// <summary>
        /// The byte array is written as base64 text inside the element, so the message grows by
        /// about a third: 300 raw bytes become 400 characters.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public byte[] enccompforms;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UploadFormsDataResponse { [MessageBodyMember(Name="UploadFormsDataResponse", Namespace="http://tempuri.org/", Order=0)] public UploadFormsDataResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadFormsDataResponseBody {
        /// <summary>
        /// String result, null if the reply omits it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadFormsDataResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class StartFormsImportRequest { [MessageBodyMember(Name="StartFormsImport", Namespace="http://tempuri.org/", Order=0)] public StartFormsImportRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class StartFormsImportResponse { [MessageBodyMember(Name="StartFormsImportResponse", Namespace="http://tempuri.org/", Order=0)] public StartFormsImportResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class StartFormsImportResponseBody {
        /// <summary>
        /// The int result of StartFormsImport, 0 if the element is missing.
        /// </summary>
        [DataMember(Order=0)] public int StartFormsImportResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class MarkImportAsPendingRequest { [MessageBodyMember(Name="MarkImportAsPending", Namespace="http://tempuri.org/", Order=0)] public MarkImportAsPendingRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class MarkImportAsPendingRequestBody {
        /// <summary>
        /// webkey first, then importID and parentCompanyID as ints written even when 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int importID;
        [DataMember(Order=2)] public int parentCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class MarkImportAsPendingResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class PrepareFormsImport2Request { [MessageBodyMember(Name="PrepareFormsImport2", Namespace="http://tempuri.org/", Order=0)] public PrepareFormsImport2RequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class PrepareFormsImport2Response { [MessageBodyMember(Name="PrepareFormsImport2Response", Namespace="http://tempuri.org/", Order=0)] public PrepareFormsImport2ResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class PrepareFormsImport2ResponseBody {
        /// <summary>
        /// The int result of PrepareFormsImport2, 0 when absent.
        /// </summary>
        [DataMember(Order=0)] public int PrepareFormsImport2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class DownloadConsentPDFRequest { [MessageBodyMember(Name="DownloadConsentPDF", Namespace="http://tempuri.org/", Order=0)] public DownloadConsentPDFRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DownloadConsentPDFRequestBody { }
    [MessageContract(IsWrapped=false)]
    public partial class DownloadConsentPDFResponse { [MessageBodyMember(Name="DownloadConsentPDFResponse", Namespace="http://tempuri.org/", Order=0)] public DownloadConsentPDFResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DownloadConsentPDFResponseBody {
        /// <summary>
        /// The returned bytes arrive as base64 and are decoded into this array; the field is null
        /// when the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public byte[] DownloadConsentPDFResult;
        /// <summary>
        /// consentCode is a second output next to the byte result, and has the same element name as
        /// the only field of DownloadConsentPDFThirdPartyRequestBody.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string consentCode;
    }
    [MessageContract(IsWrapped=false)]
    public partial class DownloadConsentPDFThirdPartyRequest { [MessageBodyMember(Name="DownloadConsentPDFThirdParty", Namespace="http://tempuri.org/", Order=0)] public DownloadConsentPDFThirdPartyRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DownloadConsentPDFThirdPartyRequestBody {
        /// <summary>
        /// The only field in this request; no webkey is sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string consentCode;
    }
    [MessageContract(IsWrapped=false)]
    public partial class DownloadConsentPDFThirdPartyResponse { [MessageBodyMember(Name="DownloadConsentPDFThirdPartyResponse", Namespace="http://tempuri.org/", Order=0)] public DownloadConsentPDFThirdPartyResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DownloadConsentPDFThirdPartyResponseBody {
        /// <summary>
        /// The returned bytes, decoded from base64, or null if absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public byte[] DownloadConsentPDFThirdPartyResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GenerateConsentCodeRequest { [MessageBodyMember(Name="GenerateConsentCode", Namespace="http://tempuri.org/", Order=0)] public GenerateConsentCodeRequestBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GenerateConsentCodeRequestBody { }
    [MessageContract(IsWrapped=false)]
    public partial class GenerateConsentCodeResponse { [MessageBodyMember(Name="GenerateConsentCodeResponse", Namespace="http://tempuri.org/", Order=0)] public GenerateConsentCodeResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GenerateConsentCodeResponseBody {
        /// <summary>
        /// String result of GenerateConsentCode, null when the reply omits it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GenerateConsentCodeResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormAdvancedRequest { [MessageBodyMember(Name="GetFormAdvanced", Namespace="http://tempuri.org/", Order=0)] public GetFormAdvancedRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormAdvancedResponse { [MessageBodyMember(Name="GetFormAdvancedResponse", Namespace="http://tempuri.org/", Order=0)] public GetFormAdvancedResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFormAdvancedResponseBody {
        /// <summary>
        /// A FormInfo object, null when the reply has no such element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public FormInfo GetFormAdvancedResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormRequest { [MessageBodyMember(Name="GetForm", Namespace="http://tempuri.org/", Order=0)] public GetFormRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class GetFormResponse { [MessageBodyMember(Name="GetFormResponse", Namespace="http://tempuri.org/", Order=0)] public GetFormResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFormResponseBody {
        /// <summary>
        /// Same FormInfo result type as GetFormAdvancedResponseBody, under the GetFormResponse
        /// element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public FormInfo GetFormResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetCompanyFormCountByYearRequest { [MessageBodyMember(Name="GetCompanyFormCountByYear", Namespace="http://tempuri.org/", Order=0)] public GetCompanyFormCountByYearRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class GetCompanyFormCountByYearResponse { [MessageBodyMember(Name="GetCompanyFormCountByYearResponse", Namespace="http://tempuri.org/", Order=0)] public GetCompanyFormCountByYearResponseBody Body; }
    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCompanyFormCountByYearResponseBody {
        /// <summary>
        /// The int count result, read as 0 if the element is missing.
        /// </summary>
        [DataMember(Order=0)] public int GetCompanyFormCountByYearResult;
    }
}
