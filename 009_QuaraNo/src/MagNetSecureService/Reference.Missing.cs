/*
 * Declares the WCF client-side contract for a SOAP service, along with the wrapped message classes
 * that some of its operations send and receive. Most operations pass plain parameters that are
 * serialized as child elements of a request wrapper. Operations that carry file-like payloads go
 * through request and response message-contract classes whose single result is a byte array sent
 * as base64 text. Every operation uses XmlSerializer with fault support, so each type used must be
 * serializable by XmlSerializer. The contract holds no state, so each call is an independent
 * request and reply.
 */
namespace QuaraNo.MagNetSecureService {
    /// <summary>
    /// Namespace fixes the XML namespace of every request and reply element, so changing it stops
    /// the service from matching incoming elements. ConfigurationName is the string that a client
    /// endpoint's contract setting in configuration must equal, so renaming it breaks endpoint
    /// lookup even though the code still compiles.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://syvetix/MagNET", ConfigurationName="MagNetSecureService.MagNETServiceSoap")]
    public interface MagNETServiceSoap {
        /// <summary>
        /// Action must equal the SOAPAction the service dispatches on, character for character.
        /// ReplyAction "*" means the reply is not matched against a fixed action string.
        /// SupportFaults=true makes fault details go through the same XmlSerializer instead of the
        /// data contract serializer. These notes apply to every operation below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptyEFileType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFileType GetEmptyEFileType();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptyNeed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        need GetEmptyNeed();
        /// <summary>
        /// A void return does not make the call one-way, because IsOneWay is left at its default of
        /// false. The client still waits for a reply, and a fault still surfaces as an exception.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/TestMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void TestMail(string to);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/ReturnIDIfAutoMailAuthorized", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ReturnIDIfAutoMailAuthorized(string compname);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/NumAuthForAutoMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int NumAuthForAutoMail(int specid, int compid);
        /// <summary>
        /// The response wrapper for this operation declares no body members. A call that returns
        /// without throwing is therefore the only sign of success.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/SubmitFormsLiteActionFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitFormsLiteActionFileResponse SubmitFormsLiteActionFile(SubmitFormsLiteActionFileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/AuthForAutoMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AuthForAutoMail(int compid);
        /// <summary>
        /// Takes the same ein, repdate and type that GetEfileProcessedDate takes, plus the efileid
        /// string to store against them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/AddEFileID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid);
        /// <summary>
        /// The processed date comes back as a string rather than a DateTime, so the caller has to
        /// parse it, and its format is whatever the service writes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEfileProcessedDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type);
        /// <summary>
        /// As with SubmitFormsLiteActionFile, the response wrapper is empty, so the call only
        /// reports failure, through a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/SendEFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendEFileDataResponse SendEFileData(SendEFileDataRequest request);
        /// <summary>
        /// Unlike the empty responses above, this reply carries one string in ReportErrorResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/ReportError", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReportErrorResponse ReportError(ReportErrorRequest request);
        /// <summary>
        /// With wrapped document/literal messages, each parameter becomes a child element named
        /// after the parameter, in the order declared. Renaming comp, specid, batch or funds here
        /// changes the element names the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/WageFilerConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void WageFilerConfig(string comp, int specid, string batch, string funds);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/SpecialConflict", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SpecialConflict(string mes, string stack);
        /// <summary>
        /// The three FederalConfiguration operations are separate actions. Each later one repeats
        /// the earlier parameter list and then appends more. regnum is a double, so it is sent as
        /// xs:double, not as text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/FederalConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier);
        /// <summary>
        /// Adds four booleans after multiplier. The @ prefix on switch1 does not change the name,
        /// because switch1 is not a keyword, so the element is still switch1.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/FederalConfiguration2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool @switch1, bool switch2, bool switch3, bool switch4);
        /// <summary>
        /// Adds newpin and when as plain strings after the four switches. The contract gives when
        /// no date type, so its format is set by the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/FederalConfiguration3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool @switch1, bool switch2, bool switch3, bool switch4, string newpin, string when);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetMultiDiskFileName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMultiDiskFileName(string filename, int filenum, int specid);
        /// <summary>
        /// The line length arrives as a string, not an int. A non-numeric reply will not fail here
        /// and only fails where the caller converts it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetLineLength", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLineLength(int specid);
        /// <summary>
        /// The argument is not a ref parameter, so the object passed in is not updated. The
        /// refreshed data is a new instance built from the reply, and callers must use the return
        /// value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/RefreshCompFormInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompanyFormInfo RefreshCompFormInfo(CompanyFormInfo cfi);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetCompFormInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompanyFormInfo GetCompFormInfo(string compname, string regkey, int formspecid);
        /// <summary>
        /// Has exactly the same parameter list as GetAvailableFormSpecs2, so switching a call
        /// between the two compiles unchanged even though they are distinct actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetAvailableFormSpecs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FormSpecType[] GetAvailableFormSpecs(string compname, string regcode, int packageid, int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetFormSpecType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FormSpecType GetFormSpecType(string compname, string regcode, int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetTransForms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransFormInfo[] GetTransForms(int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSpecialSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSpecialSpecResponse GetSpecialSpec(GetSpecialSpecRequest request);
        /// <summary>
        /// The array element type is object, so the contract does not say what each item is. Each
        /// item's runtime type has to be checked before it is cast.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetAllAuthFormSpecsForSpecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetAvailableFormSpecs2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FormSpecType[] GetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptySpecField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SpecField GetEmptySpecField();
        /// <summary>
        /// Takes the same company, regcode and packageid as GetSpecialInfo below, and likewise
        /// returns an untyped object array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSpecialInfoInsecure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetSpecialInfoInsecure(string company, string regcode, int packageid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSpecialInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetSpecialInfo(string company, string regcode, int packageid);
        /// <summary>
        /// The first two strings are in the order regcode, compname. This is the reverse of
        /// GetAvailableFormSpecs and its neighbours, and since both are strings, swapped arguments
        /// compile without error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetAvailableSpecs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetAvailableSpecs(string regcode, string compname, int packageid);
        /// <summary>
        /// Has no input and no result, so a normal return shows only that the service answered
        /// without a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/WebStub", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void WebStub();
        /// <summary>
        /// GetSecureSpec, GetSecureWageFilerSpec and GetSecureFormSpec each send an id and a
        /// password in a wrapped request and get back one base64 byte array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSecureSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSecureSpecResponse GetSecureSpec(GetSecureSpecRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSecureWageFilerSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSecureWageFilerSpecResponse GetSecureWageFilerSpec(GetSecureWageFilerSpecRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSecureFormSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSecureFormSpecResponse GetSecureFormSpec(GetSecureFormSpecRequest request);
        /// <summary>
        /// Unlike GetSecureSpec, this request carries only an id and no password, and its element
        /// is named specID rather than specid.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSpecResponse GetSpec(GetSpecRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetFormMetaFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFormMetaFileResponse GetFormMetaFile(GetFormMetaFileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSpecName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSpecName(int specid);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSchemaResponse GetSchema(GetSchemaRequest request);
        /// <summary>
        /// Takes a bare int named specID, matching the casing of GetSpecRequest rather than the
        /// lowercase specid used by most operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetTransmitterInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransmitterInfo GetTransmitterInfo(int specID);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEachReg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetEachReg(string comp, string regcode);
        /// <summary>
        /// purchasedate is ref, so its current value is sent and then replaced by the value in the
        /// reply. C# requires it to be assigned before the call. apacktildgspack is out, so only
        /// the reply supplies it. All results travel through these two parameters, since the return
        /// type is void.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetRegInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GetRegInfo(string comp, string regcode, ref string purchasedate, out string apacktildgspack);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/PackToName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PackToName(int packid);
        /// <summary>
        /// GetEmptyWageFilerErrorType, GetEmptyWageFilerError and GetEmptyWageFilerStatus take no
        /// input, so what they return depends only on the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptyWageFilerErrorType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WageFilerErrorType GetEmptyWageFilerErrorType();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptyWageFilerError", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WageFilerError GetEmptyWageFilerError();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetEmptyWageFilerStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WageFilerStatus GetEmptyWageFilerStatus();
        /// <summary>
        /// These three list operations return object arrays, so each element must be type-checked
        /// before use, as with GetAllAuthFormSpecsForSpecId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetWageFilerErrorTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetWageFilerErrorTypes();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetWageFilerErrors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetWageFilerErrors();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetWageFilerStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetWageFilerStatus();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/WageFilerAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool WageFilerAvailable(int specid);
        /// <summary>
        /// Takes the same productname string that GetFileInfos takes, together with a filename. The
        /// file comes back as one base64 byte array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetUpdatedFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUpdatedFileResponse GetUpdatedFile(GetUpdatedFileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetFileInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SerFileInfo[] GetFileInfos(string productname);
        /// <summary>
        /// Although modified is listed first, it is an out parameter, so index is the only value
        /// sent. The string result and modified are both read from the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetManagerFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetManagerFileInfo(out System.DateTime modified, int index);
        /// <summary>
        /// GetManagerFileInfo and GetManagerFile each take an integer index. Nothing in this
        /// contract checks that index against the count returned here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetManagerFileCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetManagerFileCount();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetManagerFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetManagerFileResponse GetManagerFile(GetManagerFileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetCompanyID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCompanyID(string companyName);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetDllVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDllVersion();
        /// <summary>
        /// GetDllRequest declares no body members, so the request is an empty GetDll wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetDll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDllResponse GetDll(GetDllRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetLocalRoll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLocalRollResponse GetLocalRoll(GetLocalRollRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/GetSyvetixAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSyvetixAddress();
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/PostIntDll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PostIntDllResponse PostIntDll(PostIntDllRequest request);
        /// <summary>
        /// The action and method name start with a lowercase g. The action string is compared
        /// exactly, so it cannot be recased to match the other operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://syvetix/MagNET/getAccountingPackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] getAccountingPackages();
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitFormsLiteActionFileResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class SubmitFormsLiteActionFileResponse { }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendEFileDataResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class SendEFileDataResponse { }
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReportErrorResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class ReportErrorResponse {
        /// <summary>
        /// With IsWrapped=true, this field becomes a child element named ReportErrorResult inside
        /// the ReportErrorResponse wrapper. Renaming the field changes the element name that is
        /// read from the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string ReportErrorResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecialSpec", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSpecialSpecRequest {
        /// <summary>
        /// specname is the only body member, so the request is a GetSpecialSpec wrapper holding one
        /// specname element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string specname;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecialSpecResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSpecialSpecResponse {
        /// <summary>
        /// DataType base64Binary makes the bytes travel as base64 text, which grows them by four
        /// characters per three bytes. For example, 300 KB of data becomes about 400 KB in the
        /// message. If the element is absent, this field stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpecialSpecResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureSpec", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureSpecRequest {
        /// <summary>
        /// Order fixes the position of each element inside the wrapper: specid first, then
        /// password. Swapping the Order values swaps the element order the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int specid;
        /// <summary>
        /// The password is an ordinary string element in the SOAP body. Any protection of it in
        /// transit comes only from the binding used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string password;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureSpecResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureSpecResponse {
        /// <summary>
        /// The result is null if the reply omits the element, so callers check for null before
        /// reading its length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureSpecResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureWageFilerSpec", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureWageFilerSpecRequest {
        /// <summary>
        /// Uses the same specid-then-password layout as GetSecureSpecRequest, but under its own
        /// wrapper name, so the two requests are not interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int specid;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string password;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureWageFilerSpecResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureWageFilerSpecResponse {
        /// <summary>
        /// Carries the bytes as base64 text in the same way as the other byte-array results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureWageFilerSpecResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureFormSpec", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureFormSpecRequest {
        /// <summary>
        /// The element is named formspecid, not specid, so it has to keep this exact name to bind
        /// at the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int formspecid;
        /// <summary>
        /// Comes at Order 1, after formspecid, matching the other secure requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string password;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecureFormSpecResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSecureFormSpecResponse {
        /// <summary>
        /// Holds the form spec bytes, decoded from base64 by XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureFormSpecResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpec", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSpecRequest {
        /// <summary>
        /// XML element names are case sensitive, so specID here and specid in the secure requests
        /// are different elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int specID;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSpecResponse {
        /// <summary>
        /// The single base64 result of GetSpec, which is null if the reply has no such element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpecResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormMetaFile", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetFormMetaFileRequest {
        /// <summary>
        /// name is sent at Order 0 and key at Order 1 inside the GetFormMetaFile wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string key;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormMetaFileResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetFormMetaFileResponse {
        /// <summary>
        /// Holds the meta file bytes, decoded from base64.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormMetaFileResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchema", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSchemaRequest {
        /// <summary>
        /// Uses specID with a capital D, the same as GetSpecRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int specID;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchemaResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetSchemaResponse {
        /// <summary>
        /// Holds the schema as raw bytes. The contract does not apply any text decoding to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSchemaResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpdatedFile", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetUpdatedFileRequest {
        /// <summary>
        /// productname comes first and filename second. Both are plain strings, so swapped values
        /// still compile.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string productname;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=1)]
        public string filename;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpdatedFileResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetUpdatedFileResponse {
        /// <summary>
        /// Holds the updated file bytes, which are null if the reply omits them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUpdatedFileResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManagerFile", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetManagerFileRequest {
        /// <summary>
        /// The element is literally named i, and this index is the only value GetManagerFile sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public int i;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManagerFileResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetManagerFileResponse {
        /// <summary>
        /// Holds the bytes of the file chosen by the index i.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManagerFileResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDll", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetDllRequest { }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDllResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetDllResponse {
        /// <summary>
        /// Holds the bytes returned for the empty GetDll request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDllResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalRollResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class GetLocalRollResponse {
        /// <summary>
        /// The wrapper name GetLocalRollResponse must match the reply element exactly, or this
        /// field stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLocalRollResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostIntDllResponse", WrapperNamespace="http://syvetix/MagNET", IsWrapped=true)]
    public partial class PostIntDllResponse {
        /// <summary>
        /// Unlike most file-related replies, PostIntDll returns a string instead of a byte array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://syvetix/MagNET", Order=0)]
        public string PostIntDllResult;
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public partial class need { }
}
