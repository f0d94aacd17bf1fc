namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ActionCatalogType {
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmConfigDetailsXmlType {
        public AlarmMapConfigType AlarmMapConfig { get; set; }
        public byte AlarmThresholdOverruns { get; set; }
        public bool AutomaticAlarmReset { get; set; }
        public double LowerPreAlarm { get; set; }
        public double LowerMainAlarm { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerMainAlarmSpecified { get; set; }
        public double StandardMainAlarm { get; set; }
        public double StandardPreAlarm { get; set; }
        public bool UseLearningMode { get; set; }
        public LearningModeType LearningMode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmFormulaType {
        public string MainAlarmFormula { get; set; }
        public string PreAlarmFormula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmMapConfigType {
        public AlarmMapDimensionType FirstDimension { get; set; }
        public string StandardPreAlarms { get; set; }
        public AlarmMapDimensionType SecondDimension { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmMapDimensionType {
        public double High { get; set; }
        public double Low { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AlarmTriggerType {
        public LimitType Limit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AnalogAlarmOutputType {
        [System.Xml.Serialization.XmlElementAttribute("OutputCurrent", typeof(OutputCurrentType))]
        [System.Xml.Serialization.XmlElementAttribute("OutputVoltage", typeof(OutputVoltageType))]
        public object Item { get; set; }
        public AnalogOutputTypeType OutputType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class AveragesType {
        public double MainAlarm { get; set; }
        public int NoHighestPeaks { get; set; }
        public double PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class BaseTemplateConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        public JobConfigType JobConfig { get; set; }
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class BearingCacheType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public float BallSpinFrequency { get; set; }
        public string Comment { get; set; }
        public float FundamentalTrainFrequency { get; set; }
        public float InnerRaceFrequency { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public float OuterRaceFrequency { get; set; }
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CalculatedCharacteristicValueType {
        [System.Xml.Serialization.XmlElementAttribute("AlarmFormula", typeof(AlarmFormulaType))]
        [System.Xml.Serialization.XmlElementAttribute("NumericFormula", typeof(NumericFormulaType))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CalculationTypeType {
        public CalculatedCharacteristicValueType Item { get; set; }
        public ItemChoiceType3 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelMonitorType {
        public int Delay { get; set; }
        public int CalculationInterval { get; set; }
        public TriggerValidatorCalculationType CalculationType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelType {
        public string ChannelType1 { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified { get; set; }
        public string Module { get; set; }
        public string ChannelDevice { get; set; }
        public string Name { get; set; }
        public uint TypeIndex { get; set; }
        public bool IsNew { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ChannelTypeSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapType {
        public bool Active { get; set; }
        public string Child { get; set; }
        public string Parent { get; set; }
        public string VariableName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlType {
        public CalculationTypeType CalculationType { get; set; }
        public SaveSettings TrendSaveSettings { get; set; }
        public bool IsNumericalValue { get; set; }
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigMeasurementConfigMapType {
        public bool Active { get; set; }
        public string CharacteristicValueConfig { get; set; }
        public string MeasurementConfig { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CharacteristicValueConfigType {
        public AlarmConfigDetailsXmlType AlarmConfigDetails { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public CharacteristicValueConfigDetailsXmlType CharacteristicValueConfigDetails { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedOuterRaceSpecified { get; set; }
        public string BaseUuid { get; set; }
        public string Bearing { get; set; }
        public System.DateTime ChangeDate { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Device { get; set; }
        public bool FixedOuterRace { get; set; }
        public string Machine { get; set; }
        public string Name { get; set; }
        public string Template { get; set; }
        public string Unit { get; set; }
        public string SpeedSource { get; set; }
        public string AlarmMapFirstDimension { get; set; }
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
        public string Comment { get; set; }
        public CompressionType Compression { get; set; }
        public ClassificationDataDimensionType FirstDimension { get; set; }
        public ClassificationDataDimensionType SecondDimension { get; set; }
        public uint SampleRate { get; set; }
        public uint BinaryHeaderVersion { get; set; }
        public ulong SampleCount { get; set; }
        public uint DataArrayByteCount { get; set; }
        public string SerialNumber { get; set; }
        public uint HeaderSize { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ClassificationDataDetailsXmlType {
        public ClassifcationDataHeaderInfoType HeaderInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ClassificationDataType {
        public string CurrentUuid { get; set; }
        public string CharacteristicValueConfigBaseUuid { get; set; }
        public string CharacteristicValueConfig { get; set; }
        public System.DateTime EndTimeStamp { get; set; }
        public uint DataType { get; set; }
        public System.DateTime ModifiedTimeStamp { get; set; }
        public uint PeriodType { get; set; }
        public System.DateTime StartTimeStamp { get; set; }
        public ClassificationDataDetailsXmlType ClassificationDataDetails { get; set; }
        public byte[] Data { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CloudDataSpecificationType {
        public bool VibrationDataOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class CommunicationChannelSettingsType {
        public GarritixCloudSettingsType GarritixCloudSettings { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ComponentTemplateConfigType {
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        public JobConfigType JobConfig { get; set; }
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ComponentTemplateType {
        public ComponentTemplateConfigType DefaultConfig { get; set; }
        public TemplateOutputType[] TemplateOutput { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ConditionGuardType {
        public int Delay { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DayTimeConditionType {
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DefaultValuesType {
        public NoSpectralLinesType NoSpectralLines { get; set; }
        public int NoTriggerValidatorSamples { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DeviceTypeDetailsXmlType {
        public DefaultValuesType DefaultValues { get; set; }
        public LimitsType Limits { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DeviceTypeType {
        public string CurrentUuid { get; set; }
        public DeviceTypeDetailsXmlType DeviceTypeDetails { get; set; }
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class DigitalOutputChannelType {
        public OutputConfigDetailsXmlType DefaultOutputConfig { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EmailConnectorType {
        public ProxyType Proxy { get; set; }
        public ServerType Server { get; set; }
        public SMTPType SMTP { get; set; }
        public uint MaxMessageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxMessageSizeSpecified { get; set; }
        public uint MaxNumberOfAttachments { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EmailOutputType {
        public string Body { get; set; }
        public MeasurementJobOutputType[] MeasurementJob { get; set; }
        public string[] Recipient { get; set; }
        public string Subject { get; set; }
        public TimerOuputType Timer { get; set; }
        public LocalizationType Localization { get; set; }
        public AlarmTriggerType AlarmTrigger { get; set; }
        public bool ArchivedData { get; set; }
        public EventTriggerType EventTrigger { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EtherNetIPConnectorType {
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EthernetType {
        public string Address { get; set; }
        public ushort Port { get; set; }
        public ProtocolType Protocol { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class EventTriggerType {
        public LimitType Limit { get; set; }
        public EventTriggerTypeEventType[] EventType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalDeviceDetailsXmlType {
        public object Item { get; set; }
    }

    public partial class ExternalDeviceInfoType {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public EtherNetIPInfoType EtherNetIPInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalDeviceType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Device { get; set; }
        public ExternalDeviceDetailsXmlType ExternalDeviceDetails { get; set; }
        public string Name { get; set; }
    }

    public partial class ExternalOutputDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ExternalOutputType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public string CharacteristicValueConfig { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string ExternalDevice { get; set; }
        public ExternalOutputDetailsXmlType ExternalOutputDetails { get; set; }
        public string MeasurementConfig { get; set; }
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class FeaturesReadType {
        public ChannelType[] Channel { get; set; }
        public ChannelTypeType[] ChannelType { get; set; }
        public DeviceType[] Device { get; set; }
        public DeviceTypeType[] DeviceType { get; set; }
        public FilterConfigType[] FilterConfig { get; set; }
        public ModuleType[] Module { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class FilterConfigSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudConnectorType {
        public ProxyType Proxy { get; set; }
        public ServerType Server { get; set; }
        public MQTTDeviceType MQTTClient { get; set; }
        public CloudDataSpecificationType DataSpecification { get; set; }
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudSettingsDefaultsType {
        public GarritixCloudConnectorType Settings { get; set; }
        public RepetitionType Repetition { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class GarritixCloudSettingsType {
        public uint MinimumIntervalMinutes { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumIntervalMinutesSpecified { get; set; }
        public GarritixCloudSettingsDefaultsType Defaults { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class HourMeterType {
        public bool Alarm { get; set; }
        public bool PreAlarm { get; set; }
        public bool NoAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ISO10816Type {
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
        public bool OneTimeMeasurement { get; set; }
        public PriorityType Priority { get; set; }
        public int Timeout { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutSpecified { get; set; }
        public TimerMeasurementType TimerMeasurement { get; set; }
        public DayTimeConditionType[] DayTimeCondition { get; set; }
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigTriggerMapType {
        public bool Active { get; set; }
        public string JobConfig { get; set; }
        public string Trigger { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public JobConfigDetailsXmlType JobConfigDetails { get; set; }
        public ushort JobType { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Device { get; set; }
        public string Name { get; set; }
        public string ParentCharacteristicValue { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class JobConfigValidatorMapType {
        public bool Active { get; set; }
        public string JobConfig { get; set; }
        public string Validator { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LddDimensionType {
        public string LogicalInputChannel { get; set; }
        public double LowerBorder { get; set; }
        public int NumberOfFields { get; set; }
        public double UpperBorder { get; set; }
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LearningModeType {
        [System.Xml.Serialization.XmlElementAttribute("Averages", typeof(AveragesType))]
        [System.Xml.Serialization.XmlElementAttribute("StandardDeviation", typeof(StandardDeviationType))]
        public object Item { get; set; }
        public int TotalNumberOfRequiredValues { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LedSettingsType {
        public System.DateTime DisableUntil { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableUntilSpecified { get; set; }
        public bool EnableStatusLed { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LimitType {
        public int Item { get; set; }
        public ItemChoiceType4 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LimitsType {
        public double MaximalDigitalInputFrequency { get; set; }
        public double MaximalDigitalInputSpeed { get; set; }
        public double MaximalDigitalInputVoltage { get; set; }
        public double MinimalDigitalInputFrequency { get; set; }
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
        public AlarmFormulaType AlarmFormula { get; set; }
        public string Comment { get; set; }
        public LddDimensionType[] Dimension { get; set; }
        public TimeRangeType TimeRange { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LogicalInputChannelType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string ExternalSource { get; set; }
        public string InputConfig { get; set; }
        public string Name { get; set; }
        public double Offset { get; set; }
        public double Scale { get; set; }
        public string LogicalInputChannelType1 { get; set; }
        public string DisplayUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class LogicalInputChannelTypeType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MQTTDeviceType {
        public MQTTTopicsType Topics { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MQTTTopicsType {
        public string DeviceConfig { get; set; }
        public string JobConfig { get; set; }
        public string CharacteristicValueConfig { get; set; }
        public string MeasurementConfig { get; set; }
        public string DeviceStatus { get; set; }
        public string JobData { get; set; }
        public string KpiData { get; set; }
        public string TimeSignal { get; set; }
        public string Classification { get; set; }
        public string KeepAlive { get; set; }
        public string Command { get; set; }
        public string CommandResponse { get; set; }
        public string ServerError { get; set; }
        public string Will { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineBearingCacheMapSearchCriteriaType {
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
        public bool Active { get; set; }
        public string BearingCache { get; set; }
        public string Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineDetailsXmlType {
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineSearchCriteriaType {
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
        public MachineType[] Machine { get; set; }
        public MachineBearingCacheMapType[] MachineBearingCacheMap { get; set; }
        public StructureType[] Structure { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineStructureSearchCriteriaType {
        public MachineSearchCriteriaType[] Machine { get; set; }
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineStructureSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MachineType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public MachineDetailsXmlType MachineDetails { get; set; }
        public string Name { get; set; }
        public string Parent { get; set; }
        public string Structure { get; set; }
        public string Template { get; set; }
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MaxDeviationType {
        public double MaxDeviation { get; set; }
        public bool Percentage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementConfigDetailsXmlType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
        public NoSpectralLinesType Item { get; set; }
        public SaveSettings TimeSignalSaveSettings { get; set; }
        public WindowTypeType WindowType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WindowTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FitMeasurementTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
        public OrderAnalysisConfigType OrderAnalysis { get; set; }
        public MaxDeviationType MaxDeviation { get; set; }
        public string Integration { get; set; }
        public int LeadTime { get; set; }
        public bool FitMeasurementTime { get; set; }
        public bool Confidential { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementConfigType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public bool Demodulation { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DemodulationSpecified { get; set; }
        public string InputFilter { get; set; }
        public string JobConfig { get; set; }
        public MeasurementConfigDetailsXmlType MeasurementConfigDetails { get; set; }
        public string MeasuringPoint { get; set; }
        public string Name { get; set; }
        public string OutputFilter { get; set; }
        public string LogicalInputChannel { get; set; }
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasurementJobOutputType {
        public string BaseUuid { get; set; }
        public bool JobConfig { get; set; }
        public bool TimeSignals { get; set; }
        public bool CharacteristicValues { get; set; }
        public bool ClassificationData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MeasuringPointType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class MitsubishiDeviceType {
        public object Item { get; set; }
        public uint StationNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StationNumberSpecified { get; set; }
        public int NetworkNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkNumberSpecified { get; set; }
        public TransferModeType TransferMode { get; set; }
        public ushort OutputConfigVersion { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputConfigVersionSpecified { get; set; }
        public string VersionRegister { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleConnectionType {
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleDetailsXmlType {
        public ModuleTypeType ModuleType { get; set; }
        public string SerialNumber { get; set; }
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
        public string HostName { get; set; }
        public ushort Port { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ModuleType {
        public bool ChangeDateSpecified { get; set; }
        public bool CreateDateSpecified { get; set; }
        public string CurrentUuid { get; set; }
        public ModuleDetailsXmlType ModuleDetails { get; set; }
        public string ChangeUser { get; set; }
        public string CreateUser { get; set; }
        public string Device { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class NumericFormulaType {
        public string Formula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OPCUAConnectorType {
        public bool LimitNodePelrimexTo31bitSpecified { get; set; }
        public OPCUAEncryptionType Encryption { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OPCUAType {
        public OPCUATypeDataType DataType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OffsetType {
        public bool RemoveOffset { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilChangeType {
        public float PreviousEquivalentTemperature { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousEquivalentTemperatureSpecified { get; set; }
        public System.DateTime LastOilChange { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastOilChangeSpecified { get; set; }
        public uint OverlapHours { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilLifeTimeEstimateType {
        public TorqueCorrectionType TorqueCorrection { get; set; }
        public string OilType { get; set; }
        public LddDimensionType TemperatureChannel { get; set; }
        public string Comment { get; set; }
        public uint RuntimeCorrection { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTemperatureMonitorType {
        public string OilType { get; set; }
        public int CalculationInterval { get; set; }
        public TriggerValidatorCalculationType CalculationType { get; set; }
        public int Delay { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTemperatureOverrunType {
        public OilTemperatureOverrunModeType Mode { get; set; }
        public string OilType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilThetaEquivalentType {
        public string OilType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTotalUsageTimeType {
        public string OilType { get; set; }
        public uint RuntimeCorrection { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OilTypeSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OrderAnalysisConfigType {
        public uint MinimumOrders { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumOrdersSpecified { get; set; }
        public uint Averages { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AveragesSpecified { get; set; }
        public string DigitalPulseChannel { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class OutputConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute("AnalogAlarmOutput", typeof(AnalogAlarmOutputType))]
        [System.Xml.Serialization.XmlElementAttribute("AnalogOutput", typeof(AnalogOutputType))]
        [System.Xml.Serialization.XmlElementAttribute("DigitalOutput", typeof(DigitalOutputType))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class PROFINETType {
        public PROFINETTypeDataType DataType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ProfiNETConnectorType {
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ProxyType {
        public AuthTypeType AuthType { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public ushort Port { get; set; }
        public string User { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RS485Type {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RainflowCountType {
        public AlarmFormulaType AlarmFormula { get; set; }
        public string Comment { get; set; }
        public double LowerBorder { get; set; }
        public int Hysteresis { get; set; }
        public double UpperBorder { get; set; }
        public TimeRangeType TimeRange { get; set; }
        public int NumberOfFields { get; set; }
        public string LogicalInputChannel { get; set; }
        public string Unit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RepetitionType {
        public int Item { get; set; }
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RmsBandsType {
        public double BottomFrequency { get; set; }
        public double TopFrequency { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class RoundnessType {
        public uint NumberOfFrequencyBands { get; set; }
        public float FrequencyBandTolerance { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SMTPType {
        public string Password { get; set; }
        public string User { get; set; }
        public TlsType TLS { get; set; }
        public string Sender { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SaveSettings {
        public SaveSettingsType Alarm { get; set; }
        public SaveSettingsType NoAlarm { get; set; }
        public SaveSettingsType PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SaveSettingsType {
        [System.Xml.Serialization.XmlElementAttribute("Repetition", typeof(RepetitionType))]
        public object Item { get; set; }
        public ItemChoiceType2 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SecurityType {
        public string PublicEncKey { get; set; }
        public string DataEncSecret { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ServerType {
        public bool UseSSLSpecified { get; set; }
        public bool SkipVerificationSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SmartWebSettingsType {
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
        public RmsBandsType[] RmsBands { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StandardDeviationType {
        public double MainAlarm { get; set; }
        public double PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureDetailsXmlType {
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class StructureSearchCriteriaType {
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
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Parent { get; set; }
        public string Name { get; set; }
        public StructureDetailsXmlType StructureDetails { get; set; }
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class SystemInfoType {
        public ushort AlarmStatus { get; set; }
        public ulong FreeDiskSpace { get; set; }
        public ulong TotalDiskSpace { get; set; }
        public System.DateTime Uptime { get; set; }
        public System.DateTime LastConfigurationChange { get; set; }
        public System.DateTime LastMeasurement { get; set; }
        public SystemStatusType SystemStatus { get; set; }
        public bool AuthenticationRequired { get; set; }
        public bool OutputTestActive { get; set; }
        public bool LearningModeActive { get; set; }
        public string Firmware { get; set; }
        public float CurrentTemperature { get; set; }
        public float MinTemperature { get; set; }
        public float MaxTemperature { get; set; }
        public ulong OperatingMinutes { get; set; }
        public ModuleInfoType[] ModuleInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateCharacteristicValueConfigMapType {
        public bool Active { get; set; }
        public string CharacteristicValueConfig { get; set; }
        public string Template { get; set; }
        public string TemplateInputId { get; set; }
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateOutputType {
        public string Formula { get; set; }
        public string IsValidFormula { get; set; }
        public TemplateRepetitionType Repetition { get; set; }
        public string ToPath { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateParameterMappingType {
        public string Formula { get; set; }
        public string Id { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionRangeType {
        public string From { get; set; }
        public string To { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionType {
        public string Id { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionRange", typeof(TemplateRepetitionRangeType))]
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionValues", typeof(TemplateRepetitionValuesType))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateRepetitionValuesType {
        public string[] Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateSearchCriteriaType {
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapDetailsXmlType {
        public string IsValidFormula { get; set; }
        public TemplateRepetitionType Repetition { get; set; }
        public TemplateParameterMappingType[] ParameterMapping { get; set; }
        public uint TemplateVersion { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapSearchCriteriaType {
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplateTemplateMapType {
        public bool Active { get; set; }
        public string Child { get; set; }
        public string Parent { get; set; }
        public TemplateTemplateMapDetailsXmlType TemplateTemplateMapDetails { get; set; }
        public string VariableName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesReadType {
        public TemplateType[] Template { get; set; }
        public TemplateTemplateMapType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesSearchCriteriaType {
        public TemplateSearchCriteriaType[] Template { get; set; }
        public TemplateTemplateMapSearchCriteriaType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TemplatesSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimeRangeType {
        public System.DateTime From { get; set; }
        public System.DateTime To { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimerMeasurementType {
        public RepetitionType Repetition { get; set; }
        public System.DateTime StartDate { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TimerOuputType {
        public RepetitionType Repetition { get; set; }
        public System.DateTime StartTime { get; set; }
        public ushort MinimumAlarmLevel { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumAlarmLevelSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TorqueCorrectionType {
        public LddDimensionType TorqueChannel { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TrendCleanupHourType {
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TrendCleanupType {
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TriggerDetailsXmlType {
        public EdgeType Edge { get; set; }
        public double Threshold { get; set; }
        public TriggerValidatorCalculationType CalculationType { get; set; }
        public int LeadTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class TriggerType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string MeasurementConfig { get; set; }
        public string Name { get; set; }
        public TriggerDetailsXmlType TriggerDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitDetailsXmlType {
        public string FromSI { get; set; }
        public string ToSI { get; set; }
        public UnitLocaleType[] Locale { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitGroupDetailsXmlType {
        public string Default { get; set; }
        public OriginType Origin { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitGroupType {
        public bool Active { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public bool ReadOnly { get; set; }
        public UnitGroupDetailsXmlType UnitGroupDetails { get; set; }
        public string UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitIntegrationType {
        public string Formula { get; set; }
        public string IntegratedUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitLocaleType {
        public string Country { get; set; }
        public string DisplayName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitType {
        public bool Active { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public UnitDetailsXmlType UnitDetails { get; set; }
        public string UnitGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitTypeDetailsXmlType {
        public UnitIntegrationType[] Integration { get; set; }
        public UnitLocaleType[] Locale { get; set; }
        public string SIUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitTypeType {
        public bool Active { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public UnitTypeDetailsXmlType UnitTypeDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UnitsReadType {
        public UnitType[] Unit { get; set; }
        public UnitGroupType[] UnitGroup { get; set; }
        public UnitTypeType[] UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserGroupActionCatalogMapType {
        public string ActionCatalog { get; set; }
        public string UserGroup { get; set; }
        public bool Active { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserGroupType {
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UserType {
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CurrentUuid { get; set; }
        public string CreateUser { get; set; }
        public string Password { get; set; }
        public string UserGroup { get; set; }
        public string UserId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersReadType {
        public ActionCatalogType[] ActionCatalog { get; set; }
        public UserType[] User { get; set; }
        public UserGroupType[] UserGroup { get; set; }
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class UsersWriteType {
        public UserType[] User { get; set; }
        public UserGroupType[] UserGroup { get; set; }
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class VDI3836Type {
        public int NoTeethOrVanes { get; set; }
        public double Speed { get; set; }
        public TypeOfInstallationType TypeOfInstallation { get; set; }
        public VDI3836MachineGroupType VDI3836MachineGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorDetailsXmlType {
        public TriggerValidatorCalculationType CalculationType { get; set; }
        public ValidatorRangeType[] ValidatorRange { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorRangeType {
        public double LowerThreshold { get; set; }
        public double UpperThreshold { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class ValidatorType {
        public bool Active { get; set; }
        public string BaseUuid { get; set; }
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        public string ChangeUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        public string CreateUser { get; set; }
        public string CurrentUuid { get; set; }
        public string MeasurementConfig { get; set; }
        public string Name { get; set; }
        public ValidatorDetailsXmlType ValidatorDetails { get; set; }
        public uint ValidatorType1 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class WellhausenCountsType {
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
        public bool InterruptMeasurement { get; set; }
        public long Period { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class interruptMeasurementResponse {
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
        public BearingCacheSearchCriteriaType[] BearingCacheSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingCacheResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<BearingCacheType> BearingCache { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingManufacturerRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadBearingManufacturerResponse {
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataMeasurementDataMapRequest : BaseRequest {
        public CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] CharacteristicValueDataMeasurementDataMapSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataMeasurementDataMapResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.CharacteristicValueDataMeasurementDataMapType> CharacteristicValueDataMeasurementDataMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataRequest : BaseRequest {
        public CharacteristicValueDataSearchCriteriaType[] CharacteristicValueDataSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadCharacteristicValueDataResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<CharacteristicValueDataType> CharacteristicValueData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationDataRequest : BaseRequest {
        public ClassificationDataSearchCriteriaType[] ClassificationDataSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationDataResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<ClassificationDataType> ClassificationData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadClassificationMatricesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationRequest : BaseRequest {
        public loadConfigurationRequestSearchCriteria SearchCriteria { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationRequestSearchCriteria {
        public bool Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadConfigurationResponse {
        public ConfigurationReadType Configuration { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadFeaturesRequestSearchCriteria {
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadFeaturesResponse {
        public FeaturesReadType Features { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadJobDataRequest : BaseRequest {
        public JobDataSearchCriteriaType[] JobDataSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadJobDataResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<JobDataType> JobData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadLogBookRequest : BaseRequest {
        public LogBookSearchCriteriaType[] LogBookSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadLogBookResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LogBookType> LogBook { get; set; }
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
        public MeasurementDataSearchCriteriaType[] MeasurementDataSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadMeasurementDataResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.MeasurementDataType> MeasurementData { get; set; }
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
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTemplatesResponse {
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
        public TrendDataSearchCriteriaType[] TrendDataSearchCriteria { get; set; }
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadTrendDataResponse {
        public long TotalNumberOfItems { get; set; }
        public global::System.Collections.Generic.IEnumerable<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.TrendDataType> TrendData { get; set; }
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
        public UsersReadType Users { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadVersionInfoRequest : BaseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class loadVersionInfoResponse {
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
        public ResetModeType Mode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class resetDeviceResponse {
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
        public BearingCacheType[] BearingCache { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingCacheResponse {
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingManufacturerRequest : BaseRequest {
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeBearingManufacturerResponse {
        public bool success { get; set; }
    }

    public partial class storeConfigurationRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public bool Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public ItemChoiceType6 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class storeConfigurationResponse {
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
        public SystemInfoType SystemInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemTime : BaseRequest {
        public System.DateTime Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2025/06/23/synergia/")]
    public partial class systemTimeResponse {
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
