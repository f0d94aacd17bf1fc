namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class ConfigurationSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Structure", Order = 0)]
        public StructureSearchCriteriaType[] Structure
        {
            get
            {
                return this.structureField;
            }
            set
            {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineSearchCriteriaType[] Machine
        {
            get
            {
                return this.machineField;
            }
            set
            {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfig", Order = 2)]
        public CharacteristicValueConfigSearchCriteriaType[] CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigCharacteristicValueConfigMap", Order = 3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType[] CharacteristicValueConfigCharacteristicValueConfigMap
        {
            get
            {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set
            {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JobConfig", Order = 4)]
        public JobConfigSearchCriteriaType[] JobConfig
        {
            get
            {
                return this.jobConfigField;
            }
            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalDevice", Order = 5)]
        public ExternalDeviceSearchCriteriaType[] ExternalDevice
        {
            get
            {
                return this.externalDeviceField;
            }
            set
            {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalSource", Order = 6)]
        public ExternalSourceSearchCriteriaType[] ExternalSource
        {
            get
            {
                return this.externalSourceField;
            }
            set
            {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sensor", Order = 7)]
        public SensorSearchCriteriaType[] Sensor
        {
            get
            {
                return this.sensorField;
            }
            set
            {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputConfig", Order = 8)]
        public InputConfigSearchCriteriaType[] InputConfig
        {
            get
            {
                return this.inputConfigField;
            }
            set
            {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannelType", Order = 9)]
        public LogicalInputChannelTypeSearchCriteriaType[] LogicalInputChannelType
        {
            get
            {
                return this.logicalInputChannelTypeField;
            }
            set
            {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannel", Order = 10)]
        public LogicalInputChannelSearchCriteriaType[] LogicalInputChannel
        {
            get
            {
                return this.logicalInputChannelField;
            }
            set
            {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MeasuringPoint", Order = 11)]
        public MeasuringPointSearchCriteriaType[] MeasuringPoint
        {
            get
            {
                return this.measuringPointField;
            }
            set
            {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MeasurementConfig", Order = 12)]
        public MeasurementConfigSearchCriteriaType[] MeasurementConfig
        {
            get
            {
                return this.measurementConfigField;
            }
            set
            {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigMeasurementConfigMap", Order = 13)]
        public CharacteristicValueConfigMeasurementConfigMapSearchCriteriaType[] CharacteristicValueConfigMeasurementConfigMap
        {
            get
            {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set
            {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Trigger", Order = 14)]
        public TriggerSearchCriteriaType[] Trigger
        {
            get
            {
                return this.triggerField;
            }
            set
            {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JobConfigTriggerMap", Order = 15)]
        public JobConfigTriggerMapSearchCriteriaType[] JobConfigTriggerMap
        {
            get
            {
                return this.jobConfigTriggerMapField;
            }
            set
            {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Validator", Order = 16)]
        public ValidatorSearchCriteriaType[] Validator
        {
            get
            {
                return this.validatorField;
            }
            set
            {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JobConfigValidatorMap", Order = 17)]
        public JobConfigValidatorMapSearchCriteriaType[] JobConfigValidatorMap
        {
            get
            {
                return this.jobConfigValidatorMapField;
            }
            set
            {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MachineBearingCacheMap", Order = 18)]
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap
        {
            get
            {
                return this.machineBearingCacheMapField;
            }
            set
            {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged("MachineBearingCacheMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TemplateCharacteristicValueConfigMap", Order = 19)]
        public TemplateCharacteristicValueConfigMapSearchCriteriaType[] TemplateCharacteristicValueConfigMap
        {
            get
            {
                return this.templateCharacteristicValueConfigMapField;
            }
            set
            {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalOutput", Order = 20)]
        public ExternalOutputSearchCriteriaType[] ExternalOutput
        {
            get
            {
                return this.externalOutputField;
            }
            set
            {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OutputConfig", Order = 21)]
        public OutputConfigSearchCriteriaType[] OutputConfig
        {
            get
            {
                return this.outputConfigField;
            }
            set
            {
                this.outputConfigField = value;
                this.RaisePropertyChanged("OutputConfig");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class VersionInfoType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string nameField;

        private string valueField;

        private string commentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class VersionInfoSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private SortOrderType nameField;

        private SortOrderType valueField;

        private SortOrderType commentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SortOrderType Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SortOrderType Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SortOrderType Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataHeaderInfoType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private ushort binaryHeaderVersionField;

        private ushort headerSizeField;

        private string characteristicValueConfigUuidField;

        private string trendUuidField;

        private string unitUuidField;

        private string unitStringField;

        private int sampleCountField;

        private int dataArrayByteCountField;

        private CompressionType compressionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ushort BinaryHeaderVersion
        {
            get
            {
                return this.binaryHeaderVersionField;
            }
            set
            {
                this.binaryHeaderVersionField = value;
                this.RaisePropertyChanged("BinaryHeaderVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ushort HeaderSize
        {
            get
            {
                return this.headerSizeField;
            }
            set
            {
                this.headerSizeField = value;
                this.RaisePropertyChanged("HeaderSize");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string CharacteristicValueConfigUuid
        {
            get
            {
                return this.characteristicValueConfigUuidField;
            }
            set
            {
                this.characteristicValueConfigUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string TrendUuid
        {
            get
            {
                return this.trendUuidField;
            }
            set
            {
                this.trendUuidField = value;
                this.RaisePropertyChanged("TrendUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string UnitUuid
        {
            get
            {
                return this.unitUuidField;
            }
            set
            {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string UnitString
        {
            get
            {
                return this.unitStringField;
            }
            set
            {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int SampleCount
        {
            get
            {
                return this.sampleCountField;
            }
            set
            {
                this.sampleCountField = value;
                this.RaisePropertyChanged("SampleCount");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int DataArrayByteCount
        {
            get
            {
                return this.dataArrayByteCountField;
            }
            set
            {
                this.dataArrayByteCountField = value;
                this.RaisePropertyChanged("DataArrayByteCount");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CompressionType Compression
        {
            get
            {
                return this.compressionField;
            }
            set
            {
                this.compressionField = value;
                this.RaisePropertyChanged("Compression");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string fileVersionXmlField;

        private TrendDataDetailsXmlTypeSignal signalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FileVersionXml
        {
            get
            {
                return this.fileVersionXmlField;
            }
            set
            {
                this.fileVersionXmlField = value;
                this.RaisePropertyChanged("FileVersionXml");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TrendDataDetailsXmlTypeSignal Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
                this.RaisePropertyChanged("Signal");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged
    {
        private TrendDataHeaderInfoType headerInfoField;

        private double lowerPreAlarmLevelField;

        private double lowerMainAlarmLevelField;

        private bool lowerMainAlarmLevelFieldSpecified;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private string binaryFileNameField;

        private string binaryFileHashField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TrendDataHeaderInfoType HeaderInfo
        {
            get
            {
                return this.headerInfoField;
            }
            set
            {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public double LowerPreAlarmLevel
        {
            get
            {
                return this.lowerPreAlarmLevelField;
            }
            set
            {
                this.lowerPreAlarmLevelField = value;
                this.RaisePropertyChanged("LowerPreAlarmLevel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public double LowerMainAlarmLevel
        {
            get
            {
                return this.lowerMainAlarmLevelField;
            }
            set
            {
                this.lowerMainAlarmLevelField = value;
                this.RaisePropertyChanged("LowerMainAlarmLevel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerMainAlarmLevelSpecified
        {
            get
            {
                return this.lowerMainAlarmLevelFieldSpecified;
            }
            set
            {
                this.lowerMainAlarmLevelFieldSpecified = value;
                this.RaisePropertyChanged("LowerMainAlarmLevelSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BinaryFileName
        {
            get
            {
                return this.binaryFileNameField;
            }
            set
            {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string BinaryFileHash
        {
            get
            {
                return this.binaryFileHashField;
            }
            set
            {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string currentUuidField;

        private string characteristicValueConfigField;

        private string characteristicValueConfigBaseUuidField;

        private bool closedField;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private TrendDataDetailsXmlType trendDataDetailsField;

        private uint numSamplesField;

        private byte[] dataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public TrendDataDetailsXmlType TrendDataDetails
        {
            get
            {
                return this.trendDataDetailsField;
            }
            set
            {
                this.trendDataDetailsField = value;
                this.RaisePropertyChanged("TrendDataDetails");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public uint NumSamples
        {
            get
            {
                return this.numSamplesField;
            }
            set
            {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 8)]
        public byte[] Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType characteristicValueConfigField;

        private SortOrderType characteristicValueConfigBaseUuidField;

        private SortOrderType closedField;

        private SortOrderType firstTimeStampField;

        private SortOrderType lastTimeStampField;

        private SortOrderType numSamplesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SortOrderType CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SortOrderType CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SortOrderType CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SortOrderType Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SortOrderType FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SortOrderType LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SortOrderType NumSamples
        {
            get
            {
                return this.numSamplesField;
            }
            set
            {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class TrendDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool closedField;

        private bool closedFieldSpecified;

        private TimeStampSearchCriteria firstTimeStampField;

        private TimeStampSearchCriteria lastTimeStampField;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria characteristicValueConfigField;

        private UuidSearchCriteria characteristicValueConfigBaseUuidField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosedSpecified
        {
            get
            {
                return this.closedFieldSpecified;
            }
            set
            {
                this.closedFieldSpecified = value;
                this.RaisePropertyChanged("ClosedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TimeStampSearchCriteria FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TimeStampSearchCriteria LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public UuidSearchCriteria CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
