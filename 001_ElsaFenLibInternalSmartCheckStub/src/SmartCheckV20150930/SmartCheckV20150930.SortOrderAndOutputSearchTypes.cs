namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class ExternalSourceSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType externalDeviceField;

        private SortOrderType nameField;

        private SortOrderType inputUnitField;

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
        public SortOrderType InputUnit {
            get {
                return this.inputUnitField;
            }
            set {
                this.inputUnitField = value;
                this.RaisePropertyChanged("InputUnit");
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
    public partial class ExternalDeviceSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType nameField;

        private SortOrderType versionRegisterField;

        private SortOrderType outputConfigVersionField;

        private SortOrderType deviceField;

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
        public SortOrderType VersionRegister {
            get {
                return this.versionRegisterField;
            }
            set {
                this.versionRegisterField = value;
                this.RaisePropertyChanged("VersionRegister");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType OutputConfigVersion {
            get {
                return this.outputConfigVersionField;
            }
            set {
                this.outputConfigVersionField = value;
                this.RaisePropertyChanged("OutputConfigVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SortOrderType Device {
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
    public partial class JobConfigSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType deviceField;

        private SortOrderType nameField;

        private SortOrderType isTriggerValidatorJobField;

        private SortOrderType readOnlyField;

        private SortOrderType parentCharacteristicValueField;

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
        public SortOrderType Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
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
        public SortOrderType IsTriggerValidatorJob {
            get {
                return this.isTriggerValidatorJobField;
            }
            set {
                this.isTriggerValidatorJobField = value;
                this.RaisePropertyChanged("IsTriggerValidatorJob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SortOrderType ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SortOrderType ParentCharacteristicValue {
            get {
                return this.parentCharacteristicValueField;
            }
            set {
                this.parentCharacteristicValueField = value;
                this.RaisePropertyChanged("ParentCharacteristicValue");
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
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType parentField;

        private SortOrderType childField;

        private SortOrderType activeField;

        private SortOrderType variableNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
                this.RaisePropertyChanged("Child");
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
        public SortOrderType VariableName {
            get {
                return this.variableNameField;
            }
            set {
                this.variableNameField = value;
                this.RaisePropertyChanged("VariableName");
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
    public partial class CharacteristicValueConfigSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType templateField;

        private SortOrderType deviceField;

        private SortOrderType machineField;

        private SortOrderType nameField;

        private SortOrderType bearingField;

        private SortOrderType fixedOuterRaceField;

        private SortOrderType unitField;

        private SortOrderType speedSourceField;

        private SortOrderType alarmMapFirstDimensionField;

        private SortOrderType alarmMapSecondDimensionField;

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
        public SortOrderType Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                this.RaisePropertyChanged("Template");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SortOrderType Bearing {
            get {
                return this.bearingField;
            }
            set {
                this.bearingField = value;
                this.RaisePropertyChanged("Bearing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SortOrderType FixedOuterRace {
            get {
                return this.fixedOuterRaceField;
            }
            set {
                this.fixedOuterRaceField = value;
                this.RaisePropertyChanged("FixedOuterRace");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public SortOrderType Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("Unit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SortOrderType SpeedSource {
            get {
                return this.speedSourceField;
            }
            set {
                this.speedSourceField = value;
                this.RaisePropertyChanged("SpeedSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SortOrderType AlarmMapFirstDimension {
            get {
                return this.alarmMapFirstDimensionField;
            }
            set {
                this.alarmMapFirstDimensionField = value;
                this.RaisePropertyChanged("AlarmMapFirstDimension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SortOrderType AlarmMapSecondDimension {
            get {
                return this.alarmMapSecondDimensionField;
            }
            set {
                this.alarmMapSecondDimensionField = value;
                this.RaisePropertyChanged("AlarmMapSecondDimension");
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
    public partial class ConfigurationSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StructureSortOrderType structureField;

        private MachineSortOrderType machineField;

        private CharacteristicValueConfigSortOrderType characteristicValueConfigField;

        private CharacteristicValueConfigCharacteristicValueConfigMapSortOrderType characteristicValueConfigCharacteristicValueConfigMapField;

        private JobConfigSortOrderType jobConfigField;

        private ExternalDeviceSortOrderType externalDeviceField;

        private ExternalSourceSortOrderType externalSourceField;

        private SensorSortOrderType sensorField;

        private InputConfigSortOrderType inputConfigField;

        private LogicalInputChannelTypeSortOrderType logicalInputChannelTypeField;

        private LogicalInputChannelSortOrderType logicalInputChannelField;

        private MeasuringPointSortOrderType measuringPointField;

        private MeasurementConfigSortOrderType measurementConfigField;

        private CharacteristicValueConfigMeasurementConfigMapSortOrderType characteristicValueConfigMeasurementConfigMapField;

        private TriggerSortOrderType triggerField;

        private JobConfigTriggerMapSortOrderType jobConfigTriggerMapField;

        private ValidatorSortOrderType validatorField;

        private JobConfigValidatorMapSortOrderType jobConfigValidatorMapField;

        private MachineBearingCacheMapSortOrderType machineBearingCacheMapField;

        private TemplateCharacteristicValueConfigMapSortOrderType templateCharacteristicValueConfigMapField;

        private ExternalOutputSortOrderType externalOutputField;

        private OutputConfigSortOrderType outputConfigField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StructureSortOrderType Structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineSortOrderType Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CharacteristicValueConfigSortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapSortOrderType CharacteristicValueConfigCharacteristicValueConfigMap {
            get {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public JobConfigSortOrderType JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExternalDeviceSortOrderType ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExternalSourceSortOrderType ExternalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SensorSortOrderType Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public InputConfigSortOrderType InputConfig {
            get {
                return this.inputConfigField;
            }
            set {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LogicalInputChannelTypeSortOrderType LogicalInputChannelType {
            get {
                return this.logicalInputChannelTypeField;
            }
            set {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LogicalInputChannelSortOrderType LogicalInputChannel {
            get {
                return this.logicalInputChannelField;
            }
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MeasuringPointSortOrderType MeasuringPoint {
            get {
                return this.measuringPointField;
            }
            set {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public MeasurementConfigSortOrderType MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CharacteristicValueConfigMeasurementConfigMapSortOrderType CharacteristicValueConfigMeasurementConfigMap {
            get {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public TriggerSortOrderType Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public JobConfigTriggerMapSortOrderType JobConfigTriggerMap {
            get {
                return this.jobConfigTriggerMapField;
            }
            set {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidatorSortOrderType Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public JobConfigValidatorMapSortOrderType JobConfigValidatorMap {
            get {
                return this.jobConfigValidatorMapField;
            }
            set {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public MachineBearingCacheMapSortOrderType MachineBearingCacheMap {
            get {
                return this.machineBearingCacheMapField;
            }
            set {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged("MachineBearingCacheMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public TemplateCharacteristicValueConfigMapSortOrderType TemplateCharacteristicValueConfigMap {
            get {
                return this.templateCharacteristicValueConfigMapField;
            }
            set {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ExternalOutputSortOrderType ExternalOutput {
            get {
                return this.externalOutputField;
            }
            set {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public OutputConfigSortOrderType OutputConfig {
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
    public partial class OutputConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria channelField;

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
        public UuidSearchCriteria Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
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
    public partial class ExternalOutputSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria externalDeviceField;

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
        public UuidSearchCriteria ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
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
