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
    public class BandpassType : INotifyPropertyChanged
    {
        private int f_Corner_HighpassField;

        private int f_Corner_LowpassField;

        [XmlElement(Order = 0)]
        public int F_Corner_Highpass
        {
            get
            {
                return f_Corner_HighpassField;
            }
            set
            {
                f_Corner_HighpassField = value;
                RaisePropertyChanged("F_Corner_Highpass");
            }
        }

        [XmlElement(Order = 1)]
        public int F_Corner_Lowpass
        {
            get
            {
                return f_Corner_LowpassField;
            }
            set
            {
                f_Corner_LowpassField = value;
                RaisePropertyChanged("F_Corner_Lowpass");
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
