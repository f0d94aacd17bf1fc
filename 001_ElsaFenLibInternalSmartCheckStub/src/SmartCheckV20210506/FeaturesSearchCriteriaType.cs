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
    public class FeaturesSearchCriteriaType : INotifyPropertyChanged
    {
        private DeviceTypeSearchCriteriaType[] deviceTypeField;

        private DeviceSearchCriteriaType[] deviceField;

        private ChannelTypeSearchCriteriaType[] channelTypeField;

        private ModuleSearchCriteriaType[] moduleField;

        private ChannelSearchCriteriaType[] channelField;

        /// <remarks/>
        [XmlElement("DeviceType", Order = 0)]
        public DeviceTypeSearchCriteriaType[] DeviceType
        {
            get
            {
                return this.deviceTypeField;
            }
            set
            {
                this.deviceTypeField = value;
                this.RaisePropertyChanged("DeviceType");
            }
        }

        /// <remarks/>
        [XmlElement("Device", Order = 1)]
        public DeviceSearchCriteriaType[] Device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
            }
        }

        /// <remarks/>
        [XmlElement("ChannelType", Order = 2)]
        public ChannelTypeSearchCriteriaType[] ChannelType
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
        [XmlElement("Module", Order = 3)]
        public ModuleSearchCriteriaType[] Module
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

        /// <remarks/>
        [XmlElement("Channel", Order = 4)]
        public ChannelSearchCriteriaType[] Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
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
