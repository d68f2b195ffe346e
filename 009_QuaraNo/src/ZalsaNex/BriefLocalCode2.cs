namespace QuaraNo.ZalsaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public partial class BriefLocalCode2 : object, System.ComponentModel.INotifyPropertyChanged {
        private string localTaxField;
        
        private string stateField;
        
        private string descriptionField;
        
        private int taxTypeField;
        
        private decimal rateField;
        
        private decimal flatAmountField;
        
        private decimal maxPerYearField;
        
        private string rateDescriptionField;
        
        private object future1Field;
        
        private object future2Field;
        
        private object future3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocalTax {
            get {
                return this.localTaxField;
            }
            set {
                this.localTaxField = value;
                this.RaisePropertyChanged("LocalTax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
                this.RaisePropertyChanged("TaxType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal FlatAmount {
            get {
                return this.flatAmountField;
            }
            set {
                this.flatAmountField = value;
                this.RaisePropertyChanged("FlatAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal MaxPerYear {
            get {
                return this.maxPerYearField;
            }
            set {
                this.maxPerYearField = value;
                this.RaisePropertyChanged("MaxPerYear");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RateDescription {
            get {
                return this.rateDescriptionField;
            }
            set {
                this.rateDescriptionField = value;
                this.RaisePropertyChanged("RateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public object Future1 {
            get {
                return this.future1Field;
            }
            set {
                this.future1Field = value;
                this.RaisePropertyChanged("Future1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public object Future2 {
            get {
                return this.future2Field;
            }
            set {
                this.future2Field = value;
                this.RaisePropertyChanged("Future2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public object Future3 {
            get {
                return this.future3Field;
            }
            set {
                this.future3Field = value;
                this.RaisePropertyChanged("Future3");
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
