namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class LogFixPCIDsForMeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ParentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string TheirCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string MachineName;
        
        public LogFixPCIDsForMeRequestBody() {
        }
        
        public LogFixPCIDsForMeRequestBody(string webkey, int ParentCompanyID, string TheirCompanyID, string MachineName) {
            this.webkey = webkey;
            this.ParentCompanyID = ParentCompanyID;
            this.TheirCompanyID = TheirCompanyID;
            this.MachineName = MachineName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class LogFullEventRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string webkey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AppName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AppVersion;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string WindowsUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MachineName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AuthenticatedUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int ParentCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TheirCompanyID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string DBServer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string DBCatalog;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string nativeEmployeeID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string productArea;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string batch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string trackerID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string initiator;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string title;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string details;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string technicalDetails;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string eventreportvisibility;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string exceptionString;
        
        public LogFullEventRequestBody() {
        }
        
        public LogFullEventRequestBody(string webkey, string AppName, string AppVersion, string WindowsUser, string MachineName, string AuthenticatedUser, int ParentCompanyID, string TheirCompanyID, string DBServer, string DBCatalog, string nativeEmployeeID, string productArea, string batch, string trackerID, string initiator, string title, string details, string technicalDetails, string eventreportvisibility, string exceptionString) {
            this.webkey = webkey;
            this.AppName = AppName;
            this.AppVersion = AppVersion;
            this.WindowsUser = WindowsUser;
            this.MachineName = MachineName;
            this.AuthenticatedUser = AuthenticatedUser;
            this.ParentCompanyID = ParentCompanyID;
            this.TheirCompanyID = TheirCompanyID;
            this.DBServer = DBServer;
            this.DBCatalog = DBCatalog;
            this.nativeEmployeeID = nativeEmployeeID;
            this.productArea = productArea;
            this.batch = batch;
            this.trackerID = trackerID;
            this.initiator = initiator;
            this.title = title;
            this.details = details;
            this.technicalDetails = technicalDetails;
            this.eventreportvisibility = eventreportvisibility;
            this.exceptionString = exceptionString;
        }
    }
}
