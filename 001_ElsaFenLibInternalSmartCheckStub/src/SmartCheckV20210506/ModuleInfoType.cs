namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2021/05/06/synergia/")]
    public class ModuleInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string moduleUuidField;
        
        private string firmwareVersionField;
        
        private string hardwareVersionField;
        
        private float currentTemperatureField;
        
        private float minimumTemperatureField;
        
        private float maximumTemperatureField;
        
        private ulong operatingMinutesField;
        
        private bool moduleIdentifyActiveField;
        
        private uint statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ModuleUuid {
            get {
                return this.moduleUuidField;
            }
            set {
                this.moduleUuidField = value;
                this.RaisePropertyChanged("ModuleUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FirmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
                this.RaisePropertyChanged("FirmwareVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HardwareVersion {
            get {
                return this.hardwareVersionField;
            }
            set {
                this.hardwareVersionField = value;
                this.RaisePropertyChanged("HardwareVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float CurrentTemperature {
            get {
                return this.currentTemperatureField;
            }
            set {
                this.currentTemperatureField = value;
                this.RaisePropertyChanged("CurrentTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float MinimumTemperature {
            get {
                return this.minimumTemperatureField;
            }
            set {
                this.minimumTemperatureField = value;
                this.RaisePropertyChanged("MinimumTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float MaximumTemperature {
            get {
                return this.maximumTemperatureField;
            }
            set {
                this.maximumTemperatureField = value;
                this.RaisePropertyChanged("MaximumTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ulong OperatingMinutes {
            get {
                return this.operatingMinutesField;
            }
            set {
                this.operatingMinutesField = value;
                this.RaisePropertyChanged("OperatingMinutes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ModuleIdentifyActive {
            get {
                return this.moduleIdentifyActiveField;
            }
            set {
                this.moduleIdentifyActiveField = value;
                this.RaisePropertyChanged("ModuleIdentifyActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public uint Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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
