namespace QuaraNo.GeocodeSecureService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WSPTORule2", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SickLeaveRuleResult))]
    public class WSPTORule2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ruleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruleDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruleStateField;
        
        private bool basedOnHomeAddressField;
        
        private bool basedOnWorkAddressField;
        
        private bool basedOnRuleCitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfString ruleCitiesField;
        
        private decimal carryOverMaximumField;
        
        private decimal calendarYearMaximumField;
        
        private decimal eligibleAfterDaysWorkedField;
        
        private decimal eligibleAfterHoursWorkedField;
        
        private decimal eligibleAfterPreviousQuarterHoursWorkedPerWeekField;
        
        private decimal accrualBasedOnHoursWorkedField;
        
        private decimal accrualBasedOnDaysWorkedField;
        
        private decimal accrualFactorField;
        
        private System.DateTime effectiveDateField;
        
        private int accuralStartDateOffsetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruleGroupIDField;
        
        private System.Nullable<byte> returnToWorkProvisionWithinXMonthsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string friendlyRuleDescriptionField;
        
        private System.Nullable<int> effectiveOnlyWithinXDaysOfHireDateField;
        
        private RuleVisibility ruleVisibilityField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                if ((this.ruleIDField.Equals(value) != true)) {
                    this.ruleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RuleName {
            get {
                return this.ruleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ruleNameField, value) != true)) {
                    this.ruleNameField = value;
                    this.RaisePropertyChanged("RuleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string RuleDescription {
            get {
                return this.ruleDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ruleDescriptionField, value) != true)) {
                    this.ruleDescriptionField = value;
                    this.RaisePropertyChanged("RuleDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string RuleState {
            get {
                return this.ruleStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ruleStateField, value) != true)) {
                    this.ruleStateField = value;
                    this.RaisePropertyChanged("RuleState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool BasedOnHomeAddress {
            get {
                return this.basedOnHomeAddressField;
            }
            set {
                if ((this.basedOnHomeAddressField.Equals(value) != true)) {
                    this.basedOnHomeAddressField = value;
                    this.RaisePropertyChanged("BasedOnHomeAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool BasedOnWorkAddress {
            get {
                return this.basedOnWorkAddressField;
            }
            set {
                if ((this.basedOnWorkAddressField.Equals(value) != true)) {
                    this.basedOnWorkAddressField = value;
                    this.RaisePropertyChanged("BasedOnWorkAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool BasedOnRuleCities {
            get {
                return this.basedOnRuleCitiesField;
            }
            set {
                if ((this.basedOnRuleCitiesField.Equals(value) != true)) {
                    this.basedOnRuleCitiesField = value;
                    this.RaisePropertyChanged("BasedOnRuleCities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public ArrayOfString RuleCities {
            get {
                return this.ruleCitiesField;
            }
            set {
                if ((object.ReferenceEquals(this.ruleCitiesField, value) != true)) {
                    this.ruleCitiesField = value;
                    this.RaisePropertyChanged("RuleCities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal CarryOverMaximum {
            get {
                return this.carryOverMaximumField;
            }
            set {
                if ((this.carryOverMaximumField.Equals(value) != true)) {
                    this.carryOverMaximumField = value;
                    this.RaisePropertyChanged("CarryOverMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal CalendarYearMaximum {
            get {
                return this.calendarYearMaximumField;
            }
            set {
                if ((this.calendarYearMaximumField.Equals(value) != true)) {
                    this.calendarYearMaximumField = value;
                    this.RaisePropertyChanged("CalendarYearMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal EligibleAfterDaysWorked {
            get {
                return this.eligibleAfterDaysWorkedField;
            }
            set {
                if ((this.eligibleAfterDaysWorkedField.Equals(value) != true)) {
                    this.eligibleAfterDaysWorkedField = value;
                    this.RaisePropertyChanged("EligibleAfterDaysWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public decimal EligibleAfterHoursWorked {
            get {
                return this.eligibleAfterHoursWorkedField;
            }
            set {
                if ((this.eligibleAfterHoursWorkedField.Equals(value) != true)) {
                    this.eligibleAfterHoursWorkedField = value;
                    this.RaisePropertyChanged("EligibleAfterHoursWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public decimal EligibleAfterPreviousQuarterHoursWorkedPerWeek {
            get {
                return this.eligibleAfterPreviousQuarterHoursWorkedPerWeekField;
            }
            set {
                if ((this.eligibleAfterPreviousQuarterHoursWorkedPerWeekField.Equals(value) != true)) {
                    this.eligibleAfterPreviousQuarterHoursWorkedPerWeekField = value;
                    this.RaisePropertyChanged("EligibleAfterPreviousQuarterHoursWorkedPerWeek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public decimal AccrualBasedOnHoursWorked {
            get {
                return this.accrualBasedOnHoursWorkedField;
            }
            set {
                if ((this.accrualBasedOnHoursWorkedField.Equals(value) != true)) {
                    this.accrualBasedOnHoursWorkedField = value;
                    this.RaisePropertyChanged("AccrualBasedOnHoursWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal AccrualBasedOnDaysWorked {
            get {
                return this.accrualBasedOnDaysWorkedField;
            }
            set {
                if ((this.accrualBasedOnDaysWorkedField.Equals(value) != true)) {
                    this.accrualBasedOnDaysWorkedField = value;
                    this.RaisePropertyChanged("AccrualBasedOnDaysWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal AccrualFactor {
            get {
                return this.accrualFactorField;
            }
            set {
                if ((this.accrualFactorField.Equals(value) != true)) {
                    this.accrualFactorField = value;
                    this.RaisePropertyChanged("AccrualFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                if ((this.effectiveDateField.Equals(value) != true)) {
                    this.effectiveDateField = value;
                    this.RaisePropertyChanged("EffectiveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int AccuralStartDateOffset {
            get {
                return this.accuralStartDateOffsetField;
            }
            set {
                if ((this.accuralStartDateOffsetField.Equals(value) != true)) {
                    this.accuralStartDateOffsetField = value;
                    this.RaisePropertyChanged("AccuralStartDateOffset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string RuleGroupID {
            get {
                return this.ruleGroupIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ruleGroupIDField, value) != true)) {
                    this.ruleGroupIDField = value;
                    this.RaisePropertyChanged("RuleGroupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public System.Nullable<byte> ReturnToWorkProvisionWithinXMonths {
            get {
                return this.returnToWorkProvisionWithinXMonthsField;
            }
            set {
                if ((this.returnToWorkProvisionWithinXMonthsField.Equals(value) != true)) {
                    this.returnToWorkProvisionWithinXMonthsField = value;
                    this.RaisePropertyChanged("ReturnToWorkProvisionWithinXMonths");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string FriendlyRuleDescription {
            get {
                return this.friendlyRuleDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.friendlyRuleDescriptionField, value) != true)) {
                    this.friendlyRuleDescriptionField = value;
                    this.RaisePropertyChanged("FriendlyRuleDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public System.Nullable<int> EffectiveOnlyWithinXDaysOfHireDate {
            get {
                return this.effectiveOnlyWithinXDaysOfHireDateField;
            }
            set {
                if ((this.effectiveOnlyWithinXDaysOfHireDateField.Equals(value) != true)) {
                    this.effectiveOnlyWithinXDaysOfHireDateField = value;
                    this.RaisePropertyChanged("EffectiveOnlyWithinXDaysOfHireDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public RuleVisibility RuleVisibility {
            get {
                return this.ruleVisibilityField;
            }
            set {
                if ((this.ruleVisibilityField.Equals(value) != true)) {
                    this.ruleVisibilityField = value;
                    this.RaisePropertyChanged("RuleVisibility");
                }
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SickLeaveRuleResult", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public class SickLeaveRuleResult : WSPTORule2 {
        
        private bool wholeHourIncrementsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool WholeHourIncrements {
            get {
                return this.wholeHourIncrementsField;
            }
            set {
                if ((this.wholeHourIncrementsField.Equals(value) != true)) {
                    this.wholeHourIncrementsField = value;
                    this.RaisePropertyChanged("WholeHourIncrements");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeRecordResult2", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public class GeocodeRecordResult2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int geocodeRecordIDField;
        
        private int geocodeBatchIDField;
        
        private System.Nullable<int> foreignKey1Field;
        
        private System.Nullable<int> foreignKey2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string geocodeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string geocodeErrorInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string publicErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeResultJurisdiction[] jurisdictionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeResultTaxCode[] taxCodesField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int GeocodeRecordID {
            get {
                return this.geocodeRecordIDField;
            }
            set {
                if ((this.geocodeRecordIDField.Equals(value) != true)) {
                    this.geocodeRecordIDField = value;
                    this.RaisePropertyChanged("GeocodeRecordID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int GeocodeBatchID {
            get {
                return this.geocodeBatchIDField;
            }
            set {
                if ((this.geocodeBatchIDField.Equals(value) != true)) {
                    this.geocodeBatchIDField = value;
                    this.RaisePropertyChanged("GeocodeBatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<int> ForeignKey1 {
            get {
                return this.foreignKey1Field;
            }
            set {
                if ((this.foreignKey1Field.Equals(value) != true)) {
                    this.foreignKey1Field = value;
                    this.RaisePropertyChanged("ForeignKey1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<int> ForeignKey2 {
            get {
                return this.foreignKey2Field;
            }
            set {
                if ((this.foreignKey2Field.Equals(value) != true)) {
                    this.foreignKey2Field = value;
                    this.RaisePropertyChanged("ForeignKey2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string GeocodeStatus {
            get {
                return this.geocodeStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.geocodeStatusField, value) != true)) {
                    this.geocodeStatusField = value;
                    this.RaisePropertyChanged("GeocodeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string GeocodeErrorInformation {
            get {
                return this.geocodeErrorInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.geocodeErrorInformationField, value) != true)) {
                    this.geocodeErrorInformationField = value;
                    this.RaisePropertyChanged("GeocodeErrorInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string PublicErrorMessage {
            get {
                return this.publicErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.publicErrorMessageField, value) != true)) {
                    this.publicErrorMessageField = value;
                    this.RaisePropertyChanged("PublicErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public GeocodeResultJurisdiction[] Jurisdictions {
            get {
                return this.jurisdictionsField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionsField, value) != true)) {
                    this.jurisdictionsField = value;
                    this.RaisePropertyChanged("Jurisdictions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public GeocodeResultTaxCode[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.taxCodesField, value) != true)) {
                    this.taxCodesField = value;
                    this.RaisePropertyChanged("TaxCodes");
                }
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeResultJurisdiction", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public class GeocodeResultJurisdiction : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string segmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionAbbreviationField;
        
        private bool isCertainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string agencySelfDescriptorValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string agencySelfDescriptorNameField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Segment {
            get {
                return this.segmentField;
            }
            set {
                if ((object.ReferenceEquals(this.segmentField, value) != true)) {
                    this.segmentField = value;
                    this.RaisePropertyChanged("Segment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string JurisdictionType {
            get {
                return this.jurisdictionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionTypeField, value) != true)) {
                    this.jurisdictionTypeField = value;
                    this.RaisePropertyChanged("JurisdictionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Jurisdiction {
            get {
                return this.jurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionField, value) != true)) {
                    this.jurisdictionField = value;
                    this.RaisePropertyChanged("Jurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string JurisdictionName {
            get {
                return this.jurisdictionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionNameField, value) != true)) {
                    this.jurisdictionNameField = value;
                    this.RaisePropertyChanged("JurisdictionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string JurisdictionAbbreviation {
            get {
                return this.jurisdictionAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionAbbreviationField, value) != true)) {
                    this.jurisdictionAbbreviationField = value;
                    this.RaisePropertyChanged("JurisdictionAbbreviation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool IsCertain {
            get {
                return this.isCertainField;
            }
            set {
                if ((this.isCertainField.Equals(value) != true)) {
                    this.isCertainField = value;
                    this.RaisePropertyChanged("IsCertain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AgencySelfDescriptorValue {
            get {
                return this.agencySelfDescriptorValueField;
            }
            set {
                if ((object.ReferenceEquals(this.agencySelfDescriptorValueField, value) != true)) {
                    this.agencySelfDescriptorValueField = value;
                    this.RaisePropertyChanged("AgencySelfDescriptorValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string AgencySelfDescriptorName {
            get {
                return this.agencySelfDescriptorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.agencySelfDescriptorNameField, value) != true)) {
                    this.agencySelfDescriptorNameField = value;
                    this.RaisePropertyChanged("AgencySelfDescriptorName");
                }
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeResultTaxCode", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GeocodeResultTaxCodeWithUncertainPossibilities))]
    public class GeocodeResultTaxCode : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gSTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string jurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxNameReadableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxNameShortenedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxSubTypeField;
        
        private bool isCertainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string explanationField;
        
        private bool isSpecialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TaxDefinition taxDefinitionField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string JurisdictionType {
            get {
                return this.jurisdictionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionTypeField, value) != true)) {
                    this.jurisdictionTypeField = value;
                    this.RaisePropertyChanged("JurisdictionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GSTaxCode {
            get {
                return this.gSTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.gSTaxCodeField, value) != true)) {
                    this.gSTaxCodeField = value;
                    this.RaisePropertyChanged("GSTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Jurisdiction {
            get {
                return this.jurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.jurisdictionField, value) != true)) {
                    this.jurisdictionField = value;
                    this.RaisePropertyChanged("Jurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TaxNameReadable {
            get {
                return this.taxNameReadableField;
            }
            set {
                if ((object.ReferenceEquals(this.taxNameReadableField, value) != true)) {
                    this.taxNameReadableField = value;
                    this.RaisePropertyChanged("TaxNameReadable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string TaxNameShortened {
            get {
                return this.taxNameShortenedField;
            }
            set {
                if ((object.ReferenceEquals(this.taxNameShortenedField, value) != true)) {
                    this.taxNameShortenedField = value;
                    this.RaisePropertyChanged("TaxNameShortened");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.taxTypeField, value) != true)) {
                    this.taxTypeField = value;
                    this.RaisePropertyChanged("TaxType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string TaxSubType {
            get {
                return this.taxSubTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.taxSubTypeField, value) != true)) {
                    this.taxSubTypeField = value;
                    this.RaisePropertyChanged("TaxSubType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public bool IsCertain {
            get {
                return this.isCertainField;
            }
            set {
                if ((this.isCertainField.Equals(value) != true)) {
                    this.isCertainField = value;
                    this.RaisePropertyChanged("IsCertain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Explanation {
            get {
                return this.explanationField;
            }
            set {
                if ((object.ReferenceEquals(this.explanationField, value) != true)) {
                    this.explanationField = value;
                    this.RaisePropertyChanged("Explanation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool IsSpecial {
            get {
                return this.isSpecialField;
            }
            set {
                if ((this.isSpecialField.Equals(value) != true)) {
                    this.isSpecialField = value;
                    this.RaisePropertyChanged("IsSpecial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public TaxDefinition TaxDefinition {
            get {
                return this.taxDefinitionField;
            }
            set {
                if ((object.ReferenceEquals(this.taxDefinitionField, value) != true)) {
                    this.taxDefinitionField = value;
                    this.RaisePropertyChanged("TaxDefinition");
                }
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
