using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class ConfigurationSearchCriteriaType : System.ComponentModel.INotifyPropertyChanged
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

        [System.Xml.Serialization.XmlElement("Structure", Order = 0)]
        public StructureSearchCriteriaType[] Structure
        {
            get
            {
                return structureField;
            }
            set
            {
                structureField = value;
                RaisePropertyChanged("Structure");
            }
        }

        [System.Xml.Serialization.XmlElement("Machine", Order = 1)]
        public MachineSearchCriteriaType[] Machine
        {
            get
            {
                return machineField;
            }
            set
            {
                machineField = value;
                RaisePropertyChanged("Machine");
            }
        }

        [System.Xml.Serialization.XmlElement("CharacteristicValueConfig", Order = 2)]
        public CharacteristicValueConfigSearchCriteriaType[] CharacteristicValueConfig
        {
            get
            {
                return characteristicValueConfigField;
            }
            set
            {
                characteristicValueConfigField = value;
                RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [System.Xml.Serialization.XmlElement("CharacteristicValueConfigCharacteristicValueConfigMap", Order = 3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType[] CharacteristicValueConfigCharacteristicValueConfigMap
        {
            get
            {
                return characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set
            {
                characteristicValueConfigCharacteristicValueConfigMapField = value;
                RaisePropertyChanged("CharacteristicValueConfigCharacteristicValueConfigMap");
            }
        }

        [System.Xml.Serialization.XmlElement("JobConfig", Order = 4)]
        public JobConfigSearchCriteriaType[] JobConfig
        {
            get
            {
                return jobConfigField;
            }
            set
            {
                jobConfigField = value;
                RaisePropertyChanged("JobConfig");
            }
        }

        [System.Xml.Serialization.XmlElement("ExternalDevice", Order = 5)]
        public ExternalDeviceSearchCriteriaType[] ExternalDevice
        {
            get
            {
                return externalDeviceField;
            }
            set
            {
                externalDeviceField = value;
                RaisePropertyChanged("ExternalDevice");
            }
        }

        [System.Xml.Serialization.XmlElement("ExternalSource", Order = 6)]
        public ExternalSourceSearchCriteriaType[] ExternalSource
        {
            get
            {
                return externalSourceField;
            }
            set
            {
                externalSourceField = value;
                RaisePropertyChanged("ExternalSource");
            }
        }

        [System.Xml.Serialization.XmlElement("Sensor", Order = 7)]
        public SensorSearchCriteriaType[] Sensor
        {
            get
            {
                return sensorField;
            }
            set
            {
                sensorField = value;
                RaisePropertyChanged("Sensor");
            }
        }

        [System.Xml.Serialization.XmlElement("InputConfig", Order = 8)]
        public InputConfigSearchCriteriaType[] InputConfig
        {
            get
            {
                return inputConfigField;
            }
            set
            {
                inputConfigField = value;
                RaisePropertyChanged("InputConfig");
            }
        }

        [System.Xml.Serialization.XmlElement("LogicalInputChannelType", Order = 9)]
        public LogicalInputChannelTypeSearchCriteriaType[] LogicalInputChannelType
        {
            get
            {
                return logicalInputChannelTypeField;
            }
            set
            {
                logicalInputChannelTypeField = value;
                RaisePropertyChanged("LogicalInputChannelType");
            }
        }

        [System.Xml.Serialization.XmlElement("LogicalInputChannel", Order = 10)]
        public LogicalInputChannelSearchCriteriaType[] LogicalInputChannel
        {
            get
            {
                return logicalInputChannelField;
            }
            set
            {
                logicalInputChannelField = value;
                RaisePropertyChanged("LogicalInputChannel");
            }
        }

        [System.Xml.Serialization.XmlElement("MeasuringPoint", Order = 11)]
        public MeasuringPointSearchCriteriaType[] MeasuringPoint
        {
            get
            {
                return measuringPointField;
            }
            set
            {
                measuringPointField = value;
                RaisePropertyChanged("MeasuringPoint");
            }
        }

        [System.Xml.Serialization.XmlElement("MeasurementConfig", Order = 12)]
        public MeasurementConfigSearchCriteriaType[] MeasurementConfig
        {
            get
            {
                return measurementConfigField;
            }
            set
            {
                measurementConfigField = value;
                RaisePropertyChanged("MeasurementConfig");
            }
        }

        [System.Xml.Serialization.XmlElement("CharacteristicValueConfigMeasurementConfigMap", Order = 13)]
        public CharacteristicValueConfigMeasurementConfigMapSearchCriteriaType[] CharacteristicValueConfigMeasurementConfigMap
        {
            get
            {
                return characteristicValueConfigMeasurementConfigMapField;
            }
            set
            {
                characteristicValueConfigMeasurementConfigMapField = value;
                RaisePropertyChanged("CharacteristicValueConfigMeasurementConfigMap");
            }
        }

        [System.Xml.Serialization.XmlElement("Trigger", Order = 14)]
        public TriggerSearchCriteriaType[] Trigger
        {
            get
            {
                return triggerField;
            }
            set
            {
                triggerField = value;
                RaisePropertyChanged("Trigger");
            }
        }

        [System.Xml.Serialization.XmlElement("JobConfigTriggerMap", Order = 15)]
        public JobConfigTriggerMapSearchCriteriaType[] JobConfigTriggerMap
        {
            get
            {
                return jobConfigTriggerMapField;
            }
            set
            {
                jobConfigTriggerMapField = value;
                RaisePropertyChanged("JobConfigTriggerMap");
            }
        }

        [System.Xml.Serialization.XmlElement("Validator", Order = 16)]
        public ValidatorSearchCriteriaType[] Validator
        {
            get
            {
                return validatorField;
            }
            set
            {
                validatorField = value;
                RaisePropertyChanged("Validator");
            }
        }

        [System.Xml.Serialization.XmlElement("JobConfigValidatorMap", Order = 17)]
        public JobConfigValidatorMapSearchCriteriaType[] JobConfigValidatorMap
        {
            get
            {
                return jobConfigValidatorMapField;
            }
            set
            {
                jobConfigValidatorMapField = value;
                RaisePropertyChanged("JobConfigValidatorMap");
            }
        }

        [System.Xml.Serialization.XmlElement("MachineBearingCacheMap", Order = 18)]
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap
        {
            get
            {
                return machineBearingCacheMapField;
            }
            set
            {
                machineBearingCacheMapField = value;
                RaisePropertyChanged("MachineBearingCacheMap");
            }
        }

        [System.Xml.Serialization.XmlElement("TemplateCharacteristicValueConfigMap", Order = 19)]
        public TemplateCharacteristicValueConfigMapSearchCriteriaType[] TemplateCharacteristicValueConfigMap
        {
            get
            {
                return templateCharacteristicValueConfigMapField;
            }
            set
            {
                templateCharacteristicValueConfigMapField = value;
                RaisePropertyChanged("TemplateCharacteristicValueConfigMap");
            }
        }

        [System.Xml.Serialization.XmlElement("ExternalOutput", Order = 20)]
        public ExternalOutputSearchCriteriaType[] ExternalOutput
        {
            get
            {
                return externalOutputField;
            }
            set
            {
                externalOutputField = value;
                RaisePropertyChanged("ExternalOutput");
            }
        }

        [System.Xml.Serialization.XmlElement("OutputConfig", Order = 21)]
        public OutputConfigSearchCriteriaType[] OutputConfig
        {
            get
            {
                return outputConfigField;
            }
            set
            {
                outputConfigField = value;
                RaisePropertyChanged("OutputConfig");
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
