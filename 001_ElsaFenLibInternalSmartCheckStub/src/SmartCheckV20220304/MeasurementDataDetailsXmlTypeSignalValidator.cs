namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class MeasurementDataDetailsXmlTypeSignalValidator : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string validatorUuidField;
        
        private double averageValueField;
        
        private string unitUuidField;
        
        private string unitStringField;
        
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
