using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class FeaturesSortOrderType : INotifyPropertyChanged {
        private DeviceTypeSortOrderType deviceTypeField;
        private DeviceSortOrderType deviceField;
        private FilterConfigSortOrderType filterConfigField;
        private ChannelTypeSortOrderType channelTypeField;
        private ModuleSortOrderType moduleField;
        private ChannelSortOrderType channelField;

        [XmlElement(Order = 0)]
        public DeviceTypeSortOrderType DeviceType {
            get { return deviceTypeField; }
            set {
                deviceTypeField = value;
                RaisePropertyChanged(nameof(DeviceType));
            }
        }

        [XmlElement(Order = 1)]
        public DeviceSortOrderType Device {
            get { return deviceField; }
            set {
                deviceField = value;
                RaisePropertyChanged(nameof(Device));
            }
        }

        [XmlElement(Order = 2)]
        public FilterConfigSortOrderType FilterConfig {
            get { return filterConfigField; }
            set {
                filterConfigField = value;
                RaisePropertyChanged(nameof(FilterConfig));
            }
        }

        [XmlElement(Order = 3)]
        public ChannelTypeSortOrderType ChannelType {
            get { return channelTypeField; }
            set {
                channelTypeField = value;
                RaisePropertyChanged(nameof(ChannelType));
            }
        }

        [XmlElement(Order = 4)]
        public ModuleSortOrderType Module {
            get { return moduleField; }
            set {
                moduleField = value;
                RaisePropertyChanged(nameof(Module));
            }
        }

        [XmlElement(Order = 5)]
        public ChannelSortOrderType Channel {
            get { return channelField; }
            set {
                channelField = value;
                RaisePropertyChanged(nameof(Channel));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if ( propertyChanged != null ) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
