using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506
{
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class ChannelSearchCriteriaType : INotifyPropertyChanged
    {
        private UuidSearchCriteria channelTypeField;

        private UuidSearchCriteria moduleField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public UuidSearchCriteria ChannelType
        {
            get
            {
                return this.channelTypeField;
            }
            set
            {
                this.channelTypeField = value;
                this.RaisePropertyChanged("ChannelType");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public UuidSearchCriteria Module
        {
            get
            {
                return this.moduleField;
            }
            set
            {
                this.moduleField = value;
                this.RaisePropertyChanged("Module");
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
