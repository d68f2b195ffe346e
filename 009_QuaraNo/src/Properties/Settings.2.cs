namespace QuaraNo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.online-services.example/gowebservice.asmx")]
        public string QuaraNo_GOWebService_GOWebService {
            get {
                return ((string)(this["QuaraNo_GOWebService_GOWebService"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:57525/VelvaVexWebService.asmx")]
        public string QuaraNo_VelvaVexWebService_Localhost {
            get {
                return ((string)(this["QuaraNo_VelvaVexWebService_Localhost"]));
            }
            set {
                this["QuaraNo_VelvaVexWebService_Localhost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sandbox.online-services.example/webservices/VelvaVexService/VelvaVexWebService." +
            "asmx")]
        public string QuaraNo_VelvaVexWebService_Sandbox {
            get {
                return ((string)(this["QuaraNo_VelvaVexWebService_Sandbox"]));
            }
            set {
                this["QuaraNo_VelvaVexWebService_Sandbox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.online-services.example/webservices/VelvaVexService/VelvaVexWebService.as" +
            "mx")]
        public string QuaraNo_VelvaVexWebService_Live {
            get {
                return ((string)(this["QuaraNo_VelvaVexWebService_Live"]));
            }
            set {
                this["QuaraNo_VelvaVexWebService_Live"] = value;
            }
        }
    }
}
