namespace QuaraNo.ZalsaNex {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class AtlasFormBoxRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TypeField;
        
        private int YearField;
        
        private string AtlasBoxNameField;
        
        private string BoxCodeField;
        
        private string FriendlyNameField;
        
        private string DataTypeField;
        
        private string GS1099CodeField;
        
        private string MDSFieldNameField;
        
        private string MELVILIAFieldNameField;
        
        private string MELVILIAFormTypeIDField;
        
        private string DescriptionField;
        
        private string ExampleField;
        
        private string TFCBoxCodeField;
        
        private bool RequiredField;
        
        private bool GenerateTemplateColumnField;

        private string ConditionallyRequiredDescriptionField;

        private string DataRequiredField;
        
        private int ExcelOrderIndexField;
        
        private string IRSBoxLabelField;
        
        private bool SummableField;

        private System.Nullable<decimal> MinimumThresholdField;

        private string ExcelHeaderField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                this.YearField = value;
                this.RaisePropertyChanged("Year");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AtlasBoxName {
            get {
                return this.AtlasBoxNameField;
            }
            set {
                this.AtlasBoxNameField = value;
                this.RaisePropertyChanged("AtlasBoxName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BoxCode {
            get {
                return this.BoxCodeField;
            }
            set {
                this.BoxCodeField = value;
                this.RaisePropertyChanged("BoxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string FriendlyName {
            get {
                return this.FriendlyNameField;
            }
            set {
                this.FriendlyNameField = value;
                this.RaisePropertyChanged("FriendlyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string GS1099Code {
            get {
                return this.GS1099CodeField;
            }
            set {
                this.GS1099CodeField = value;
                this.RaisePropertyChanged("GS1099Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MDSFieldName {
            get {
                return this.MDSFieldNameField;
            }
            set {
                this.MDSFieldNameField = value;
                this.RaisePropertyChanged("MDSFieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MELVILIAFieldName {
            get {
                return this.MELVILIAFieldNameField;
            }
            set {
                this.MELVILIAFieldNameField = value;
                this.RaisePropertyChanged("MELVILIAFieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string MELVILIAFormTypeID {
            get {
                return this.MELVILIAFormTypeIDField;
            }
            set {
                this.MELVILIAFormTypeIDField = value;
                this.RaisePropertyChanged("MELVILIAFormTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Example {
            get {
                return this.ExampleField;
            }
            set {
                this.ExampleField = value;
                this.RaisePropertyChanged("Example");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TFCBoxCode {
            get {
                return this.TFCBoxCodeField;
            }
            set {
                this.TFCBoxCodeField = value;
                this.RaisePropertyChanged("TFCBoxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool Required {
            get {
                return this.RequiredField;
            }
            set {
                this.RequiredField = value;
                this.RaisePropertyChanged("Required");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool GenerateTemplateColumn {
            get {
                return this.GenerateTemplateColumnField;
            }
            set {
                this.GenerateTemplateColumnField = value;
                this.RaisePropertyChanged("GenerateTemplateColumn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ConditionallyRequiredDescription {
            get {
                return this.ConditionallyRequiredDescriptionField;
            }
            set {
                this.ConditionallyRequiredDescriptionField = value;
                this.RaisePropertyChanged("ConditionallyRequiredDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string DataRequired {
            get {
                return this.DataRequiredField;
            }
            set {
                this.DataRequiredField = value;
                this.RaisePropertyChanged("DataRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int ExcelOrderIndex {
            get {
                return this.ExcelOrderIndexField;
            }
            set {
                this.ExcelOrderIndexField = value;
                this.RaisePropertyChanged("ExcelOrderIndex");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string IRSBoxLabel {
            get {
                return this.IRSBoxLabelField;
            }
            set {
                this.IRSBoxLabelField = value;
                this.RaisePropertyChanged("IRSBoxLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool Summable {
            get {
                return this.SummableField;
            }
            set {
                this.SummableField = value;
                this.RaisePropertyChanged("Summable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<decimal> MinimumThreshold {
            get {
                return this.MinimumThresholdField;
            }
            set {
                this.MinimumThresholdField = value;
                this.RaisePropertyChanged("MinimumThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ExcelHeader {
            get {
                return this.ExcelHeaderField;
            }
            set {
                this.ExcelHeaderField = value;
                this.RaisePropertyChanged("ExcelHeader");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class MinGPVersionInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string VersionField;
        
        private string UpdateNameField;
        
        private string WebUpdateLocationField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UpdateName {
            get {
                return this.UpdateNameField;
            }
            set {
                this.UpdateNameField = value;
                this.RaisePropertyChanged("UpdateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string WebUpdateLocation {
            get {
                return this.WebUpdateLocationField;
            }
            set {
                this.WebUpdateLocationField = value;
                this.RaisePropertyChanged("WebUpdateLocation");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class BriefLocalCode4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string LocalTaxField;
        
        private string StateField;
        
        private string DescriptionField;
        
        private int GPTaxTypeField;
        
        private string LocalTaxTypeField;
        
        private string FullFriendlyNameField;
        
        private string JurisdictionField;
        
        private decimal RateField;
        
        private decimal FlatAmountField;
        
        private decimal MaxPerYearField;
        
        private string RateDescriptionField;
        
        private string PSDCodeField;
        
        private string PSDDescriptionField;
        
        private object Future1Field;
        
        private object Future2Field;
        
        private object Future3Field;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocalTax {
            get {
                return this.LocalTaxField;
            }
            set {
                this.LocalTaxField = value;
                this.RaisePropertyChanged("LocalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int GPTaxType {
            get {
                return this.GPTaxTypeField;
            }
            set {
                this.GPTaxTypeField = value;
                this.RaisePropertyChanged("GPTaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LocalTaxType {
            get {
                return this.LocalTaxTypeField;
            }
            set {
                this.LocalTaxTypeField = value;
                this.RaisePropertyChanged("LocalTaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string FullFriendlyName {
            get {
                return this.FullFriendlyNameField;
            }
            set {
                this.FullFriendlyNameField = value;
                this.RaisePropertyChanged("FullFriendlyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Jurisdiction {
            get {
                return this.JurisdictionField;
            }
            set {
                this.JurisdictionField = value;
                this.RaisePropertyChanged("Jurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal Rate {
            get {
                return this.RateField;
            }
            set {
                this.RateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal FlatAmount {
            get {
                return this.FlatAmountField;
            }
            set {
                this.FlatAmountField = value;
                this.RaisePropertyChanged("FlatAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal MaxPerYear {
            get {
                return this.MaxPerYearField;
            }
            set {
                this.MaxPerYearField = value;
                this.RaisePropertyChanged("MaxPerYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RateDescription {
            get {
                return this.RateDescriptionField;
            }
            set {
                this.RateDescriptionField = value;
                this.RaisePropertyChanged("RateDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string PSDCode {
            get {
                return this.PSDCodeField;
            }
            set {
                this.PSDCodeField = value;
                this.RaisePropertyChanged("PSDCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string PSDDescription {
            get {
                return this.PSDDescriptionField;
            }
            set {
                this.PSDDescriptionField = value;
                this.RaisePropertyChanged("PSDDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public object Future1 {
            get {
                return this.Future1Field;
            }
            set {
                this.Future1Field = value;
                this.RaisePropertyChanged("Future1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public object Future2 {
            get {
                return this.Future2Field;
            }
            set {
                this.Future2Field = value;
                this.RaisePropertyChanged("Future2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public object Future3 {
            get {
                return this.Future3Field;
            }
            set {
                this.Future3Field = value;
                this.RaisePropertyChanged("Future3");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class BriefLocalCode3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string LocalTaxField;
        
        private string StateField;
        
        private string DescriptionField;
        
        private int GPTaxTypeField;
        
        private string LocalTaxTypeField;
        
        private string FullFriendlyNameField;
        
        private string JurisdictionField;
        
        private decimal RateField;
        
        private decimal FlatAmountField;
        
        private decimal MaxPerYearField;
        
        private string RateDescriptionField;
        
        private object Future1Field;
        
        private object Future2Field;
        
        private object Future3Field;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocalTax {
            get {
                return this.LocalTaxField;
            }
            set {
                this.LocalTaxField = value;
                this.RaisePropertyChanged("LocalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int GPTaxType {
            get {
                return this.GPTaxTypeField;
            }
            set {
                this.GPTaxTypeField = value;
                this.RaisePropertyChanged("GPTaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LocalTaxType {
            get {
                return this.LocalTaxTypeField;
            }
            set {
                this.LocalTaxTypeField = value;
                this.RaisePropertyChanged("LocalTaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string FullFriendlyName {
            get {
                return this.FullFriendlyNameField;
            }
            set {
                this.FullFriendlyNameField = value;
                this.RaisePropertyChanged("FullFriendlyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Jurisdiction {
            get {
                return this.JurisdictionField;
            }
            set {
                this.JurisdictionField = value;
                this.RaisePropertyChanged("Jurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal Rate {
            get {
                return this.RateField;
            }
            set {
                this.RateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal FlatAmount {
            get {
                return this.FlatAmountField;
            }
            set {
                this.FlatAmountField = value;
                this.RaisePropertyChanged("FlatAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal MaxPerYear {
            get {
                return this.MaxPerYearField;
            }
            set {
                this.MaxPerYearField = value;
                this.RaisePropertyChanged("MaxPerYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RateDescription {
            get {
                return this.RateDescriptionField;
            }
            set {
                this.RateDescriptionField = value;
                this.RaisePropertyChanged("RateDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public object Future1 {
            get {
                return this.Future1Field;
            }
            set {
                this.Future1Field = value;
                this.RaisePropertyChanged("Future1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public object Future2 {
            get {
                return this.Future2Field;
            }
            set {
                this.Future2Field = value;
                this.RaisePropertyChanged("Future2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public object Future3 {
            get {
                return this.Future3Field;
            }
            set {
                this.Future3Field = value;
                this.RaisePropertyChanged("Future3");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class GSLocalTaxCodeMappingForReporting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string GSLocalTaxCodeField;
        
        private string ReportingJurisdictionField;
        
        private string StateField;
        
        private string LocalCodeField;
        
        private string MunicipalityCodeField;
        
        private string PSDCodeField;
        
        private string TaxTypeField;
        
        private string LocalTaxTypeField;
        
        private string LocalityNameField;
        
        private string ReportingJurisdictionNameField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GSLocalTaxCode {
            get {
                return this.GSLocalTaxCodeField;
            }
            set {
                this.GSLocalTaxCodeField = value;
                this.RaisePropertyChanged("GSLocalTaxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReportingJurisdiction {
            get {
                return this.ReportingJurisdictionField;
            }
            set {
                this.ReportingJurisdictionField = value;
                this.RaisePropertyChanged("ReportingJurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LocalCode {
            get {
                return this.LocalCodeField;
            }
            set {
                this.LocalCodeField = value;
                this.RaisePropertyChanged("LocalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MunicipalityCode {
            get {
                return this.MunicipalityCodeField;
            }
            set {
                this.MunicipalityCodeField = value;
                this.RaisePropertyChanged("MunicipalityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PSDCode {
            get {
                return this.PSDCodeField;
            }
            set {
                this.PSDCodeField = value;
                this.RaisePropertyChanged("PSDCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TaxType {
            get {
                return this.TaxTypeField;
            }
            set {
                this.TaxTypeField = value;
                this.RaisePropertyChanged("TaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LocalTaxType {
            get {
                return this.LocalTaxTypeField;
            }
            set {
                this.LocalTaxTypeField = value;
                this.RaisePropertyChanged("LocalTaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string LocalityName {
            get {
                return this.LocalityNameField;
            }
            set {
                this.LocalityNameField = value;
                this.RaisePropertyChanged("LocalityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ReportingJurisdictionName {
            get {
                return this.ReportingJurisdictionNameField;
            }
            set {
                this.ReportingJurisdictionNameField = value;
                this.RaisePropertyChanged("ReportingJurisdictionName");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class GSLocalTaxCodeMapping : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string GSLocalTaxCodeField;
        
        private string StateField;
        
        private string LocalCodeField;
        
        private string MunicipalityCodeField;
        
        private string TaxTypeField;
        
        private string DescriptionField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GSLocalTaxCode {
            get {
                return this.GSLocalTaxCodeField;
            }
            set {
                this.GSLocalTaxCodeField = value;
                this.RaisePropertyChanged("GSLocalTaxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LocalCode {
            get {
                return this.LocalCodeField;
            }
            set {
                this.LocalCodeField = value;
                this.RaisePropertyChanged("LocalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MunicipalityCode {
            get {
                return this.MunicipalityCodeField;
            }
            set {
                this.MunicipalityCodeField = value;
                this.RaisePropertyChanged("MunicipalityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaxType {
            get {
                return this.TaxTypeField;
            }
            set {
                this.TaxTypeField = value;
                this.RaisePropertyChanged("TaxType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class CollectionAgencyInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string NameField;
        
        private string AgencyIDField;
        
        private string ReportingJurisdictionField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AgencyID {
            get {
                return this.AgencyIDField;
            }
            set {
                this.AgencyIDField = value;
                this.RaisePropertyChanged("AgencyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ReportingJurisdiction {
            get {
                return this.ReportingJurisdictionField;
            }
            set {
                this.ReportingJurisdictionField = value;
                this.RaisePropertyChanged("ReportingJurisdiction");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class MELVILIA_TableMappingsForTORVORIO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string FormTypeIDField;
        
        private string MELVILIAFieldField;
        
        private int YearField;
        
        private string MDSFieldField;
        
        private string DataTypeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormTypeID {
            get {
                return this.FormTypeIDField;
            }
            set {
                this.FormTypeIDField = value;
                this.RaisePropertyChanged("FormTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MELVILIAField {
            get {
                return this.MELVILIAFieldField;
            }
            set {
                this.MELVILIAFieldField = value;
                this.RaisePropertyChanged("MELVILIAField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                this.YearField = value;
                this.RaisePropertyChanged("Year");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MDSField {
            get {
                return this.MDSFieldField;
            }
            set {
                this.MDSFieldField = value;
                this.RaisePropertyChanged("MDSField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class PSDJurisdiction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string PSD_Jurisdiction_TypeField;
        
        private string PSD_JurisdictionField;
        
        private string PSD_NameField;
        
        private string PSDCodeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PSD_Jurisdiction_Type {
            get {
                return this.PSD_Jurisdiction_TypeField;
            }
            set {
                this.PSD_Jurisdiction_TypeField = value;
                this.RaisePropertyChanged("PSD_Jurisdiction_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PSD_Jurisdiction {
            get {
                return this.PSD_JurisdictionField;
            }
            set {
                this.PSD_JurisdictionField = value;
                this.RaisePropertyChanged("PSD_Jurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PSD_Name {
            get {
                return this.PSD_NameField;
            }
            set {
                this.PSD_NameField = value;
                this.RaisePropertyChanged("PSD_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PSDCode {
            get {
                return this.PSDCodeField;
            }
            set {
                this.PSDCodeField = value;
                this.RaisePropertyChanged("PSDCode");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    [System.SerializableAttribute()]
    public class WSSolHistRegistrationInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int CompanyIDField;
        
        private string PublicErrorField;
        
        private string PrivateErrorField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                this.CompanyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PublicError {
            get {
                return this.PublicErrorField;
            }
            set {
                this.PublicErrorField = value;
                this.RaisePropertyChanged("PublicError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PrivateError {
            get {
                return this.PrivateErrorField;
            }
            set {
                this.PrivateErrorField = value;
                this.RaisePropertyChanged("PrivateError");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
