using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class InputChannelType : INotifyPropertyChanged
    {
        private uint blockSizeField;

        private bool useForDemodulationField;

        private DataTypeType dataTypeField;

        private uint minSampleRateField;

        private uint maxSampleRateField;

        private uint sizeFilterBufferField;

        private uint physicalResolutionField;

        private uint noSamplesLiveValuesField;

        private TriggerValidatorCalculationType defaultCalculationTypeField;

        private ChannelDeviceTypeType channelDeviceTypeField;

        private uint downSamplingFactorField;

        private object itemField;

        [XmlElement(Order = 0)]
        public uint BlockSize
        {
            get
            {
                return blockSizeField;
            }
            set
            {
                blockSizeField = value;
                RaisePropertyChanged("BlockSize");
            }
        }

        [XmlElement(Order = 1)]
        public bool UseForDemodulation
        {
            get
            {
                return useForDemodulationField;
            }
            set
            {
                useForDemodulationField = value;
                RaisePropertyChanged("UseForDemodulation");
            }
        }

        [XmlElement(Order = 2)]
        public DataTypeType DataType
        {
            get
            {
                return dataTypeField;
            }
            set
            {
                dataTypeField = value;
                RaisePropertyChanged("DataType");
            }
        }

        [XmlElement(Order = 3)]
        public uint MinSampleRate
        {
            get
            {
                return minSampleRateField;
            }
            set
            {
                minSampleRateField = value;
                RaisePropertyChanged("MinSampleRate");
            }
        }

        [XmlElement(Order = 4)]
        public uint MaxSampleRate
        {
            get
            {
                return maxSampleRateField;
            }
            set
            {
                maxSampleRateField = value;
                RaisePropertyChanged("MaxSampleRate");
            }
        }

        [XmlElement(Order = 5)]
        public uint SizeFilterBuffer
        {
            get
            {
                return sizeFilterBufferField;
            }
            set
            {
                sizeFilterBufferField = value;
                RaisePropertyChanged("SizeFilterBuffer");
            }
        }

        [XmlElement(Order = 6)]
        public uint PhysicalResolution
        {
            get
            {
                return physicalResolutionField;
            }
            set
            {
                physicalResolutionField = value;
                RaisePropertyChanged("PhysicalResolution");
            }
        }

        [XmlElement(Order = 7)]
        public uint NoSamplesLiveValues
        {
            get
            {
                return noSamplesLiveValuesField;
            }
            set
            {
                noSamplesLiveValuesField = value;
                RaisePropertyChanged("NoSamplesLiveValues");
            }
        }

        [XmlElement(Order = 8)]
        public TriggerValidatorCalculationType DefaultCalculationType
        {
            get
            {
                return defaultCalculationTypeField;
            }
            set
            {
                defaultCalculationTypeField = value;
                RaisePropertyChanged("DefaultCalculationType");
            }
        }

        [XmlElement(Order = 9)]
        public ChannelDeviceTypeType ChannelDeviceType
        {
            get
            {
                return channelDeviceTypeField;
            }
            set
            {
                channelDeviceTypeField = value;
                RaisePropertyChanged("ChannelDeviceType");
            }
        }

        [XmlElement(Order = 10)]
        public uint DownSamplingFactor
        {
            get
            {
                return downSamplingFactorField;
            }
            set
            {
                downSamplingFactorField = value;
                RaisePropertyChanged("DownSamplingFactor");
            }
        }

        [XmlElement("AnalogInputChannel", typeof(AnalogInputChannelType), Order = 11)]
        [XmlElement("DigitalInputChannel", typeof(DigitalInputChannelType), Order = 11)]
        [XmlElement("SimulatorChannel", typeof(SimulatorChannelType), Order = 11)]
        [XmlElement("SpeedInputChannel", typeof(SpeedInputChannelType), Order = 11)]
        [XmlElement("TemperatureInputChannel", typeof(TemperatureInputChannelType), Order = 11)]
        [XmlElement("VibrationInputChannel", typeof(VibrationInputChannelType), Order = 11)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
