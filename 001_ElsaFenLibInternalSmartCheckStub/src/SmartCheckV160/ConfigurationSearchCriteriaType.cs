using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ConfigurationSearchCriteriaType : System.ComponentModel.INotifyPropertyChanged {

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
}
