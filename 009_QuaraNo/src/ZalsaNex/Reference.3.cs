namespace QuaraNo.ZalsaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanadaEFiler", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaEFilerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string taxtype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public int major;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public int minor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public int build;
        
        public GetCanadaEFilerRequest() {
        }
        
        public GetCanadaEFilerRequest(string key, string taxtype, int major, int minor, int build) {
            this.key = key;
            this.taxtype = taxtype;
            this.major = major;
            this.minor = minor;
            this.build = build;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSubmissionWithOrigSubID", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadSubmissionWithOrigSubIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public bool isTest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public int CompanyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public System.DateTime repDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string taxType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string subType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        public string contactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public string contactEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string contactPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileToSubmit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=11)]
        public string themedCompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=12)]
        public string themedSupportName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=13)]
        public string origEFPSubmissionID;
        
        public UploadSubmissionWithOrigSubIDRequest() {
        }
        
        public UploadSubmissionWithOrigSubIDRequest(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string origEFPSubmissionID) {
            this.key = key;
            this.isTest = isTest;
            this.CompanyID = CompanyID;
            this.CompanyName = CompanyName;
            this.repDate = repDate;
            this.taxType = taxType;
            this.subType = subType;
            this.contactName = contactName;
            this.contactEmail = contactEmail;
            this.contactPhone = contactPhone;
            this.fileToSubmit = fileToSubmit;
            this.themedCompanyName = themedCompanyName;
            this.themedSupportName = themedSupportName;
            this.origEFPSubmissionID = origEFPSubmissionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSubmission", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadSubmissionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public bool isTest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public int CompanyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public System.DateTime repDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string taxType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string subType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        public string contactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public string contactEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string contactPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileToSubmit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=11)]
        public string themedCompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=12)]
        public string themedSupportName;
        
        public UploadSubmissionRequest() {
        }
        
        public UploadSubmissionRequest(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName) {
            this.key = key;
            this.isTest = isTest;
            this.CompanyID = CompanyID;
            this.CompanyName = CompanyName;
            this.repDate = repDate;
            this.taxType = taxType;
            this.subType = subType;
            this.contactName = contactName;
            this.contactEmail = contactEmail;
            this.contactPhone = contactPhone;
            this.fileToSubmit = fileToSubmit;
            this.themedCompanyName = themedCompanyName;
            this.themedSupportName = themedSupportName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpdatedFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetUpdatedFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string productname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string filename;
        
        public GetUpdatedFileRequest() {
        }
        
        public GetUpdatedFileRequest(string key, string productname, string filename) {
            this.key = key;
            this.productname = productname;
            this.filename = filename;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpdatedFile2", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetUpdatedFile2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string productname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string filename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public int parentCompanyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string updateMode;
        
        public GetUpdatedFile2Request() {
        }
        
        public GetUpdatedFile2Request(string key, string productname, string filename, int parentCompanyID, string updateMode) {
            this.key = key;
            this.productname = productname;
            this.filename = filename;
            this.parentCompanyID = parentCompanyID;
            this.updateMode = updateMode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSpecFromInfo", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetFormSpecFromInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string formtaxtype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public int year;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string formtype;
        
        public GetFormSpecFromInfoRequest() {
        }
        
        public GetFormSpecFromInfoRequest(string key, string formtaxtype, int year, string formtype) {
            this.key = key;
            this.formtaxtype = formtaxtype;
            this.year = year;
            this.formtype = formtype;
        }
    }
}
