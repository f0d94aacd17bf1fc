namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ActionCatalogType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmMapConfigType AlarmMapConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public byte AlarmThresholdOverruns { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool AutomaticAlarmReset { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double LowerPreAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double LowerMainAlarm { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerMainAlarmSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double StandardMainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double StandardPreAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool UseLearningMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LearningModeType LearningMode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmFormulaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MainAlarmFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PreAlarmFormula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmMapConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmMapDimensionType FirstDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StandardMainAlarms { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StandardPreAlarms { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AlarmMapDimensionType SecondDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool UseLearningModes { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmMapDimensionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double High { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Low { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmTriggerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LimitType Limit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AnalogAlarmOutputType {
        [System.Xml.Serialization.XmlElementAttribute("OutputCurrent", typeof(OutputCurrentType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OutputVoltage", typeof(OutputVoltageType), Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AnalogOutputTypeType OutputType { get; set; }
    }

    public partial class AnalogInputConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public string DefaultFilter { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AveragesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NoHighestPeaks { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class BaseTemplateConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobConfigType JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class BearingCacheType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float BallSpinFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float FundamentalTrainFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float InnerRaceFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Manufacturer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public float OuterRaceFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CalculatedCharacteristicValueType {
        [System.Xml.Serialization.XmlElementAttribute("AlarmFormula", typeof(AlarmFormulaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericFormula", typeof(NumericFormulaType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CalculationTypeType {
        [System.Xml.Serialization.XmlElementAttribute("CalculatedCharacteristicValue", typeof(CalculatedCharacteristicValueType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CarpetLevel", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ChannelMonitor", typeof(ChannelMonitorType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ConditionGuard", typeof(ConditionGuardType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Crestfactor", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DC", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HourMeter", typeof(HourMeterType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ISO10816", typeof(ISO10816Type), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Kurtosis", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LoadDurationDistribution", typeof(LoadDurationDistributionType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OilLifeTimeEstimate", typeof(OilLifeTimeEstimateType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OilTemperatureMonitor", typeof(OilTemperatureMonitorType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OilTemperatureOverrun", typeof(OilTemperatureOverrunType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OilThetaEquivalent", typeof(OilThetaEquivalentType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OilTotalUsageTime", typeof(OilTotalUsageTimeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Peak", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Peak2peak", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicValue", typeof(WellhausenCountsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RainflowCount", typeof(RainflowCountType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SpectralRms", typeof(SpectralRmsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TimeSignalRms", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Trigger", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VDI3836", typeof(VDI3836Type), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Validator", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("WellhausenCounts", typeof(WellhausenCountsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SignedPeak", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Roundness", typeof(RoundnessType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelMonitorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Delay { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CalculationInterval { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ChannelType1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Module { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ChannelDevice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint TypeIndex { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IsNew { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelTypeSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Child { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string VariableName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalculationTypeType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SaveSettings TrendSaveSettings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsNumericalValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigMeasurementConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MeasurementConfig { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AlarmConfigDetailsXmlType AlarmConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Bearing { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CharacteristicValueConfigDetailsXmlType CharacteristicValueConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool FixedOuterRace { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedOuterRaceSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Unit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string SpeedSource { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string AlarmMapFirstDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string AlarmMapSecondDimension { get; set; }
    }

    public partial class CharacteristicValueTemplateConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public JobConfigType JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ClassifcationDataHeaderInfoType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CompressionType Compression { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ClassificationDataDimensionType FirstDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ClassificationDataDimensionType SecondDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint SampleRate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public uint BinaryHeaderVersion { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ulong SampleCount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public uint DataArrayByteCount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string SerialNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public uint HeaderSize { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ClassificationDataDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClassifcationDataHeaderInfoType HeaderInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ClassificationDataType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfigBaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EndTimeStamp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint DataType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ModifiedTimeStamp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public uint PeriodType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime StartTimeStamp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ClassificationDataDetailsXmlType ClassificationDataDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public byte[] Data { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CloudDataSpecificationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool VibrationDataOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CommunicationChannelSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GarritixCloudSettingsType GarritixCloudSettings { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ComponentTemplateConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobConfigType JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ComponentTemplateType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ComponentTemplateConfigType DefaultConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateOutputType[] TemplateOutput { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ConditionGuardType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Delay { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DayTimeConditionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EndTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Monday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Tuesday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Wednesday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Thursday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Friday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Saturday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool Sunday { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DefaultValuesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NoSpectralLinesType NoSpectralLines { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NoTriggerValidatorSamples { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DeviceTypeDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DefaultValuesType DefaultValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LimitsType Limits { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DeviceTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeviceTypeDetailsXmlType DeviceTypeDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DigitalOutputChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OutputConfigDetailsXmlType DefaultOutputConfig { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EmailConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProxyType Proxy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerType Server { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SMTPType SMTP { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint MaxMessageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxMessageSizeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint MaxNumberOfAttachments { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EmailOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Body { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MeasurementJobOutputType[] MeasurementJob { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] Recipient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Subject { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimerOuputType Timer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LocalizationType Localization { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AlarmTriggerType AlarmTrigger { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ArchivedData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EventTriggerType EventTrigger { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EtherNetIPConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EthernetType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProtocolType Protocol { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EventTriggerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LimitType Limit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EventTriggerTypeEventType[] EventType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalDeviceDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute("EmailConnector", typeof(EmailConnectorType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mitsubishi", typeof(MitsubishiDeviceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OPCUAConnector", typeof(OPCUAConnectorType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ProfiNETConnector", typeof(ProfiNETConnectorType), Order=0)]
        public object Item { get; set; }
    }

    public partial class ExternalDeviceInfoType {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public EtherNetIPInfoType EtherNetIPInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalDeviceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExternalDeviceDetailsXmlType ExternalDeviceDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
    }

    public partial class ExternalOutputDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute("MitsubishiOutput", typeof(MitsubishiOutputType), Order=100)]
        [System.Xml.Serialization.XmlElementAttribute("EmailOutput", typeof(EmailOutputType), Order=100)]
        [System.Xml.Serialization.XmlElementAttribute("OPCUAOutput", typeof(OPCUAOutputType), Order=100)]
        [System.Xml.Serialization.XmlElementAttribute("MQTTOutput", typeof(MQTTOutputType), Order=100)]
        [System.Xml.Serialization.XmlElementAttribute("GarritixCloudOutput", typeof(GarritixCloudOutputType), Order=100)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ExternalDevice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExternalOutputDetailsXmlType ExternalOutputDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class FeaturesReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChannelType[] Channel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChannelTypeType[] ChannelType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DeviceType[] Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DeviceTypeType[] DeviceType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FilterConfigType[] FilterConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ModuleType[] Module { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class FilterConfigSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProxyType Proxy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerType Server { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MQTTDeviceType MQTTClient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CloudDataSpecificationType DataSpecification { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ClientCertificate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Version { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudSettingsDefaultsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GarritixCloudConnectorType Settings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RepetitionType Repetition { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint MinimumIntervalMinutes { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumIntervalMinutesSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GarritixCloudSettingsDefaultsType Defaults { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class HourMeterType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Alarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool PreAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool NoAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ISO10816Type {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Speed { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public enum ItemChoiceType6 {
        ReplaceAllExisting,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool OneTimeMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PriorityType Priority { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Timeout { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimerMeasurementType TimerMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DayTimeConditionType[] DayTimeCondition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigTriggerMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Trigger { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public JobConfigDetailsXmlType JobConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ushort JobType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ParentCharacteristicValue { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigValidatorMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Validator { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LddDimensionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LogicalInputChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double LowerBorder { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NumberOfFields { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double UpperBorder { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LearningModeType {
        [System.Xml.Serialization.XmlElementAttribute("Averages", typeof(AveragesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StandardDeviation", typeof(StandardDeviationType), Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalNumberOfRequiredValues { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LedSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DisableUntil { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableUntilSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool EnableStatusLed { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LimitType {
        [System.Xml.Serialization.XmlElementAttribute("Days", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public int Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LimitsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MaximalDigitalInputFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double MaximalDigitalInputSpeed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double MaximalDigitalInputVoltage { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double MinimalDigitalInputFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double MinimalDigitalInputVoltage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LiveOutputValueDataType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LiveViewDataType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LoadDurationDistributionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmFormulaType AlarmFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LddDimensionType[] Dimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeRangeType TimeRange { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LogicalInputChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ExternalSource { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string InputConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double Offset { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double Scale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LogicalInputChannelType1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string DisplayUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LogicalInputChannelTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MQTTDeviceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TenantId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MQTTTopicsType Topics { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MQTTTopicsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeviceConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DeviceStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string JobData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string KpiData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TimeSignal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Classification { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string KeepAlive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Command { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CommandResponse { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ServerError { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Will { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineBearingCacheMapSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineBearingCacheMapSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineBearingCacheMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BearingCache { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineStructureReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineType[] Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StructureType[] Structure { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineStructureSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineSearchCriteriaType[] Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineStructureSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MachineDetailsXmlType MachineDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Structure { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MaxDeviationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MaxDeviation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Percentage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Integration { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int LeadTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("NoSpectralLines", typeof(NoSpectralLinesType), Order=2)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SaveSettings TimeSignalSaveSettings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WindowTypeType WindowType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WindowTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool FitMeasurementTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FitMeasurementTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OrderAnalysisConfigType OrderAnalysis { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public MaxDeviationType MaxDeviation { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Demodulation { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DemodulationSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string InputFilter { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MeasurementConfigDetailsXmlType MeasurementConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string MeasuringPoint { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string OutputFilter { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LogicalInputChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementJobOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool TimeSignals { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CharacteristicValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ClassificationData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasuringPointType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MitsubishiDeviceType {
        [System.Xml.Serialization.XmlElementAttribute("Ethernet", typeof(EthernetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RS485", typeof(RS485Type), Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint StationNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StationNumberSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NetworkNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkNumberSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TransferModeType TransferMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ushort OutputConfigVersion { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputConfigVersionSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string VersionRegister { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleConnectionType {
        [System.Xml.Serialization.XmlElementAttribute("Device", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TCPConnection", typeof(ModuleTCPConnectionType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModuleTypeType ModuleType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SerialNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Streamable { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StreamableSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleTCPConnectionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string HostName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort Port { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Attached { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ModuleDetailsXmlType ModuleDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool Removable { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsNew { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class NumericFormulaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OPCUAConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool LimitNodePelrimexTo31bit { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitNodePelrimexTo31bitSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OPCUAEncryptionType Encryption { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OPCUAType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OPCUATypeDataType DataType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OffsetType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool RemoveOffset { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilChangeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float PreviousEquivalentTemperature { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousEquivalentTemperatureSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime LastOilChange { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastOilChangeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint OverlapHours { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilLifeTimeEstimateType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TorqueCorrectionType TorqueCorrection { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OilType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LddDimensionType TemperatureChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint RuntimeCorrection { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTemperatureMonitorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OilType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CalculationInterval { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Delay { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTemperatureOverrunType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OilTemperatureOverrunModeType Mode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OilType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilThetaEquivalentType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OilType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTotalUsageTimeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OilType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint RuntimeCorrection { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTypeSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OrderAnalysisConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MinimumRotationalSpeed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double PulsesPerRevolution { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint MaximumOrders { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint MinimumOrders { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumOrdersSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double MaximumRotationalSpeed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DigitalPulseChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public uint Averages { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AveragesSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OutputConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute("AnalogAlarmOutput", typeof(AnalogAlarmOutputType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AnalogOutput", typeof(AnalogOutputType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DigitalOutput", typeof(DigitalOutputType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class PROFINETType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PROFINETTypeDataType DataType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ProfiNETConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ProxyType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AuthTypeType AuthType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string User { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RS485Type {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RainflowCountType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmFormulaType AlarmFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double LowerBorder { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Hysteresis { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double UpperBorder { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeRangeType TimeRange { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int NumberOfFields { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LogicalInputChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RepetitionType {
        [System.Xml.Serialization.XmlElementAttribute("Days", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Weeks", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Months", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public int Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RmsBandsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double BottomFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TopFrequency { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RoundnessType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint NumberOfFrequencyBands { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float FrequencyBandTolerance { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SMTPType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TlsType TLS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Sender { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SaveSettings {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SaveSettingsType Alarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SaveSettingsType NoAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SaveSettingsType PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SaveSettingsType {
        [System.Xml.Serialization.XmlElementAttribute("AlwaysSave", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DoNotSave", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(RepetitionType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Rotations", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SecurityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PublicEncKey { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DataEncSecret { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ServerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool UseSSL { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseSSLSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool SkipVerification { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkipVerificationSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SmartWebSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint AutomaticLogoutTime { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public enum SortOrderType {
        Ascending,
        Descending,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SpectralRmsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RmsBandsType[] RmsBands { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StandardDeviationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public StructureDetailsXmlType StructureDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SystemInfoType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort AlarmStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong FreeDiskSpace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong TotalDiskSpace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Uptime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime LastConfigurationChange { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime LastMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SystemStatusType SystemStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool AuthenticationRequired { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool OutputTestActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool LearningModeActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Firmware { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float CurrentTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public float MinTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public float MaxTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ulong OperatingMinutes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ModuleInfoType[] ModuleInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateCharacteristicValueConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TemplateInputId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IsValidFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TemplateRepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ToPath { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateParameterMappingType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Id { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionRangeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string From { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string To { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionRange", typeof(TemplateRepetitionRangeType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionValues", typeof(TemplateRepetitionValuesType), Order=1)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionValuesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IsValidFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateRepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TemplateParameterMappingType[] ParameterMapping { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint TemplateVersion { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Child { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TemplateTemplateMapDetailsXmlType TemplateTemplateMapDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VariableName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TemplateType[] Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateTemplateMapType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TemplateSearchCriteriaType[] Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateTemplateMapSearchCriteriaType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimeRangeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime From { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime To { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimerMeasurementType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartDate { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimerOuputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ushort MinimumAlarmLevel { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumAlarmLevelSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TorqueCorrectionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double NominalTorque { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Offset { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double Slope { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LddDimensionType TorqueChannel { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TrendCleanupHourType {
        [System.Xml.Serialization.XmlElementAttribute("NoCleanup", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfRemainingTrendEntriesPerHour", typeof(int), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TrendCleanupType {
        [System.Xml.Serialization.XmlElementAttribute("NoCleanup", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfRemainingTrendEntriesPerDay", typeof(int), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TriggerDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EdgeType Edge { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Threshold { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int LeadTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TriggerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TriggerDetailsXmlType TriggerDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FromSI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ToSI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UnitLocaleType[] Locale { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitGroupDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Default { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OriginType Origin { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitGroupType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public UnitGroupDetailsXmlType UnitGroupDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitIntegrationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IntegratedUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitLocaleType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Country { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DisplayName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UnitDetailsXmlType UnitDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string UnitGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitTypeDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnitIntegrationType[] Integration { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnitLocaleType[] Locale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SIUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UnitTypeDetailsXmlType UnitTypeDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitsReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnitType[] Unit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnitGroupType[] UnitGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UnitTypeType[] UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserGroupActionCatalogMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ActionCatalog { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Active { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserGroupType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UserId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ActionCatalogType[] ActionCatalog { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserType[] User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserGroupType[] UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersWriteType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserType[] User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserGroupType[] UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class VDI3836Type {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int NoTeethOrVanes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Speed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TypeOfInstallationType TypeOfInstallation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VDI3836MachineGroupType VDI3836MachineGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ValidatorRangeType[] ValidatorRange { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorRangeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double LowerThreshold { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double UpperThreshold { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ValidatorDetailsXmlType ValidatorDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint ValidatorType1 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class WellhausenCountsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double ThresholdFactor { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class addLicenses {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class authenticate {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class authenticateResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceName {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceNameResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceSecurity {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceSecurityResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceSettings {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeDeviceSettingsResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeModuleParameterRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeModuleParameterResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changePassword {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changePasswordResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeSmartWebSettings {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class changeSmartWebSettingsResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class commitOilChangeRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class commitOilChangeResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteDataResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteLicenses {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteModuleRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteModuleResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteUnusedBearingsRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class deleteUnusedBearingsResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class externalDeviceInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class fileUploadRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class fileUploadResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class interruptMeasurementRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool InterruptMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long Period { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class interruptMeasurementResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class licensesResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class liveCharacteristicValue {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class liveOutputValue {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class liveViewData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadAlarmDataRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadAlarmDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmDataType[] AlarmData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadAlarmValuesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadAlarmValuesResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingCacheRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BearingCacheSearchCriteriaType[] BearingCacheSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingCacheResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BearingCacheType[] BearingCache { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingManufacturerRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingManufacturerResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataMeasurementDataMapRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] CharacteristicValueDataMeasurementDataMapSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataMeasurementDataMapResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CharacteristicValueDataMeasurementDataMapType[] CharacteristicValueDataMeasurementDataMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueDataSearchCriteriaType[] CharacteristicValueDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CharacteristicValueDataType[] CharacteristicValueData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClassificationDataSearchCriteriaType[] ClassificationDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ClassificationDataType[] ClassificationData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationMatricesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public loadConfigurationRequestSearchCriteria SearchCriteria { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConfigurationReadType Configuration { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadFeaturesRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute("All", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SearchCriteria", typeof(FeaturesSearchCriteriaType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadFeaturesResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FeaturesReadType Features { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadJobDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobDataSearchCriteriaType[] JobDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadJobDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobDataType[] JobData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadLogBookRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LogBookSearchCriteriaType[] LogBookSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadLogBookResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LogBookType[] LogBook { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadMachineStructureRequestSearchCriteria {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadMachineStructureResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadMeasurementDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MeasurementDataSearchCriteriaType[] MeasurementDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadMeasurementDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MeasurementDataType[] MeasurementData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadSignalRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadSignalResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTemplatesRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute("All", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SearchCriteria", typeof(TemplatesSearchCriteriaType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTemplatesResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TemplatesWriteType Templates { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTimeSignalRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTimeSignalResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTrendDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrendDataSearchCriteriaType[] TrendDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTrendDataResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrendDataType[] TrendData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTrendRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTrendResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadUnitsRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadUnitsResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnitsReadType Units { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadUserList {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadUsersRequestSearchCriteria {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadUsersResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UsersReadType Users { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadVersionInfoRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadVersionInfoResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VersionInfoType[] VersionInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class manualJobTriggerRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class manualJobTriggerResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class moduleIdentifyRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetAlarmStatusRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetAlarmStatusResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetDeviceRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResetModeType Mode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetDeviceResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetHourMeterRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetHourMeterResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class showLicenses {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class startLearningModeRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class startLearningModeResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingCacheRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BearingCacheType[] BearingCache { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingCacheResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingManufacturerRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingManufacturerResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success { get; set; }
    }

    public partial class storeConfigurationRequest {
        [System.Xml.Serialization.XmlElementAttribute("ReplaceAllExisting", typeof(bool), Order=100)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public bool Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeConfigurationResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeLogBookRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeLogBookResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeTemplatesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeTemplatesResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeUsersResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemInfo : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemInfoResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SystemInfoType SystemInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemTime : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemTimeResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime SystemTime { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class taskSchedulerInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class taskSchedulerInfoResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class testExternalDeviceConnectionRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class testExternalDeviceConnectionResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class testOutputRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class testOutputResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class timeZoneInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class unitConvertRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class unitConvertResponse {
    }
}
