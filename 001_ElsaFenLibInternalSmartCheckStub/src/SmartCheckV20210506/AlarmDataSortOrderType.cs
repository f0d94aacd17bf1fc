namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class AlarmDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType lastMeasurementTimeField;
        
        private SortOrderType currentValueField;
        
        private SortOrderType mainAlarmCountField;
        
        private SortOrderType preAlarmCountField;
        
        private SortOrderType alarmTypeField;
        
        private SortOrderType learningModeActiveField;
        
        private SortOrderType isTriggerValidatorField;
        
        private SortOrderType learningModeActivesField;
        
        private SortOrderType currentLowerPreAlarmLevelField;
        
        private SortOrderType currentLowerMainAlarmLevelField;
        
        private SortOrderType currentPreAlarmLevelField;
        
        private SortOrderType currentMainAlarmLevelField;
        
        private SortOrderType currentAlarmMapIndexField;

        private SortOrderType activeField;
        
        private SortOrderType latestSavedTimeSignalField;
        
        private SortOrderType alarmStateSinceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CharacteristicValueConfig {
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
        public SortOrderType LastMeasurementTime {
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
        public SortOrderType CurrentValue {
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
        public SortOrderType MainAlarmCount {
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
        public SortOrderType PreAlarmCount {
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
        public SortOrderType AlarmType {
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
        public SortOrderType LearningModeActive {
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
        public SortOrderType IsTriggerValidator {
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
        public SortOrderType LearningModeActives {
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
        public SortOrderType CurrentLowerPreAlarmLevel {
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
        public SortOrderType CurrentLowerMainAlarmLevel {
            get {
                return this.currentLowerMainAlarmLevelField;
            }
            set {
                this.currentLowerMainAlarmLevelField = value;
                this.RaisePropertyChanged("CurrentLowerMainAlarmLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SortOrderType CurrentPreAlarmLevel {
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
        public SortOrderType CurrentMainAlarmLevel {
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
        public SortOrderType CurrentAlarmMapIndex {
            get {
                return this.currentAlarmMapIndexField;
            }
            set {
                this.currentAlarmMapIndexField = value;
                this.RaisePropertyChanged("CurrentAlarmMapIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SortOrderType LatestSavedTimeSignal {
            get {
                return this.latestSavedTimeSignalField;
            }
            set {
                this.latestSavedTimeSignalField = value;
                this.RaisePropertyChanged("LatestSavedTimeSignal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SortOrderType AlarmStateSince {
            get {
                return this.alarmStateSinceField;
            }
            set {
                this.alarmStateSinceField = value;
                this.RaisePropertyChanged("AlarmStateSince");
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
