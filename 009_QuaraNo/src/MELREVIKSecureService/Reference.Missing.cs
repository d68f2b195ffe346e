/*
 * Defines the SOAP message shapes for a WCF service that authenticates employees and admins, reads
 * session data, expires sessions, changes employee IDs, and lists or updates contacts. Each
 * operation has a Request class and a Response class. Each of these holds one Body member, a data
 * contract carrying either the parameters or the single Result field. Because every message
 * contract sets IsWrapped=false, that Body becomes the SOAP body element itself, named after the
 * operation for requests and after the operation plus "Response" for replies, all in one shared
 * XML namespace. The ExpireEmployeeSessionByID and ChangeEmployeeID responses declare no body
 * members, so their replies carry no data.
 */
namespace QuaraNo.MELREVIKSecureService {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class EmployeeAuthInfo { }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class EmployeeAuthInfo2 { }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class EmployeeAuthInfo3 { }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AdminCookieInfo { }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class WSSSOContact { }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfo2Request { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfo2", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfo2RequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfo2RequestBody {
        /// <summary>
        /// Guid is a value type and this member does not set EmitDefaultValue=false, so it is
        /// serialized on every request even if never assigned. The request bodies for versions 1
        /// and 3 and for GetAuthenticatedAdminContactEmail share this exact shape, so on the wire
        /// they differ only in the body element name their wrappers give them.
        /// </summary>
        [DataMember(Order=0)] public System.Guid sessionId;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfo2Response { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfo2Response", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfo2ResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfo2ResponseBody {
        /// <summary>
        /// With EmitDefaultValue=false, a null result is not written at all. On reading, a missing
        /// element leaves this field null, so callers must null-check it before reading any
        /// EmployeeAuthInfo2 members.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public EmployeeAuthInfo2 GetAuthenticatedEmployeeInfo2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfoRequest { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfo", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfoRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfoRequestBody {
        /// <summary>
        /// This is identical to the version 2 request body. The distinct element name
        /// "GetAuthenticatedEmployeeInfo" is set on the wrapper's MessageBodyMember, not here.
        /// </summary>
        [DataMember(Order=0)] public System.Guid sessionId;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfoResponse { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfoResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfoResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfoResponseBody {
        /// <summary>
        /// The result type is EmployeeAuthInfo, not EmployeeAuthInfo2 or 3, so the three response
        /// bodies cannot be swapped even though their requests match. A null or missing result
        /// deserializes to null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public EmployeeAuthInfo GetAuthenticatedEmployeeInfoResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfo3Request { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfo3", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfo3RequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfo3RequestBody {
        [DataMember(Order=0)] public System.Guid sessionId;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedEmployeeInfo3Response { [MessageBodyMember(Name="GetAuthenticatedEmployeeInfo3Response", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedEmployeeInfo3ResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedEmployeeInfo3ResponseBody {
        /// <summary>
        /// This field stays null whenever the reply omits the result element, the same as in the
        /// version 1 and 2 responses.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public EmployeeAuthInfo3 GetAuthenticatedEmployeeInfo3Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedMobileEmployeeInfoRequest { [MessageBodyMember(Name="GetAuthenticatedMobileEmployeeInfo", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedMobileEmployeeInfoRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedMobileEmployeeInfoRequestBody {
        /// <summary>
        /// mobileGuid is always written because it is a value type. The three strings after it are
        /// dropped when null, so a body with only mobileGuid set serializes to that one element.
        /// </summary>
        [DataMember(Order=0)] public System.Guid mobileGuid;
        /// <summary>
        /// DataContractSerializer writes and reads members in ascending Order, giving mobileGuid,
        /// username, password, companycode. Renumbering or inserting a member changes the element
        /// sequence the service expects.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string username;
        [DataMember(EmitDefaultValue=false, Order=2)] public string password;
        /// <summary>
        /// DataMember without a Name uses the field name, so the XML element is lowercase
        /// "companycode". Renaming this field renames the element on the wire.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string companycode;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedMobileEmployeeInfoResponse { [MessageBodyMember(Name="GetAuthenticatedMobileEmployeeInfoResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedMobileEmployeeInfoResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedMobileEmployeeInfoResponseBody {
        /// <summary>
        /// The result is a Guid value type, so a reply without this element leaves it at its
        /// default instead of null. There is no separate "absent" signal to test for.
        /// </summary>
        [DataMember(Order=0)] public System.Guid GetAuthenticatedMobileEmployeeInfoResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedAdminContactEmailRequest { [MessageBodyMember(Name="GetAuthenticatedAdminContactEmail", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedAdminContactEmailRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedAdminContactEmailRequestBody {
        /// <summary>
        /// This takes the same session Guid as the employee lookups, but its response carries a
        /// plain string.
        /// </summary>
        [DataMember(Order=0)] public System.Guid sessionId;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAuthenticatedAdminContactEmailResponse { [MessageBodyMember(Name="GetAuthenticatedAdminContactEmailResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAuthenticatedAdminContactEmailResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAuthenticatedAdminContactEmailResponseBody {
        /// <summary>
        /// A null string is omitted when writing, and a missing element reads back as null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetAuthenticatedAdminContactEmailResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetTheirCompanyAuthenticationSettingIdRequest { [MessageBodyMember(Name="GetTheirCompanyAuthenticationSettingId", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetTheirCompanyAuthenticationSettingIdRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetTheirCompanyAuthenticationSettingIdRequestBody {
        /// <summary>
        /// parentCompanyID is always written, as 0 if unset. For example, parentCompanyID = 5 with
        /// theirCompanyID = null serializes to a body holding only the parentCompanyID element with
        /// value 5.
        /// </summary>
        [DataMember(Order=0)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=1)] public string theirCompanyID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetTheirCompanyAuthenticationSettingIdResponse { [MessageBodyMember(Name="GetTheirCompanyAuthenticationSettingIdResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetTheirCompanyAuthenticationSettingIdResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetTheirCompanyAuthenticationSettingIdResponseBody {
        /// <summary>
        /// This int result reads as 0 when the element is absent, which cannot be told apart from a
        /// returned 0.
        /// </summary>
        [DataMember(Order=0)] public int GetTheirCompanyAuthenticationSettingIdResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateAdminRequest { [MessageBodyMember(Name="AuthenticateAdmin", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateAdminRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateAdminRequestBody {
        /// <summary>
        /// The admin path sends the password as a string, unlike the Guid-typed password members in
        /// the employee and CreateAdminSession bodies.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string email;
        [DataMember(EmitDefaultValue=false, Order=1)] public string password;
        /// <summary>
        /// keepAliveDays is the only value-type member here, so it is sent even when 0. Order 2
        /// places it between password and ipAddress in the XML.
        /// </summary>
        [DataMember(Order=2)] public int keepAliveDays;
        [DataMember(EmitDefaultValue=false, Order=3)] public string ipAddress;
        /// <summary>
        /// userAgent has the highest Order, so it is the last element in the body and is dropped
        /// when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string userAgent;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateAdminResponse { [MessageBodyMember(Name="AuthenticateAdminResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateAdminResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateAdminResponseBody {
        /// <summary>
        /// This is the same AdminCookieInfo type that CreateAdminSession returns, so both admin
        /// entry points yield the same result shape. A null result is not emitted and reads back as
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public AdminCookieInfo AuthenticateAdminResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployee3Request { [MessageBodyMember(Name="AuthenticateEmployee3", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployee3RequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployee3RequestBody {
        /// <summary>
        /// These members use PascalCase field names, and the element names follow the field names.
        /// The XML for this operation is therefore capitalized differently from the camelCase
        /// members of the older AuthenticateEmployee bodies.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string AuthenticationKey;
        /// <summary>
        /// GSCompanyID is an int, so it is always serialized. The string members around it are
        /// omitted when null.
        /// </summary>
        [DataMember(Order=1)] public int GSCompanyID;
        [DataMember(EmitDefaultValue=false, Order=2)] public string OurCompanyID;
        [DataMember(EmitDefaultValue=false, Order=3)] public string EmployeeID;
        /// <summary>
        /// TargetPortal sits at Order 4, ahead of IPAddress and UserAgent. Adding a member before
        /// it would shift the element sequence.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string TargetPortal;
        [DataMember(EmitDefaultValue=false, Order=5)] public string IPAddress;
        [DataMember(EmitDefaultValue=false, Order=6)] public string UserAgent;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployee3Response { [MessageBodyMember(Name="AuthenticateEmployee3Response", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployee3ResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployee3ResponseBody {
        /// <summary>
        /// Unlike the earlier AuthenticateEmployee versions, this version returns a string rather
        /// than a Guid, so a missing result reads as null instead of a default Guid.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string AuthenticateEmployee3Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployee2Request { [MessageBodyMember(Name="AuthenticateEmployee2", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployee2RequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployee2RequestBody {
        /// <summary>
        /// password is typed as Guid here, so it is always written, even when left at its default.
        /// </summary>
        [DataMember(Order=0)] public System.Guid password;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=2)] public string theirCompanyID;
        [DataMember(EmitDefaultValue=false, Order=3)] public string theirID;
        /// <summary>
        /// theirCompanyCode is the only member this body adds over AuthenticateEmployeeRequestBody.
        /// It takes Order 4 and pushes ipAddress and userAgent to Orders 5 and 6.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string theirCompanyCode;
        [DataMember(EmitDefaultValue=false, Order=5)] public string ipAddress;
        [DataMember(EmitDefaultValue=false, Order=6)] public string userAgent;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployee2Response { [MessageBodyMember(Name="AuthenticateEmployee2Response", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployee2ResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployee2ResponseBody {
        /// <summary>
        /// This Guid result cannot be null; a missing element leaves it at the Guid default.
        /// </summary>
        [DataMember(Order=0)] public System.Guid AuthenticateEmployee2Result;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployeeRequest { [MessageBodyMember(Name="AuthenticateEmployee", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployeeRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployeeRequestBody {
        /// <summary>
        /// This body uses the same Guid password, parentCompanyID, theirCompanyID and theirID
        /// sequence as version 2, minus theirCompanyCode.
        /// </summary>
        [DataMember(Order=0)] public System.Guid password;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=2)] public string theirCompanyID;
        /// <summary>
        /// theirID, theirCompanyID and parentCompanyID together form the employee key that
        /// ExpireEmployeeSessionByIDRequestBody also uses.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string theirID;
        [DataMember(EmitDefaultValue=false, Order=4)] public string ipAddress;
        /// <summary>
        /// userAgent takes Order 5 here but Order 6 in the version 2 body, so the same field name
        /// sits at a different position in each message.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=5)] public string userAgent;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AuthenticateEmployeeResponse { [MessageBodyMember(Name="AuthenticateEmployeeResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AuthenticateEmployeeResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AuthenticateEmployeeResponseBody {
        /// <summary>
        /// The result is a value type, so it is written even at its default and never reads back as
        /// null.
        /// </summary>
        [DataMember(Order=0)] public System.Guid AuthenticateEmployeeResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CreateAdminSessionRequest { [MessageBodyMember(Name="CreateAdminSession", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public CreateAdminSessionRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class CreateAdminSessionRequestBody {
        /// <summary>
        /// The body carries a Guid password and a numeric contactID instead of the email and string
        /// password used by AuthenticateAdmin.
        /// </summary>
        [DataMember(Order=0)] public System.Guid password;
        /// <summary>
        /// contactID and keepAliveDays are ints, so both are always serialized, as 0 if left unset.
        /// </summary>
        [DataMember(Order=1)] public int contactID;
        [DataMember(Order=2)] public int keepAliveDays;
        [DataMember(EmitDefaultValue=false, Order=3)] public string ipAddress;
        /// <summary>
        /// ipAddress and userAgent follow the two ints and are omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string userAgent;
    }
    [MessageContract(IsWrapped=false)]
    public partial class CreateAdminSessionResponse { [MessageBodyMember(Name="CreateAdminSessionResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public CreateAdminSessionResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class CreateAdminSessionResponseBody {
        /// <summary>
        /// A null AdminCookieInfo is not emitted, and a missing element leaves this field null for
        /// the caller.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public AdminCookieInfo CreateAdminSessionResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class ExpireEmployeeSessionByIDRequest { [MessageBodyMember(Name="ExpireEmployeeSessionByID", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public ExpireEmployeeSessionByIDRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class ExpireEmployeeSessionByIDRequestBody {
        /// <summary>
        /// The session to expire is identified by the same three values the AuthenticateEmployee
        /// bodies send: the always-written parentCompanyID plus two strings.
        /// </summary>
        [DataMember(Order=0)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=1)] public string theirCompanyID;
        /// <summary>
        /// The matching response class declares no body members, so a successful call returns
        /// nothing to read.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string theirID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class ExpireEmployeeSessionByIDResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class ChangeEmployeeIDRequest { [MessageBodyMember(Name="ChangeEmployeeID", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public ChangeEmployeeIDRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class ChangeEmployeeIDRequestBody {
        /// <summary>
        /// key is a string, omitted when null, that sits first at Order 0 ahead of the company and
        /// employee identifiers.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string key;
        [DataMember(Order=1)] public int parentCompanyID;
        [DataMember(EmitDefaultValue=false, Order=2)] public string theirCompanyID;
        /// <summary>
        /// theirOldID and theirNewID are both dropped when null, so a null on either side sends no
        /// element rather than an empty one.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)] public string theirOldID;
        /// <summary>
        /// ChangeEmployeeIDResponse declares no members, so nothing comes back from this call
        /// beyond completion of the exchange.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=4)] public string theirNewID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class ChangeEmployeeIDResponse { }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllContactsRequest { [MessageBodyMember(Name="GetAllContacts", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAllContactsRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAllContactsRequestBody {
        /// <summary>
        /// webkey is the only reference-type member here. The int and the two bools that follow are
        /// always written.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int parentCompanyID;
        /// <summary>
        /// Both flags are bools without EmitDefaultValue=false, so false is sent explicitly rather
        /// than omitted.
        /// </summary>
        [DataMember(Order=2)] public bool includeResellerContacts;
        [DataMember(Order=3)] public bool activeOnly;
    }
    [MessageContract(IsWrapped=false)]
    public partial class GetAllContactsResponse { [MessageBodyMember(Name="GetAllContactsResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public GetAllContactsResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class GetAllContactsResponseBody {
        /// <summary>
        /// The array result is omitted when null and reads back as null when missing, so callers
        /// must check it before iterating.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public WSSSOContact[] GetAllContactsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class SendPasswordReminderEmailRequest { [MessageBodyMember(Name="SendPasswordReminderEmail", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public SendPasswordReminderEmailRequestBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class SendPasswordReminderEmailRequestBody {
        /// <summary>
        /// webkey is omitted when null, while contactID at Order 1 is always written.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string webkey;
        [DataMember(Order=1)] public int contactID;
    }
    [MessageContract(IsWrapped=false)]
    public partial class SendPasswordReminderEmailResponse { [MessageBodyMember(Name="SendPasswordReminderEmailResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public SendPasswordReminderEmailResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class SendPasswordReminderEmailResponseBody {
        /// <summary>
        /// A missing reply element leaves this string null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendPasswordReminderEmailResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class SendPasswordReminderEmailWithSiteRequest { [MessageBodyMember(Name="SendPasswordReminderEmailWithSite", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public SendPasswordReminderEmailWithSiteRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class SendPasswordReminderEmailWithSiteResponse { [MessageBodyMember(Name="SendPasswordReminderEmailWithSiteResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public SendPasswordReminderEmailWithSiteResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class SendPasswordReminderEmailWithSiteResponseBody {
        /// <summary>
        /// As with SendPasswordReminderEmail, the string result is null whenever the reply omits
        /// it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendPasswordReminderEmailWithSiteResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateContactsRequest { [MessageBodyMember(Name="UpdateContacts", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public UpdateContactsRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class UpdateContactsResponse { [MessageBodyMember(Name="UpdateContactsResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public UpdateContactsResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class UpdateContactsResponseBody {
        /// <summary>
        /// The string result is not written when null and reads as null when absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateContactsResult;
    }
    [MessageContract(IsWrapped=false)]
    public partial class AddContactRequest { [MessageBodyMember(Name="AddContact", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AddContactRequestBody Body; }
    [MessageContract(IsWrapped=false)]
    public partial class AddContactResponse { [MessageBodyMember(Name="AddContactResponse", Namespace="http://www.syvetix.com/singlesignonservice", Order=0)] public AddContactResponseBody Body; }
    [DataContract(Namespace="http://www.syvetix.com/singlesignonservice")]
    public partial class AddContactResponseBody {
        /// <summary>
        /// AddContact reports its outcome only through this string, which is null if the reply
        /// omits the element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddContactResult;
    }
}
