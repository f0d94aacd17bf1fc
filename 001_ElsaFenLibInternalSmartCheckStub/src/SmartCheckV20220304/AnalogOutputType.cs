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
    public class AnalogOutputType : INotifyPropertyChanged
    {
        private double scalingField;

        private double offsetField;

        private object itemField;

        [XmlElement(Order = 0)]
        public double Scaling
        {
            get
            {
                return scalingField;
            }
            set
            {
                scalingField = value;
                RaisePropertyChanged("Scaling");
            }
        }

        [XmlElement(Order = 1)]
        public double Offset
        {
            get
            {
                return offsetField;
            }
            set
            {
                offsetField = value;
                RaisePropertyChanged("Offset");
            }
        }

        [XmlElement("Current", typeof(OutputCurrentType), Order = 2)]
        [XmlElement("Voltage", typeof(OutputVoltageType), Order = 2)]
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
