using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class ConfigurationWriteType : INotifyPropertyChanged {
        private BearingCacheType[] bearingCacheField;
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

        [XmlElement("BearingCache", Order = 0)]
        public BearingCacheType[] BearingCache {
            get { return bearingCacheField; }
            set {
                bearingCacheField = value;
                RaisePropertyChanged(nameof(BearingCache));
            }
        }

        [XmlElement("Structure", Order = 1)]
        public StructureType[] Structure {
            get { return structureField; }
            set {
                structureField = value;
                RaisePropertyChanged(nameof(Structure));
            }
        }

        [XmlElement("Machine", Order = 2)]
        public MachineType[] Machine {
            get { return machineField; }
            set {
                machineField = value;
                RaisePropertyChanged(nameof(Machine));
            }
        }

        [XmlElement("CharacteristicValueConfig", Order = 3)]
        public CharacteristicValueConfigType[] CharacteristicValueConfig {
            get { return characteristicValueConfigField; }
            set {
                characteristicValueConfigField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfig));
            }
        }

        [XmlElement("CharacteristicValueConfigCharacteristicValueConfigMap", Order = 4)]
        public CharacteristicValueConfigCharacteristicValueConfigMapType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get { return characteristicValueConfigCharacteristicValueConfigMapField; }
            set {
                characteristicValueConfigCharacteristicValueConfigMapField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfigCharacteristicValueConfigMap));
            }
        }

        [XmlElement("JobConfig", Order = 5)]
        public JobConfigType[] JobConfig {
            get { return jobConfigField; }
            set {
                jobConfigField = value;
                RaisePropertyChanged(nameof(JobConfig));
            }
        }

        [XmlElement("ExternalDevice", Order = 6)]
        public ExternalDeviceType[] ExternalDevice {
            get { return externalDeviceField; }
            set {
                externalDeviceField = value;
                RaisePropertyChanged(nameof(ExternalDevice));
            }
        }

        [XmlElement("ExternalSource", Order = 7)]
        public ExternalSourceType[] ExternalSource {
            get { return externalSourceField; }
            set {
                externalSourceField = value;
                RaisePropertyChanged(nameof(ExternalSource));
            }
        }

        [XmlElement("Sensor", Order = 8)]
        public SensorType[] Sensor {
            get { return sensorField; }
            set {
                sensorField = value;
                RaisePropertyChanged(nameof(Sensor));
            }
        }

        [XmlElement("InputConfig", Order = 9)]
        public InputConfigType[] InputConfig {
            get { return inputConfigField; }
            set {
                inputConfigField = value;
                RaisePropertyChanged(nameof(InputConfig));
            }
        }

        [XmlElement("LogicalInputChannelType", Order = 10)]
        public LogicalInputChannelTypeType[] LogicalInputChannelType {
            get { return logicalInputChannelTypeField; }
            set {
                logicalInputChannelTypeField = value;
                RaisePropertyChanged(nameof(LogicalInputChannelType));
            }
        }

        [XmlElement("LogicalInputChannel", Order = 11)]
        public LogicalInputChannelType[] LogicalInputChannel {
            get { return logicalInputChannelField; }
            set {
                logicalInputChannelField = value;
                RaisePropertyChanged(nameof(LogicalInputChannel));
            }
        }

        [XmlElement("MeasuringPoint", Order = 12)]
        public MeasuringPointType[] MeasuringPoint {
            get { return measuringPointField; }
            set {
                measuringPointField = value;
                RaisePropertyChanged(nameof(MeasuringPoint));
            }
        }

        [XmlElement("MeasurementConfig", Order = 13)]
        public MeasurementConfigType[] MeasurementConfig {
            get { return measurementConfigField; }
            set {
                measurementConfigField = value;
                RaisePropertyChanged(nameof(MeasurementConfig));
            }
        }

        [XmlElement("CharacteristicValueConfigMeasurementConfigMap", Order = 14)]
        public CharacteristicValueConfigMeasurementConfigMapType[] CharacteristicValueConfigMeasurementConfigMap {
            get { return characteristicValueConfigMeasurementConfigMapField; }
            set {
                characteristicValueConfigMeasurementConfigMapField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfigMeasurementConfigMap));
            }
        }

        [XmlElement("Trigger", Order = 15)]
        public TriggerType[] Trigger {
            get { return triggerField; }
            set {
                triggerField = value;
                RaisePropertyChanged(nameof(Trigger));
            }
        }

        [XmlElement("JobConfigTriggerMap", Order = 16)]
        public JobConfigTriggerMapType[] JobConfigTriggerMap {
            get { return jobConfigTriggerMapField; }
            set {
                jobConfigTriggerMapField = value;
                RaisePropertyChanged(nameof(JobConfigTriggerMap));
            }
        }

        [XmlElement("Validator", Order = 17)]
        public ValidatorType[] Validator {
            get { return validatorField; }
            set {
                validatorField = value;
                RaisePropertyChanged(nameof(Validator));
            }
        }

        [XmlElement("JobConfigValidatorMap", Order = 18)]
        public JobConfigValidatorMapType[] JobConfigValidatorMap {
            get { return jobConfigValidatorMapField; }
            set {
                jobConfigValidatorMapField = value;
                RaisePropertyChanged(nameof(JobConfigValidatorMap));
            }
        }

        [XmlElement("MachineBearingCacheMap", Order = 19)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap {
            get { return machineBearingCacheMapField; }
            set {
                machineBearingCacheMapField = value;
                RaisePropertyChanged(nameof(MachineBearingCacheMap));
            }
        }

        [XmlElement("TemplateCharacteristicValueConfigMap", Order = 20)]
        public TemplateCharacteristicValueConfigMapType[] TemplateCharacteristicValueConfigMap {
            get { return templateCharacteristicValueConfigMapField; }
            set {
                templateCharacteristicValueConfigMapField = value;
                RaisePropertyChanged(nameof(TemplateCharacteristicValueConfigMap));
            }
        }

        [XmlElement("ExternalOutput", Order = 21)]
        public ExternalOutputType[] ExternalOutput {
            get { return externalOutputField; }
            set {
                externalOutputField = value;
                RaisePropertyChanged(nameof(ExternalOutput));
            }
        }

        [XmlElement("OutputConfig", Order = 22)]
        public OutputConfigType[] OutputConfig {
            get { return outputConfigField; }
            set {
                outputConfigField = value;
                RaisePropertyChanged(nameof(OutputConfig));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if ( propertyChanged != null ) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
