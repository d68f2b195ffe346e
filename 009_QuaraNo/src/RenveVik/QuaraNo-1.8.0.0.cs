namespace QuaraNo.RenveVik {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class StartFormsImportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int year;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FormTypeID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int formsetToReplace;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int formsetToAppend;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sourceFileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sourceFileFormat;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool isCensusOnly;
        
        public StartFormsImportRequestBody() {
        }
        
        public StartFormsImportRequestBody(string webkey, int parentCompanyID, int childCompanyID, int year, string FormTypeID, int formsetToReplace, int formsetToAppend, string sourceFileName, string sourceFileFormat, bool isCensusOnly) {
            this.webkey = webkey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.year = year;
            this.FormTypeID = FormTypeID;
            this.formsetToReplace = formsetToReplace;
            this.formsetToAppend = formsetToAppend;
            this.sourceFileName = sourceFileName;
            this.sourceFileFormat = sourceFileFormat;
            this.isCensusOnly = isCensusOnly;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PrepareFormsImport2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int parentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int childCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int year;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FormTypeID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int formsetToReplace;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int formsetToAppend;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sourceFileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sourceFileFormat;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool isCensusOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string connectorName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string connectorVersion;
        
        public PrepareFormsImport2RequestBody() {
        }
        
        public PrepareFormsImport2RequestBody(string webkey, int parentCompanyID, int childCompanyID, int year, string FormTypeID, int formsetToReplace, int formsetToAppend, string sourceFileName, string sourceFileFormat, bool isCensusOnly, string connectorName, string connectorVersion) {
            this.webkey = webkey;
            this.parentCompanyID = parentCompanyID;
            this.childCompanyID = childCompanyID;
            this.year = year;
            this.FormTypeID = FormTypeID;
            this.formsetToReplace = formsetToReplace;
            this.formsetToAppend = formsetToAppend;
            this.sourceFileName = sourceFileName;
            this.sourceFileFormat = sourceFileFormat;
            this.isCensusOnly = isCensusOnly;
            this.connectorName = connectorName;
            this.connectorVersion = connectorVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFormAdvancedRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string accessCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string theirCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string recipientID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string taxtype;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int year;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string recipientConsentedToOnlyReceiveElectronicCopy;
        
        public GetFormAdvancedRequestBody() {
        }
        
        public GetFormAdvancedRequestBody(string accessCode, string theirCompanyID, string recipientID, string taxtype, int year, string recipientConsentedToOnlyReceiveElectronicCopy) {
            this.accessCode = accessCode;
            this.theirCompanyID = theirCompanyID;
            this.recipientID = recipientID;
            this.taxtype = taxtype;
            this.year = year;
            this.recipientConsentedToOnlyReceiveElectronicCopy = recipientConsentedToOnlyReceiveElectronicCopy;
        }
    }
}
