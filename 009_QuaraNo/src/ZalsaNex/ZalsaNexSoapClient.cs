using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using QuaraNo.ZalsaNex;

namespace QuaraNo.ZalsaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ZalsaNexSoapClient : System.ServiceModel.ClientBase<ZalsaNexSoap>, ZalsaNexSoap {
        
        public ZalsaNexSoapClient() {
        }
        
        public ZalsaNexSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZalsaNexSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZalsaNexSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZalsaNexSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QuaraNo.ZalsaNex.BriefLocalCode2[] GetAllBriefLocalCodes2(out string error, string webkey) {
            return base.Channel.GetAllBriefLocalCodes2(out error, webkey);
        }
        
        public QuaraNo.ZalsaNex.GetCorrectPAEITFromPSDsResult GetCorrectPAEITFromPSDS(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD) {
            return base.Channel.GetCorrectPAEITFromPSDS(webKey, HomeJurisdictionOrPSD, WorkJurisdictionOrPSD);
        }
        
        public QuaraNo.ZalsaNex.BriefLocalCode[] GetAllBriefLocalCodes(out string error, string webkey) {
            return base.Channel.GetAllBriefLocalCodes(out error, webkey);
        }
        
        public string[] GetGSLocalTaxCodesChangedSince(string webkey, System.DateTime sinceTimeUTC) {
            return base.Channel.GetGSLocalTaxCodesChangedSince(webkey, sinceTimeUTC);
        }
        
        public QuaraNo.ZalsaNex.WSDataRow GetGSLocalTaxCodeRow(out string error, string webkey, string gslocaltax) {
            return base.Channel.GetGSLocalTaxCodeRow(out error, webkey, gslocaltax);
        }
        
        public QuaraNo.ZalsaNex.WSDataRow GetGSLocalTaxCodeRowChangedSince(out string error, string webkey, string gsLocalTaxCode, System.DateTime sinceUTC) {
            return base.Channel.GetGSLocalTaxCodeRowChangedSince(out error, webkey, gsLocalTaxCode, sinceUTC);
        }
        
        public QuaraNo.ZalsaNex.WSDataRow GetGSLocalTaxCodeRowFilteredChangedSince(out string error, string webkey, string gslocaltax, System.DateTime sinceUTC, bool filterOutCodesNotInGSLocalTaxCodes) {
            return base.Channel.GetGSLocalTaxCodeRowFilteredChangedSince(out error, webkey, gslocaltax, sinceUTC, filterOutCodesNotInGSLocalTaxCodes);
        }
        
        public QuaraNo.ZalsaNex.WSDataRow[] GetGSLocalTaxTableRows(out string error, string webkey, string gslocaltax) {
            return base.Channel.GetGSLocalTaxTableRows(out error, webkey, gslocaltax);
        }
        
        public bool RequestPermissionLocalUpdateCheck(out string publicReason, out string privateReason, string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes) {
            return base.Channel.RequestPermissionLocalUpdateCheck(out publicReason, out privateReason, webkey, companyid, theirid, gscodes, gpcodes);
        }
        
        public QuaraNo.ZalsaNex.WSGltRegistrationInfo3 GetWSGltRegistrationInfo3(string webkey, string regkey, string theirCompanyID, string EIN) {
            return base.Channel.GetWSGltRegistrationInfo3(webkey, regkey, theirCompanyID, EIN);
        }
        
        public QuaraNo.ZalsaNex.WSDPIRegistrationInfo GetWSDPIRegistrationInfo(string webkey, string regkey, string theirCompanyID, string EIN) {
            return base.Channel.GetWSDPIRegistrationInfo(webkey, regkey, theirCompanyID, EIN);
        }
        
        public QuaraNo.ZalsaNex.WSGltRegistrationInfo4 GetWSGltRegistrationInfo4Stub() {
            return base.Channel.GetWSGltRegistrationInfo4Stub();
        }
        
        public QuaraNo.ZalsaNex.WSGltRegistrationInfo4 GetWSGltRegistrationInfo4(string webkey, string regkey, string theirCompanyID, string EIN) {
            return base.Channel.GetWSGltRegistrationInfo4(webkey, regkey, theirCompanyID, EIN);
        }
        
        public QuaraNo.ZalsaNex.WSGltRegistrationInfo2 GetWSGltRegistrationInfo2(string webkey, string regkey) {
            return base.Channel.GetWSGltRegistrationInfo2(webkey, regkey);
        }
        
        public QuaraNo.ZalsaNex.WSGltRegistrationInfo GetWSGltRegistrationInfo(string webkey, string regkey) {
            return base.Channel.GetWSGltRegistrationInfo(webkey, regkey);
        }
        
        public string TKOLocalAbbr(out string Municipality, string webkey, int CompanyID, string fullName) {
            return base.Channel.TKOLocalAbbr(out Municipality, webkey, CompanyID, fullName);
        }
        
        public bool TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public void SubmitMegaVoyeur(QuaraNo.ZalsaNex.MegaVoyeurInformation mvi) {
            base.Channel.SubmitMegaVoyeur(mvi);
        }
        
        public System.Data.DataTable RetrievePaymentRules(string key) {
            return base.Channel.RetrievePaymentRules(key);
        }
        
        public QuaraNo.ZalsaNex.WSDataRow RetrievePaymentRule(string key, string jurisdiction, string type) {
            return base.Channel.RetrievePaymentRule(key, jurisdiction, type);
        }
        
        public int UpdateApplicationArguments(string key, string arguments, int ParentCompanyID, string user, string reason) {
            return base.Channel.UpdateApplicationArguments(key, arguments, ParentCompanyID, user, reason);
        }
        
        public string TestSecurity(int parentComp, bool requireSecretKey) {
            return base.Channel.TestSecurity(parentComp, requireSecretKey);
        }
        
        public string GetIRSPassword(string key) {
            return base.Channel.GetIRSPassword(key);
        }
        
        public string GetFIREContactName(string key) {
            return base.Channel.GetFIREContactName(key);
        }
        
        public string GetFIREContactEmail(string key) {
            return base.Channel.GetFIREContactEmail(key);
        }
        
        public QuaraNo.ZalsaNex.RecentChange[] GetRecentChanges(string key) {
            return base.Channel.GetRecentChanges(key);
        }
        
        public QuaraNo.ZalsaNex.UnemploymentWageBase[] GetUnemploymentWageBases(string key, int year) {
            return base.Channel.GetUnemploymentWageBases(key, year);
        }
        
        public QuaraNo.ZalsaNex.WageBase[] GetWageBases(string key, int year) {
            return base.Channel.GetWageBases(key, year);
        }
        
        public QuaraNo.ZalsaNex.TransFormInfo[] GetTransForms(int specid) {
            return base.Channel.GetTransForms(specid);
        }
        
        public void ReportYE2013PatchProblem(string webkey, int parentCompanyID, string parentCompanyName, string theirCompanyID, string theirCompanyName, string userName, int countOldRows) {
            base.Channel.ReportYE2013PatchProblem(webkey, parentCompanyID, parentCompanyName, theirCompanyID, theirCompanyName, userName, countOldRows);
        }
        
        public void LogClientIssue(string webKey, QuaraNo.ZalsaNex.IssueType issueType, string jur, string subtype, string additionalBody) {
            base.Channel.LogClientIssue(webKey, issueType, jur, subtype, additionalBody);
        }
        
        public string UploadFile(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped) {
            return base.Channel.UploadFile(key, name, comp, companydir, qtrdir, comments, fnames, files, zipped);
        }
        
        public string GetAtlasFilingOrPaymentInstructions(string key, string atlasID, string submissionType) {
            return base.Channel.GetAtlasFilingOrPaymentInstructions(key, atlasID, submissionType);
        }
        
        public int StartUploadBatch(string key, string companydir, string postdatefolder) {
            return base.Channel.StartUploadBatch(key, companydir, postdatefolder);
        }
        
        public int StartUploadBatch2(string key, string companydir, string postdatefolder, int parentCompanyID) {
            return base.Channel.StartUploadBatch2(key, companydir, postdatefolder, parentCompanyID);
        }
        
        public void MarkUploadAsCompleted(string key, int UploadBatchID, int uploadDurationInSeconds, int numberOfFiles, string content) {
            base.Channel.MarkUploadAsCompleted(key, UploadBatchID, uploadDurationInSeconds, numberOfFiles, content);
        }
        
        public string UploadFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder) {
            return base.Channel.UploadFileWithPost(key, name, comp, companydir, qtrdir, comments, fnames, files, zipped, postdatefolder);
        }
        
        public string UploadFileWithPost2(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder, int parentCompanyID) {
            return base.Channel.UploadFileWithPost2(key, name, comp, companydir, qtrdir, comments, fnames, files, zipped, postdatefolder, parentCompanyID);
        }
        
        public void FinalizeUpload(int uploadID, int uploadDurationInSeconds, int numberOfFiles, string content) {
            base.Channel.FinalizeUpload(uploadID, uploadDurationInSeconds, numberOfFiles, content);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadOneFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadOneFile(QuaraNo.ZalsaNex.UploadOneFileRequest request) {
            return base.Channel.UploadOneFile(request);
        }
        
        public string UploadOneFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped) {
            QuaraNo.ZalsaNex.UploadOneFileRequest inValue = new QuaraNo.ZalsaNex.UploadOneFileRequest();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.file = file;
            inValue.zipped = zipped;
            QuaraNo.ZalsaNex.UploadOneFileResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadOneFile(inValue);
            return retVal.UploadOneFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadOneFileWithPostResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadOneFileWithPost(QuaraNo.ZalsaNex.UploadOneFileWithPostRequest request) {
            return base.Channel.UploadOneFileWithPost(request);
        }
        
        public string UploadOneFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            QuaraNo.ZalsaNex.UploadOneFileWithPostRequest inValue = new QuaraNo.ZalsaNex.UploadOneFileWithPostRequest();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.file = file;
            inValue.zipped = zipped;
            inValue.postdatefolder = postdatefolder;
            QuaraNo.ZalsaNex.UploadOneFileWithPostResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadOneFileWithPost(inValue);
            return retVal.UploadOneFileWithPostResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadOneFileWithPost2Response QuaraNo.ZalsaNex.ZalsaNexSoap.UploadOneFileWithPost2(QuaraNo.ZalsaNex.UploadOneFileWithPost2Request request) {
            return base.Channel.UploadOneFileWithPost2(request);
        }
        
        public string UploadOneFileWithPost2(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, int parentCompanyID) {
            QuaraNo.ZalsaNex.UploadOneFileWithPost2Request inValue = new QuaraNo.ZalsaNex.UploadOneFileWithPost2Request();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.file = file;
            inValue.zipped = zipped;
            inValue.postdatefolder = postdatefolder;
            inValue.parentCompanyID = parentCompanyID;
            QuaraNo.ZalsaNex.UploadOneFileWithPost2Response retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadOneFileWithPost2(inValue);
            return retVal.UploadOneFileWithPost2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadOneFileForBatchResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadOneFileForBatch(QuaraNo.ZalsaNex.UploadOneFileForBatchRequest request) {
            return base.Channel.UploadOneFileForBatch(request);
        }
        
        public string UploadOneFileForBatch(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            QuaraNo.ZalsaNex.UploadOneFileForBatchRequest inValue = new QuaraNo.ZalsaNex.UploadOneFileForBatchRequest();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.file = file;
            inValue.zipped = zipped;
            inValue.postdatefolder = postdatefolder;
            QuaraNo.ZalsaNex.UploadOneFileForBatchResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadOneFileForBatch(inValue);
            return retVal.UploadOneFileForBatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadOneFileForBatch2Response QuaraNo.ZalsaNex.ZalsaNexSoap.UploadOneFileForBatch2(QuaraNo.ZalsaNex.UploadOneFileForBatch2Request request) {
            return base.Channel.UploadOneFileForBatch2(request);
        }
        
        public string UploadOneFileForBatch2(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, int parentCompanyID) {
            QuaraNo.ZalsaNex.UploadOneFileForBatch2Request inValue = new QuaraNo.ZalsaNex.UploadOneFileForBatch2Request();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.file = file;
            inValue.zipped = zipped;
            inValue.postdatefolder = postdatefolder;
            inValue.parentCompanyID = parentCompanyID;
            QuaraNo.ZalsaNex.UploadOneFileForBatch2Response retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadOneFileForBatch2(inValue);
            return retVal.UploadOneFileForBatch2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadPartialFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadPartialFile(QuaraNo.ZalsaNex.UploadPartialFileRequest request) {
            return base.Channel.UploadPartialFile(request);
        }
        
        public string UploadPartialFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final) {
            QuaraNo.ZalsaNex.UploadPartialFileRequest inValue = new QuaraNo.ZalsaNex.UploadPartialFileRequest();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.filepart = filepart;
            inValue.zipped = zipped;
            inValue.final = final;
            QuaraNo.ZalsaNex.UploadPartialFileResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadPartialFile(inValue);
            return retVal.UploadPartialFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadPartialFile2Response QuaraNo.ZalsaNex.ZalsaNexSoap.UploadPartialFile2(QuaraNo.ZalsaNex.UploadPartialFile2Request request) {
            return base.Channel.UploadPartialFile2(request);
        }
        
        public string UploadPartialFile2(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, int parentCompanyID) {
            QuaraNo.ZalsaNex.UploadPartialFile2Request inValue = new QuaraNo.ZalsaNex.UploadPartialFile2Request();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.filepart = filepart;
            inValue.zipped = zipped;
            inValue.final = final;
            inValue.parentCompanyID = parentCompanyID;
            QuaraNo.ZalsaNex.UploadPartialFile2Response retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadPartialFile2(inValue);
            return retVal.UploadPartialFile2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadPartialFileWithPostResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadPartialFileWithPost(QuaraNo.ZalsaNex.UploadPartialFileWithPostRequest request) {
            return base.Channel.UploadPartialFileWithPost(request);
        }
        
        public string UploadPartialFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder) {
            QuaraNo.ZalsaNex.UploadPartialFileWithPostRequest inValue = new QuaraNo.ZalsaNex.UploadPartialFileWithPostRequest();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.filepart = filepart;
            inValue.zipped = zipped;
            inValue.final = final;
            inValue.postdatefolder = postdatefolder;
            QuaraNo.ZalsaNex.UploadPartialFileWithPostResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadPartialFileWithPost(inValue);
            return retVal.UploadPartialFileWithPostResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadPartialFileWithPost2Response QuaraNo.ZalsaNex.ZalsaNexSoap.UploadPartialFileWithPost2(QuaraNo.ZalsaNex.UploadPartialFileWithPost2Request request) {
            return base.Channel.UploadPartialFileWithPost2(request);
        }
        
        public string UploadPartialFileWithPost2(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, int parentCompanyID) {
            QuaraNo.ZalsaNex.UploadPartialFileWithPost2Request inValue = new QuaraNo.ZalsaNex.UploadPartialFileWithPost2Request();
            inValue.key = key;
            inValue.name = name;
            inValue.comp = comp;
            inValue.companydir = companydir;
            inValue.qtrdir = qtrdir;
            inValue.comments = comments;
            inValue.fname = fname;
            inValue.filepart = filepart;
            inValue.zipped = zipped;
            inValue.final = final;
            inValue.postdatefolder = postdatefolder;
            inValue.parentCompanyID = parentCompanyID;
            QuaraNo.ZalsaNex.UploadPartialFileWithPost2Response retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadPartialFileWithPost2(inValue);
            return retVal.UploadPartialFileWithPost2Result;
        }
        
        public QuaraNo.ZalsaNex.SqlUpdate[] GetSqlUpdates(string webKey, string product, int lastUpdateID) {
            return base.Channel.GetSqlUpdates(webKey, product, lastUpdateID);
        }
        
        public object[] GetSupportedFilingDeadlines(string key) {
            return base.Channel.GetSupportedFilingDeadlines(key);
        }
        
        public string[] MarriedFilings(string key) {
            return base.Channel.MarriedFilings(key);
        }
        
        public object[] GetSupportedFilingDeadlinesNew(string key) {
            return base.Channel.GetSupportedFilingDeadlinesNew(key);
        }
        
        public bool GetIs1099Basic(string key, int companyid) {
            return base.Channel.GetIs1099Basic(key, companyid);
        }
        
        public QuaraNo.ZalsaNex.Ten99Box[] GetTen99Boxes(string key, int year) {
            return base.Channel.GetTen99Boxes(key, year);
        }
        
        public QuaraNo.ZalsaNex.Ten99Box GetTen99WithholdingBox(string key, string type, int year) {
            return base.Channel.GetTen99WithholdingBox(key, type, year);
        }
        
        public bool Include1099(string key, string type, string box, string val, int year) {
            return base.Channel.Include1099(key, type, box, val, year);
        }
        
        public QuaraNo.ZalsaNex.VendorBoxMin[] Get1099BoxMins(string key, int year) {
            return base.Channel.Get1099BoxMins(key, year);
        }
        
        public QuaraNo.ZalsaNex.VendorBox[] GetVendorBoxes(string key) {
            return base.Channel.GetVendorBoxes(key);
        }
        
        public QuaraNo.ZalsaNex.Ten99NonSumableBox[] Get1099NonSummableBoxes(string key) {
            return base.Channel.Get1099NonSummableBoxes(key);
        }
        
        public string GetCompanyAdvancedPassword(string webkey, int parentcompanyid) {
            return base.Channel.GetCompanyAdvancedPassword(webkey, parentcompanyid);
        }
        
        public QuaraNo.ZalsaNex.TypicaRegistration GetDPIRegistrationStatus(out string error, string key, string regKey) {
            return base.Channel.GetDPIRegistrationStatus(out error, key, regKey);
        }
        
        public QuaraNo.ZalsaNex.ServiceRegistrationInfo GetRegistrationInfo(out string error, string key, string companyname, string regkey, string theirID) {
            return base.Channel.GetRegistrationInfo(out error, key, companyname, regkey, theirID);
        }
        
        public bool ShowTORVORIOExpiration(string key, int parentCompanyId) {
            return base.Channel.ShowTORVORIOExpiration(key, parentCompanyId);
        }
        
        public void UpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName) {
            base.Channel.UpdateCompanyAccountingPackage(key, parentCompanyId, version, groupingName);
        }
        
        public int[] GetAllAccountingPackagesByGroupingName(string key, string groupingName) {
            return base.Channel.GetAllAccountingPackagesByGroupingName(key, groupingName);
        }
        
        public QuaraNo.ZalsaNex.ServiceFormRegistrationInfo RefreshFormRegistrationInfo(string key, QuaraNo.ZalsaNex.ServiceFormRegistrationInfo oldinfo) {
            return base.Channel.RefreshFormRegistrationInfo(key, oldinfo);
        }
        
        public QuaraNo.ZalsaNex.ServiceFormRegistrationInfo[] GetFormRegistrationInfo(string key, int parentcompanyid, string theirid) {
            return base.Channel.GetFormRegistrationInfo(key, parentcompanyid, theirid);
        }
        
        public QuaraNo.ZalsaNex.ServiceFormRegistrationInfo2[] GetFormRegistrationInfo2(string key, int parentcompanyid, string theirid) {
            return base.Channel.GetFormRegistrationInfo2(key, parentcompanyid, theirid);
        }
        
        public string FormsUsageRequest(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname) {
            return base.Channel.FormsUsageRequest(key, companyid, theirid, companyname, taxtype, entities, reportingdate, regcode, acctpackid, regcompanyname);
        }
        
        public bool IsAuthorizedForBinaryStream(string key, int companyID) {
            return base.Channel.IsAuthorizedForBinaryStream(key, companyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetBinaryStreamMergeFileIfNeededResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetBinaryStreamMergeFileIfNeeded(QuaraNo.ZalsaNex.GetBinaryStreamMergeFileIfNeededRequest request) {
            return base.Channel.GetBinaryStreamMergeFileIfNeeded(request);
        }
        
        public byte[] GetBinaryStreamMergeFileIfNeeded(string key, int versionMajor, int versionMinor) {
            QuaraNo.ZalsaNex.GetBinaryStreamMergeFileIfNeededRequest inValue = new QuaraNo.ZalsaNex.GetBinaryStreamMergeFileIfNeededRequest();
            inValue.key = key;
            inValue.versionMajor = versionMajor;
            inValue.versionMinor = versionMinor;
            QuaraNo.ZalsaNex.GetBinaryStreamMergeFileIfNeededResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetBinaryStreamMergeFileIfNeeded(inValue);
            return retVal.GetBinaryStreamMergeFileIfNeededResult;
        }
        
        public bool IsAuthorizedForBinaryStream1099Only(string key, int companyID) {
            return base.Channel.IsAuthorizedForBinaryStream1099Only(key, companyID);
        }
        
        public QuaraNo.ZalsaNex.EFileInfo GetEmptyEFileInfo() {
            return base.Channel.GetEmptyEFileInfo();
        }
        
        public System.DateTime GetLastEFileSubmission(string key, QuaraNo.ZalsaNex.EFileInfo einfo) {
            return base.Channel.GetLastEFileSubmission(key, einfo);
        }
        
        public bool GetGenericStatusNew() {
            return base.Channel.GetGenericStatusNew();
        }
        
        public bool GetGenericEFileStatus(out string[] names, out string[] vals, string submissionid) {
            return base.Channel.GetGenericEFileStatus(out names, out vals, submissionid);
        }
        
        public bool Cancel94xSubsmission(string key, string GSid) {
            return base.Channel.Cancel94xSubsmission(key, GSid);
        }
        
        public string Get94xSubStatus(out string errorString, string key, string GSid) {
            return base.Channel.Get94xSubStatus(out errorString, key, GSid);
        }
        
        public void LogCustomizationUsage(string webKey, int ap, int parentCompID, string theirID, System.Guid buildGuid, System.Guid appInstanceGuid, string custID, int custRunOrder, bool custWasExecuted) {
            base.Channel.LogCustomizationUsage(webKey, ap, parentCompID, theirID, buildGuid, appInstanceGuid, custID, custRunOrder, custWasExecuted);
        }
        
        public void LogIntelligentTrackerUsage(string webKey, QuaraNo.ZalsaNex.IntelligentCalendarAction action, QuaraNo.ZalsaNex.GenericUsageInfo GenericInfo, QuaraNo.ZalsaNex.TrackerCollection TrackerInfo, QuaraNo.ZalsaNex.FilingPaymentCollection FilingInfo) {
            base.Channel.LogIntelligentTrackerUsage(webKey, action, GenericInfo, TrackerInfo, FilingInfo);
        }
        
        public QuaraNo.ZalsaNex.FieldMap401kInfo[] GetFieldMap401kInfo(string key) {
            return base.Channel.GetFieldMap401kInfo(key);
        }
        
        public QuaraNo.ZalsaNex.Bank401kInfo[] GetSupported401kBanks(string key) {
            return base.Channel.GetSupported401kBanks(key);
        }
        
        public QuaraNo.ZalsaNex.StateJurisdictionInfo[] GetSupportedNewHireStates(string key) {
            return base.Channel.GetSupportedNewHireStates(key);
        }
        
        public QuaraNo.ZalsaNex.AgencyInfo GetAgencyInfo(string key, int AgencyID) {
            return base.Channel.GetAgencyInfo(key, AgencyID);
        }
        
        public bool NHrequiresSUTAid(string key, string state) {
            return base.Channel.NHrequiresSUTAid(key, state);
        }
        
        public QuaraNo.ZalsaNex.NHInstructions[] GetNewHireInstructionsFromAbbrev(string key, string jurAbbr) {
            return base.Channel.GetNewHireInstructionsFromAbbrev(key, jurAbbr);
        }
        
        public QuaraNo.ZalsaNex.NHInstructions[] GetNewHireInstructions(string key, int JurisdictionID) {
            return base.Channel.GetNewHireInstructions(key, JurisdictionID);
        }
        
        public QuaraNo.ZalsaNex.AutoSubURL[] GetEFileURLinfo(string key, int SpecID) {
            return base.Channel.GetEFileURLinfo(key, SpecID);
        }
        
        public void SetTypicaPassword(string webkey, int companyid, string password) {
            base.Channel.SetTypicaPassword(webkey, companyid, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.EmailEEOFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.EmailEEOFile(QuaraNo.ZalsaNex.EmailEEOFileRequest request) {
            return base.Channel.EmailEEOFile(request);
        }
        
        public void EmailEEOFile(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile) {
            QuaraNo.ZalsaNex.EmailEEOFileRequest inValue = new QuaraNo.ZalsaNex.EmailEEOFileRequest();
            inValue.webkey = webkey;
            inValue.companyid = companyid;
            inValue.companyname = companyname;
            inValue.contactname = contactname;
            inValue.contactemail = contactemail;
            inValue.EEOFile = EEOFile;
            ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).EmailEEOFile(inValue);
        }
        
        public string GetSSAPassword(string key) {
            return base.Channel.GetSSAPassword(key);
        }
        
        public string GetSSAlogin(string key) {
            return base.Channel.GetSSAlogin(key);
        }
        
        public string GetFsetPassword(string key) {
            return base.Channel.GetFsetPassword(key);
        }
        
        public string GetFsetLogin(string key) {
            return base.Channel.GetFsetLogin(key);
        }
        
        public bool RequestSSNVerificationPermission(string key, int companyid) {
            return base.Channel.RequestSSNVerificationPermission(key, companyid);
        }
        
        public bool CanIProcessSSNV(int companyID) {
            return base.Channel.CanIProcessSSNV(companyID);
        }
        
        public void FinishedProcessingSSNV() {
            base.Channel.FinishedProcessingSSNV();
        }
        
        public QuaraNo.ZalsaNex.WSBriefTypicaEmployee[] GetSSNVFailuresFromBatch(string key, int batchid) {
            return base.Channel.GetSSNVFailuresFromBatch(key, batchid);
        }
        
        public int SSNVGetPlaceInLine(out int employeesahead, int batchid) {
            return base.Channel.SSNVGetPlaceInLine(out employeesahead, batchid);
        }
        
        public int SSNVBatchCompletedCount(int batchid) {
            return base.Channel.SSNVBatchCompletedCount(batchid);
        }
        
        public void SSNVCancelBatch(string key, int batchid) {
            base.Channel.SSNVCancelBatch(key, batchid);
        }
        
        public int SubmitSSNVBatch(int companyID, string key, string EIN, QuaraNo.ZalsaNex.WSBriefTypicaEmployee[] briefemployees) {
            return base.Channel.SubmitSSNVBatch(companyID, key, EIN, briefemployees);
        }
        
        public void CreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity) {
            base.Channel.CreateSSNVInvoice(key, parentcompanyid, theircompanyname, digitalsignature, quantity);
        }
        
        public void LogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals) {
            base.Channel.LogProVoyeur2(webkey, companyid, action, emps, regkey, totalRAM, OS, DotNetVersion, ProductVersion, CPUMhz, otherVals);
        }
        
        public void LogCalculate(string webkey, string action, int companyid, string regkey, int emps) {
            base.Channel.LogCalculate(webkey, action, companyid, regkey, emps);
        }
        
        public QuaraNo.ZalsaNex.ServiceProRegistrationInfo GetProRegistrationInfo(string webkey, string regkey) {
            return base.Channel.GetProRegistrationInfo(webkey, regkey);
        }
        
        public object[] GetSpecialInfo(string key, int packageid) {
            return base.Channel.GetSpecialInfo(key, packageid);
        }
        
        public QuaraNo.ZalsaNex.WSGarnishmentRegistrationInfo GetWSGarnishmentRegistrationInfo(string webkey, string regkey) {
            return base.Channel.GetWSGarnishmentRegistrationInfo(webkey, regkey);
        }
        
        public QuaraNo.ZalsaNex.WSGarnishmentRegistrationInfo2 GetWSGarnishmentRegistrationInfo2(string webkey, string regkey, int employees) {
            return base.Channel.GetWSGarnishmentRegistrationInfo2(webkey, regkey, employees);
        }
        
        public QuaraNo.ZalsaNex.GarnishmentRules GetGarnishmentRules(string webkey, string state, int garType, int payFrequency) {
            return base.Channel.GetGarnishmentRules(webkey, state, garType, payFrequency);
        }
        
        public QuaraNo.ZalsaNex.GarnishmentFeeRules GetGarnishmentFeeRules(string webkey, string state, int garType, int payFrequency) {
            return base.Channel.GetGarnishmentFeeRules(webkey, state, garType, payFrequency);
        }
        
        public QuaraNo.ZalsaNex.GarnishmentFeeRules2 GetGarnishmentFeeRules2(string webkey, string state, int garType, int payFrequency) {
            return base.Channel.GetGarnishmentFeeRules2(webkey, state, garType, payFrequency);
        }
        
        public int GetDailyFreq() {
            return base.Channel.GetDailyFreq();
        }
        
        public QuaraNo.ZalsaNex.NewHireAtlasEParameters GetStatesNewHireOptions(string key) {
            return base.Channel.GetStatesNewHireOptions(key);
        }
        
        public QuaraNo.ZalsaNex.SDUInfo GetSDUInfo(string key, string state) {
            return base.Channel.GetSDUInfo(key, state);
        }
        
        public QuaraNo.ZalsaNex.SDUInfo[] GetAllSDUInfo(string key) {
            return base.Channel.GetAllSDUInfo(key);
        }
        
        public QuaraNo.ZalsaNex.GarTableDesc[] GetGarTableDescriptions(string key) {
            return base.Channel.GetGarTableDescriptions(key);
        }
        
        public QuaraNo.ZalsaNex.WSSolHistRegistrationInfo GetWSSolHistRegistrationInfo(string webkey, string regkey) {
            return base.Channel.GetWSSolHistRegistrationInfo(webkey, regkey);
        }
        
        public QuaraNo.ZalsaNex.PSDJurisdiction[] GetAllPSDJurisdictions(string webkey) {
            return base.Channel.GetAllPSDJurisdictions(webkey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.ReportLTInfoResponse QuaraNo.ZalsaNex.ZalsaNexSoap.ReportLTInfo(QuaraNo.ZalsaNex.ReportLTInfoRequest request) {
            return base.Channel.ReportLTInfo(request);
        }
        
        public string ReportLTInfo(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows) {
            QuaraNo.ZalsaNex.ReportLTInfoRequest inValue = new QuaraNo.ZalsaNex.ReportLTInfoRequest();
            inValue.webkey = webkey;
            inValue.companyid = companyid;
            inValue.theirid = theirid;
            inValue.mstrrows = mstrrows;
            inValue.tablerows = tablerows;
            inValue.oziprows = oziprows;
            QuaraNo.ZalsaNex.ReportLTInfoResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).ReportLTInfo(inValue);
            return retVal.ReportLTInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.Get1099TemplateFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.Get1099TemplateFile(QuaraNo.ZalsaNex.Get1099TemplateFileRequest request) {
            return base.Channel.Get1099TemplateFile(request);
        }
        
        public byte[] Get1099TemplateFile(string webkey, int year, string type) {
            QuaraNo.ZalsaNex.Get1099TemplateFileRequest inValue = new QuaraNo.ZalsaNex.Get1099TemplateFileRequest();
            inValue.webkey = webkey;
            inValue.year = year;
            inValue.type = type;
            QuaraNo.ZalsaNex.Get1099TemplateFileResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).Get1099TemplateFile(inValue);
            return retVal.Get1099TemplateFileResult;
        }
        
        public QuaraNo.ZalsaNex.MELVILIA_TableMappingsForTORVORIO[] Get1099MELVILIAToMDSColumnMap(string webkey, string type) {
            return base.Channel.Get1099MELVILIAToMDSColumnMap(webkey, type);
        }
        
        public QuaraNo.ZalsaNex.MELVILIA_TableMappingsForTORVORIO[] Get1099MELVILIAToMDSColumnMapForAllTypeYears(string webkey) {
            return base.Channel.Get1099MELVILIAToMDSColumnMapForAllTypeYears(webkey);
        }
        
        public QuaraNo.ZalsaNex.CollectionAgencyInfo[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers2(string webkey) {
            return base.Channel.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers2(webkey);
        }
        
        public QuaraNo.ZalsaNex.GSLocalTaxCodeMapping[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(string webkey) {
            return base.Channel.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(webkey);
        }
        
        public QuaraNo.ZalsaNex.GSLocalTaxCodeMapping[] GetAllPaAct32GSLocalTaxCodeMappings(string webkey) {
            return base.Channel.GetAllPaAct32GSLocalTaxCodeMappings(webkey);
        }
        
        public QuaraNo.ZalsaNex.GSLocalTaxCodeMappingForReporting[] GetGSLocalTaxConversionMapping(string webkey, string state) {
            return base.Channel.GetGSLocalTaxConversionMapping(webkey, state);
        }
        
        public QuaraNo.ZalsaNex.GSLocalTaxCodeMappingForReporting[] GetLocalTaxMappingsForReporting(string webkey, string state, string reportingJurisdiction, string localTaxType, string taxType, string parentJurisdiction) {
            return base.Channel.GetLocalTaxMappingsForReporting(webkey, state, reportingJurisdiction, localTaxType, taxType, parentJurisdiction);
        }
        
        public QuaraNo.ZalsaNex.BriefLocalCode3[] GetAllBriefLocalCodes3(out string error, string webkey) {
            return base.Channel.GetAllBriefLocalCodes3(out error, webkey);
        }
        
        public QuaraNo.ZalsaNex.BriefLocalCode4[] GetAllBriefLocalCodes5(out string error, string webkey) {
            return base.Channel.GetAllBriefLocalCodes5(out error, webkey);
        }
        
        public QuaraNo.ZalsaNex.BriefLocalCode4[] GetAllBriefLocalCodes4(out string error, string webkey) {
            return base.Channel.GetAllBriefLocalCodes4(out error, webkey);
        }
        
        public string TestProofOfConcept() {
            return base.Channel.TestProofOfConcept();
        }
        
        public string WebServiceVersion() {
            return base.Channel.WebServiceVersion();
        }
        
        public bool GetPaystubTrialStatus(string key) {
            return base.Channel.GetPaystubTrialStatus(key);
        }
        
        public void LogSqlServerVersion(string key, int parentCompanyID, string version) {
            base.Channel.LogSqlServerVersion(key, parentCompanyID, version);
        }
        
        public QuaraNo.ZalsaNex.MinGPVersionInfo GetMinimumRequiredGPVersion(string key, string GPVersion) {
            return base.Channel.GetMinimumRequiredGPVersion(key, GPVersion);
        }
        
        public string GetGsServiceHashValue(string webkey, string hashKey) {
            return base.Channel.GetGsServiceHashValue(webkey, hashKey);
        }
        
        public QuaraNo.ZalsaNex.AtlasFormBoxRow[] GetAtlasFormBoxes(string webkey) {
            return base.Channel.GetAtlasFormBoxes(webkey);
        }
        
        public string[] GetStateW2sUsingEFPEngine(string webkey) {
            return base.Channel.GetStateW2sUsingEFPEngine(webkey);
        }
        
        public string[] GetGarCalculationErrorResolutionSteps(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID) {
            return base.Channel.GetGarCalculationErrorResolutionSteps(webkey, friendlyErrorMessage, privateErrorMessage, parentCompanyID);
        }
        
        public bool IsInHouse(string webkey, int parentcompanyid) {
            return base.Channel.IsInHouse(webkey, parentcompanyid);
        }
        
        public QuaraNo.ZalsaNex.SpecInfoWS2[] GetAuthorizedSpecInfos2(string key, int companyID) {
            return base.Channel.GetAuthorizedSpecInfos2(key, companyID);
        }
        
        public string CreateBranenexAuthorization(string webkey, string payrollType, string companyName, string userNumber) {
            return base.Channel.CreateBranenexAuthorization(webkey, payrollType, companyName, userNumber);
        }
        
        public string CreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate) {
            return base.Channel.CreateAxaptaAuthorization(webkey, payrollType, companyName, axaptaSerialNumber, axaptaVersionNumber, expirationDate);
        }
        
        public QuaraNo.ZalsaNex.CanadaForm[] GetCanadaForms(string key, string formname) {
            return base.Channel.GetCanadaForms(key, formname);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetCanadaMetaFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetCanadaMetaFile(QuaraNo.ZalsaNex.GetCanadaMetaFileRequest request) {
            return base.Channel.GetCanadaMetaFile(request);
        }
        
        public byte[] GetCanadaMetaFile(string key, int canadaformid, System.DateTime lastmodified) {
            QuaraNo.ZalsaNex.GetCanadaMetaFileRequest inValue = new QuaraNo.ZalsaNex.GetCanadaMetaFileRequest();
            inValue.key = key;
            inValue.canadaformid = canadaformid;
            inValue.lastmodified = lastmodified;
            QuaraNo.ZalsaNex.GetCanadaMetaFileResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetCanadaMetaFile(inValue);
            return retVal.GetCanadaMetaFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetCanadaFormSpecResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetCanadaFormSpec(QuaraNo.ZalsaNex.GetCanadaFormSpecRequest request) {
            return base.Channel.GetCanadaFormSpec(request);
        }
        
        public byte[] GetCanadaFormSpec(string key, int canadaformid) {
            QuaraNo.ZalsaNex.GetCanadaFormSpecRequest inValue = new QuaraNo.ZalsaNex.GetCanadaFormSpecRequest();
            inValue.key = key;
            inValue.canadaformid = canadaformid;
            QuaraNo.ZalsaNex.GetCanadaFormSpecResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetCanadaFormSpec(inValue);
            return retVal.GetCanadaFormSpecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetCanadaEFilerResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetCanadaEFiler(QuaraNo.ZalsaNex.GetCanadaEFilerRequest request) {
            return base.Channel.GetCanadaEFiler(request);
        }
        
        public byte[] GetCanadaEFiler(string key, string taxtype, int major, int minor, int build) {
            QuaraNo.ZalsaNex.GetCanadaEFilerRequest inValue = new QuaraNo.ZalsaNex.GetCanadaEFilerRequest();
            inValue.key = key;
            inValue.taxtype = taxtype;
            inValue.major = major;
            inValue.minor = minor;
            inValue.build = build;
            QuaraNo.ZalsaNex.GetCanadaEFilerResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetCanadaEFiler(inValue);
            return retVal.GetCanadaEFilerResult;
        }
        
        public byte[][] GetCanadaSchemas(string key, System.DateTime modifiedAfter) {
            return base.Channel.GetCanadaSchemas(key, modifiedAfter);
        }
        
        public byte[][] GetQuebecSchemas(string key, System.DateTime modifiedAfter) {
            return base.Channel.GetQuebecSchemas(key, modifiedAfter);
        }
        
        public QuaraNo.ZalsaNex.CanadaAuthorization GetCanadaAuthorization(string webkey, string regkey) {
            return base.Channel.GetCanadaAuthorization(webkey, regkey);
        }
        
        public string DebugGetWeather4() {
            return base.Channel.DebugGetWeather4();
        }
        
        public string DebugGetWeather2(string zip) {
            return base.Channel.DebugGetWeather2(zip);
        }
        
        public QuaraNo.ZalsaNex.WeatherStruct GetWeather(string zip) {
            return base.Channel.GetWeather(zip);
        }
        
        public QuaraNo.ZalsaNex.WeatherStruct GetWeatherFromRSS(string zip) {
            return base.Channel.GetWeatherFromRSS(zip);
        }
        
        public bool GetSoftwareFeeVisible(string key, int accountingPackageID) {
            return base.Channel.GetSoftwareFeeVisible(key, accountingPackageID);
        }
        
        public decimal GetMELVILIATaxFormUploadOrConsentFeeCost(string key, int accountingPackageID, int taxYear) {
            return base.Channel.GetMELVILIATaxFormUploadOrConsentFeeCost(key, accountingPackageID, taxYear);
        }
        
        public bool HaveAd(int companyid) {
            return base.Channel.HaveAd(companyid);
        }
        
        public QuaraNo.ZalsaNex.AdInfo[] GetAds(int companyid) {
            return base.Channel.GetAds(companyid);
        }
        
        public QuaraNo.ZalsaNex.FICAInfo GetFICAInfo(string key, int year) {
            return base.Channel.GetFICAInfo(key, year);
        }
        
        public decimal GetMinimumWage(string key, string state) {
            return base.Channel.GetMinimumWage(key, state);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadSubmissionWithOrigSubIDResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadSubmissionWithOrigSubID(QuaraNo.ZalsaNex.UploadSubmissionWithOrigSubIDRequest request) {
            return base.Channel.UploadSubmissionWithOrigSubID(request);
        }
        
        public string UploadSubmissionWithOrigSubID(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string origEFPSubmissionID, out string error) {
            QuaraNo.ZalsaNex.UploadSubmissionWithOrigSubIDRequest inValue = new QuaraNo.ZalsaNex.UploadSubmissionWithOrigSubIDRequest();
            inValue.key = key;
            inValue.isTest = isTest;
            inValue.CompanyID = CompanyID;
            inValue.CompanyName = CompanyName;
            inValue.repDate = repDate;
            inValue.taxType = taxType;
            inValue.subType = subType;
            inValue.contactName = contactName;
            inValue.contactEmail = contactEmail;
            inValue.contactPhone = contactPhone;
            inValue.fileToSubmit = fileToSubmit;
            inValue.themedCompanyName = themedCompanyName;
            inValue.themedSupportName = themedSupportName;
            inValue.origEFPSubmissionID = origEFPSubmissionID;
            QuaraNo.ZalsaNex.UploadSubmissionWithOrigSubIDResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadSubmissionWithOrigSubID(inValue);
            error = retVal.error;
            return retVal.UploadSubmissionWithOrigSubIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.UploadSubmissionResponse QuaraNo.ZalsaNex.ZalsaNexSoap.UploadSubmission(QuaraNo.ZalsaNex.UploadSubmissionRequest request) {
            return base.Channel.UploadSubmission(request);
        }
        
        public string UploadSubmission(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, out string error) {
            QuaraNo.ZalsaNex.UploadSubmissionRequest inValue = new QuaraNo.ZalsaNex.UploadSubmissionRequest();
            inValue.key = key;
            inValue.isTest = isTest;
            inValue.CompanyID = CompanyID;
            inValue.CompanyName = CompanyName;
            inValue.repDate = repDate;
            inValue.taxType = taxType;
            inValue.subType = subType;
            inValue.contactName = contactName;
            inValue.contactEmail = contactEmail;
            inValue.contactPhone = contactPhone;
            inValue.fileToSubmit = fileToSubmit;
            inValue.themedCompanyName = themedCompanyName;
            inValue.themedSupportName = themedSupportName;
            QuaraNo.ZalsaNex.UploadSubmissionResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).UploadSubmission(inValue);
            error = retVal.error;
            return retVal.UploadSubmissionResult;
        }
        
        public bool CancelSubsmission(string key, string GSid) {
            return base.Channel.CancelSubsmission(key, GSid);
        }
        
        public string GetSubStatus(out string errorString, string key, string GSid) {
            return base.Channel.GetSubStatus(out errorString, key, GSid);
        }
        
        public string GetAgencyEFileID(out string errorString, string key, string GSid) {
            return base.Channel.GetAgencyEFileID(out errorString, key, GSid);
        }
        
        public int GetCRMContactID(string key, string contactName, string contactEmail, string contactPhone, int companyID) {
            return base.Channel.GetCRMContactID(key, contactName, contactEmail, contactPhone, companyID);
        }
        
        public System.DateTime GetEfileDeadline(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype) {
            return base.Channel.GetEfileDeadline(key, RepDate, Jurisdiciton, taxtype, subtype);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetSutaAutoSpecResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetSutaAutoSpec(QuaraNo.ZalsaNex.GetSutaAutoSpecRequest request) {
            return base.Channel.GetSutaAutoSpec(request);
        }
        
        public byte[] GetSutaAutoSpec(string key, int specid) {
            QuaraNo.ZalsaNex.GetSutaAutoSpecRequest inValue = new QuaraNo.ZalsaNex.GetSutaAutoSpecRequest();
            inValue.key = key;
            inValue.specid = specid;
            QuaraNo.ZalsaNex.GetSutaAutoSpecResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetSutaAutoSpec(inValue);
            return retVal.GetSutaAutoSpecResult;
        }
        
        public bool IsTKOExtendedCompanyKey(string key, string CompanyKey) {
            return base.Channel.IsTKOExtendedCompanyKey(key, CompanyKey);
        }
        
        public QuaraNo.ZalsaNex.LocalCode[] GetLocalCodes(string webkey) {
            return base.Channel.GetLocalCodes(webkey);
        }
        
        public QuaraNo.ZalsaNex.MunicipalityCode[] GetMunicipalityCodes(string webkey) {
            return base.Channel.GetMunicipalityCodes(webkey);
        }
        
        public string[] GetLocalityCodes(string webkey) {
            return base.Channel.GetLocalityCodes(webkey);
        }
        
        public QuaraNo.ZalsaNex.EFileOptionWS[] GetEfileOptionsFromSpecID(string key, int SpecID) {
            return base.Channel.GetEfileOptionsFromSpecID(key, SpecID);
        }
        
        public QuaraNo.ZalsaNex.SpecGroupWS[] GetSpecGroups(string key, QuaraNo.ZalsaNex.SpecInfoWS[] specs) {
            return base.Channel.GetSpecGroups(key, specs);
        }
        
        public bool IsThirdPartyPaystubClient(string key, int parentCompanyId) {
            return base.Channel.IsThirdPartyPaystubClient(key, parentCompanyId);
        }
        
        public bool UsesGenericConnectorIntegration(string key, int parentCompanyId) {
            return base.Channel.UsesGenericConnectorIntegration(key, parentCompanyId);
        }
        
        public void FederalConfiguration3(string key, QuaraNo.ZalsaNex.VoyeurInformation voyeur, string[] otherdata) {
            base.Channel.FederalConfiguration3(key, voyeur, otherdata);
        }
        
        public void FederalConfiguration(string key, QuaraNo.ZalsaNex.VoyeurInformation voyeur) {
            base.Channel.FederalConfiguration(key, voyeur);
        }
        
        public QuaraNo.ZalsaNex.EFileNameValue[] GetEFileOptionsMediaBulk(string key, QuaraNo.ZalsaNex.SpecInfoWS[] specs) {
            return base.Channel.GetEFileOptionsMediaBulk(key, specs);
        }
        
        public QuaraNo.ZalsaNex.EFileOptionWS[] GetInternetOptions(string key, int specID) {
            return base.Channel.GetInternetOptions(key, specID);
        }
        
        public QuaraNo.ZalsaNex.EFileNameValue[] GetEFileOptionsInternetBulk(string key, QuaraNo.ZalsaNex.SpecInfoWS[] specs) {
            return base.Channel.GetEFileOptionsInternetBulk(key, specs);
        }
        
        public string GetTCCInfo(string key) {
            return base.Channel.GetTCCInfo(key);
        }
        
        public string GetFireTCC(string key, string filingType) {
            return base.Channel.GetFireTCC(key, filingType);
        }
        
        public string Get8027TCCInfo(string key) {
            return base.Channel.Get8027TCCInfo(key);
        }
        
        public string Get1042TCCInfo(string key) {
            return base.Channel.Get1042TCCInfo(key);
        }
        
        public QuaraNo.ZalsaNex.SpecInfoWS[] GetAuthorizedSpecInfos(string key, string companyID) {
            return base.Channel.GetAuthorizedSpecInfos(key, companyID);
        }
        
        public QuaraNo.ZalsaNex.SpecGroupWS GetFormSpecGroup(string key, string taxtype) {
            return base.Channel.GetFormSpecGroup(key, taxtype);
        }
        
        public QuaraNo.ZalsaNex.SpecInfoWS GetFormSpecInfoWS(string key, string taxtype, string subtype) {
            return base.Channel.GetFormSpecInfoWS(key, taxtype, subtype);
        }
        
        public QuaraNo.ZalsaNex.SpecInfoWS GetSpecInfo(string key, int specID) {
            return base.Channel.GetSpecInfo(key, specID);
        }
        
        public QuaraNo.ZalsaNex.SubmitterInfoWS[] GetAvailableSubmitterInfos(string key, int specid) {
            return base.Channel.GetAvailableSubmitterInfos(key, specid);
        }
        
        public QuaraNo.ZalsaNex.AgencyInfo GetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format) {
            return base.Channel.GetAgencyInfoFromSpecAndFormat(key, SpecID, Format);
        }
        
        public string[] GetUpdateFoldersWithInternalTwin(string key) {
            return base.Channel.GetUpdateFoldersWithInternalTwin(key);
        }
        
        public int GetUpdateBlockingLevel(int companyid, string dotnetversion) {
            return base.Channel.GetUpdateBlockingLevel(companyid, dotnetversion);
        }
        
        public int GetUpdateBlockingLevel2(out string textForUpdateScreen, out string directLink, int companyid, string dotnetversion) {
            return base.Channel.GetUpdateBlockingLevel2(out textForUpdateScreen, out directLink, companyid, dotnetversion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetUpdatedFileResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetUpdatedFile(QuaraNo.ZalsaNex.GetUpdatedFileRequest request) {
            return base.Channel.GetUpdatedFile(request);
        }
        
        public byte[] GetUpdatedFile(string key, string productname, string filename) {
            QuaraNo.ZalsaNex.GetUpdatedFileRequest inValue = new QuaraNo.ZalsaNex.GetUpdatedFileRequest();
            inValue.key = key;
            inValue.productname = productname;
            inValue.filename = filename;
            QuaraNo.ZalsaNex.GetUpdatedFileResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetUpdatedFile(inValue);
            return retVal.GetUpdatedFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetUpdatedFile2Response QuaraNo.ZalsaNex.ZalsaNexSoap.GetUpdatedFile2(QuaraNo.ZalsaNex.GetUpdatedFile2Request request) {
            return base.Channel.GetUpdatedFile2(request);
        }
        
        public byte[] GetUpdatedFile2(string key, string productname, string filename, int parentCompanyID, string updateMode) {
            QuaraNo.ZalsaNex.GetUpdatedFile2Request inValue = new QuaraNo.ZalsaNex.GetUpdatedFile2Request();
            inValue.key = key;
            inValue.productname = productname;
            inValue.filename = filename;
            inValue.parentCompanyID = parentCompanyID;
            inValue.updateMode = updateMode;
            QuaraNo.ZalsaNex.GetUpdatedFile2Response retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetUpdatedFile2(inValue);
            return retVal.GetUpdatedFile2Result;
        }
        
        public QuaraNo.ZalsaNex.SerFileInfo[] GetFileInfos2(string key, QuaraNo.ZalsaNex.WSFileInfoRequest[] infoRequests) {
            return base.Channel.GetFileInfos2(key, infoRequests);
        }
        
        public QuaraNo.ZalsaNex.SerFileInfo[] GetFileInfos3(string key, QuaraNo.ZalsaNex.WSFileInfoRequest[] infoRequests, int parentCompanyID, string updateMode) {
            return base.Channel.GetFileInfos3(key, infoRequests, parentCompanyID, updateMode);
        }
        
        public QuaraNo.ZalsaNex.SerFileInfo[] GetFileInfos(string key, string productname) {
            return base.Channel.GetFileInfos(key, productname);
        }
        
        public string RefreshUpdateVersions(string key) {
            return base.Channel.RefreshUpdateVersions(key);
        }
        
        public QuaraNo.ZalsaNex.GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos(string key, int parentCompanyID) {
            return base.Channel.GetCompanyApplicationInfos(key, parentCompanyID);
        }
        
        public QuaraNo.ZalsaNex.GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos2(string key, int parentCompanyID) {
            return base.Channel.GetCompanyApplicationInfos2(key, parentCompanyID);
        }
        
        public QuaraNo.ZalsaNex.GOUpdaterCompanyArgumentsInfos[] GetCompanyArgumentUpdates(string key, int ParentCompanyID) {
            return base.Channel.GetCompanyArgumentUpdates(key, ParentCompanyID);
        }
        
        public int GetParentCompanyID(string key, string regCode) {
            return base.Channel.GetParentCompanyID(key, regCode);
        }
        
        public string GetCompanyName(string key, int ParentCompanyID) {
            return base.Channel.GetCompanyName(key, ParentCompanyID);
        }
        
        public string[] GetCompanyAuthorizedReturnTypes(string key, int ParentCompanyID) {
            return base.Channel.GetCompanyAuthorizedReturnTypes(key, ParentCompanyID);
        }
        
        public QuaraNo.ZalsaNex.ServiceFormSpecInfo2[] GetAvailableForms2(string key, int companyid) {
            return base.Channel.GetAvailableForms2(key, companyid);
        }
        
        public QuaraNo.ZalsaNex.ServiceFormSpecInfo[] GetAvailableForms(string key) {
            return base.Channel.GetAvailableForms(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetFormSpecFromInfoResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetFormSpecFromInfo(QuaraNo.ZalsaNex.GetFormSpecFromInfoRequest request) {
            return base.Channel.GetFormSpecFromInfo(request);
        }
        
        public byte[] GetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype) {
            QuaraNo.ZalsaNex.GetFormSpecFromInfoRequest inValue = new QuaraNo.ZalsaNex.GetFormSpecFromInfoRequest();
            inValue.key = key;
            inValue.formtaxtype = formtaxtype;
            inValue.year = year;
            inValue.formtype = formtype;
            QuaraNo.ZalsaNex.GetFormSpecFromInfoResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetFormSpecFromInfo(inValue);
            return retVal.GetFormSpecFromInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraNo.ZalsaNex.GetFormSpecResponse QuaraNo.ZalsaNex.ZalsaNexSoap.GetFormSpec(QuaraNo.ZalsaNex.GetFormSpecRequest request) {
            return base.Channel.GetFormSpec(request);
        }
        
        public byte[] GetFormSpec(string key, int formspecid) {
            QuaraNo.ZalsaNex.GetFormSpecRequest inValue = new QuaraNo.ZalsaNex.GetFormSpecRequest();
            inValue.key = key;
            inValue.formspecid = formspecid;
            QuaraNo.ZalsaNex.GetFormSpecResponse retVal = ((QuaraNo.ZalsaNex.ZalsaNexSoap)(this)).GetFormSpec(inValue);
            return retVal.GetFormSpecResult;
        }
        
        public string GetBDSCode(string key, int parentcompanyid) {
            return base.Channel.GetBDSCode(key, parentcompanyid);
        }
    }
}
