namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://device-vendor.example/2016/07/13/synergia/", TypeName="ConfigurationReadType")]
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

        /// <remarks/>
        [XmlElement("Structure", Order=0)]
        public StructureType[] Structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }
        
        /// <remarks/>
        [XmlElement("Machine", Order=1)]
        public MachineType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        /// <remarks/>
        [XmlElement("CharacteristicValueConfig", Order=2)]
        public CharacteristicValueConfigType[] CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        /// <remarks/>
        [XmlElement("CharacteristicValueConfigCharacteristicValueConfigMap", Order=3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("JobConfig", Order=4)]
        public JobConfigType[] JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        /// <remarks/>
        [XmlElement("ExternalDevice", Order=5)]
        public ExternalDeviceType[] ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        /// <remarks/>
        [XmlElement("ExternalSource", Order=6)]
        public ExternalSourceType[] ExternalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("ExternalSource");
            }
        }
        
        /// <remarks/>
        [XmlElement("Sensor", Order=7)]
        public SensorType[] Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        /// <remarks/>
        [XmlElement("InputConfig", Order=8)]
        public InputConfigType[] InputConfig {
            get {
                return this.inputConfigField;
            }
            set {
                this.inputConfigField = value;
                this.RaisePropertyChanged("InputConfig");
            }
        }
        
        /// <remarks/>
        [XmlElement("LogicalInputChannelType", Order=9)]
        public LogicalInputChannelTypeType[] LogicalInputChannelType {
            get {
                return this.logicalInputChannelTypeField;
            }
            set {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged("LogicalInputChannelType");
            }
        }
        
        /// <remarks/>
        [XmlElement("LogicalInputChannel", Order=10)]
        public LogicalInputChannelType[] LogicalInputChannel {
            get {
                return this.logicalInputChannelField;
            }
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        
        /// <remarks/>
        [XmlElement("MeasuringPoint", Order=11)]
        public MeasuringPointType[] MeasuringPoint {
            get {
                return this.measuringPointField;
            }
            set {
                this.measuringPointField = value;
                this.RaisePropertyChanged("MeasuringPoint");
            }
        }
        
        /// <remarks/>
        [XmlElement("MeasurementConfig", Order=12)]
        public MeasurementConfigType[] MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        /// <remarks/>
        [XmlElement("CharacteristicValueConfigMeasurementConfigMap", Order=13)]
        public CharacteristicValueConfigMeasurementConfigMapType[] CharacteristicValueConfigMeasurementConfigMap {
            get {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("Trigger", Order=14)]
        public TriggerType[] Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        /// <remarks/>
        [XmlElement("JobConfigTriggerMap", Order=15)]
        public JobConfigTriggerMapType[] JobConfigTriggerMap {
            get {
                return this.jobConfigTriggerMapField;
            }
            set {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged("JobConfigTriggerMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("Validator", Order=16)]
        public ValidatorType[] Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        /// <remarks/>
        [XmlElement("JobConfigValidatorMap", Order=17)]
        public JobConfigValidatorMapType[] JobConfigValidatorMap {
            get {
                return this.jobConfigValidatorMapField;
            }
            set {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged("JobConfigValidatorMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("MachineBearingCacheMap", Order=18)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap {
            get {
                return this.machineBearingCacheMapField;
            }
            set {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged("MachineBearingCacheMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("TemplateCharacteristicValueConfigMap", Order=19)]
        public TemplateCharacteristicValueConfigMapType[] TemplateCharacteristicValueConfigMap {
            get {
                return this.templateCharacteristicValueConfigMapField;
            }
            set {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }
        
        /// <remarks/>
        [XmlElement("ExternalOutput", Order=20)]
        public ExternalOutputType[] ExternalOutput {
            get {
                return this.externalOutputField;
            }
            set {
                this.externalOutputField = value;
                this.RaisePropertyChanged("ExternalOutput");
            }
        }
        
        /// <remarks/>
        [XmlElement("OutputConfig", Order=21)]
        public OutputConfigType[] OutputConfig {
            get {
                return this.outputConfigField;
            }
            set {
                this.outputConfigField = value;
                this.RaisePropertyChanged("OutputConfig");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
