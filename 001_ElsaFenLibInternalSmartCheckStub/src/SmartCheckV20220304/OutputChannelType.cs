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
    public class OutputChannelType : INotifyPropertyChanged
    {
        private uint minSampleRateField;

        private uint maxSampleRateField;

        private uint physicalResolutionField;

        private object itemField;

        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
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

        [XmlElement(Order = 2)]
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

        [XmlElement("AnalogOutputChannel", typeof(AnalogOutputChannelType), Order = 3)]
        [XmlElement("DigitalOutputChannel", typeof(DigitalOutputChannelType), Order = 3)]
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
