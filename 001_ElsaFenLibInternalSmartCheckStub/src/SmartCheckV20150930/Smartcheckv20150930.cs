namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public class ExternalOutputDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float updateIntervalField;
        
        private OutputTypeType outputTypeField;
        
        private bool outputTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float UpdateInterval {
            get {
                return this.updateIntervalField;
            }
            set {
                this.updateIntervalField = value;
                this.RaisePropertyChanged("UpdateInterval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OutputTypeType OutputType {
            get {
                return this.outputTypeField;
            }
            set {
                this.outputTypeField = value;
                this.RaisePropertyChanged("OutputType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputTypeSpecified {
            get {
                return this.outputTypeFieldSpecified;
            }
            set {
                this.outputTypeFieldSpecified = value;
                this.RaisePropertyChanged("OutputTypeSpecified");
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
    public class OutputConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string baseUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        
        private bool createDateFieldSpecified;
        
        private string changeUserField;
        
        private System.DateTime changeDateField;
        
        private bool changeDateFieldSpecified;
        
        private bool activeField;
        
        private string nameField;
        
        private string channelField;
        
        private bool readOnlyField;
        
        private string characteristicValueConfigField;
        
        private OutputConfigDetailsXmlType outputConfigDetailsField;
        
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
        public string BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OutputConfigDetailsXmlType OutputConfigDetails {
            get {
                return this.outputConfigDetailsField;
            }
            set {
                this.outputConfigDetailsField = value;
                this.RaisePropertyChanged("OutputConfigDetails");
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
    public class ConfigurationReadType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StructureType[] structureField;
        
        private MachineType[] machineField;
        
        private CharacteristicValueConfigType[] characteristicValueConfigField;
        
        private CharacteristicValueConfigCharacteristicValueConfigMapType[] characteristicValueConfigCharacteristicValueConfigMapField;
        
        private JobConfigType[] jobConfigField;
        
        private ExternalDeviceType[] externalDeviceField;
        
        private ExternalSourceType[] externalSourceField;
        
        private SensorType[] sensorField;
        
        private InputConfigType[] inputConfigField;
        
        private LogicalInputChannelTypeType[] logicalInputChannelTypeField;
        
        private LogicalInputChannelType[] logicalInputChannelField;
        
        private MeasuringPointType[] measuringPointField;
        
        private MeasurementConfigType[] measurementConfigField;
        
        private CharacteristicValueConfigMeasurementConfigMapType[] characteristicValueConfigMeasurementConfigMapField;
        
        private TriggerType[] triggerField;
        
        private JobConfigTriggerMapType[] jobConfigTriggerMapField;
        
        private ValidatorType[] validatorField;
        
        private JobConfigValidatorMapType[] jobConfigValidatorMapField;
        
        private MachineBearingCacheMapType[] machineBearingCacheMapField;
        
        private TemplateCharacteristicValueConfigMapType[] templateCharacteristicValueConfigMapField;
        
        private ExternalOutputType[] externalOutputField;
        
        private OutputConfigType[] outputConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute("Structure", Order=0)]
        public StructureType[] Structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfig", Order=2)]
        public CharacteristicValueConfigType[] CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigCharacteristicValueConfigMap", Order=3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfig", Order=4)]
        public JobConfigType[] JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalDevice", Order=5)]
        public ExternalDeviceType[] ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalSource", Order=6)]
        public ExternalSourceType[] ExternalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sensor", Order=7)]
        public SensorType[] Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InputConfig", Order=8)]
        public InputConfigType[] InputConfig {
            get {
                return this.inputConfigField;
            }
            set {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannelType", Order=9)]
        public LogicalInputChannelTypeType[] LogicalInputChannelType {
            get {
                return this.logicalInputChannelTypeField;
            }
            set {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannel", Order=10)]
        public LogicalInputChannelType[] LogicalInputChannel {
            get {
                return this.logicalInputChannelField;
            }
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MeasuringPoint", Order=11)]
        public MeasuringPointType[] MeasuringPoint {
            get {
                return this.measuringPointField;
            }
            set {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MeasurementConfig", Order=12)]
        public MeasurementConfigType[] MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigMeasurementConfigMap", Order=13)]
        public CharacteristicValueConfigMeasurementConfigMapType[] CharacteristicValueConfigMeasurementConfigMap {
            get {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Trigger", Order=14)]
        public TriggerType[] Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfigTriggerMap", Order=15)]
        public JobConfigTriggerMapType[] JobConfigTriggerMap {
            get {
                return this.jobConfigTriggerMapField;
            }
            set {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Validator", Order=16)]
        public ValidatorType[] Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfigValidatorMap", Order=17)]
        public JobConfigValidatorMapType[] JobConfigValidatorMap {
            get {
                return this.jobConfigValidatorMapField;
            }
            set {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MachineBearingCacheMap", Order=18)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap {
            get {
                return this.machineBearingCacheMapField;
            }
            set {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged("MachineBearingCacheMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TemplateCharacteristicValueConfigMap", Order=19)]
        public TemplateCharacteristicValueConfigMapType[] TemplateCharacteristicValueConfigMap {
            get {
                return this.templateCharacteristicValueConfigMapField;
            }
            set {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalOutput", Order=20)]
        public ExternalOutputType[] ExternalOutput {
            get {
                return this.externalOutputField;
            }
            set {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OutputConfig", Order=21)]
        public OutputConfigType[] OutputConfig {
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
    public class OutputConfigSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType baseUuidField;
        
        private SortOrderType createUserField;
        
        private SortOrderType createDateField;
        
        private SortOrderType changeUserField;
        
        private SortOrderType changeDateField;
        
        private SortOrderType activeField;
        
        private SortOrderType nameField;
        
        private SortOrderType channelField;
        
        private SortOrderType readOnlyField;
        
        private SortOrderType characteristicValueConfigField;
        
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
        public SortOrderType BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SortOrderType CharacteristicValueConfig {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public class ExternalOutputSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType baseUuidField;
        
        private SortOrderType createUserField;
        
        private SortOrderType createDateField;
        
        private SortOrderType changeUserField;
        
        private SortOrderType changeDateField;
        
        private SortOrderType activeField;
        
        private SortOrderType externalDeviceField;
        
        private SortOrderType asciiNameField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType outputRegisterField;
        
        private SortOrderType isStatusRegisterField;
        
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
        public SortOrderType BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType AsciiName {
            get {
                return this.asciiNameField;
            }
            set {
                this.asciiNameField = value;
                this.RaisePropertyChanged("AsciiName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SortOrderType OutputRegister {
            get {
                return this.outputRegisterField;
            }
            set {
                this.outputRegisterField = value;
                this.RaisePropertyChanged("OutputRegister");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SortOrderType IsStatusRegister {
            get {
                return this.isStatusRegisterField;
            }
            set {
                this.isStatusRegisterField = value;
                this.RaisePropertyChanged("IsStatusRegister");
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
    public class TemplateCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType templateField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType templateInputIdField;
        
        private SortOrderType valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                this.RaisePropertyChanged("Template");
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
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType TemplateInputId {
            get {
                return this.templateInputIdField;
            }
            set {
                this.templateInputIdField = value;
                this.RaisePropertyChanged("TemplateInputId");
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
    public class JobConfigValidatorMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType jobConfigField;
        
        private SortOrderType validatorField;
        
        private SortOrderType activeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType Active {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public class ValidatorSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType baseUuidField;
        
        private SortOrderType createUserField;
        
        private SortOrderType createDateField;
        
        private SortOrderType changeUserField;
        
        private SortOrderType changeDateField;
        
        private SortOrderType measurementConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType nameField;
        
        private SortOrderType validatorTypeField;
        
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
        public SortOrderType BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType ValidatorType {
            get {
                return this.validatorTypeField;
            }
            set {
                this.validatorTypeField = value;
                this.RaisePropertyChanged("ValidatorType");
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
