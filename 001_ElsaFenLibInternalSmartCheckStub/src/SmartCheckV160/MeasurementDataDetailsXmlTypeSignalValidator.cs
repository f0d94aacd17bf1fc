namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
