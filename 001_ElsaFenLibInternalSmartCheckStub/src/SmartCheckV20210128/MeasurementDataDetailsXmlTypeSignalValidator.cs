namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/2021/01/28/synergia/")]
    public partial class MeasurementDataDetailsXmlTypeSignalValidator : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string validatorUuidField;
        
        private double averageValueField;
        
        private string unitUuidField;
        
        private string unitStringField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ValidatorUuid {
            get {
                return this.validatorUuidField;
            }
            set {
                this.validatorUuidField = value;
                this.RaisePropertyChanged("ValidatorUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double AverageValue {
            get {
                return this.averageValueField;
            }
            set {
                this.averageValueField = value;
                this.RaisePropertyChanged("AverageValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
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
