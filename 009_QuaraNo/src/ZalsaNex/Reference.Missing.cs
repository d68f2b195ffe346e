/*
 * Declares the client side of a SOAP service whose messages use the ZalsaNexSpace XML namespace,
 * plus the message-contract classes and XML types those messages carry. A WCF channel or client
 * built on the ZalsaNexSoap interface turns each method call into a request tagged with the SOAP
 * action from its OperationContract. The XmlSerializer writes the arguments, and the reply is read
 * back into the return value and any out parameters. Operations that take one Request object and
 * return one Response object use the MessageContract classes below. Their body members sit inside
 * a named wrapper element, in the order set by their Order values. Nothing declared here keeps
 * state between calls, so each operation is a separate request and reply.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace QuaraNo.ZalsaNex {
    /// <summary>
    /// Namespace sets the XML namespace of every request and reply wrapper and of the elements
    /// inside them, so it must match what the service expects character for character, case
    /// included. ConfigurationName is the contract name that a client endpoint in the application
    /// configuration refers to. The configuration names this string rather than the C# interface,
    /// so the interface can be renamed freely, but changing this value requires updating the
    /// endpoint configuration too.
    /// </summary>
    [ServiceContract(Namespace="ZalsaNexSpace", ConfigurationName="ZalsaNex.ZalsaNexSoap")]
    public interface ZalsaNexSoap {
        /// <summary>
        /// The out parameter is declared first but travels only in the reply. The request body
        /// holds just webkey, and the reply holds GetAllBriefLocalCodes2Result followed by error.
        /// ReplyAction="*" makes the client accept the reply whatever action header it carries.
        /// SupportFaults=true routes fault detail through the XmlSerializer as well. A fault still
        /// reaches the caller as an exception from the call, not as a return value or as the error
        /// string.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAllBriefLocalCodes2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] BriefLocalCode2[] GetAllBriefLocalCodes2(out string error, string webkey);
        /// <summary>
        /// Element names come from parameter names exactly as spelled, so this operation sends
        /// webKey with a capital K while most others send webkey. XML names are case-sensitive, so
        /// changing either spelling changes what the service receives. The result element is named
        /// after the operation, GetCorrectPAEITFromPSDSResult, not after the return type.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetCorrectPAEITFromPSDS", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetCorrectPAEITFromPSDsResult GetCorrectPAEITFromPSDS(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD);
        /// <summary>
        /// The numbered variants of this call are separate operations, each with its own action
        /// string and its own element type. The service picks the handler from the action value,
        /// not from the C# method name, so each variant must keep its own string.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAllBriefLocalCodes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] BriefLocalCode[] GetAllBriefLocalCodes(out string error, string webkey);
        /// <summary>
        /// sinceTimeUTC is written as xs:dateTime, and its DateTimeKind decides the suffix. A Utc
        /// value ends in Z, a Local value carries the machine's offset, and an Unspecified value
        /// has no zone at all. Passing a value whose Kind is Utc is what makes the UTC meaning
        /// explicit on the wire.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxCodesChangedSince", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetGSLocalTaxCodesChangedSince(string webkey, System.DateTime sinceTimeUTC);
        /// <summary>
        /// As with every operation that has a leading out error, only webkey and gslocaltax go in
        /// the request. The reply brings the row as GetGSLocalTaxCodeRowResult first and error
        /// second.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxCodeRow", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDataRow GetGSLocalTaxCodeRow(out string error, string webkey, string gslocaltax);
        /// <summary>
        /// The code is sent here as gsLocalTaxCode, while neighbouring operations call it
        /// gslocaltax. Each operation has its own element names, so each spelling has to stay as
        /// the service expects it.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxCodeRowChangedSince", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDataRow GetGSLocalTaxCodeRowChangedSince(out string error, string webkey, string gsLocalTaxCode, System.DateTime sinceUTC);
        /// <summary>
        /// The bool is written as the text true or false. The four inputs follow declaration order
        /// inside the GetGSLocalTaxCodeRowFilteredChangedSince wrapper.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxCodeRowFilteredChangedSince", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDataRow GetGSLocalTaxCodeRowFilteredChangedSince(out string error, string webkey, string gslocaltax, System.DateTime sinceUTC, bool filterOutCodesNotInGSLocalTaxCodes);
        /// <summary>
        /// An array result is written as one GetGSLocalTaxTableRowsResult element with a child per
        /// row. If that element is absent the array comes back null, and if it is present but empty
        /// the array has zero rows, so callers should handle both.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxTableRows", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDataRow[] GetGSLocalTaxTableRows(out string error, string webkey, string gslocaltax);
        /// <summary>
        /// Two out strings come before the inputs. The reply carries the bool result, then
        /// publicReason, then privateReason, in that order. Each string array is sent as its own
        /// element holding one child per entry, so gscodes and gpcodes stay separate lists on the
        /// wire.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/RequestPermissionLocalUpdateCheck", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool RequestPermissionLocalUpdateCheck(out string publicReason, out string privateReason, string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes);
        /// <summary>
        /// The numbered registration calls differ in their inputs and return types. This one and
        /// GetWSGltRegistrationInfo4 also send theirCompanyID and EIN, while the plain and 2
        /// versions send only webkey and regkey.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetWSGltRegistrationInfo3", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGltRegistrationInfo3 GetWSGltRegistrationInfo3(string webkey, string regkey, string theirCompanyID, string EIN);
        [OperationContract(Action="ZalsaNexSpace/GetWSDPIRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDPIRegistrationInfo GetWSDPIRegistrationInfo(string webkey, string regkey, string theirCompanyID, string EIN);
        /// <summary>
        /// Takes no arguments, so its request body is only the empty GetWSGltRegistrationInfo4Stub
        /// wrapper. It returns the same WSGltRegistrationInfo4 type as the full call below.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetWSGltRegistrationInfo4Stub", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGltRegistrationInfo4 GetWSGltRegistrationInfo4Stub();
        [OperationContract(Action="ZalsaNexSpace/GetWSGltRegistrationInfo4", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGltRegistrationInfo4 GetWSGltRegistrationInfo4(string webkey, string regkey, string theirCompanyID, string EIN);
        [OperationContract(Action="ZalsaNexSpace/GetWSGltRegistrationInfo2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGltRegistrationInfo2 GetWSGltRegistrationInfo2(string webkey, string regkey);
        [OperationContract(Action="ZalsaNexSpace/GetWSGltRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGltRegistrationInfo GetWSGltRegistrationInfo(string webkey, string regkey);
        /// <summary>
        /// The string result and the Municipality out value arrive together in one reply. CompanyID
        /// is written as an xs:int, so it is limited to the 32-bit signed range.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/TKOLocalAbbr", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string TKOLocalAbbr(out string Municipality, string webkey, int CompanyID, string fullName);
        /// <summary>
        /// Takes no arguments. A false result and a thrown communication exception are different
        /// outcomes, and a caller checking the connection has to handle both.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/TestConnection", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool TestConnection();
        /// <summary>
        /// IsOneWay is not set, so this void operation is still request and reply. The call blocks
        /// until the service answers with an empty response wrapper, and a fault arrives as an
        /// exception. The same holds for every void operation in this contract.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/SubmitMegaVoyeur", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void SubmitMegaVoyeur(MegaVoyeurInformation mvi);
        /// <summary>
        /// The DataTable is handled through its IXmlSerializable implementation, which writes the
        /// table schema along with the rows. The client therefore rebuilds the columns and their
        /// types from the reply alone.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/RetrievePaymentRules", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] System.Data.DataTable RetrievePaymentRules(string key);
        /// <summary>
        /// Three strings are sent in order: key, jurisdiction, type. The single WSDataRow comes
        /// back as RetrievePaymentRuleResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/RetrievePaymentRule", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSDataRow RetrievePaymentRule(string key, string jurisdiction, string type);
        /// <summary>
        /// The int result is read from UpdateApplicationArgumentsResult. The five inputs go in
        /// declaration order, with ParentCompanyID sent under that exact casing.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UpdateApplicationArguments", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int UpdateApplicationArguments(string key, string arguments, int ParentCompanyID, string user, string reason);
        [OperationContract(Action="ZalsaNexSpace/TestSecurity", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string TestSecurity(int parentComp, bool requireSecretKey);
        [OperationContract(Action="ZalsaNexSpace/GetIRSPassword", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetIRSPassword(string key);
        [OperationContract(Action="ZalsaNexSpace/GetFIREContactName", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetFIREContactName(string key);
        [OperationContract(Action="ZalsaNexSpace/GetFIREContactEmail", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetFIREContactEmail(string key);
        [OperationContract(Action="ZalsaNexSpace/GetRecentChanges", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] RecentChange[] GetRecentChanges(string key);
        /// <summary>
        /// year is an xs:int. The result is an array that may come back null or empty, like every
        /// other array result here.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetUnemploymentWageBases", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UnemploymentWageBase[] GetUnemploymentWageBases(string key, int year);
        [OperationContract(Action="ZalsaNexSpace/GetWageBases", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WageBase[] GetWageBases(string key, int year);
        /// <summary>
        /// Unlike most operations this one sends no key, only specid, so its request body holds a
        /// single element.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetTransForms", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] TransFormInfo[] GetTransForms(int specid);
        [OperationContract(Action="ZalsaNexSpace/ReportYE2013PatchProblem", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void ReportYE2013PatchProblem(string webkey, int parentCompanyID, string parentCompanyName, string theirCompanyID, string theirCompanyName, string userName, int countOldRows);
        /// <summary>
        /// IssueType is an enum, and the XmlSerializer writes enum values by member name, not by
        /// number. Sending a value with no named member, such as a cast integer, makes
        /// serialization throw before the request goes out. A reply naming a member the client
        /// lacks fails to deserialize.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/LogClientIssue", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogClientIssue(string webKey, IssueType issueType, string jur, string subtype, string additionalBody);
        /// <summary>
        /// fnames and files are object arrays, so each element is written with an xsi:type
        /// attribute that names its XML type, and the receiver rebuilds the value from it. Only
        /// types the XmlSerializer knows for this contract can be written; any other element type
        /// makes the call throw while serializing. zipped goes as true or false.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string UploadFile(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped);
        [OperationContract(Action="ZalsaNexSpace/GetAtlasFilingOrPaymentInstructions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetAtlasFilingOrPaymentInstructions(string key, string atlasID, string submissionType);
        /// <summary>
        /// Returns an int read from StartUploadBatchResult. StartUploadBatch2 below adds
        /// parentCompanyID as a fourth element and is a separate action.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/StartUploadBatch", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int StartUploadBatch(string key, string companydir, string postdatefolder);
        [OperationContract(Action="ZalsaNexSpace/StartUploadBatch2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int StartUploadBatch2(string key, string companydir, string postdatefolder, int parentCompanyID);
        /// <summary>
        /// UploadBatchID is sent under that exact casing. Durations and counts are xs:int values,
        /// so a duration in seconds must fit the 32-bit signed range.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/MarkUploadAsCompleted", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void MarkUploadAsCompleted(string key, int UploadBatchID, int uploadDurationInSeconds, int numberOfFiles, string content);
        /// <summary>
        /// Same inputs as UploadFile plus postdatefolder at the end. Element order follows
        /// parameter order, so inserting a parameter in the middle changes the message layout.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadFileWithPost", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string UploadFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder);
        [OperationContract(Action="ZalsaNexSpace/UploadFileWithPost2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string UploadFileWithPost2(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder, int parentCompanyID);
        /// <summary>
        /// Sends no key, only the upload id, the duration, the file count and content.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/FinalizeUpload", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void FinalizeUpload(int uploadID, int uploadDurationInSeconds, int numberOfFiles, string content);
        /// <summary>
        /// Takes and returns message contracts instead of plain parameters. The request object's
        /// MessageBodyMember fields, sorted by Order, form the body, and the reply is read into the
        /// response object's fields. The caller fills in a request object rather than passing
        /// arguments.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadOneFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadOneFileResponse UploadOneFile(UploadOneFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadOneFileWithPost", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadOneFileWithPostResponse UploadOneFileWithPost(UploadOneFileWithPostRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadOneFileWithPost2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadOneFileWithPost2Response UploadOneFileWithPost2(UploadOneFileWithPost2Request request);
        /// <summary>
        /// The batch upload variants follow the same message-contract pattern. Each response class
        /// below holds a single string result.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadOneFileForBatch", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadOneFileForBatchResponse UploadOneFileForBatch(UploadOneFileForBatchRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadOneFileForBatch2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadOneFileForBatch2Response UploadOneFileForBatch2(UploadOneFileForBatch2Request request);
        /// <summary>
        /// The partial-upload operations also go through message contracts. Their response classes
        /// each carry one string, named after the operation with Result appended.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadPartialFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadPartialFileResponse UploadPartialFile(UploadPartialFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadPartialFile2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadPartialFile2Response UploadPartialFile2(UploadPartialFile2Request request);
        [OperationContract(Action="ZalsaNexSpace/UploadPartialFileWithPost", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadPartialFileWithPostResponse UploadPartialFileWithPost(UploadPartialFileWithPostRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadPartialFileWithPost2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadPartialFileWithPost2Response UploadPartialFileWithPost2(UploadPartialFileWithPost2Request request);
        /// <summary>
        /// lastUpdateID is an xs:int and product a string. The SqlUpdate array comes back as
        /// GetSqlUpdatesResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSqlUpdates", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SqlUpdate[] GetSqlUpdates(string webKey, string product, int lastUpdateID);
        /// <summary>
        /// Returns an object array, so each element comes back as whatever CLR type the
        /// XmlSerializer maps its xsi:type to. Callers must cast each element and cope with types
        /// they did not expect.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSupportedFilingDeadlines", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] object[] GetSupportedFilingDeadlines(string key);
        [OperationContract(Action="ZalsaNexSpace/MarriedFilings", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] MarriedFilings(string key);
        /// <summary>
        /// Same single key input as GetSupportedFilingDeadlines, but a different action, so the
        /// service can answer each one differently.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSupportedFilingDeadlinesNew", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] object[] GetSupportedFilingDeadlinesNew(string key);
        [OperationContract(Action="ZalsaNexSpace/GetIs1099Basic", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool GetIs1099Basic(string key, int companyid);
        [OperationContract(Action="ZalsaNexSpace/GetTen99Boxes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] Ten99Box[] GetTen99Boxes(string key, int year);
        /// <summary>
        /// type and year pick the box. The single Ten99Box result may be null if the reply omits
        /// it.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetTen99WithholdingBox", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] Ten99Box GetTen99WithholdingBox(string key, string type, int year);
        /// <summary>
        /// box and val are both sent as strings, so any numeric value must be formatted by the
        /// caller before the call.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/Include1099", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool Include1099(string key, string type, string box, string val, int year);
        [OperationContract(Action="ZalsaNexSpace/Get1099BoxMins", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] VendorBoxMin[] Get1099BoxMins(string key, int year);
        [OperationContract(Action="ZalsaNexSpace/GetVendorBoxes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] VendorBox[] GetVendorBoxes(string key);
        /// <summary>
        /// Only key is sent. Ten99NonSumableBox is the element type, spelled as it stands.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/Get1099NonSummableBoxes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] Ten99NonSumableBox[] Get1099NonSummableBoxes(string key);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyAdvancedPassword", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetCompanyAdvancedPassword(string webkey, int parentcompanyid);
        /// <summary>
        /// The out error comes back with the TypicaRegistration result in one reply. Only key and
        /// regKey go in the request.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetDPIRegistrationStatus", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] TypicaRegistration GetDPIRegistrationStatus(out string error, string key, string regKey);
        /// <summary>
        /// Four inputs go in order after the out error is skipped: key, companyname, regkey,
        /// theirID. The reply holds the result first, then error.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceRegistrationInfo GetRegistrationInfo(out string error, string key, string companyname, string regkey, string theirID);
        [OperationContract(Action="ZalsaNexSpace/ShowTORVORIOExpiration", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool ShowTORVORIOExpiration(string key, int parentCompanyId);
        [OperationContract(Action="ZalsaNexSpace/UpdateCompanyAccountingPackage", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void UpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName);
        [OperationContract(Action="ZalsaNexSpace/GetAllAccountingPackagesByGroupingName", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int[] GetAllAccountingPackagesByGroupingName(string key, string groupingName);
        /// <summary>
        /// The oldinfo object is serialized in full into the request, and a new
        /// ServiceFormRegistrationInfo comes back. The client's instance is not updated in place;
        /// the caller has to use the returned object.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/RefreshFormRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceFormRegistrationInfo RefreshFormRegistrationInfo(string key, ServiceFormRegistrationInfo oldinfo);
        [OperationContract(Action="ZalsaNexSpace/GetFormRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceFormRegistrationInfo[] GetFormRegistrationInfo(string key, int parentcompanyid, string theirid);
        /// <summary>
        /// Same inputs as GetFormRegistrationInfo but a different action and a different element
        /// type. The two results cannot be mixed.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetFormRegistrationInfo2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceFormRegistrationInfo2[] GetFormRegistrationInfo2(string key, int parentcompanyid, string theirid);
        /// <summary>
        /// Ten inputs are sent in declaration order. reportingdate is a string, not a DateTime, so
        /// its format is whatever the caller puts in it.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/FormsUsageRequest", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string FormsUsageRequest(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname);
        [OperationContract(Action="ZalsaNexSpace/IsAuthorizedForBinaryStream", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool IsAuthorizedForBinaryStream(string key, int companyID);
        /// <summary>
        /// Goes through a message contract, and the reply's byte array arrives base64-encoded in
        /// GetBinaryStreamMergeFileIfNeededResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetBinaryStreamMergeFileIfNeeded", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetBinaryStreamMergeFileIfNeededResponse GetBinaryStreamMergeFileIfNeeded(GetBinaryStreamMergeFileIfNeededRequest request);
        [OperationContract(Action="ZalsaNexSpace/IsAuthorizedForBinaryStream1099Only", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool IsAuthorizedForBinaryStream1099Only(string key, int companyID);
        /// <summary>
        /// Takes no arguments and returns an EFileInfo, the same type GetLastEFileSubmission below
        /// takes as input.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetEmptyEFileInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EFileInfo GetEmptyEFileInfo();
        /// <summary>
        /// The DateTime result is parsed from xs:dateTime text. A trailing Z gives a Utc value, an
        /// offset gives a Local value converted to this machine's zone, and no zone gives
        /// Unspecified.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetLastEFileSubmission", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] System.DateTime GetLastEFileSubmission(string key, EFileInfo einfo);
        [OperationContract(Action="ZalsaNexSpace/GetGenericStatusNew", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool GetGenericStatusNew();
        /// <summary>
        /// Two out arrays come before submissionid. The reply carries the bool, then names, then
        /// vals, and each array is filled from its own element.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGenericEFileStatus", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool GetGenericEFileStatus(out string[] names, out string[] vals, string submissionid);
        /// <summary>
        /// The service dispatches on this exact action string, Cancel94xSubsmission. Any change to
        /// the string must be matched on the service.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/Cancel94xSubsmission", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool Cancel94xSubsmission(string key, string GSid);
        /// <summary>
        /// Returns the status string, with errorString coming back as an out value in the same
        /// reply.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/Get94xSubStatus", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string Get94xSubStatus(out string errorString, string key, string GSid);
        /// <summary>
        /// The two Guid values are written in their text form. ap and custRunOrder are xs:int, and
        /// custWasExecuted is true or false.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/LogCustomizationUsage", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogCustomizationUsage(string webKey, int ap, int parentCompID, string theirID, System.Guid buildGuid, System.Guid appInstanceGuid, string custID, int custRunOrder, bool custWasExecuted);
        /// <summary>
        /// Sends an enum, written by member name, together with three complex objects, each
        /// serialized as a nested element inside the request wrapper.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/LogIntelligentTrackerUsage", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogIntelligentTrackerUsage(string webKey, IntelligentCalendarAction action, GenericUsageInfo GenericInfo, TrackerCollection TrackerInfo, FilingPaymentCollection FilingInfo);
        [OperationContract(Action="ZalsaNexSpace/GetFieldMap401kInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] FieldMap401kInfo[] GetFieldMap401kInfo(string key);
        [OperationContract(Action="ZalsaNexSpace/GetSupported401kBanks", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] Bank401kInfo[] GetSupported401kBanks(string key);
        [OperationContract(Action="ZalsaNexSpace/GetSupportedNewHireStates", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] StateJurisdictionInfo[] GetSupportedNewHireStates(string key);
        [OperationContract(Action="ZalsaNexSpace/GetAgencyInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] AgencyInfo GetAgencyInfo(string key, int AgencyID);
        [OperationContract(Action="ZalsaNexSpace/NHrequiresSUTAid", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool NHrequiresSUTAid(string key, string state);
        /// <summary>
        /// jurAbbr is a string, while GetNewHireInstructions below takes an int JurisdictionID.
        /// Both return NHInstructions arrays under different result element names.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetNewHireInstructionsFromAbbrev", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] NHInstructions[] GetNewHireInstructionsFromAbbrev(string key, string jurAbbr);
        [OperationContract(Action="ZalsaNexSpace/GetNewHireInstructions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] NHInstructions[] GetNewHireInstructions(string key, int JurisdictionID);
        [OperationContract(Action="ZalsaNexSpace/GetEFileURLinfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] AutoSubURL[] GetEFileURLinfo(string key, int SpecID);
        /// <summary>
        /// Void and request-reply. The password goes as a plain string element in the request body.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/SetTypicaPassword", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void SetTypicaPassword(string webkey, int companyid, string password);
        /// <summary>
        /// Goes through a message contract. EmailEEOFileResponse declares no body members, so the
        /// reply is read as a wrapper with nothing to return to the caller.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/EmailEEOFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EmailEEOFileResponse EmailEEOFile(EmailEEOFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/GetSSAPassword", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetSSAPassword(string key);
        [OperationContract(Action="ZalsaNexSpace/GetSSAlogin", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetSSAlogin(string key);
        [OperationContract(Action="ZalsaNexSpace/GetFsetPassword", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetFsetPassword(string key);
        [OperationContract(Action="ZalsaNexSpace/GetFsetLogin", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetFsetLogin(string key);
        [OperationContract(Action="ZalsaNexSpace/RequestSSNVerificationPermission", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool RequestSSNVerificationPermission(string key, int companyid);
        /// <summary>
        /// Sends only companyID, with no key. The bool comes back as CanIProcessSSNVResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/CanIProcessSSNV", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool CanIProcessSSNV(int companyID);
        /// <summary>
        /// Takes no arguments and returns nothing, so both request and reply are empty wrappers.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/FinishedProcessingSSNV", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void FinishedProcessingSSNV();
        [OperationContract(Action="ZalsaNexSpace/GetSSNVFailuresFromBatch", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSBriefTypicaEmployee[] GetSSNVFailuresFromBatch(string key, int batchid);
        /// <summary>
        /// The out int employeesahead and the int result arrive together in one reply. batchid is
        /// the only value sent.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/SSNVGetPlaceInLine", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int SSNVGetPlaceInLine(out int employeesahead, int batchid);
        [OperationContract(Action="ZalsaNexSpace/SSNVBatchCompletedCount", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int SSNVBatchCompletedCount(int batchid);
        [OperationContract(Action="ZalsaNexSpace/SSNVCancelBatch", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void SSNVCancelBatch(string key, int batchid);
        /// <summary>
        /// The employee array is sent as one element with a WSBriefTypicaEmployee child per entry,
        /// after companyID, key and EIN. The int comes back as SubmitSSNVBatchResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/SubmitSSNVBatch", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int SubmitSSNVBatch(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees);
        [OperationContract(Action="ZalsaNexSpace/CreateSSNVInvoice", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void CreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity);
        /// <summary>
        /// Eleven inputs go in order. totalRAM and CPUMhz are xs:int, and otherVals is a string
        /// array sent as one element with a child per value.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/LogProVoyeur2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals);
        [OperationContract(Action="ZalsaNexSpace/LogCalculate", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogCalculate(string webkey, string action, int companyid, string regkey, int emps);
        [OperationContract(Action="ZalsaNexSpace/GetProRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceProRegistrationInfo GetProRegistrationInfo(string webkey, string regkey);
        [OperationContract(Action="ZalsaNexSpace/GetSpecialInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] object[] GetSpecialInfo(string key, int packageid);
        [OperationContract(Action="ZalsaNexSpace/GetWSGarnishmentRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGarnishmentRegistrationInfo GetWSGarnishmentRegistrationInfo(string webkey, string regkey);
        /// <summary>
        /// Adds an int employees input to the inputs of GetWSGarnishmentRegistrationInfo and
        /// returns the 2 type.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetWSGarnishmentRegistrationInfo2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSGarnishmentRegistrationInfo2 GetWSGarnishmentRegistrationInfo2(string webkey, string regkey, int employees);
        /// <summary>
        /// The three garnishment rule calls share the same four inputs but return three different
        /// types. Each is dispatched on its own action.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGarnishmentRules", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GarnishmentRules GetGarnishmentRules(string webkey, string state, int garType, int payFrequency);
        [OperationContract(Action="ZalsaNexSpace/GetGarnishmentFeeRules", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GarnishmentFeeRules GetGarnishmentFeeRules(string webkey, string state, int garType, int payFrequency);
        [OperationContract(Action="ZalsaNexSpace/GetGarnishmentFeeRules2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GarnishmentFeeRules2 GetGarnishmentFeeRules2(string webkey, string state, int garType, int payFrequency);
        [OperationContract(Action="ZalsaNexSpace/GetDailyFreq", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int GetDailyFreq();
        [OperationContract(Action="ZalsaNexSpace/GetStatesNewHireOptions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] NewHireAtlasEParameters GetStatesNewHireOptions(string key);
        [OperationContract(Action="ZalsaNexSpace/GetSDUInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SDUInfo GetSDUInfo(string key, string state);
        [OperationContract(Action="ZalsaNexSpace/GetAllSDUInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SDUInfo[] GetAllSDUInfo(string key);
        [OperationContract(Action="ZalsaNexSpace/GetGarTableDescriptions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GarTableDesc[] GetGarTableDescriptions(string key);
        [OperationContract(Action="ZalsaNexSpace/GetWSSolHistRegistrationInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WSSolHistRegistrationInfo GetWSSolHistRegistrationInfo(string webkey, string regkey);
        [OperationContract(Action="ZalsaNexSpace/GetAllPSDJurisdictions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] PSDJurisdiction[] GetAllPSDJurisdictions(string webkey);
        /// <summary>
        /// Goes through a message contract, and the string result is read from ReportLTInfoResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/ReportLTInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ReportLTInfoResponse ReportLTInfo(ReportLTInfoRequest request);
        /// <summary>
        /// Goes through a message contract, and the template file arrives as base64 bytes in
        /// Get1099TemplateFileResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/Get1099TemplateFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] Get1099TemplateFileResponse Get1099TemplateFile(Get1099TemplateFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/Get1099MELVILIAToMDSColumnMap", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] MELVILIA_TableMappingsForTORVORIO[] Get1099MELVILIAToMDSColumnMap(string webkey, string type);
        [OperationContract(Action="ZalsaNexSpace/Get1099MELVILIAToMDSColumnMapForAllTypeYears", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] MELVILIA_TableMappingsForTORVORIO[] Get1099MELVILIAToMDSColumnMapForAllTypeYears(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] CollectionAgencyInfo[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers2(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GSLocalTaxCodeMapping[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetAllPaAct32GSLocalTaxCodeMappings", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GSLocalTaxCodeMapping[] GetAllPaAct32GSLocalTaxCodeMappings(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetGSLocalTaxConversionMapping", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GSLocalTaxCodeMappingForReporting[] GetGSLocalTaxConversionMapping(string webkey, string state);
        /// <summary>
        /// Six strings are sent in declaration order. A swap of two arguments is not caught here
        /// because all six are strings.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetLocalTaxMappingsForReporting", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GSLocalTaxCodeMappingForReporting[] GetLocalTaxMappingsForReporting(string webkey, string state, string reportingJurisdiction, string localTaxType, string taxType, string parentJurisdiction);
        [OperationContract(Action="ZalsaNexSpace/GetAllBriefLocalCodes3", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] BriefLocalCode3[] GetAllBriefLocalCodes3(out string error, string webkey);
        /// <summary>
        /// GetAllBriefLocalCodes5 and GetAllBriefLocalCodes4 both return BriefLocalCode4 arrays.
        /// They differ on the wire only in action and wrapper names.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAllBriefLocalCodes5", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] BriefLocalCode4[] GetAllBriefLocalCodes5(out string error, string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetAllBriefLocalCodes4", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] BriefLocalCode4[] GetAllBriefLocalCodes4(out string error, string webkey);
        /// <summary>
        /// Takes no arguments, so the request is an empty TestProofOfConcept wrapper.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/TestProofOfConcept", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string TestProofOfConcept();
        /// <summary>
        /// Takes no arguments and returns a string read from WebServiceVersionResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/WebServiceVersion", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string WebServiceVersion();
        [OperationContract(Action="ZalsaNexSpace/GetPaystubTrialStatus", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool GetPaystubTrialStatus(string key);
        [OperationContract(Action="ZalsaNexSpace/LogSqlServerVersion", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void LogSqlServerVersion(string key, int parentCompanyID, string version);
        /// <summary>
        /// GPVersion goes as a string, and a MinGPVersionInfo object comes back.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetMinimumRequiredGPVersion", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] MinGPVersionInfo GetMinimumRequiredGPVersion(string key, string GPVersion);
        [OperationContract(Action="ZalsaNexSpace/GetGsServiceHashValue", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetGsServiceHashValue(string webkey, string hashKey);
        [OperationContract(Action="ZalsaNexSpace/GetAtlasFormBoxes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] AtlasFormBoxRow[] GetAtlasFormBoxes(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetStateW2sUsingEFPEngine", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetStateW2sUsingEFPEngine(string webkey);
        /// <summary>
        /// Two message strings and parentCompanyID are sent. The reply is a string array, one child
        /// element per step.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetGarCalculationErrorResolutionSteps", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetGarCalculationErrorResolutionSteps(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID);
        [OperationContract(Action="ZalsaNexSpace/IsInHouse", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool IsInHouse(string webkey, int parentcompanyid);
        /// <summary>
        /// companyID is an int here, while GetAuthorizedSpecInfos takes it as a string. The two
        /// calls are not interchangeable.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAuthorizedSpecInfos2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecInfoWS2[] GetAuthorizedSpecInfos2(string key, int companyID);
        [OperationContract(Action="ZalsaNexSpace/CreateBranenexAuthorization", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string CreateBranenexAuthorization(string webkey, string payrollType, string companyName, string userNumber);
        /// <summary>
        /// expirationDate is written as xs:dateTime, so its DateTimeKind decides whether a zone
        /// suffix is sent.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/CreateAxaptaAuthorization", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string CreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate);
        [OperationContract(Action="ZalsaNexSpace/GetCanadaForms", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] CanadaForm[] GetCanadaForms(string key, string formname);
        /// <summary>
        /// The three calls that follow exchange message contracts whose replies are base64-encoded
        /// byte arrays.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetCanadaMetaFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetCanadaMetaFileResponse GetCanadaMetaFile(GetCanadaMetaFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/GetCanadaFormSpec", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetCanadaFormSpecResponse GetCanadaFormSpec(GetCanadaFormSpecRequest request);
        [OperationContract(Action="ZalsaNexSpace/GetCanadaEFiler", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetCanadaEFilerResponse GetCanadaEFiler(GetCanadaEFilerRequest request);
        /// <summary>
        /// Returns a jagged byte array. The result element holds one child per schema, and each
        /// child's bytes are base64 text. modifiedAfter follows the same DateTimeKind rules as the
        /// other DateTime inputs.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetCanadaSchemas", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] byte[][] GetCanadaSchemas(string key, System.DateTime modifiedAfter);
        /// <summary>
        /// Same shape as GetCanadaSchemas, with its own action.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetQuebecSchemas", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] byte[][] GetQuebecSchemas(string key, System.DateTime modifiedAfter);
        [OperationContract(Action="ZalsaNexSpace/GetCanadaAuthorization", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] CanadaAuthorization GetCanadaAuthorization(string webkey, string regkey);
        [OperationContract(Action="ZalsaNexSpace/DebugGetWeather4", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string DebugGetWeather4();
        [OperationContract(Action="ZalsaNexSpace/DebugGetWeather2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string DebugGetWeather2(string zip);
        /// <summary>
        /// zip is a string, so leading zeros survive. GetWeatherFromRSS below takes the same input
        /// and returns the same WeatherStruct type under a different action.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetWeather", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WeatherStruct GetWeather(string zip);
        [OperationContract(Action="ZalsaNexSpace/GetWeatherFromRSS", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] WeatherStruct GetWeatherFromRSS(string zip);
        [OperationContract(Action="ZalsaNexSpace/GetSoftwareFeeVisible", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool GetSoftwareFeeVisible(string key, int accountingPackageID);
        /// <summary>
        /// The decimal result is parsed from xs:decimal text, so an amount such as 12.50 keeps its
        /// exact digits and never passes through a binary floating type.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetMELVILIATaxFormUploadOrConsentFeeCost", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] decimal GetMELVILIATaxFormUploadOrConsentFeeCost(string key, int accountingPackageID, int taxYear);
        /// <summary>
        /// Sends only companyid, with no key. The bool comes back as HaveAdResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/HaveAd", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool HaveAd(int companyid);
        [OperationContract(Action="ZalsaNexSpace/GetAds", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] AdInfo[] GetAds(int companyid);
        [OperationContract(Action="ZalsaNexSpace/GetFICAInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] FICAInfo GetFICAInfo(string key, int year);
        /// <summary>
        /// Returns a decimal, read exactly from its xs:decimal text, for the given state string.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetMinimumWage", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] decimal GetMinimumWage(string key, string state);
        /// <summary>
        /// Goes through a message contract. The response class holds both a result string and an
        /// error string read from the same reply.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/UploadSubmissionWithOrigSubID", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadSubmissionWithOrigSubIDResponse UploadSubmissionWithOrigSubID(UploadSubmissionWithOrigSubIDRequest request);
        [OperationContract(Action="ZalsaNexSpace/UploadSubmission", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] UploadSubmissionResponse UploadSubmission(UploadSubmissionRequest request);
        [OperationContract(Action="ZalsaNexSpace/CancelSubsmission", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool CancelSubsmission(string key, string GSid);
        /// <summary>
        /// errorString comes back as an out value alongside the status string. GetAgencyEFileID
        /// below uses the same in and out layout.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSubStatus", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetSubStatus(out string errorString, string key, string GSid);
        [OperationContract(Action="ZalsaNexSpace/GetAgencyEFileID", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetAgencyEFileID(out string errorString, string key, string GSid);
        /// <summary>
        /// Four strings and companyID are sent, and an int is read from GetCRMContactIDResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetCRMContactID", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int GetCRMContactID(string key, string contactName, string contactEmail, string contactPhone, int companyID);
        /// <summary>
        /// Takes a DateTime and three strings, and returns a DateTime. Both DateTimes follow the
        /// xs:dateTime rules, so the returned Kind depends on whether the reply carries a zone.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetEfileDeadline", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] System.DateTime GetEfileDeadline(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype);
        /// <summary>
        /// Goes through a message contract built from GetSutaAutoSpecRequest, and the bytes come
        /// back base64-encoded.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSutaAutoSpec", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetSutaAutoSpecResponse GetSutaAutoSpec(GetSutaAutoSpecRequest request);
        [OperationContract(Action="ZalsaNexSpace/IsTKOExtendedCompanyKey", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool IsTKOExtendedCompanyKey(string key, string CompanyKey);
        [OperationContract(Action="ZalsaNexSpace/GetLocalCodes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] LocalCode[] GetLocalCodes(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetMunicipalityCodes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] MunicipalityCode[] GetMunicipalityCodes(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetLocalityCodes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetLocalityCodes(string webkey);
        [OperationContract(Action="ZalsaNexSpace/GetEfileOptionsFromSpecID", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EFileOptionWS[] GetEfileOptionsFromSpecID(string key, int SpecID);
        /// <summary>
        /// specs is sent as one element with a SpecInfoWS child per entry. The result is a
        /// SpecGroupWS array.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetSpecGroups", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecGroupWS[] GetSpecGroups(string key, SpecInfoWS[] specs);
        [OperationContract(Action="ZalsaNexSpace/IsThirdPartyPaystubClient", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool IsThirdPartyPaystubClient(string key, int parentCompanyId);
        [OperationContract(Action="ZalsaNexSpace/UsesGenericConnectorIntegration", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] bool UsesGenericConnectorIntegration(string key, int parentCompanyId);
        /// <summary>
        /// FederalConfiguration3 adds a string array to the inputs of FederalConfiguration below.
        /// Both are void request-reply calls.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/FederalConfiguration3", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void FederalConfiguration3(string key, VoyeurInformation voyeur, string[] otherdata);
        [OperationContract(Action="ZalsaNexSpace/FederalConfiguration", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] void FederalConfiguration(string key, VoyeurInformation voyeur);
        /// <summary>
        /// Takes the same inputs as GetEFileOptionsInternetBulk but uses its own action. Both
        /// return EFileNameValue arrays.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetEFileOptionsMediaBulk", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EFileNameValue[] GetEFileOptionsMediaBulk(string key, SpecInfoWS[] specs);
        [OperationContract(Action="ZalsaNexSpace/GetInternetOptions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EFileOptionWS[] GetInternetOptions(string key, int specID);
        [OperationContract(Action="ZalsaNexSpace/GetEFileOptionsInternetBulk", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] EFileNameValue[] GetEFileOptionsInternetBulk(string key, SpecInfoWS[] specs);
        [OperationContract(Action="ZalsaNexSpace/GetTCCInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetTCCInfo(string key);
        /// <summary>
        /// filingType is sent with key. The other TCC calls around it take key only.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetFireTCC", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetFireTCC(string key, string filingType);
        [OperationContract(Action="ZalsaNexSpace/Get8027TCCInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string Get8027TCCInfo(string key);
        [OperationContract(Action="ZalsaNexSpace/Get1042TCCInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string Get1042TCCInfo(string key);
        /// <summary>
        /// companyID is a string here. Its int counterpart is GetAuthorizedSpecInfos2.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAuthorizedSpecInfos", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecInfoWS[] GetAuthorizedSpecInfos(string key, string companyID);
        [OperationContract(Action="ZalsaNexSpace/GetFormSpecGroup", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecGroupWS GetFormSpecGroup(string key, string taxtype);
        [OperationContract(Action="ZalsaNexSpace/GetFormSpecInfoWS", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecInfoWS GetFormSpecInfoWS(string key, string taxtype, string subtype);
        [OperationContract(Action="ZalsaNexSpace/GetSpecInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SpecInfoWS GetSpecInfo(string key, int specID);
        [OperationContract(Action="ZalsaNexSpace/GetAvailableSubmitterInfos", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SubmitterInfoWS[] GetAvailableSubmitterInfos(string key, int specid);
        /// <summary>
        /// Format is sent under that exact capitalised name, after key and SpecID.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetAgencyInfoFromSpecAndFormat", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] AgencyInfo GetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format);
        [OperationContract(Action="ZalsaNexSpace/GetUpdateFoldersWithInternalTwin", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetUpdateFoldersWithInternalTwin(string key);
        /// <summary>
        /// Sends companyid and dotnetversion with no key. The int comes back as
        /// GetUpdateBlockingLevelResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetUpdateBlockingLevel", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int GetUpdateBlockingLevel(int companyid, string dotnetversion);
        /// <summary>
        /// Two out strings, textForUpdateScreen and directLink, arrive in the same reply as the int
        /// level. Only companyid and dotnetversion go in the request.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetUpdateBlockingLevel2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int GetUpdateBlockingLevel2(out string textForUpdateScreen, out string directLink, int companyid, string dotnetversion);
        /// <summary>
        /// The updated-file calls go through message contracts and return base64 byte arrays.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetUpdatedFile", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetUpdatedFileResponse GetUpdatedFile(GetUpdatedFileRequest request);
        [OperationContract(Action="ZalsaNexSpace/GetUpdatedFile2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetUpdatedFile2Response GetUpdatedFile2(GetUpdatedFile2Request request);
        /// <summary>
        /// infoRequests is sent as one element with a WSFileInfoRequest child per entry.
        /// GetFileInfos3 adds parentCompanyID and updateMode after it.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetFileInfos2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SerFileInfo[] GetFileInfos2(string key, WSFileInfoRequest[] infoRequests);
        [OperationContract(Action="ZalsaNexSpace/GetFileInfos3", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SerFileInfo[] GetFileInfos3(string key, WSFileInfoRequest[] infoRequests, int parentCompanyID, string updateMode);
        [OperationContract(Action="ZalsaNexSpace/GetFileInfos", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] SerFileInfo[] GetFileInfos(string key, string productname);
        [OperationContract(Action="ZalsaNexSpace/RefreshUpdateVersions", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string RefreshUpdateVersions(string key);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyApplicationInfos", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos(string key, int parentCompanyID);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyApplicationInfos2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos2(string key, int parentCompanyID);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyArgumentUpdates", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GOUpdaterCompanyArgumentsInfos[] GetCompanyArgumentUpdates(string key, int ParentCompanyID);
        /// <summary>
        /// regCode is sent as a string, and the int comes back as GetParentCompanyIDResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetParentCompanyID", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] int GetParentCompanyID(string key, string regCode);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyName", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetCompanyName(string key, int ParentCompanyID);
        [OperationContract(Action="ZalsaNexSpace/GetCompanyAuthorizedReturnTypes", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string[] GetCompanyAuthorizedReturnTypes(string key, int ParentCompanyID);
        [OperationContract(Action="ZalsaNexSpace/GetAvailableForms2", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceFormSpecInfo2[] GetAvailableForms2(string key, int companyid);
        [OperationContract(Action="ZalsaNexSpace/GetAvailableForms", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] ServiceFormSpecInfo[] GetAvailableForms(string key);
        /// <summary>
        /// Goes through a message contract, and the form spec bytes come back base64-encoded in
        /// GetFormSpecFromInfoResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetFormSpecFromInfo", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetFormSpecFromInfoResponse GetFormSpecFromInfo(GetFormSpecFromInfoRequest request);
        [OperationContract(Action="ZalsaNexSpace/GetFormSpec", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] GetFormSpecResponse GetFormSpec(GetFormSpecRequest request);
        /// <summary>
        /// key and parentcompanyid are sent, and a string comes back as GetBDSCodeResult.
        /// </summary>
        [OperationContract(Action="ZalsaNexSpace/GetBDSCode", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)] string GetBDSCode(string key, int parentcompanyid);
    }

    [MessageContract(WrapperName="GetCanadaFormSpec", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaFormSpecRequest {
        /// <summary>
        /// Wrapped body members are written inside the GetCanadaFormSpec element in ZalsaNexSpace,
        /// sorted by Order, so key (Order 0) always precedes canadaformid (Order 1). Each member's
        /// Namespace sets its own element namespace and has to be the one the service reads.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string key;
        /// <summary>
        /// Without a Name on the attribute, the field name is the element name, so renaming
        /// canadaformid changes the wire element.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=1)] public int canadaformid;
    }
    [MessageContract(WrapperName="GetSutaAutoSpec", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetSutaAutoSpecRequest {
        /// <summary>
        /// key at Order 0 and specid at Order 1 fix the element order inside the GetSutaAutoSpec
        /// wrapper, whatever order the fields appear in source.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string key;
        /// <summary>
        /// The int specid is written as xs:int text.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=1)] public int specid;
    }
    [MessageContract(WrapperName="GetFormSpec", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetFormSpecRequest {
        /// <summary>
        /// Same two-member layout as the other request contracts, under the GetFormSpec wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string key;
        /// <summary>
        /// formspecid goes second because of Order 1.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=1)] public int formspecid;
    }
    [MessageContract(WrapperName="UploadOneFileWithPost2Response", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileWithPost2Response {
        /// <summary>
        /// The field name must match the element the service writes inside the
        /// UploadOneFileWithPost2Response wrapper, because that is how the value is located.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadOneFileWithPost2Result;
    }
    [MessageContract(WrapperName="UploadOneFileForBatchResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileForBatchResponse {
        /// <summary>
        /// Single string result inside the UploadOneFileForBatchResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadOneFileForBatchResult;
    }
    [MessageContract(WrapperName="UploadOneFileForBatch2Response", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileForBatch2Response {
        /// <summary>
        /// Same layout, under the UploadOneFileForBatch2Response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadOneFileForBatch2Result;
    }
    [MessageContract(WrapperName="UploadPartialFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileResponse {
        /// <summary>
        /// Same layout, under the UploadPartialFileResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadPartialFileResult;
    }
    [MessageContract(WrapperName="UploadPartialFile2Response", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFile2Response {
        /// <summary>
        /// Same layout, under the UploadPartialFile2Response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadPartialFile2Result;
    }
    [MessageContract(WrapperName="UploadPartialFileWithPostResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileWithPostResponse {
        /// <summary>
        /// Same layout, under the UploadPartialFileWithPostResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadPartialFileWithPostResult;
    }
    [MessageContract(WrapperName="UploadPartialFileWithPost2Response", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileWithPost2Response {
        /// <summary>
        /// Same layout, under the UploadPartialFileWithPost2Response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadPartialFileWithPost2Result;
    }
    [MessageContract(WrapperName="ReportLTInfoResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class ReportLTInfoResponse {
        /// <summary>
        /// The ReportLTInfo reply carries one string in this field.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string ReportLTInfoResult;
    }
    [MessageContract(WrapperName="GetBinaryStreamMergeFileIfNeededResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetBinaryStreamMergeFileIfNeededResponse {
        /// <summary>
        /// DataType base64Binary makes the bytes travel as base64 text inside the element. Every 3
        /// bytes become 4 characters, so a 10-byte file takes ceil(10/3)*4 = 16 characters, about a
        /// third more than its raw size.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetBinaryStreamMergeFileIfNeededResult;
    }
    [MessageContract(WrapperName="Get1099TemplateFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class Get1099TemplateFileResponse {
        /// <summary>
        /// The template file bytes come back base64-encoded in this field.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] Get1099TemplateFileResult;
    }
    [MessageContract(WrapperName="GetCanadaMetaFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaMetaFileResponse {
        /// <summary>
        /// Base64 bytes from the GetCanadaMetaFile reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetCanadaMetaFileResult;
    }
    [MessageContract(WrapperName="GetCanadaFormSpecResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaFormSpecResponse {
        /// <summary>
        /// Base64 bytes from the GetCanadaFormSpec reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetCanadaFormSpecResult;
    }
    [MessageContract(WrapperName="GetCanadaEFilerResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaEFilerResponse {
        /// <summary>
        /// Base64 bytes from the GetCanadaEFiler reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetCanadaEFilerResult;
    }
    [MessageContract(WrapperName="GetSutaAutoSpecResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetSutaAutoSpecResponse {
        /// <summary>
        /// Base64 bytes from the GetSutaAutoSpec reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetSutaAutoSpecResult;
    }
    [MessageContract(WrapperName="GetUpdatedFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetUpdatedFileResponse {
        /// <summary>
        /// Base64 bytes from the GetUpdatedFile reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetUpdatedFileResult;
    }
    [MessageContract(WrapperName="GetUpdatedFile2Response", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetUpdatedFile2Response {
        /// <summary>
        /// Base64 bytes from the GetUpdatedFile2 reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetUpdatedFile2Result;
    }
    [MessageContract(WrapperName="GetFormSpecFromInfoResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetFormSpecFromInfoResponse {
        /// <summary>
        /// Base64 bytes from the GetFormSpecFromInfo reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetFormSpecFromInfoResult;
    }
    [MessageContract(WrapperName="GetFormSpecResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetFormSpecResponse {
        /// <summary>
        /// Base64 bytes from the GetFormSpec reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] [XmlElement(DataType="base64Binary")] public byte[] GetFormSpecResult;
    }
    [MessageContract(WrapperName="UploadSubmissionWithOrigSubIDResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadSubmissionWithOrigSubIDResponse {
        /// <summary>
        /// The result is read at Order 0 and error at Order 1 from the same reply. The caller
        /// inspects each field of the response object separately.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadSubmissionWithOrigSubIDResult;
        /// <summary>
        /// error has its own element, separate from the result string above it.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=1)] public string error;
    }
    [MessageContract(WrapperName="UploadSubmissionResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadSubmissionResponse {
        /// <summary>
        /// Same two-field reply layout as UploadSubmissionWithOrigSubIDResponse, under its own
        /// wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=0)] public string UploadSubmissionResult;
        /// <summary>
        /// error is read from the second element of the reply.
        /// </summary>
        [MessageBodyMember(Namespace="ZalsaNexSpace", Order=1)] public string error;
    }
    [MessageContract(WrapperName="EmailEEOFileResponse", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class EmailEEOFileResponse { }

    [XmlType(Namespace="ZalsaNexSpace")] public partial class AdInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class AgencyInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class AutoSubURL { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class Bank401kInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class CanadaAuthorization { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class CanadaForm { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class EFileInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class EFileNameValue { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class EFileOptionWS { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class FICAInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class FieldMap401kInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class FilingPaymentCollection { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class GOUpdaterCompanyApplicationInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class GOUpdaterCompanyArgumentsInfos { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class GenericUsageInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class LocalCode { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class MegaVoyeurInformation { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class MunicipalityCode { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class NHInstructions { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class RecentChange { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SerFileInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class ServiceFormRegistrationInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class ServiceFormRegistrationInfo2 { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class ServiceFormSpecInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class ServiceFormSpecInfo2 { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class ServiceRegistrationInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SpecGroupWS { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SpecInfoWS { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SpecInfoWS2 { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SqlUpdate { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class StateJurisdictionInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class SubmitterInfoWS { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class Ten99Box { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class Ten99NonSumableBox { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class TrackerCollection { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class TransFormInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class TypicaRegistration { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class UnemploymentWageBase { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class VendorBox { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class VendorBoxMin { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class VoyeurInformation { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class WSFileInfoRequest { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class WSGltRegistrationInfo { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class WageBase { }
    [XmlType(Namespace="ZalsaNexSpace")] public partial class WeatherStruct { }
}
