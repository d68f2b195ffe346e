namespace QuaraNo.ZalsaNex {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileForBatch", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileForBatchRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string postdatefolder;
        
        public UploadOneFileForBatchRequest() {
        }
        
        public UploadOneFileForBatchRequest(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.file = file;
            this.zipped = zipped;
            this.postdatefolder = postdatefolder;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadOneFileForBatch2", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadOneFileForBatch2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public string postdatefolder;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        public int parentCompanyID;
        
        public UploadOneFileForBatch2Request() {
        }
        
        public UploadOneFileForBatch2Request(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, int parentCompanyID) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.file = file;
            this.zipped = zipped;
            this.postdatefolder = postdatefolder;
            this.parentCompanyID = parentCompanyID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadPartialFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filepart;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public bool final;
        
        public UploadPartialFileRequest() {
        }
        
        public UploadPartialFileRequest(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.filepart = filepart;
            this.zipped = zipped;
            this.final = final;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadPartialFile2", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFile2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filepart;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public bool final;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        public int parentCompanyID;
        
        public UploadPartialFile2Request() {
        }
        
        public UploadPartialFile2Request(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, int parentCompanyID) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.filepart = filepart;
            this.zipped = zipped;
            this.final = final;
            this.parentCompanyID = parentCompanyID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadPartialFileWithPost", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileWithPostRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filepart;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public bool final;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        public string postdatefolder;
        
        public UploadPartialFileWithPostRequest() {
        }
        
        public UploadPartialFileWithPostRequest(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.filepart = filepart;
            this.zipped = zipped;
            this.final = final;
            this.postdatefolder = postdatefolder;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadPartialFileWithPost2", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class UploadPartialFileWithPost2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string comp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string companydir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string qtrdir;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        public string comments;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=6)]
        public string fname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filepart;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=8)]
        public bool zipped;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=9)]
        public bool final;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=10)]
        public string postdatefolder;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=11)]
        public int parentCompanyID;
        
        public UploadPartialFileWithPost2Request() {
        }
        
        public UploadPartialFileWithPost2Request(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, int parentCompanyID) {
            this.key = key;
            this.name = name;
            this.comp = comp;
            this.companydir = companydir;
            this.qtrdir = qtrdir;
            this.comments = comments;
            this.fname = fname;
            this.filepart = filepart;
            this.zipped = zipped;
            this.final = final;
            this.postdatefolder = postdatefolder;
            this.parentCompanyID = parentCompanyID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBinaryStreamMergeFileIfNeeded", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetBinaryStreamMergeFileIfNeededRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public int versionMajor;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public int versionMinor;
        
        public GetBinaryStreamMergeFileIfNeededRequest() {
        }
        
        public GetBinaryStreamMergeFileIfNeededRequest(string key, int versionMajor, int versionMinor) {
            this.key = key;
            this.versionMajor = versionMajor;
            this.versionMinor = versionMinor;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmailEEOFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class EmailEEOFileRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string webkey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public int companyid;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string companyname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        public string contactname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        public string contactemail;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] EEOFile;
        
        public EmailEEOFileRequest() {
        }
        
        public EmailEEOFileRequest(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile) {
            this.webkey = webkey;
            this.companyid = companyid;
            this.companyname = companyname;
            this.contactname = contactname;
            this.contactemail = contactemail;
            this.EEOFile = EEOFile;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReportLTInfo", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class ReportLTInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string webkey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public int companyid;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string theirid;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")]
        [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public object[][] mstrrows;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")]
        [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public object[][] tablerows;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")]
        [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public object[][] oziprows;
        
        public ReportLTInfoRequest() {
        }
        
        public ReportLTInfoRequest(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows) {
            this.webkey = webkey;
            this.companyid = companyid;
            this.theirid = theirid;
            this.mstrrows = mstrrows;
            this.tablerows = tablerows;
            this.oziprows = oziprows;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get1099TemplateFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class Get1099TemplateFileRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string webkey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public int year;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public string type;
        
        public Get1099TemplateFileRequest() {
        }
        
        public Get1099TemplateFileRequest(string webkey, int year, string type) {
            this.webkey = webkey;
            this.year = year;
            this.type = type;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanadaMetaFile", WrapperNamespace="ZalsaNexSpace", IsWrapped=true)]
    public partial class GetCanadaMetaFileRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=0)]
        public string key;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=1)]
        public int canadaformid;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ZalsaNexSpace", Order=2)]
        public System.DateTime lastmodified;
        
        public GetCanadaMetaFileRequest() {
        }
        
        public GetCanadaMetaFileRequest(string key, int canadaformid, System.DateTime lastmodified) {
            this.key = key;
            this.canadaformid = canadaformid;
            this.lastmodified = lastmodified;
        }
    }
}
