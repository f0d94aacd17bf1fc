namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class AlarmDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class AlarmDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class AlarmDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Uint16SearchCriteria alarmTypeField;
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Uint16SearchCriteria AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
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
