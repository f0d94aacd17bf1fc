namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasurementDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileVersionXmlField;
        
        private MeasurementDataDetailsXmlTypeSignal signalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileVersionXml {
            get {
                return this.fileVersionXmlField;
            }
            set {
                this.fileVersionXmlField = value;
                this.RaisePropertyChanged("FileVersionXml");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MeasurementDataDetailsXmlTypeSignal Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
                this.RaisePropertyChanged("Signal");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-portal.example/2018/10/30/synergia/")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasuredDataHeaderInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort binaryHeaderVersionField;
        
        private ushort headerSizeField;
        
        private SignalType signalTypeField;
        
        private string measurementConfigUuidField;
        
        private string measurementUuidField;
        
        private System.DateTime timeStampField;
        
        private string unitUuidField;
        
        private string unitStringField;
        
        private SampleType sampleTypeField;
        
        private ulong sampleCountField;
        
        private double deltaXField;
        
        private ulong dataArrayByteCountField;
        
        private CompressionType compressionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort BinaryHeaderVersion {
            get {
                return this.binaryHeaderVersionField;
            }
            set {
                this.binaryHeaderVersionField = value;
                this.RaisePropertyChanged("BinaryHeaderVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort HeaderSize {
            get {
                return this.headerSizeField;
            }
            set {
                this.headerSizeField = value;
                this.RaisePropertyChanged("HeaderSize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SignalType SignalType {
            get {
                return this.signalTypeField;
            }
            set {
                this.signalTypeField = value;
                this.RaisePropertyChanged("SignalType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MeasurementConfigUuid {
            get {
                return this.measurementConfigUuidField;
            }
            set {
                this.measurementConfigUuidField = value;
                this.RaisePropertyChanged("MeasurementConfigUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MeasurementUuid {
            get {
                return this.measurementUuidField;
            }
            set {
                this.measurementUuidField = value;
                this.RaisePropertyChanged("MeasurementUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SampleType SampleType {
            get {
                return this.sampleTypeField;
            }
            set {
                this.sampleTypeField = value;
                this.RaisePropertyChanged("SampleType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ulong SampleCount {
            get {
                return this.sampleCountField;
            }
            set {
                this.sampleCountField = value;
                this.RaisePropertyChanged("SampleCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double DeltaX {
            get {
                return this.deltaXField;
            }
            set {
                this.deltaXField = value;
                this.RaisePropertyChanged("DeltaX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ulong DataArrayByteCount {
            get {
                return this.dataArrayByteCountField;
            }
            set {
                this.dataArrayByteCountField = value;
                this.RaisePropertyChanged("DataArrayByteCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CompressionType Compression {
            get {
                return this.compressionField;
            }
            set {
                this.compressionField = value;
                this.RaisePropertyChanged("Compression");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-portal.example/2018/10/30/synergia/")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasurementDataDetailsXmlTypeSignalTrigger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string triggerUuidField;
        
        private double tripValueField;
        
        private string unitUuidField;
        
        private string unitStringField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TriggerUuid {
            get {
                return this.triggerUuidField;
            }
            set {
                this.triggerUuidField = value;
                this.RaisePropertyChanged("TriggerUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TripValue {
            get {
                return this.tripValueField;
            }
            set {
                this.tripValueField = value;
                this.RaisePropertyChanged("TripValue");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasurementDataDetailsXmlTypeSignalCharacteristicValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string characteristicValueUuidField;
        
        private double valueField;
        
        private string unitUuidField;
        
        private string unitStringField;
        
        private double speedField;
        
        private bool speedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CharacteristicValueUuid {
            get {
                return this.characteristicValueUuidField;
            }
            set {
                this.characteristicValueUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
                this.RaisePropertyChanged("Speed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
                this.RaisePropertyChanged("SpeedSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasurementDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType measurementTimeStampField;
        
        private SortOrderType measurementConfigField;
        
        private SortOrderType jobDataField;
        
        private SortOrderType savedByAlarmStatusChangeField;
        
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
        public SortOrderType MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType SavedByAlarmStatusChange {
            get {
                return this.savedByAlarmStatusChangeField;
            }
            set {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class MeasurementDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeStampSearchCriteria measurementTimeStampField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria measurementConfigField;
        
        private UuidSearchCriteria jobDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class CharacteristicValueDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType measurementTimeStampField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType jobDataField;
        
        private SortOrderType valueField;
        
        private SortOrderType alarmTypeField;
        
        private SortOrderType savedByAlarmStatusChangeField;
        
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
        public SortOrderType MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
        public SortOrderType SavedByAlarmStatusChange {
            get {
                return this.savedByAlarmStatusChangeField;
            }
            set {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class CharacteristicValueDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeStampSearchCriteria measurementTimeStampField;
        
        private Uint16SearchCriteria alarmTypeField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria jobDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Uint16SearchCriteria AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UuidSearchCriteria JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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
