namespace QuaraNo.Forms94xSecureService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Form941Info))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Form940Info))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form94xEmployerInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eINField;
        
        private string companyNameField;
        
        private string tradeNameField;
        
        private string companyAddressField;
        
        private string companyCityField;
        
        private string companyStateField;
        
        private string companyZipField;
        
        private string foreignStateField;
        
        private string foreignPostalField;
        
        private string countryCodeField;
        
        private string contactNameField;
        
        private string contactTitleField;
        
        private string contactPhoneField;
        
        private bool thirdPartyDesigneeIndicatorField;
        
        private string thirdPartyDesigneeNameField;
        
        private string thirdPartyDesigneePinField;
        
        private string thirdPartyDesigneePhoneField;
        
        private bool paidPreparerIndicatorField;
        
        private string paidPreparerNameField;
        
        private string paidPreparerPTINField;
        
        private string paidPreparerPhoneField;
        
        private CountriesResult[] countryCodeOptionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EIN {
            get {
                return this.eINField;
            }
            set {
                this.eINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TradeName {
            get {
                return this.tradeNameField;
            }
            set {
                this.tradeNameField = value;
                this.RaisePropertyChanged("TradeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
                this.RaisePropertyChanged("CompanyAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CompanyCity {
            get {
                return this.companyCityField;
            }
            set {
                this.companyCityField = value;
                this.RaisePropertyChanged("CompanyCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CompanyState {
            get {
                return this.companyStateField;
            }
            set {
                this.companyStateField = value;
                this.RaisePropertyChanged("CompanyState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CompanyZip {
            get {
                return this.companyZipField;
            }
            set {
                this.companyZipField = value;
                this.RaisePropertyChanged("CompanyZip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ForeignState {
            get {
                return this.foreignStateField;
            }
            set {
                this.foreignStateField = value;
                this.RaisePropertyChanged("ForeignState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ForeignPostal {
            get {
                return this.foreignPostalField;
            }
            set {
                this.foreignPostalField = value;
                this.RaisePropertyChanged("ForeignPostal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
                this.RaisePropertyChanged("ContactName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ContactTitle {
            get {
                return this.contactTitleField;
            }
            set {
                this.contactTitleField = value;
                this.RaisePropertyChanged("ContactTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
                this.RaisePropertyChanged("ContactPhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool ThirdPartyDesigneeIndicator {
            get {
                return this.thirdPartyDesigneeIndicatorField;
            }
            set {
                this.thirdPartyDesigneeIndicatorField = value;
                this.RaisePropertyChanged("ThirdPartyDesigneeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ThirdPartyDesigneeName {
            get {
                return this.thirdPartyDesigneeNameField;
            }
            set {
                this.thirdPartyDesigneeNameField = value;
                this.RaisePropertyChanged("ThirdPartyDesigneeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ThirdPartyDesigneePin {
            get {
                return this.thirdPartyDesigneePinField;
            }
            set {
                this.thirdPartyDesigneePinField = value;
                this.RaisePropertyChanged("ThirdPartyDesigneePin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ThirdPartyDesigneePhone {
            get {
                return this.thirdPartyDesigneePhoneField;
            }
            set {
                this.thirdPartyDesigneePhoneField = value;
                this.RaisePropertyChanged("ThirdPartyDesigneePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool PaidPreparerIndicator {
            get {
                return this.paidPreparerIndicatorField;
            }
            set {
                this.paidPreparerIndicatorField = value;
                this.RaisePropertyChanged("PaidPreparerIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string PaidPreparerName {
            get {
                return this.paidPreparerNameField;
            }
            set {
                this.paidPreparerNameField = value;
                this.RaisePropertyChanged("PaidPreparerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string PaidPreparerPTIN {
            get {
                return this.paidPreparerPTINField;
            }
            set {
                this.paidPreparerPTINField = value;
                this.RaisePropertyChanged("PaidPreparerPTIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string PaidPreparerPhone {
            get {
                return this.paidPreparerPhoneField;
            }
            set {
                this.paidPreparerPhoneField = value;
                this.RaisePropertyChanged("PaidPreparerPhone");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public CountriesResult[] CountryCodeOptions {
            get {
                return this.countryCodeOptionsField;
            }
            set {
                this.countryCodeOptionsField = value;
                this.RaisePropertyChanged("CountryCodeOptions");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CountriesResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countryNameField;
        
        private string countryAbbreviationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
                this.RaisePropertyChanged("CountryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CountryAbbreviation {
            get {
                return this.countryAbbreviationField;
            }
            set {
                this.countryAbbreviationField = value;
                this.RaisePropertyChanged("CountryAbbreviation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form940Info : Form94xEmployerInfo {
        
        private System.Nullable<int> filingQuarterField;
        
        private System.Nullable<int> filingYearField;
        
        private System.Nullable<bool> isAmendedField;
        
        private System.Nullable<bool> isSuccessorEmployerField;
        
        private System.Nullable<bool> isNo2011PaymentsField;
        
        private System.Nullable<bool> isBusinessClosedField;
        
        private string line1AField;
        
        private System.Nullable<bool> line1BField;
        
        private System.Nullable<bool> line2Field;
        
        private System.Nullable<decimal> line3Field;
        
        private System.Nullable<decimal> line4Field;
        
        private System.Nullable<bool> line4AField;
        
        private System.Nullable<bool> line4BField;
        
        private System.Nullable<bool> line4CField;
        
        private System.Nullable<bool> line4DField;
        
        private System.Nullable<bool> line4EField;
        
        private System.Nullable<decimal> line5Field;
        
        private System.Nullable<decimal> line7aField;
        
        private System.Nullable<decimal> line7bField;
        
        private System.Nullable<decimal> line7dField;
        
        private System.Nullable<decimal> line9Field;
        
        private System.Nullable<decimal> line10Field;
        
        private System.Nullable<decimal> line11Field;
        
        private System.Nullable<decimal> line12Field;
        
        private System.Nullable<decimal> line13Field;
        
        private System.Nullable<decimal> line14Field;
        
        private System.Nullable<decimal> line15Field;
        
        private System.Nullable<bool> overPaymentSendRefundField;
        
        private System.Nullable<bool> overPaymentApplyToNextReturnField;
        
        private System.Nullable<decimal> line16AField;
        
        private System.Nullable<decimal> line16BField;
        
        private System.Nullable<decimal> line16CField;
        
        private System.Nullable<decimal> line16DField;
        
        private System.Nullable<decimal> line17Field;
        
        private System.Nullable<bool> part6DesigneeIndicatorField;
        
        private string part6DesigneeNameField;
        
        private string part6PhoneField;
        
        private string part6PINField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> FilingQuarter {
            get {
                return this.filingQuarterField;
            }
            set {
                this.filingQuarterField = value;
                this.RaisePropertyChanged("FilingQuarter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> FilingYear {
            get {
                return this.filingYearField;
            }
            set {
                this.filingYearField = value;
                this.RaisePropertyChanged("FilingYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<bool> IsAmended {
            get {
                return this.isAmendedField;
            }
            set {
                this.isAmendedField = value;
                this.RaisePropertyChanged("IsAmended");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> IsSuccessorEmployer {
            get {
                return this.isSuccessorEmployerField;
            }
            set {
                this.isSuccessorEmployerField = value;
                this.RaisePropertyChanged("IsSuccessorEmployer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<bool> IsNo2011Payments {
            get {
                return this.isNo2011PaymentsField;
            }
            set {
                this.isNo2011PaymentsField = value;
                this.RaisePropertyChanged("IsNo2011Payments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<bool> IsBusinessClosed {
            get {
                return this.isBusinessClosedField;
            }
            set {
                this.isBusinessClosedField = value;
                this.RaisePropertyChanged("IsBusinessClosed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Line1A {
            get {
                return this.line1AField;
            }
            set {
                this.line1AField = value;
                this.RaisePropertyChanged("Line1A");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<bool> Line1B {
            get {
                return this.line1BField;
            }
            set {
                this.line1BField = value;
                this.RaisePropertyChanged("Line1B");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<bool> Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
                this.RaisePropertyChanged("Line2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<decimal> Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
                this.RaisePropertyChanged("Line3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<decimal> Line4 {
            get {
                return this.line4Field;
            }
            set {
                this.line4Field = value;
                this.RaisePropertyChanged("Line4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<bool> Line4A {
            get {
                return this.line4AField;
            }
            set {
                this.line4AField = value;
                this.RaisePropertyChanged("Line4A");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<bool> Line4B {
            get {
                return this.line4BField;
            }
            set {
                this.line4BField = value;
                this.RaisePropertyChanged("Line4B");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<bool> Line4C {
            get {
                return this.line4CField;
            }
            set {
                this.line4CField = value;
                this.RaisePropertyChanged("Line4C");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<bool> Line4D {
            get {
                return this.line4DField;
            }
            set {
                this.line4DField = value;
                this.RaisePropertyChanged("Line4D");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<bool> Line4E {
            get {
                return this.line4EField;
            }
            set {
                this.line4EField = value;
                this.RaisePropertyChanged("Line4E");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<decimal> Line5 {
            get {
                return this.line5Field;
            }
            set {
                this.line5Field = value;
                this.RaisePropertyChanged("Line5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<decimal> Line7a {
            get {
                return this.line7aField;
            }
            set {
                this.line7aField = value;
                this.RaisePropertyChanged("Line7a");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<decimal> Line7b {
            get {
                return this.line7bField;
            }
            set {
                this.line7bField = value;
                this.RaisePropertyChanged("Line7b");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<decimal> Line7d {
            get {
                return this.line7dField;
            }
            set {
                this.line7dField = value;
                this.RaisePropertyChanged("Line7d");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<decimal> Line9 {
            get {
                return this.line9Field;
            }
            set {
                this.line9Field = value;
                this.RaisePropertyChanged("Line9");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<decimal> Line10 {
            get {
                return this.line10Field;
            }
            set {
                this.line10Field = value;
                this.RaisePropertyChanged("Line10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<decimal> Line11 {
            get {
                return this.line11Field;
            }
            set {
                this.line11Field = value;
                this.RaisePropertyChanged("Line11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<decimal> Line12 {
            get {
                return this.line12Field;
            }
            set {
                this.line12Field = value;
                this.RaisePropertyChanged("Line12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<decimal> Line13 {
            get {
                return this.line13Field;
            }
            set {
                this.line13Field = value;
                this.RaisePropertyChanged("Line13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<decimal> Line14 {
            get {
                return this.line14Field;
            }
            set {
                this.line14Field = value;
                this.RaisePropertyChanged("Line14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<decimal> Line15 {
            get {
                return this.line15Field;
            }
            set {
                this.line15Field = value;
                this.RaisePropertyChanged("Line15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<bool> OverPaymentSendRefund {
            get {
                return this.overPaymentSendRefundField;
            }
            set {
                this.overPaymentSendRefundField = value;
                this.RaisePropertyChanged("OverPaymentSendRefund");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<bool> OverPaymentApplyToNextReturn {
            get {
                return this.overPaymentApplyToNextReturnField;
            }
            set {
                this.overPaymentApplyToNextReturnField = value;
                this.RaisePropertyChanged("OverPaymentApplyToNextReturn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<decimal> Line16A {
            get {
                return this.line16AField;
            }
            set {
                this.line16AField = value;
                this.RaisePropertyChanged("Line16A");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<decimal> Line16B {
            get {
                return this.line16BField;
            }
            set {
                this.line16BField = value;
                this.RaisePropertyChanged("Line16B");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<decimal> Line16C {
            get {
                return this.line16CField;
            }
            set {
                this.line16CField = value;
                this.RaisePropertyChanged("Line16C");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<decimal> Line16D {
            get {
                return this.line16DField;
            }
            set {
                this.line16DField = value;
                this.RaisePropertyChanged("Line16D");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<decimal> Line17 {
            get {
                return this.line17Field;
            }
            set {
                this.line17Field = value;
                this.RaisePropertyChanged("Line17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<bool> Part6DesigneeIndicator {
            get {
                return this.part6DesigneeIndicatorField;
            }
            set {
                this.part6DesigneeIndicatorField = value;
                this.RaisePropertyChanged("Part6DesigneeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Part6DesigneeName {
            get {
                return this.part6DesigneeNameField;
            }
            set {
                this.part6DesigneeNameField = value;
                this.RaisePropertyChanged("Part6DesigneeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Part6Phone {
            get {
                return this.part6PhoneField;
            }
            set {
                this.part6PhoneField = value;
                this.RaisePropertyChanged("Part6Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Part6PIN {
            get {
                return this.part6PINField;
            }
            set {
                this.part6PINField = value;
                this.RaisePropertyChanged("Part6PIN");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form941ScheduleBInfo : Form94xScheduleEmployerInfo {
        
        private System.Nullable<int> filingYearField;
        
        private System.Nullable<int> filingQuarterField;
        
        private ScheduleBHelper[] month1LiabilityEntriesField;
        
        private ScheduleBHelper[] month2LiabilityEntriesField;
        
        private ScheduleBHelper[] month3LiabilityEntriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> FilingYear {
            get {
                return this.filingYearField;
            }
            set {
                this.filingYearField = value;
                this.RaisePropertyChanged("FilingYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> FilingQuarter {
            get {
                return this.filingQuarterField;
            }
            set {
                this.filingQuarterField = value;
                this.RaisePropertyChanged("FilingQuarter");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public ScheduleBHelper[] Month1LiabilityEntries {
            get {
                return this.month1LiabilityEntriesField;
            }
            set {
                this.month1LiabilityEntriesField = value;
                this.RaisePropertyChanged("Month1LiabilityEntries");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public ScheduleBHelper[] Month2LiabilityEntries {
            get {
                return this.month2LiabilityEntriesField;
            }
            set {
                this.month2LiabilityEntriesField = value;
                this.RaisePropertyChanged("Month2LiabilityEntries");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public ScheduleBHelper[] Month3LiabilityEntries {
            get {
                return this.month3LiabilityEntriesField;
            }
            set {
                this.month3LiabilityEntriesField = value;
                this.RaisePropertyChanged("Month3LiabilityEntries");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ScheduleBHelper : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int dayField;
        
        private System.Nullable<decimal> liabilityAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
                this.RaisePropertyChanged("Day");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<decimal> LiabilityAmount {
            get {
                return this.liabilityAmountField;
            }
            set {
                this.liabilityAmountField = value;
                this.RaisePropertyChanged("LiabilityAmount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Form941ScheduleBInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Form940ReductionInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form94xScheduleEmployerInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eINField;
        
        private string companyNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EIN {
            get {
                return this.eINField;
            }
            set {
                this.eINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form940ReductionInfo : Form94xScheduleEmployerInfo {
        
        private ReductionDetail[] reductionListField;
        
        private System.Nullable<decimal> totalCreditReductionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public ReductionDetail[] ReductionList {
            get {
                return this.reductionListField;
            }
            set {
                this.reductionListField = value;
                this.RaisePropertyChanged("ReductionList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<decimal> TotalCreditReduction {
            get {
                return this.totalCreditReductionField;
            }
            set {
                this.totalCreditReductionField = value;
                this.RaisePropertyChanged("TotalCreditReduction");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ReductionDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stateField;
        
        private System.Nullable<decimal> rateField;
        
        private System.Nullable<decimal> taxableWagesField;
        
        private System.Nullable<decimal> reductionAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<decimal> Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<decimal> TaxableWages {
            get {
                return this.taxableWagesField;
            }
            set {
                this.taxableWagesField = value;
                this.RaisePropertyChanged("TaxableWages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<decimal> ReductionAmount {
            get {
                return this.reductionAmountField;
            }
            set {
                this.reductionAmountField = value;
                this.RaisePropertyChanged("ReductionAmount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Form940Container : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Form940Info data940Field;
        
        private Form940ReductionInfo data940ReductionsField;
        
        private string companyIDField;
        
        private string companyNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Form940Info Data940 {
            get {
                return this.data940Field;
            }
            set {
                this.data940Field = value;
                this.RaisePropertyChanged("Data940");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Form940ReductionInfo Data940Reductions {
            get {
                return this.data940ReductionsField;
            }
            set {
                this.data940ReductionsField = value;
                this.RaisePropertyChanged("Data940Reductions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get940APDF", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class Get940APDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public QuaraNo.Forms94xSecureService.Form940Container data;
        
        public Get940APDFRequest() {
        }
        
        public Get940APDFRequest(QuaraNo.Forms94xSecureService.Form940Container data) {
            this.data = data;
        }
    }
}
