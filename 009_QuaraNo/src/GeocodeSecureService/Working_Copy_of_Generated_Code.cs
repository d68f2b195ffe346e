#pragma warning disable 1591

namespace QuaraNo.GeocodeSecureService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeWorkRecord", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class GeocodeWorkRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> GeocodeBatchIDField;
        
        private int GeocodeRecordIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeErrorInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomeAddressOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomeCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomeStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomeZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomeZipExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkLocationWithPresetExplicitJurisdictionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkAddressOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkZipExtensionField;
        
        private System.Nullable<bool> EligibleForStateReciprocityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayrollFrequencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultHomePSDCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultHomePSDJurisdictionField;
        
        private System.Nullable<bool> ResultHomePSDIsCertainField;
        
        private System.Nullable<decimal> ResultHomeTotalEITRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultWorkPSDCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultWorkPSDJurisdictionField;
        
        private System.Nullable<bool> ResultWorkPSDIsCertainField;
        
        private System.Nullable<decimal> ResultWorkMuniEITRateField;
        
        private System.Nullable<int> ForeignKey1Field;
        
        private System.Nullable<int> ForeignKey2Field;
        
        private System.DateTime RowCreatedESTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublicErrorMessageField;
        
        private System.Nullable<System.DateTime> ProcessingFinishedESTField;
        
        private System.Nullable<bool> FromCacheField;
        
        private System.Nullable<int> SourceRecordIDField;
        
        private System.Nullable<bool> IsMarriedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> GeocodeBatchID {
            get {
                return this.GeocodeBatchIDField;
            }
            set {
                if ((this.GeocodeBatchIDField.Equals(value) != true)) {
                    this.GeocodeBatchIDField = value;
                    this.RaisePropertyChanged("GeocodeBatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int GeocodeRecordID {
            get {
                return this.GeocodeRecordIDField;
            }
            set {
                if ((this.GeocodeRecordIDField.Equals(value) != true)) {
                    this.GeocodeRecordIDField = value;
                    this.RaisePropertyChanged("GeocodeRecordID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GeocodeStatus {
            get {
                return this.GeocodeStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.GeocodeStatusField, value) != true)) {
                    this.GeocodeStatusField = value;
                    this.RaisePropertyChanged("GeocodeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string GeocodeErrorInformation {
            get {
                return this.GeocodeErrorInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.GeocodeErrorInformationField, value) != true)) {
                    this.GeocodeErrorInformationField = value;
                    this.RaisePropertyChanged("GeocodeErrorInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string HomeAddressOne {
            get {
                return this.HomeAddressOneField;
            }
            set {
                if ((object.ReferenceEquals(this.HomeAddressOneField, value) != true)) {
                    this.HomeAddressOneField = value;
                    this.RaisePropertyChanged("HomeAddressOne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string HomeCity {
            get {
                return this.HomeCityField;
            }
            set {
                if ((object.ReferenceEquals(this.HomeCityField, value) != true)) {
                    this.HomeCityField = value;
                    this.RaisePropertyChanged("HomeCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string HomeState {
            get {
                return this.HomeStateField;
            }
            set {
                if ((object.ReferenceEquals(this.HomeStateField, value) != true)) {
                    this.HomeStateField = value;
                    this.RaisePropertyChanged("HomeState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string HomeZip {
            get {
                return this.HomeZipField;
            }
            set {
                if ((object.ReferenceEquals(this.HomeZipField, value) != true)) {
                    this.HomeZipField = value;
                    this.RaisePropertyChanged("HomeZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string HomeZipExtension {
            get {
                return this.HomeZipExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.HomeZipExtensionField, value) != true)) {
                    this.HomeZipExtensionField = value;
                    this.RaisePropertyChanged("HomeZipExtension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string WorkLocationWithPresetExplicitJurisdictions {
            get {
                return this.WorkLocationWithPresetExplicitJurisdictionsField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkLocationWithPresetExplicitJurisdictionsField, value) != true)) {
                    this.WorkLocationWithPresetExplicitJurisdictionsField = value;
                    this.RaisePropertyChanged("WorkLocationWithPresetExplicitJurisdictions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string WorkAddressOne {
            get {
                return this.WorkAddressOneField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkAddressOneField, value) != true)) {
                    this.WorkAddressOneField = value;
                    this.RaisePropertyChanged("WorkAddressOne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string WorkCity {
            get {
                return this.WorkCityField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkCityField, value) != true)) {
                    this.WorkCityField = value;
                    this.RaisePropertyChanged("WorkCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string WorkState {
            get {
                return this.WorkStateField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkStateField, value) != true)) {
                    this.WorkStateField = value;
                    this.RaisePropertyChanged("WorkState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string WorkZip {
            get {
                return this.WorkZipField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkZipField, value) != true)) {
                    this.WorkZipField = value;
                    this.RaisePropertyChanged("WorkZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string WorkZipExtension {
            get {
                return this.WorkZipExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkZipExtensionField, value) != true)) {
                    this.WorkZipExtensionField = value;
                    this.RaisePropertyChanged("WorkZipExtension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.Nullable<bool> EligibleForStateReciprocity {
            get {
                return this.EligibleForStateReciprocityField;
            }
            set {
                if ((this.EligibleForStateReciprocityField.Equals(value) != true)) {
                    this.EligibleForStateReciprocityField = value;
                    this.RaisePropertyChanged("EligibleForStateReciprocity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string PayrollFrequency {
            get {
                return this.PayrollFrequencyField;
            }
            set {
                if ((object.ReferenceEquals(this.PayrollFrequencyField, value) != true)) {
                    this.PayrollFrequencyField = value;
                    this.RaisePropertyChanged("PayrollFrequency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string ResultHomePSDCode {
            get {
                return this.ResultHomePSDCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultHomePSDCodeField, value) != true)) {
                    this.ResultHomePSDCodeField = value;
                    this.RaisePropertyChanged("ResultHomePSDCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string ResultHomePSDJurisdiction {
            get {
                return this.ResultHomePSDJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultHomePSDJurisdictionField, value) != true)) {
                    this.ResultHomePSDJurisdictionField = value;
                    this.RaisePropertyChanged("ResultHomePSDJurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public System.Nullable<bool> ResultHomePSDIsCertain {
            get {
                return this.ResultHomePSDIsCertainField;
            }
            set {
                if ((this.ResultHomePSDIsCertainField.Equals(value) != true)) {
                    this.ResultHomePSDIsCertainField = value;
                    this.RaisePropertyChanged("ResultHomePSDIsCertain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public System.Nullable<decimal> ResultHomeTotalEITRate {
            get {
                return this.ResultHomeTotalEITRateField;
            }
            set {
                if ((this.ResultHomeTotalEITRateField.Equals(value) != true)) {
                    this.ResultHomeTotalEITRateField = value;
                    this.RaisePropertyChanged("ResultHomeTotalEITRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string ResultWorkPSDCode {
            get {
                return this.ResultWorkPSDCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultWorkPSDCodeField, value) != true)) {
                    this.ResultWorkPSDCodeField = value;
                    this.RaisePropertyChanged("ResultWorkPSDCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string ResultWorkPSDJurisdiction {
            get {
                return this.ResultWorkPSDJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultWorkPSDJurisdictionField, value) != true)) {
                    this.ResultWorkPSDJurisdictionField = value;
                    this.RaisePropertyChanged("ResultWorkPSDJurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public System.Nullable<bool> ResultWorkPSDIsCertain {
            get {
                return this.ResultWorkPSDIsCertainField;
            }
            set {
                if ((this.ResultWorkPSDIsCertainField.Equals(value) != true)) {
                    this.ResultWorkPSDIsCertainField = value;
                    this.RaisePropertyChanged("ResultWorkPSDIsCertain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public System.Nullable<decimal> ResultWorkMuniEITRate {
            get {
                return this.ResultWorkMuniEITRateField;
            }
            set {
                if ((this.ResultWorkMuniEITRateField.Equals(value) != true)) {
                    this.ResultWorkMuniEITRateField = value;
                    this.RaisePropertyChanged("ResultWorkMuniEITRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public System.Nullable<int> ForeignKey1 {
            get {
                return this.ForeignKey1Field;
            }
            set {
                if ((this.ForeignKey1Field.Equals(value) != true)) {
                    this.ForeignKey1Field = value;
                    this.RaisePropertyChanged("ForeignKey1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public System.Nullable<int> ForeignKey2 {
            get {
                return this.ForeignKey2Field;
            }
            set {
                if ((this.ForeignKey2Field.Equals(value) != true)) {
                    this.ForeignKey2Field = value;
                    this.RaisePropertyChanged("ForeignKey2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.DateTime RowCreatedEST {
            get {
                return this.RowCreatedESTField;
            }
            set {
                if ((this.RowCreatedESTField.Equals(value) != true)) {
                    this.RowCreatedESTField = value;
                    this.RaisePropertyChanged("RowCreatedEST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string PublicErrorMessage {
            get {
                return this.PublicErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicErrorMessageField, value) != true)) {
                    this.PublicErrorMessageField = value;
                    this.RaisePropertyChanged("PublicErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<System.DateTime> ProcessingFinishedEST {
            get {
                return this.ProcessingFinishedESTField;
            }
            set {
                if ((this.ProcessingFinishedESTField.Equals(value) != true)) {
                    this.ProcessingFinishedESTField = value;
                    this.RaisePropertyChanged("ProcessingFinishedEST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public System.Nullable<bool> FromCache {
            get {
                return this.FromCacheField;
            }
            set {
                if ((this.FromCacheField.Equals(value) != true)) {
                    this.FromCacheField = value;
                    this.RaisePropertyChanged("FromCache");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public System.Nullable<int> SourceRecordID {
            get {
                return this.SourceRecordIDField;
            }
            set {
                if ((this.SourceRecordIDField.Equals(value) != true)) {
                    this.SourceRecordIDField = value;
                    this.RaisePropertyChanged("SourceRecordID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public System.Nullable<bool> IsMarried {
            get {
                return this.IsMarriedField;
            }
            set {
                if ((this.IsMarriedField.Equals(value) != true)) {
                    this.IsMarriedField = value;
                    this.RaisePropertyChanged("IsMarried");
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WSPTORule", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    public class WSPTORule : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int RuleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuleDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuleStateField;
        
        private bool BasedOnHomeAddressField;
        
        private bool BasedOnWorkAddressField;
        
        private bool BasedOnRuleCitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfString RuleCitiesField;
        
        private decimal CarryOverMaximumField;
        
        private decimal CalendarYearMaximumField;
        
        private decimal EligibleAfterDaysWorkedField;
        
        private decimal EligibleAfterHoursWorkedField;
        
        private decimal EligibleAfterPreviousQuarterHoursWorkedPerWeekField;
        
        private decimal AccrualBasedOnHoursWorkedField;
        
        private decimal AccrualBasedOnDaysWorkedField;
        
        private decimal AccrualFactorField;
        
        private System.DateTime EffectiveDateField;
        
        private int AccuralStartDateOffsetField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
                return this.RuleIDField;
            }
            set {
                if ((this.RuleIDField.Equals(value) != true)) {
                    this.RuleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RuleName {
            get {
                return this.RuleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleNameField, value) != true)) {
                    this.RuleNameField = value;
                    this.RaisePropertyChanged("RuleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string RuleDescription {
            get {
                return this.RuleDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleDescriptionField, value) != true)) {
                    this.RuleDescriptionField = value;
                    this.RaisePropertyChanged("RuleDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string RuleState {
            get {
                return this.RuleStateField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleStateField, value) != true)) {
                    this.RuleStateField = value;
                    this.RaisePropertyChanged("RuleState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool BasedOnHomeAddress {
            get {
                return this.BasedOnHomeAddressField;
            }
            set {
                if ((this.BasedOnHomeAddressField.Equals(value) != true)) {
                    this.BasedOnHomeAddressField = value;
                    this.RaisePropertyChanged("BasedOnHomeAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool BasedOnWorkAddress {
            get {
                return this.BasedOnWorkAddressField;
            }
            set {
                if ((this.BasedOnWorkAddressField.Equals(value) != true)) {
                    this.BasedOnWorkAddressField = value;
                    this.RaisePropertyChanged("BasedOnWorkAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool BasedOnRuleCities {
            get {
                return this.BasedOnRuleCitiesField;
            }
            set {
                if ((this.BasedOnRuleCitiesField.Equals(value) != true)) {
                    this.BasedOnRuleCitiesField = value;
                    this.RaisePropertyChanged("BasedOnRuleCities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public ArrayOfString RuleCities {
            get {
                return this.RuleCitiesField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleCitiesField, value) != true)) {
                    this.RuleCitiesField = value;
                    this.RaisePropertyChanged("RuleCities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal CarryOverMaximum {
            get {
                return this.CarryOverMaximumField;
            }
            set {
                if ((this.CarryOverMaximumField.Equals(value) != true)) {
                    this.CarryOverMaximumField = value;
                    this.RaisePropertyChanged("CarryOverMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal CalendarYearMaximum {
            get {
                return this.CalendarYearMaximumField;
            }
            set {
                if ((this.CalendarYearMaximumField.Equals(value) != true)) {
                    this.CalendarYearMaximumField = value;
                    this.RaisePropertyChanged("CalendarYearMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal EligibleAfterDaysWorked {
            get {
                return this.EligibleAfterDaysWorkedField;
            }
            set {
                if ((this.EligibleAfterDaysWorkedField.Equals(value) != true)) {
                    this.EligibleAfterDaysWorkedField = value;
                    this.RaisePropertyChanged("EligibleAfterDaysWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public decimal EligibleAfterHoursWorked {
            get {
                return this.EligibleAfterHoursWorkedField;
            }
            set {
                if ((this.EligibleAfterHoursWorkedField.Equals(value) != true)) {
                    this.EligibleAfterHoursWorkedField = value;
                    this.RaisePropertyChanged("EligibleAfterHoursWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public decimal EligibleAfterPreviousQuarterHoursWorkedPerWeek {
            get {
                return this.EligibleAfterPreviousQuarterHoursWorkedPerWeekField;
            }
            set {
                if ((this.EligibleAfterPreviousQuarterHoursWorkedPerWeekField.Equals(value) != true)) {
                    this.EligibleAfterPreviousQuarterHoursWorkedPerWeekField = value;
                    this.RaisePropertyChanged("EligibleAfterPreviousQuarterHoursWorkedPerWeek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public decimal AccrualBasedOnHoursWorked {
            get {
                return this.AccrualBasedOnHoursWorkedField;
            }
            set {
                if ((this.AccrualBasedOnHoursWorkedField.Equals(value) != true)) {
                    this.AccrualBasedOnHoursWorkedField = value;
                    this.RaisePropertyChanged("AccrualBasedOnHoursWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal AccrualBasedOnDaysWorked {
            get {
                return this.AccrualBasedOnDaysWorkedField;
            }
            set {
                if ((this.AccrualBasedOnDaysWorkedField.Equals(value) != true)) {
                    this.AccrualBasedOnDaysWorkedField = value;
                    this.RaisePropertyChanged("AccrualBasedOnDaysWorked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal AccrualFactor {
            get {
                return this.AccrualFactorField;
            }
            set {
                if ((this.AccrualFactorField.Equals(value) != true)) {
                    this.AccrualFactorField = value;
                    this.RaisePropertyChanged("AccrualFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.DateTime EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                if ((this.EffectiveDateField.Equals(value) != true)) {
                    this.EffectiveDateField = value;
                    this.RaisePropertyChanged("EffectiveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int AccuralStartDateOffset {
            get {
                return this.AccuralStartDateOffsetField;
            }
            set {
                if ((this.AccuralStartDateOffsetField.Equals(value) != true)) {
                    this.AccuralStartDateOffsetField = value;
                    this.RaisePropertyChanged("AccuralStartDateOffset");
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
        
    }
}

#pragma warning restore 1591
