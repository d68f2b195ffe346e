/*
 * Defines the data shapes exchanged with the geocoding service: tax rates and wage limits,
 * per-record geocode results with status and error text, jurisdictions carrying a PSDCode, and
 * reciprocity rows linking a resident location to a worksite. Each type can be serialized two
 * ways. DataContractSerializer writes the DataMember properties into the service's XML namespace
 * in the order given by their Order values, and the [Serializable] path writes the private fields
 * directly. Every setter stores the value and then raises PropertyChanged, but only when the new
 * value differs from the old one. The objects hold no state in common, and the setters can be
 * called in any order.
 */
namespace QuaraNo.GeocodeSecureService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaxDefinition", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class TaxDefinition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization. Any unknown XML
        /// elements it carries survive only a DataContractSerializer round trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// These decimal fields have no OptionalField mark, so field-based deserialization expects
        /// each of them to be present in the stream.
        /// </summary>
        private decimal TaxRateField;
        
        private decimal TaxAmountField;
        
        private decimal MinimumTaxableWagesField;
        
        private decimal MinimumYTDTaxableWagesField;
        
        private decimal MaximumPerYearField;
        
        /// <summary>
        /// DataContractSerializer stores elements it does not recognise here when reading and
        /// writes them back when the same object is sent again. Clearing or replacing this value
        /// drops those elements. Browsable(false) only hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw when the incoming XML has no TaxRate
        /// element. With no Order value, this member is written before TaxAmount (Order 1) and the
        /// others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TaxRate {
            get {
                return this.TaxRateField;
            }
            set {
                // decimal.Equals compares numeric value and ignores scale. If the field holds 1.0m
                // and 1.00m is assigned, the values count as equal, no event is raised, and the
                // field keeps the scale of 1.0m.
                if ((this.TaxRateField.Equals(value) != true)) {
                    this.TaxRateField = value;
                    this.RaisePropertyChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// The Order values 1 to 4 fix the element sequence after TaxRate. Changing any of them
        /// changes the wire order the other end expects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public decimal TaxAmount {
            get {
                return this.TaxAmountField;
            }
            set {
                if ((this.TaxAmountField.Equals(value) != true)) {
                    this.TaxAmountField = value;
                    this.RaisePropertyChanged("TaxAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public decimal MinimumTaxableWages {
            get {
                return this.MinimumTaxableWagesField;
            }
            set {
                if ((this.MinimumTaxableWagesField.Equals(value) != true)) {
                    this.MinimumTaxableWagesField = value;
                    this.RaisePropertyChanged("MinimumTaxableWages");
                }
            }
        }
        
        /// <summary>
        /// Like its neighbours, this member is required on read, so a zero value is still written
        /// out as an element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal MinimumYTDTaxableWages {
            get {
                return this.MinimumYTDTaxableWagesField;
            }
            set {
                if ((this.MinimumYTDTaxableWagesField.Equals(value) != true)) {
                    this.MinimumYTDTaxableWagesField = value;
                    this.RaisePropertyChanged("MinimumYTDTaxableWages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public decimal MaximumPerYear {
            get {
                return this.MaximumPerYearField;
            }
            set {
                if ((this.MaximumPerYearField.Equals(value) != true)) {
                    this.MaximumPerYearField = value;
                    this.RaisePropertyChanged("MaximumPerYear");
                }
            }
        }
        
        /// <summary>
        /// Handlers attached to this event are not part of either serialized form, because the
        /// serializers read only fields and data members and events carry no DataMember mark.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter in this class calls this method after it has updated the field, so a
        /// handler that reads the property back sees the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is copied to a local first. If the last handler unsubscribes on
            // another thread between the null check and the call, the copy still avoids a null
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that ran the setter. An exception
                // thrown in a handler propagates out of the property assignment after the field
                // has already changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeResultTaxCodeWithUncertainPossibilities", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class GeocodeResultTaxCodeWithUncertainPossibilities : GeocodeResultTaxCode {
        
        /// <summary>
        /// OptionalField lets field-based deserialization accept a stream that lacks this array.
        /// The array is then left null.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeResultTaxCode[] UncertainPossibilitiesField;
        
        /// <summary>
        /// EmitDefaultValue=false omits the element when the array is null, so readers must treat a
        /// missing element and a null array the same way.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GeocodeResultTaxCode[] UncertainPossibilities {
            get {
                return this.UncertainPossibilitiesField;
            }
            set {
                // The comparison is by reference. Assigning a new array raises the event even when
                // its contents match, and changing elements inside the current array raises
                // nothing.
                if ((object.ReferenceEquals(this.UncertainPossibilitiesField, value) != true)) {
                    this.UncertainPossibilitiesField = value;
                    // This class declares no event of its own. The notification goes through the
                    // RaisePropertyChanged it inherits from GeocodeResultTaxCode, so handlers
                    // attached to the base event see this property change.
                    this.RaisePropertyChanged("UncertainPossibilities");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeRecordResult3", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class GeocodeRecordResult3 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// As in the other types, this field travels only through DataContractSerializer round
        /// trips, never through field-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// These two ints and the nullable keys below have no OptionalField mark, so field-based
        /// deserialization expects all four of them.
        /// </summary>
        private int GeocodeRecordIDField;
        
        private int GeocodeBatchIDField;
        
        private System.Nullable<int> ForeignKey1Field;
        
        private System.Nullable<int> ForeignKey2Field;
        
        /// <summary>
        /// The string and array fields from here on are optional for field-based reads. A stream
        /// without them leaves the fields null.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeErrorInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublicErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeResultJurisdiction[] JurisdictionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeResultTaxCodeWithUncertainPossibilities[] TaxCodesWithUncertainPossibilitesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Required, with no Order value, so it is always the first element. GeocodeBatchID and the
        /// two foreign keys follow at Orders 1 to 3.
        /// </summary>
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int GeocodeBatchID {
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
        
        /// <summary>
        /// IsRequired=true on a nullable member means the element must appear even when there is no
        /// value. A null is written as a nil element rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<int> ForeignKey1 {
            get {
                return this.ForeignKey1Field;
            }
            set {
                // Nullable<int>.Equals treats two nulls as equal and null versus 0 as different.
                // For example, moving from null to 0 raises the event, and setting null again when
                // the field is already null raises nothing.
                if ((this.ForeignKey1Field.Equals(value) != true)) {
                    this.ForeignKey1Field = value;
                    this.RaisePropertyChanged("ForeignKey1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        /// <summary>
        /// EmitDefaultValue=false leaves out null strings, so a result with no status sends no
        /// GeocodeStatus element at all. An empty string is not null and is still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string GeocodeStatus {
            get {
                return this.GeocodeStatusField;
            }
            set {
                // Strings are compared by reference, not by text. Assigning an equal string held
                // in a different instance still raises the event, even though the value looks
                // unchanged.
                if ((object.ReferenceEquals(this.GeocodeStatusField, value) != true)) {
                    this.GeocodeStatusField = value;
                    this.RaisePropertyChanged("GeocodeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        /// <summary>
        /// Orders 7 and 8 place the two arrays after the status and error members. Each array is
        /// omitted from the XML when it is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public GeocodeResultJurisdiction[] Jurisdictions {
            get {
                return this.JurisdictionsField;
            }
            set {
                if ((object.ReferenceEquals(this.JurisdictionsField, value) != true)) {
                    this.JurisdictionsField = value;
                    this.RaisePropertyChanged("Jurisdictions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public GeocodeResultTaxCodeWithUncertainPossibilities[] TaxCodesWithUncertainPossibilites {
            get {
                return this.TaxCodesWithUncertainPossibilitesField;
            }
            set {
                // Replacing the array raises the event, but editing elements inside the current
                // array raises nothing, so listeners see only whole-array assignments.
                if ((object.ReferenceEquals(this.TaxCodesWithUncertainPossibilitesField, value) != true)) {
                    this.TaxCodesWithUncertainPossibilitesField = value;
                    this.RaisePropertyChanged("TaxCodesWithUncertainPossibilites");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This class raises its own PropertyChanged event, separate from the events of the objects
        /// held in its arrays. Changes inside a jurisdiction element do not reach handlers attached
        /// here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JurisdictionsWithPSDCode", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class JurisdictionsWithPSDCode : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Unknown elements from the service are kept here across a DataContractSerializer round
        /// trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AbbreviationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentJurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JurisdictionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportedUnderJurisdictionField;
        
        /// <summary>
        /// ADPImplementedField is the only field in this class without an OptionalField mark, so
        /// field-based deserialization expects it even when it holds null.
        /// </summary>
        private System.Nullable<int> ADPImplementedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PSDCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Jurisdiction and Name carry no Order value. DataContractSerializer writes them first, in
        /// alphabetical order (Jurisdiction, then Name), ahead of Abbreviation at Order 2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Jurisdiction {
            get {
                return this.JurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.JurisdictionField, value) != true)) {
                    this.JurisdictionField = value;
                    this.RaisePropertyChanged("Jurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// No member uses Order 1, and the gap is allowed. Only the relative order of the values
        /// affects the element sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Abbreviation {
            get {
                return this.AbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.AbbreviationField, value) != true)) {
                    this.AbbreviationField = value;
                    this.RaisePropertyChanged("Abbreviation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ParentJurisdiction {
            get {
                return this.ParentJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentJurisdictionField, value) != true)) {
                    this.ParentJurisdictionField = value;
                    this.RaisePropertyChanged("ParentJurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string JurisdictionType {
            get {
                return this.JurisdictionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.JurisdictionTypeField, value) != true)) {
                    this.JurisdictionTypeField = value;
                    this.RaisePropertyChanged("JurisdictionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReportedUnderJurisdiction {
            get {
                return this.ReportedUnderJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportedUnderJurisdictionField, value) != true)) {
                    this.ReportedUnderJurisdictionField = value;
                    this.RaisePropertyChanged("ReportedUnderJurisdiction");
                }
            }
        }
        
        /// <summary>
        /// Required and nullable: the element must be present on read, and a null value is written
        /// as nil. Equals treats null and 0 as different, so moving between them raises the event.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<int> ADPImplemented {
            get {
                return this.ADPImplementedField;
            }
            set {
                if ((this.ADPImplementedField.Equals(value) != true)) {
                    this.ADPImplementedField = value;
                    this.RaisePropertyChanged("ADPImplemented");
                }
            }
        }
        
        /// <summary>
        /// This is the last member written, at Order 7. It is omitted from the XML when null, like
        /// the other strings in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PSDCode {
            get {
                return this.PSDCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PSDCodeField, value) != true)) {
                    this.PSDCodeField = value;
                    this.RaisePropertyChanged("PSDCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers receive this object as the sender and the changed property's name as a string.
        /// The name must match the property exactly for data-binding listeners to refresh.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReciprocityTableFriendly", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class ReciprocityTableFriendly : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds unknown elements across a DataContractSerializer round trip. Field-based
        /// serialization skips it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResidentAbbreviationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResidentNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorksiteAbbreviationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorksiteNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResidentJurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorksiteJurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormUrlField;
        
        /// <summary>
        /// RequiresEmployeeSignatureField is the only non-optional field here. Being a bool, it
        /// defaults to false when an object is built in code.
        /// </summary>
        private bool RequiresEmployeeSignatureField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The four members without an Order value are written alphabetically:
        /// ResidentAbbreviation, ResidentName, WorksiteAbbreviation, WorksiteName. Renaming one of
        /// them can change its position in the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResidentAbbreviation {
            get {
                return this.ResidentAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentAbbreviationField, value) != true)) {
                    this.ResidentAbbreviationField = value;
                    this.RaisePropertyChanged("ResidentAbbreviation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResidentName {
            get {
                return this.ResidentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentNameField, value) != true)) {
                    this.ResidentNameField = value;
                    this.RaisePropertyChanged("ResidentName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string WorksiteAbbreviation {
            get {
                return this.WorksiteAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.WorksiteAbbreviationField, value) != true)) {
                    this.WorksiteAbbreviationField = value;
                    this.RaisePropertyChanged("WorksiteAbbreviation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string WorksiteName {
            get {
                return this.WorksiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WorksiteNameField, value) != true)) {
                    this.WorksiteNameField = value;
                    this.RaisePropertyChanged("WorksiteName");
                }
            }
        }
        
        /// <summary>
        /// Type follows those four members at Order 4, and the remaining members run up to Order 9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ResidentJurisdiction {
            get {
                return this.ResidentJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentJurisdictionField, value) != true)) {
                    this.ResidentJurisdictionField = value;
                    this.RaisePropertyChanged("ResidentJurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string WorksiteJurisdiction {
            get {
                return this.WorksiteJurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.WorksiteJurisdictionField, value) != true)) {
                    this.WorksiteJurisdictionField = value;
                    this.RaisePropertyChanged("WorksiteJurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string FormName {
            get {
                return this.FormNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FormNameField, value) != true)) {
                    this.FormNameField = value;
                    this.RaisePropertyChanged("FormName");
                }
            }
        }
        
        /// <summary>
        /// The URL is kept as whatever string was received or assigned, and nothing checks its
        /// format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string FormUrl {
            get {
                return this.FormUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.FormUrlField, value) != true)) {
                    this.FormUrlField = value;
                    this.RaisePropertyChanged("FormUrl");
                }
            }
        }
        
        /// <summary>
        /// Required on read. Because this is a plain bool and not a nullable one, a false value is
        /// always written as an element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool RequiresEmployeeSignature {
            get {
                return this.RequiresEmployeeSignatureField;
            }
            set {
                // Equals on bool raises the event only when the value flips between true and
                // false.
                if ((this.RequiresEmployeeSignatureField.Equals(value) != true)) {
                    this.RequiresEmployeeSignatureField = value;
                    this.RaisePropertyChanged("RequiresEmployeeSignature");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same notification path as the other types: the handler list is copied to a local,
        /// checked for null, and invoked synchronously with this object as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeRecordResult", Namespace="http://www.SyvetixOnline.com/EFPGeocodeService")]
    [System.SerializableAttribute()]
    public partial class GeocodeRecordResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds unknown elements across a DataContractSerializer round trip. Field-based
        /// serialization skips it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The first seven members mirror GeocodeRecordResult3 in name and Order. After them this
        /// type carries separate home and work PSD results instead of arrays.
        /// </summary>
        private int GeocodeRecordIDField;
        
        private int GeocodeBatchIDField;
        
        private System.Nullable<int> ForeignKey1Field;
        
        private System.Nullable<int> ForeignKey2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeErrorInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublicErrorMessageField;
        
        /// <summary>
        /// The home and work string fields are optional for field-based reads. The nullable bool
        /// and decimal fields beside them are expected in the stream.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultHomePSDCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultHomePSDJurisdictionField;
        
        private System.Nullable<bool> ResultHomePSDPSDIsCertainField;
        
        private System.Nullable<decimal> ResultHomeTotalEITRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultWorkPSDCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultWorkPSDJurisdictionField;
        
        private System.Nullable<bool> ResultWorkPSDPSDIsCertainField;
        
        private System.Nullable<decimal> ResultWorkMuniEITRateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Required, with no Order value, so it is written before all the numbered members.
        /// </summary>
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int GeocodeBatchID {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        /// <summary>
        /// Null status and error strings are left out of the XML. Empty strings are still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        /// <summary>
        /// Orders 7 to 10 group the home result: code, jurisdiction, certainty flag and rate, in
        /// that sequence. Orders 11 to 14 repeat the same pattern for the work result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        /// <summary>
        /// The flag has three states: null, true and false. Nullable&lt;bool&gt;.Equals treats null
        /// and false as different, so setting false on a null field raises the event. The element
        /// is required, so null is sent as nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.Nullable<bool> ResultHomePSDPSDIsCertain {
            get {
                return this.ResultHomePSDPSDIsCertainField;
            }
            set {
                if ((this.ResultHomePSDPSDIsCertainField.Equals(value) != true)) {
                    this.ResultHomePSDPSDIsCertainField = value;
                    this.RaisePropertyChanged("ResultHomePSDPSDIsCertain");
                }
            }
        }
        
        /// <summary>
        /// The rate is a nullable decimal and is written as nil when it has no value. Equality
        /// ignores scale, so replacing 0.5m with 0.50m raises no event and the field keeps 0.5m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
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
        
        /// <summary>
        /// Omitted from the XML when null, so a record with no work result sends no code element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.Nullable<bool> ResultWorkPSDPSDIsCertain {
            get {
                return this.ResultWorkPSDPSDIsCertainField;
            }
            set {
                if ((this.ResultWorkPSDPSDIsCertainField.Equals(value) != true)) {
                    this.ResultWorkPSDPSDIsCertainField = value;
                    this.RaisePropertyChanged("ResultWorkPSDPSDIsCertain");
                }
            }
        }
        
        /// <summary>
        /// Required like the home rate, so a record with no work rate must still carry a nil
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.Nullable<decimal> ResultWorkMuniEITRate {
            get {
                return this.ResultWorkMuniEITRateField;
            }
            set {
                // Moving from null to 0m counts as a change and raises the event. Moving between
                // equal values of different scale does not.
                if ((this.ResultWorkMuniEITRateField.Equals(value) != true)) {
                    this.ResultWorkMuniEITRateField = value;
                    this.RaisePropertyChanged("ResultWorkMuniEITRate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event fires after the field is updated, so handlers that read the property back see
        /// the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Any exception a handler throws surfaces from the setter, and the field stays
                // changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
