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
    public class DigitalOutputType : INotifyPropertyChanged
    {
        private bool logicField;

        private DigitalOutputTypeType outputTypeField;

        [XmlElement(Order = 0)]
        public bool Logic
        {
            get
            {
                return logicField;
            }
            set
            {
                logicField = value;
                RaisePropertyChanged("Logic");
            }
        }

        [XmlElement(Order = 1)]
        public DigitalOutputTypeType OutputType
        {
            get
            {
                return outputTypeField;
            }
            set
            {
                outputTypeField = value;
                RaisePropertyChanged("OutputType");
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
