namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2021/05/06/synergia/")]
    public class MeasurementDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MeasuredDataHeaderInfoType headerInfoField;
        
        private MeasurementDataDetailsXmlTypeSignalValidator[] validatorGroupField;
        
        private MeasurementDataDetailsXmlTypeSignalTrigger triggerField;
        
        private string binaryFileNameField;
        
        private string binaryFileHashField;
        
        private MeasurementDataDetailsXmlTypeSignalCharacteristicValue[] characteristicValueGroupField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
