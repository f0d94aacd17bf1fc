namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ConfigurationReadType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private MachineLogicalInputChannelMapType[] machineLogicalInputChannelMapField;
        
        private TemplateCharacteristicValueConfigMapType[] templateCharacteristicValueConfigMapField;
        
        private ExternalOutputType[] externalOutputField;
        
        private OutputConfigType[] outputConfigField;

        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfig", Order=0)]
        public CharacteristicValueConfigType[] CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigCharacteristicValueConfigMap", Order=1)]
        public CharacteristicValueConfigCharacteristicValueConfigMapType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfig", Order=2)]
        public JobConfigType[] JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalDevice", Order=3)]
        public ExternalDeviceType[] ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalSource", Order=4)]
        public ExternalSourceType[] ExternalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sensor", Order=5)]
        public SensorType[] Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InputConfig", Order=6)]
        public InputConfigType[] InputConfig {
            get {
                return this.inputConfigField;
            }
            set {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannelType", Order=7)]
        public LogicalInputChannelTypeType[] LogicalInputChannelType {
            get {
                return this.logicalInputChannelTypeField;
            }
            set {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogicalInputChannel", Order=8)]
        public LogicalInputChannelType[] LogicalInputChannel {
            get {
                return this.logicalInputChannelField;
            }
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MeasuringPoint", Order=9)]
        public MeasuringPointType[] MeasuringPoint {
            get {
                return this.measuringPointField;
            }
            set {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MeasurementConfig", Order=10)]
        public MeasurementConfigType[] MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicValueConfigMeasurementConfigMap", Order=11)]
        public CharacteristicValueConfigMeasurementConfigMapType[] CharacteristicValueConfigMeasurementConfigMap {
            get {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Trigger", Order=12)]
        public TriggerType[] Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfigTriggerMap", Order=13)]
        public JobConfigTriggerMapType[] JobConfigTriggerMap {
            get {
                return this.jobConfigTriggerMapField;
            }
            set {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Validator", Order=14)]
        public ValidatorType[] Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JobConfigValidatorMap", Order=15)]
        public JobConfigValidatorMapType[] JobConfigValidatorMap {
            get {
                return this.jobConfigValidatorMapField;
            }
            set {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MachineLogicalInputChannelMap", Order=16)]
        public MachineLogicalInputChannelMapType[] MachineLogicalInputChannelMap {
            get {
                return this.machineLogicalInputChannelMapField;
            }
            set {
                this.machineLogicalInputChannelMapField = value;
                this.RaisePropertyChanged("MachineLogicalInputChannelMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TemplateCharacteristicValueConfigMap", Order=17)]
        public TemplateCharacteristicValueConfigMapType[] TemplateCharacteristicValueConfigMap {
            get {
                return this.templateCharacteristicValueConfigMapField;
            }
            set {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalOutput", Order=18)]
        public ExternalOutputType[] ExternalOutput {
            get {
                return this.externalOutputField;
            }
            set {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OutputConfig", Order=19)]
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
}
