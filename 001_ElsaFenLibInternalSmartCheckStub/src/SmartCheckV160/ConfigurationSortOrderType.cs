namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;




    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    public class ConfigurationSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {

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
}
