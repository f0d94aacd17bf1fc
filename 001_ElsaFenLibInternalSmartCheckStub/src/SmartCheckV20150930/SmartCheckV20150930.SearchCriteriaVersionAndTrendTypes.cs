namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria parentField;

        private UuidSearchCriteria childField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
                this.RaisePropertyChanged("Child");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class CharacteristicValueConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria baseUuidField;

        private UuidSearchCriteria deviceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        public UuidSearchCriteria BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class ConfigurationSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StructureSearchCriteriaType[] structureField;

        private MachineSearchCriteriaType[] machineField;

        private CharacteristicValueConfigSearchCriteriaType[] characteristicValueConfigField;

        private CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType[] characteristicValueConfigCharacteristicValueConfigMapField;

        private JobConfigSearchCriteriaType[] jobConfigField;

        private ExternalDeviceSearchCriteriaType[] externalDeviceField;

        private ExternalSourceSearchCriteriaType[] externalSourceField;

        private SensorSearchCriteriaType[] sensorField;

        private InputConfigSearchCriteriaType[] inputConfigField;

        private LogicalInputChannelTypeSearchCriteriaType[] logicalInputChannelTypeField;

        private LogicalInputChannelSearchCriteriaType[] logicalInputChannelField;

        private MeasuringPointSearchCriteriaType[] measuringPointField;

        private MeasurementConfigSearchCriteriaType[] measurementConfigField;

        private CharacteristicValueConfigMeasurementConfigMapSearchCriteriaType[] characteristicValueConfigMeasurementConfigMapField;

        private TriggerSearchCriteriaType[] triggerField;

        private JobConfigTriggerMapSearchCriteriaType[] jobConfigTriggerMapField;

        private ValidatorSearchCriteriaType[] validatorField;

        private JobConfigValidatorMapSearchCriteriaType[] jobConfigValidatorMapField;

        private MachineBearingCacheMapSearchCriteriaType[] machineBearingCacheMapField;

        private TemplateCharacteristicValueConfigMapSearchCriteriaType[] templateCharacteristicValueConfigMapField;

        private ExternalOutputSearchCriteriaType[] externalOutputField;

        private OutputConfigSearchCriteriaType[] outputConfigField;

        [System.Xml.Serialization.XmlElementAttribute("Structure", Order=0)]
        public StructureSearchCriteriaType[] Structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineSearchCriteriaType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfig", Order=2)]
        public CharacteristicValueConfigSearchCriteriaType[] CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigCharacteristicValueConfigMap", Order=3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("JobConfig", Order=4)]
        public JobConfigSearchCriteriaType[] JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ExternalDevice", Order=5)]
        public ExternalDeviceSearchCriteriaType[] ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ExternalSource", Order=6)]
        public ExternalSourceSearchCriteriaType[] ExternalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Sensor", Order=7)]
        public SensorSearchCriteriaType[] Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("InputConfig", Order=8)]
        public InputConfigSearchCriteriaType[] InputConfig {
            get {
                return this.inputConfigField;
            }
            set {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannelType", Order=9)]
        public LogicalInputChannelTypeSearchCriteriaType[] LogicalInputChannelType {
            get {
                return this.logicalInputChannelTypeField;
            }
            set {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannel", Order=10)]
        public LogicalInputChannelSearchCriteriaType[] LogicalInputChannel {
            get {
                return this.logicalInputChannelField;
            }
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("MeasuringPoint", Order=11)]
        public MeasuringPointSearchCriteriaType[] MeasuringPoint {
            get {
                return this.measuringPointField;
            }
            set {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("MeasurementConfig", Order=12)]
        public MeasurementConfigSearchCriteriaType[] MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigMeasurementConfigMap", Order=13)]
        public CharacteristicValueConfigMeasurementConfigMapSearchCriteriaType[] CharacteristicValueConfigMeasurementConfigMap {
            get {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Trigger", Order=14)]
        public TriggerSearchCriteriaType[] Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("JobConfigTriggerMap", Order=15)]
        public JobConfigTriggerMapSearchCriteriaType[] JobConfigTriggerMap {
            get {
                return this.jobConfigTriggerMapField;
            }
            set {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Validator", Order=16)]
        public ValidatorSearchCriteriaType[] Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("JobConfigValidatorMap", Order=17)]
        public JobConfigValidatorMapSearchCriteriaType[] JobConfigValidatorMap {
            get {
                return this.jobConfigValidatorMapField;
            }
            set {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("MachineBearingCacheMap", Order=18)]
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap {
            get {
                return this.machineBearingCacheMapField;
            }
            set {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged("MachineBearingCacheMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("TemplateCharacteristicValueConfigMap", Order=19)]
        public TemplateCharacteristicValueConfigMapSearchCriteriaType[] TemplateCharacteristicValueConfigMap {
            get {
                return this.templateCharacteristicValueConfigMapField;
            }
            set {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ExternalOutput", Order=20)]
        public ExternalOutputSearchCriteriaType[] ExternalOutput {
            get {
                return this.externalOutputField;
            }
            set {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OutputConfig", Order=21)]
        public OutputConfigSearchCriteriaType[] OutputConfig {
            get {
                return this.outputConfigField;
            }
            set {
                this.outputConfigField = value;
                this.RaisePropertyChanged("OutputConfig");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class VersionInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;

        private string valueField;

        private string commentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class VersionInfoSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType nameField;

        private SortOrderType valueField;

        private SortOrderType commentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class TrendDataHeaderInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort binaryHeaderVersionField;

        private ushort headerSizeField;

        private string characteristicValueConfigUuidField;

        private string trendUuidField;

        private string unitUuidField;

        private string unitStringField;

        private int sampleCountField;

        private int dataArrayByteCountField;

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
        public string CharacteristicValueConfigUuid {
            get {
                return this.characteristicValueConfigUuidField;
            }
            set {
                this.characteristicValueConfigUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TrendUuid {
            get {
                return this.trendUuidField;
            }
            set {
                this.trendUuidField = value;
                this.RaisePropertyChanged("TrendUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int SampleCount {
            get {
                return this.sampleCountField;
            }
            set {
                this.sampleCountField = value;
                this.RaisePropertyChanged("SampleCount");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int DataArrayByteCount {
            get {
                return this.dataArrayByteCountField;
            }
            set {
                this.dataArrayByteCountField = value;
                this.RaisePropertyChanged("DataArrayByteCount");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class TrendDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileVersionXmlField;

        private TrendDataDetailsXmlTypeSignal signalField;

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
        public TrendDataDetailsXmlTypeSignal Signal {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class TrendDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TrendDataHeaderInfoType headerInfoField;

        private double lowerPreAlarmLevelField;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private string binaryFileNameField;

        private string binaryFileHashField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrendDataHeaderInfoType HeaderInfo {
            get {
                return this.headerInfoField;
            }
            set {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double LowerPreAlarmLevel {
            get {
                return this.lowerPreAlarmLevelField;
            }
            set {
                this.lowerPreAlarmLevelField = value;
                this.RaisePropertyChanged("LowerPreAlarmLevel");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BinaryFileName {
            get {
                return this.binaryFileNameField;
            }
            set {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BinaryFileHash {
            get {
                return this.binaryFileHashField;
            }
            set {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class TrendDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;

        private string characteristicValueConfigField;

        private string characteristicValueConfigBaseUuidField;

        private bool closedField;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private TrendDataDetailsXmlType trendDataDetailsField;

        private uint numSamplesField;

        private byte[] dataField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrendDataDetailsXmlType TrendDataDetails {
            get {
                return this.trendDataDetailsField;
            }
            set {
                this.trendDataDetailsField = value;
                this.RaisePropertyChanged("TrendDataDetails");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public uint NumSamples {
            get {
                return this.numSamplesField;
            }
            set {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=8)]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class TrendDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;

        private SortOrderType characteristicValueConfigField;

        private SortOrderType characteristicValueConfigBaseUuidField;

        private SortOrderType closedField;

        private SortOrderType firstTimeStampField;

        private SortOrderType lastTimeStampField;

        private SortOrderType numSamplesField;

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
        public SortOrderType Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType NumSamples {
            get {
                return this.numSamplesField;
            }
            set {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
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
