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
    public class MeasurementDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged {
        private MeasuredDataHeaderInfoType headerInfoField;
        
        private MeasurementDataDetailsXmlTypeSignalValidator[] validatorGroupField;
        
        private MeasurementDataDetailsXmlTypeSignalTrigger triggerField;
        
        private string binaryFileNameField;
        
        private string binaryFileHashField;
        
        private MeasurementDataDetailsXmlTypeSignalCharacteristicValue[] characteristicValueGroupField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MeasuredDataHeaderInfoType HeaderInfo {
            get {
                return this.headerInfoField;
            }
            set {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Validator", IsNullable=false)]
        public MeasurementDataDetailsXmlTypeSignalValidator[] ValidatorGroup {
            get {
                return this.validatorGroupField;
            }
            set {
                this.validatorGroupField = value;
                this.RaisePropertyChanged("ValidatorGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MeasurementDataDetailsXmlTypeSignalTrigger Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BinaryFileName {
            get {
                return this.binaryFileNameField;
            }
            set {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BinaryFileHash {
            get {
                return this.binaryFileHashField;
            }
            set {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CharacteristicValue", IsNullable=false)]
        public MeasurementDataDetailsXmlTypeSignalCharacteristicValue[] CharacteristicValueGroup {
            get {
                return this.characteristicValueGroupField;
            }
            set {
                this.characteristicValueGroupField = value;
                this.RaisePropertyChanged("CharacteristicValueGroup");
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
