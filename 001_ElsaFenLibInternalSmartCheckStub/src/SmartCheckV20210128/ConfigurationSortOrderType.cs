using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class ConfigurationSortOrderType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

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

        [XmlElement(Order = 0)]
        public StructureSortOrderType Structure
        {
            get
            {
                return this.structureField;
            }
            set
            {
                this.structureField = value;
                this.RaisePropertyChanged(nameof (Structure));
            }
        }

        [XmlElement(Order = 1)]
        public MachineSortOrderType Machine
        {
            get
            {
                return this.machineField;
            }
            set
            {
                this.machineField = value;
                this.RaisePropertyChanged(nameof (Machine));
            }
        }

        [XmlElement(Order = 2)]
        public CharacteristicValueConfigSortOrderType CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged(nameof (CharacteristicValueConfig));
            }
        }

        [XmlElement(Order = 3)]
        public CharacteristicValueConfigCharacteristicValueConfigMapSortOrderType CharacteristicValueConfigCharacteristicValueConfigMap
        {
            get
            {
                return this.characteristicValueConfigCharacteristicValueConfigMapField;
            }
            set
            {
                this.characteristicValueConfigCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged(nameof (CharacteristicValueConfigCharacteristicValueConfigMap));
            }
        }

        [XmlElement(Order = 4)]
        public JobConfigSortOrderType JobConfig
        {
            get
            {
                return this.jobConfigField;
            }
            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged(nameof (JobConfig));
            }
        }

        [XmlElement(Order = 5)]
        public ExternalDeviceSortOrderType ExternalDevice
        {
            get
            {
                return this.externalDeviceField;
            }
            set
            {
                this.externalDeviceField = value;
                this.RaisePropertyChanged(nameof (ExternalDevice));
            }
        }

        [XmlElement(Order = 6)]
        public ExternalSourceSortOrderType ExternalSource
        {
            get
            {
                return this.externalSourceField;
            }
            set
            {
                this.externalSourceField = value;
                this.RaisePropertyChanged(nameof (ExternalSource));
            }
        }

        [XmlElement(Order = 7)]
        public SensorSortOrderType Sensor
        {
            get
            {
                return this.sensorField;
            }
            set
            {
                this.sensorField = value;
                this.RaisePropertyChanged(nameof (Sensor));
            }
        }

        [XmlElement(Order = 8)]
        public InputConfigSortOrderType InputConfig
        {
            get
            {
                return this.inputConfigField;
            }
            set
            {
                this.inputConfigField = value;
                this.RaisePropertyChanged(nameof (InputConfig));
            }
        }

        [XmlElement(Order = 9)]
        public LogicalInputChannelTypeSortOrderType LogicalInputChannelType
        {
            get
            {
                return this.logicalInputChannelTypeField;
            }
            set
            {
                this.logicalInputChannelTypeField = value;
                this.RaisePropertyChanged(nameof (LogicalInputChannelType));
            }
        }

        [XmlElement(Order = 10)]
        public LogicalInputChannelSortOrderType LogicalInputChannel
        {
            get
            {
                return this.logicalInputChannelField;
            }
            set
            {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged(nameof (LogicalInputChannel));
            }
        }

        [XmlElement(Order = 11)]
        public MeasuringPointSortOrderType MeasuringPoint
        {
            get
            {
                return this.measuringPointField;
            }
            set
            {
                this.measuringPointField = value;
                this.RaisePropertyChanged(nameof (MeasuringPoint));
            }
        }

        [XmlElement(Order = 12)]
        public MeasurementConfigSortOrderType MeasurementConfig
        {
            get
            {
                return this.measurementConfigField;
            }
            set
            {
                this.measurementConfigField = value;
                this.RaisePropertyChanged(nameof (MeasurementConfig));
            }
        }

        [XmlElement(Order = 13)]
        public CharacteristicValueConfigMeasurementConfigMapSortOrderType CharacteristicValueConfigMeasurementConfigMap
        {
            get
            {
                return this.characteristicValueConfigMeasurementConfigMapField;
            }
            set
            {
                this.characteristicValueConfigMeasurementConfigMapField = value;
                this.RaisePropertyChanged(nameof (CharacteristicValueConfigMeasurementConfigMap));
            }
        }

        [XmlElement(Order = 14)]
        public TriggerSortOrderType Trigger
        {
            get
            {
                return this.triggerField;
            }
            set
            {
                this.triggerField = value;
                this.RaisePropertyChanged(nameof (Trigger));
            }
        }

        [XmlElement(Order = 15)]
        public JobConfigTriggerMapSortOrderType JobConfigTriggerMap
        {
            get
            {
                return this.jobConfigTriggerMapField;
            }
            set
            {
                this.jobConfigTriggerMapField = value;
                this.RaisePropertyChanged(nameof (JobConfigTriggerMap));
            }
        }

        [XmlElement(Order = 16)]
        public ValidatorSortOrderType Validator
        {
            get
            {
                return this.validatorField;
            }
            set
            {
                this.validatorField = value;
                this.RaisePropertyChanged(nameof (Validator));
            }
        }

        [XmlElement(Order = 17)]
        public JobConfigValidatorMapSortOrderType JobConfigValidatorMap
        {
            get
            {
                return this.jobConfigValidatorMapField;
            }
            set
            {
                this.jobConfigValidatorMapField = value;
                this.RaisePropertyChanged(nameof (JobConfigValidatorMap));
            }
        }

        [XmlElement(Order = 18)]
        public MachineBearingCacheMapSortOrderType MachineBearingCacheMap
        {
            get
            {
                return this.machineBearingCacheMapField;
            }
            set
            {
                this.machineBearingCacheMapField = value;
                this.RaisePropertyChanged(nameof (MachineBearingCacheMap));
            }
        }

        [XmlElement(Order = 19)]
        public TemplateCharacteristicValueConfigMapSortOrderType TemplateCharacteristicValueConfigMap
        {
            get
            {
                return this.templateCharacteristicValueConfigMapField;
            }
            set
            {
                this.templateCharacteristicValueConfigMapField = value;
                this.RaisePropertyChanged(nameof (TemplateCharacteristicValueConfigMap));
            }
        }

        [XmlElement(Order = 20)]
        public ExternalOutputSortOrderType ExternalOutput
        {
            get
            {
                return this.externalOutputField;
            }
            set
            {
                this.externalOutputField = value;
                this.RaisePropertyChanged(nameof (ExternalOutput));
            }
        }

        [XmlElement(Order = 21)]
        public OutputConfigSortOrderType OutputConfig
        {
            get
            {
                return this.outputConfigField;
            }
            set
            {
                this.outputConfigField = value;
                this.RaisePropertyChanged(nameof (OutputConfig));
            }
        }
    }
}
