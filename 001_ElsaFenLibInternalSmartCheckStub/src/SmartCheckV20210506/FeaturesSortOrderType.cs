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
    public class FeaturesSortOrderType : INotifyPropertyChanged
    {
        private DeviceTypeSortOrderType deviceTypeField;

        private DeviceSortOrderType deviceField;

        private FilterConfigSortOrderType filterConfigField;

        private ChannelTypeSortOrderType channelTypeField;

        private ModuleSortOrderType moduleField;

        private ChannelSortOrderType channelField;

        private OilTypeSortOrderType oilTypeField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public DeviceTypeSortOrderType DeviceType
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
        [XmlElement(Order = 1)]
        public DeviceSortOrderType Device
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
        [XmlElement(Order = 2)]
        public FilterConfigSortOrderType FilterConfig
        {
            get
            {
                return this.filterConfigField;
            }
            set
            {
                this.filterConfigField = value;
                this.RaisePropertyChanged("FilterConfig");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public ChannelTypeSortOrderType ChannelType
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
        [XmlElement(Order = 4)]
        public ModuleSortOrderType Module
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
        [XmlElement(Order = 5)]
        public ChannelSortOrderType Channel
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

        /// <remarks/>
        [XmlElement(Order = 6)]
        public OilTypeSortOrderType OilType
        {
            get
            {
                return this.oilTypeField;
            }
            set
            {
                this.oilTypeField = value;
                this.RaisePropertyChanged("OilType");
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
