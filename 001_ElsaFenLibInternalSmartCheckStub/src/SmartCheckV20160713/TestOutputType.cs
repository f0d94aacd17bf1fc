using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public class TestOutputType : object, INotifyPropertyChanged
    {
        private string outputConfigField;

        private uint periodField;

        private OutputValueType outputValueField;

        [XmlElementAttribute(Order=0)]
        public string OutputConfig
        {
            get
            {
                return this.outputConfigField;
            }
            set
            {
                this.outputConfigField = value;
                this.RaisePropertyChanged("OutputConfig");
            }
        }

        [XmlElementAttribute(Order=1)]
        public uint Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
                this.RaisePropertyChanged("Period");
            }
        }

        [XmlElementAttribute(Order=2)]
        public OutputValueType OutputValue
        {
            get
            {
                return this.outputValueField;
            }
            set
            {
                this.outputValueField = value;
                this.RaisePropertyChanged("OutputValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
