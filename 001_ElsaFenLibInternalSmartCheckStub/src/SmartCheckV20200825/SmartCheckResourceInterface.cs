namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    public class ClassificationDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType characteristicValueConfigBaseUuidField;
        
        private SortOrderType dataTypeField;
        
        private SortOrderType periodTypeField;
        
        private SortOrderType startTimeStampField;
        
        private SortOrderType endTimeStampField;
        
        private SortOrderType modifiedTimeStampField;
        
        private SortOrderType closedTimeStampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
                this.RaisePropertyChanged("PeriodType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
                this.RaisePropertyChanged("StartTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
                this.RaisePropertyChanged("EndTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType ModifiedTimeStamp {
            get {
                return this.modifiedTimeStampField;
            }
            set {
                this.modifiedTimeStampField = value;
                this.RaisePropertyChanged("ModifiedTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType ClosedTimeStamp {
            get {
                return this.closedTimeStampField;
            }
            set {
                this.closedTimeStampField = value;
                this.RaisePropertyChanged("ClosedTimeStamp");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    public class ClassificationDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Uint32SearchCriteria dataTypeField;
        
        private Uint32SearchCriteria periodTypeField;
        
        private TimeStampSearchCriteria startTimeStampField;
        
        private TimeStampSearchCriteria endTimeStampField;
        
        private TimeStampSearchCriteria modifiedTimeStampField;
        
        private TimeStampSearchCriteria closedTimeStampField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria characteristicValueConfigBaseUuidField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Uint32SearchCriteria DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Uint32SearchCriteria PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
                this.RaisePropertyChanged("PeriodType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeStampSearchCriteria StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
                this.RaisePropertyChanged("StartTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeStampSearchCriteria EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
                this.RaisePropertyChanged("EndTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeStampSearchCriteria ModifiedTimeStamp {
            get {
                return this.modifiedTimeStampField;
            }
            set {
                this.modifiedTimeStampField = value;
                this.RaisePropertyChanged("ModifiedTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeStampSearchCriteria ClosedTimeStamp {
            get {
                return this.closedTimeStampField;
            }
            set {
                this.closedTimeStampField = value;
                this.RaisePropertyChanged("ClosedTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    public class AlarmDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    public class CharacteristicValueDataMeasurementDataMapType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string characteristicValueDataField;
        
        private string measurementDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CharacteristicValueData {
            get {
                return this.characteristicValueDataField;
            }
            set {
                this.characteristicValueDataField = value;
                this.RaisePropertyChanged("CharacteristicValueData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MeasurementData {
            get {
                return this.measurementDataField;
            }
            set {
                this.measurementDataField = value;
                this.RaisePropertyChanged("MeasurementData");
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
