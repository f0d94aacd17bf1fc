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
    public class IntendedUseType : INotifyPropertyChanged
    {
        private bool rawField;

        private bool rawFieldSpecified;

        private bool demodulationField;

        private bool demodulationFieldSpecified;

        private bool digitalInputField;

        private bool digitalInputFieldSpecified;

        [XmlAttribute]
        public bool Raw
        {
            get
            {
                return rawField;
            }
            set
            {
                rawField = value;
                RaisePropertyChanged("Raw");
            }
        }

        [XmlIgnore]
        public bool RawSpecified
        {
            get
            {
                return rawFieldSpecified;
            }
            set
            {
                rawFieldSpecified = value;
                RaisePropertyChanged("RawSpecified");
            }
        }

        [XmlAttribute]
        public bool Demodulation
        {
            get
            {
                return demodulationField;
            }
            set
            {
                demodulationField = value;
                RaisePropertyChanged("Demodulation");
            }
        }

        [XmlIgnore]
        public bool DemodulationSpecified
        {
            get
            {
                return demodulationFieldSpecified;
            }
            set
            {
                demodulationFieldSpecified = value;
                RaisePropertyChanged("DemodulationSpecified");
            }
        }

        [XmlAttribute]
        public bool DigitalInput
        {
            get
            {
                return digitalInputField;
            }
            set
            {
                digitalInputField = value;
                RaisePropertyChanged("DigitalInput");
            }
        }

        [XmlIgnore]
        public bool DigitalInputSpecified
        {
            get
            {
                return digitalInputFieldSpecified;
            }
            set
            {
                digitalInputFieldSpecified = value;
                RaisePropertyChanged("DigitalInputSpecified");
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
