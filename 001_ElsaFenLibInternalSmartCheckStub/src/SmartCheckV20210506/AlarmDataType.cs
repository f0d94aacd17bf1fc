namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class AlarmDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string characteristicValueConfigField;
        
        private System.DateTime lastMeasurementTimeField;
        
        private double currentValueField;
        
        private ushort mainAlarmCountField;
        
        private ushort preAlarmCountField;
        
        private ushort alarmTypeField;
        
        private bool learningModeActiveField;
        
        private bool isTriggerValidatorField;
        
        private string learningModeActivesField;
        
        private double currentLowerPreAlarmLevelField;
        
        private double currentLowerMainAlarmLevelField;
        
        private bool currentLowerMainAlarmLevelFieldSpecified;
        
        private double currentPreAlarmLevelField;
        
        private double currentMainAlarmLevelField;
        
        private ushort currentAlarmMapIndexField;
        
        private bool currentAlarmMapIndexFieldSpecified;
        
        private bool activeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime LastMeasurementTime {
            get {
                return this.lastMeasurementTimeField;
            }
            set {
                this.lastMeasurementTimeField = value;
                this.RaisePropertyChanged("LastMeasurementTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double CurrentValue {
            get {
                return this.currentValueField;
            }
            set {
                this.currentValueField = value;
                this.RaisePropertyChanged("CurrentValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ushort MainAlarmCount {
            get {
                return this.mainAlarmCountField;
            }
            set {
                this.mainAlarmCountField = value;
                this.RaisePropertyChanged("MainAlarmCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ushort PreAlarmCount {
            get {
                return this.preAlarmCountField;
            }
            set {
                this.preAlarmCountField = value;
                this.RaisePropertyChanged("PreAlarmCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ushort AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool LearningModeActive {
            get {
                return this.learningModeActiveField;
            }
            set {
                this.learningModeActiveField = value;
                this.RaisePropertyChanged("LearningModeActive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsTriggerValidator {
            get {
                return this.isTriggerValidatorField;
            }
            set {
                this.isTriggerValidatorField = value;
                this.RaisePropertyChanged("IsTriggerValidator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string LearningModeActives {
            get {
                return this.learningModeActivesField;
            }
            set {
                this.learningModeActivesField = value;
                this.RaisePropertyChanged("LearningModeActives");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double CurrentLowerPreAlarmLevel {
            get {
                return this.currentLowerPreAlarmLevelField;
            }
            set {
                this.currentLowerPreAlarmLevelField = value;
                this.RaisePropertyChanged("CurrentLowerPreAlarmLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double CurrentLowerMainAlarmLevel {
            get {
                return this.currentLowerMainAlarmLevelField;
            }
            set {
                this.currentLowerMainAlarmLevelField = value;
                this.RaisePropertyChanged("CurrentLowerMainAlarmLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentLowerMainAlarmLevelSpecified {
            get {
                return this.currentLowerMainAlarmLevelFieldSpecified;
            }
            set {
                this.currentLowerMainAlarmLevelFieldSpecified = value;
                this.RaisePropertyChanged("CurrentLowerMainAlarmLevelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double CurrentPreAlarmLevel {
            get {
                return this.currentPreAlarmLevelField;
            }
            set {
                this.currentPreAlarmLevelField = value;
                this.RaisePropertyChanged("CurrentPreAlarmLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double CurrentMainAlarmLevel {
            get {
                return this.currentMainAlarmLevelField;
            }
            set {
                this.currentMainAlarmLevelField = value;
                this.RaisePropertyChanged("CurrentMainAlarmLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ushort CurrentAlarmMapIndex {
            get {
                return this.currentAlarmMapIndexField;
            }
            set {
                this.currentAlarmMapIndexField = value;
                this.RaisePropertyChanged("CurrentAlarmMapIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentAlarmMapIndexSpecified {
            get {
                return this.currentAlarmMapIndexFieldSpecified;
            }
            set {
                this.currentAlarmMapIndexFieldSpecified = value;
                this.RaisePropertyChanged("CurrentAlarmMapIndexSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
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
