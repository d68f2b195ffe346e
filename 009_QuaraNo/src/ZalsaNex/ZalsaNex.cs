namespace QuaraNo.ZalsaNex {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class GarTableDesc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TableNameField;
        
        private string TableDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                this.TableNameField = value;
                this.RaisePropertyChanged("TableName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TableDescription {
            get {
                return this.TableDescriptionField;
            }
            set {
                this.TableDescriptionField = value;
                this.RaisePropertyChanged("TableDescription");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class SDUInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string StateField;
        
        private string SDUNameField;
        
        private string EINField;
        
        private string FIPSCodeField;
        
        private string TransitNumberField;
        
        private string BankAccountNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SDUName {
            get {
                return this.SDUNameField;
            }
            set {
                this.SDUNameField = value;
                this.RaisePropertyChanged("SDUName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EIN {
            get {
                return this.EINField;
            }
            set {
                this.EINField = value;
                this.RaisePropertyChanged("EIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FIPSCode {
            get {
                return this.FIPSCodeField;
            }
            set {
                this.FIPSCodeField = value;
                this.RaisePropertyChanged("FIPSCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TransitNumber {
            get {
                return this.TransitNumberField;
            }
            set {
                this.TransitNumberField = value;
                this.RaisePropertyChanged("TransitNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BankAccountNumber {
            get {
                return this.BankAccountNumberField;
            }
            set {
                this.BankAccountNumberField = value;
                this.RaisePropertyChanged("BankAccountNumber");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class NewHireJurisdictionEParameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string JurisdictionField;
        
        private string[] EParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Jurisdiction {
            get {
                return this.JurisdictionField;
            }
            set {
                this.JurisdictionField = value;
                this.RaisePropertyChanged("Jurisdiction");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public string[] EParameters {
            get {
                return this.EParametersField;
            }
            set {
                this.EParametersField = value;
                this.RaisePropertyChanged("EParameters");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class NewHireAtlasEParameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NewHireJurisdictionEParameters[] JurisdictionEParametersField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public NewHireJurisdictionEParameters[] JurisdictionEParameters {
            get {
                return this.JurisdictionEParametersField;
            }
            set {
                this.JurisdictionEParametersField = value;
                this.RaisePropertyChanged("JurisdictionEParameters");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class GarnishmentFeeRules2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool LesserOfField;
        
        private decimal MaxFeeField;
        
        private decimal MaxPercentField;
        
        private decimal MaxFeeSetupField;
        
        private decimal MaxFeePerMonthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool LesserOf {
            get {
                return this.LesserOfField;
            }
            set {
                this.LesserOfField = value;
                this.RaisePropertyChanged("LesserOf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal MaxFee {
            get {
                return this.MaxFeeField;
            }
            set {
                this.MaxFeeField = value;
                this.RaisePropertyChanged("MaxFee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MaxPercent {
            get {
                return this.MaxPercentField;
            }
            set {
                this.MaxPercentField = value;
                this.RaisePropertyChanged("MaxPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal MaxFeeSetup {
            get {
                return this.MaxFeeSetupField;
            }
            set {
                this.MaxFeeSetupField = value;
                this.RaisePropertyChanged("MaxFeeSetup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal MaxFeePerMonth {
            get {
                return this.MaxFeePerMonthField;
            }
            set {
                this.MaxFeePerMonthField = value;
                this.RaisePropertyChanged("MaxFeePerMonth");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class GarnishmentFeeRules : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool LesserOfField;
        
        private decimal MaxFeeField;
        
        private decimal MaxPercentField;
        
        private decimal MaxFeeSetupField;
        
        private int MaxFeePerMonthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool LesserOf {
            get {
                return this.LesserOfField;
            }
            set {
                this.LesserOfField = value;
                this.RaisePropertyChanged("LesserOf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal MaxFee {
            get {
                return this.MaxFeeField;
            }
            set {
                this.MaxFeeField = value;
                this.RaisePropertyChanged("MaxFee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MaxPercent {
            get {
                return this.MaxPercentField;
            }
            set {
                this.MaxPercentField = value;
                this.RaisePropertyChanged("MaxPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal MaxFeeSetup {
            get {
                return this.MaxFeeSetupField;
            }
            set {
                this.MaxFeeSetupField = value;
                this.RaisePropertyChanged("MaxFeeSetup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int MaxFeePerMonth {
            get {
                return this.MaxFeePerMonthField;
            }
            set {
                this.MaxFeePerMonthField = value;
                this.RaisePropertyChanged("MaxFeePerMonth");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class GarnishmentRules : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool PayInFullOnlyField;
        
        private bool LesserOfField;
        
        private bool NoArrearsField;
        
        private decimal MaxPercentField;
        
        private decimal MaxPercentGrossField;
        
        private decimal MaxPercentHeadOfHouseholdField;
        
        private decimal MaxPercentAddtlInArrearsField;
        
        private decimal MaxPercentAddtlMultChildSupportField;
        
        private decimal MaxPercentAddtlHOHMultChildSupportField;
        
        private int MaxTimesMinimumWageField;
        
        private bool UseStateMinimumWageField;
        
        private bool GrossOverMinimumWageField;
        
        private decimal MaxPerMonthField;
        
        private decimal MaxPerPayPeriodField;
        
        private decimal FlatExemptionField;
        
        private decimal SingleExemptionField;
        
        private decimal HeadOfHouseholdExemptionField;
        
        private decimal DependentExemptionField;
        
        private bool RetirementExemptField;
        
        private bool ChildSupportExemptField;
        
        private bool UnionDuesExemptField;
        
        private decimal[] TierPercentageField;
        
        private decimal[] TierWageAmountField;
        
        private decimal[] AnnualExpectedEarningField;
        
        private decimal[] AnnualMaximumGarnishmentField;
        
        private decimal[] MonthPercentageField;
        
        private decimal[] MonthWageAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool PayInFullOnly {
            get {
                return this.PayInFullOnlyField;
            }
            set {
                this.PayInFullOnlyField = value;
                this.RaisePropertyChanged("PayInFullOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool LesserOf {
            get {
                return this.LesserOfField;
            }
            set {
                this.LesserOfField = value;
                this.RaisePropertyChanged("LesserOf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool NoArrears {
            get {
                return this.NoArrearsField;
            }
            set {
                this.NoArrearsField = value;
                this.RaisePropertyChanged("NoArrears");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal MaxPercent {
            get {
                return this.MaxPercentField;
            }
            set {
                this.MaxPercentField = value;
                this.RaisePropertyChanged("MaxPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal MaxPercentGross {
            get {
                return this.MaxPercentGrossField;
            }
            set {
                this.MaxPercentGrossField = value;
                this.RaisePropertyChanged("MaxPercentGross");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal MaxPercentHeadOfHousehold {
            get {
                return this.MaxPercentHeadOfHouseholdField;
            }
            set {
                this.MaxPercentHeadOfHouseholdField = value;
                this.RaisePropertyChanged("MaxPercentHeadOfHousehold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal MaxPercentAddtlInArrears {
            get {
                return this.MaxPercentAddtlInArrearsField;
            }
            set {
                this.MaxPercentAddtlInArrearsField = value;
                this.RaisePropertyChanged("MaxPercentAddtlInArrears");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal MaxPercentAddtlMultChildSupport {
            get {
                return this.MaxPercentAddtlMultChildSupportField;
            }
            set {
                this.MaxPercentAddtlMultChildSupportField = value;
                this.RaisePropertyChanged("MaxPercentAddtlMultChildSupport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal MaxPercentAddtlHOHMultChildSupport {
            get {
                return this.MaxPercentAddtlHOHMultChildSupportField;
            }
            set {
                this.MaxPercentAddtlHOHMultChildSupportField = value;
                this.RaisePropertyChanged("MaxPercentAddtlHOHMultChildSupport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int MaxTimesMinimumWage {
            get {
                return this.MaxTimesMinimumWageField;
            }
            set {
                this.MaxTimesMinimumWageField = value;
                this.RaisePropertyChanged("MaxTimesMinimumWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool UseStateMinimumWage {
            get {
                return this.UseStateMinimumWageField;
            }
            set {
                this.UseStateMinimumWageField = value;
                this.RaisePropertyChanged("UseStateMinimumWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool GrossOverMinimumWage {
            get {
                return this.GrossOverMinimumWageField;
            }
            set {
                this.GrossOverMinimumWageField = value;
                this.RaisePropertyChanged("GrossOverMinimumWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal MaxPerMonth {
            get {
                return this.MaxPerMonthField;
            }
            set {
                this.MaxPerMonthField = value;
                this.RaisePropertyChanged("MaxPerMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal MaxPerPayPeriod {
            get {
                return this.MaxPerPayPeriodField;
            }
            set {
                this.MaxPerPayPeriodField = value;
                this.RaisePropertyChanged("MaxPerPayPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal FlatExemption {
            get {
                return this.FlatExemptionField;
            }
            set {
                this.FlatExemptionField = value;
                this.RaisePropertyChanged("FlatExemption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal SingleExemption {
            get {
                return this.SingleExemptionField;
            }
            set {
                this.SingleExemptionField = value;
                this.RaisePropertyChanged("SingleExemption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal HeadOfHouseholdExemption {
            get {
                return this.HeadOfHouseholdExemptionField;
            }
            set {
                this.HeadOfHouseholdExemptionField = value;
                this.RaisePropertyChanged("HeadOfHouseholdExemption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public decimal DependentExemption {
            get {
                return this.DependentExemptionField;
            }
            set {
                this.DependentExemptionField = value;
                this.RaisePropertyChanged("DependentExemption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool RetirementExempt {
            get {
                return this.RetirementExemptField;
            }
            set {
                this.RetirementExemptField = value;
                this.RaisePropertyChanged("RetirementExempt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool ChildSupportExempt {
            get {
                return this.ChildSupportExemptField;
            }
            set {
                this.ChildSupportExemptField = value;
                this.RaisePropertyChanged("ChildSupportExempt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool UnionDuesExempt {
            get {
                return this.UnionDuesExemptField;
            }
            set {
                this.UnionDuesExemptField = value;
                this.RaisePropertyChanged("UnionDuesExempt");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public decimal[] TierPercentage {
            get {
                return this.TierPercentageField;
            }
            set {
                this.TierPercentageField = value;
                this.RaisePropertyChanged("TierPercentage");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public decimal[] TierWageAmount {
            get {
                return this.TierWageAmountField;
            }
            set {
                this.TierWageAmountField = value;
                this.RaisePropertyChanged("TierWageAmount");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=23)]
        public decimal[] AnnualExpectedEarning {
            get {
                return this.AnnualExpectedEarningField;
            }
            set {
                this.AnnualExpectedEarningField = value;
                this.RaisePropertyChanged("AnnualExpectedEarning");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
        public decimal[] AnnualMaximumGarnishment {
            get {
                return this.AnnualMaximumGarnishmentField;
            }
            set {
                this.AnnualMaximumGarnishmentField = value;
                this.RaisePropertyChanged("AnnualMaximumGarnishment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        public decimal[] MonthPercentage {
            get {
                return this.MonthPercentageField;
            }
            set {
                this.MonthPercentageField = value;
                this.RaisePropertyChanged("MonthPercentage");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=26)]
        public decimal[] MonthWageAmount {
            get {
                return this.MonthWageAmountField;
            }
            set {
                this.MonthWageAmountField = value;
                this.RaisePropertyChanged("MonthWageAmount");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class WSGarnishmentRegistrationInfo2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int CompanyIDField;
        
        private string PublicErrorField;
        
        private string PrivateErrorField;
        
        private int EmployeesField;
        
        private int MaxEmployeesField;
        
        private int AccountingPackageIDField;
        
        private System.DateTime ExpirationDateField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Employees {
            get {
                return this.EmployeesField;
            }
            set {
                this.EmployeesField = value;
                this.RaisePropertyChanged("Employees");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int MaxEmployees {
            get {
                return this.MaxEmployeesField;
            }
            set {
                this.MaxEmployeesField = value;
                this.RaisePropertyChanged("MaxEmployees");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int AccountingPackageID {
            get {
                return this.AccountingPackageIDField;
            }
            set {
                this.AccountingPackageIDField = value;
                this.RaisePropertyChanged("AccountingPackageID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class WSGarnishmentRegistrationInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int CompanyIDField;
        
        private string PublicErrorField;
        
        private string PrivateErrorField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class ServiceProRegistrationInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime expiresField;
        
        private int maxempsField;
        
        private int companyidField;
        
        private string errorstringField;
        
        private string regkeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime expires {
            get {
                return this.expiresField;
            }
            set {
                this.expiresField = value;
                this.RaisePropertyChanged("expires");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int maxemps {
            get {
                return this.maxempsField;
            }
            set {
                this.maxempsField = value;
                this.RaisePropertyChanged("maxemps");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int companyid {
            get {
                return this.companyidField;
            }
            set {
                this.companyidField = value;
                this.RaisePropertyChanged("companyid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string errorstring {
            get {
                return this.errorstringField;
            }
            set {
                this.errorstringField = value;
                this.RaisePropertyChanged("errorstring");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string regkey {
            get {
                return this.regkeyField;
            }
            set {
                this.regkeyField = value;
                this.RaisePropertyChanged("regkey");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class WSBriefTypicaEmployee : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string SSNField;
        
        private System.DateTime BirthDateField;
        
        private bool IsMaleField;
        
        private string EmployeeIDField;
        
        private string errorStringField;
        
        private SSAVerificationResults errCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SSN {
            get {
                return this.SSNField;
            }
            set {
                this.SSNField = value;
                this.RaisePropertyChanged("SSN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                this.BirthDateField = value;
                this.RaisePropertyChanged("BirthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsMale {
            get {
                return this.IsMaleField;
            }
            set {
                this.IsMaleField = value;
                this.RaisePropertyChanged("IsMale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
                this.RaisePropertyChanged("EmployeeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string errorString {
            get {
                return this.errorStringField;
            }
            set {
                this.errorStringField = value;
                this.RaisePropertyChanged("errorString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SSAVerificationResults errCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
                this.RaisePropertyChanged("errCode");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public class AutoSubURLinput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int urlIDField;
        
        private string inputTypeField;
        
        private string inputNameField;
        
        private string NiceNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int urlID {
            get {
                return this.urlIDField;
            }
            set {
                this.urlIDField = value;
                this.RaisePropertyChanged("urlID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string inputType {
            get {
                return this.inputTypeField;
            }
            set {
                this.inputTypeField = value;
                this.RaisePropertyChanged("inputType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string inputName {
            get {
                return this.inputNameField;
            }
            set {
                this.inputNameField = value;
                this.RaisePropertyChanged("inputName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NiceName {
            get {
                return this.NiceNameField;
            }
            set {
                this.NiceNameField = value;
                this.RaisePropertyChanged("NiceName");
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
}
