using System.ComponentModel;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://device-services.example/2023/09/19/synergia/")]
    public class EtherNetIPInfoType : object, INotifyPropertyChanged
    {

        private string serialNumberField;

        private string firmwareVersionField;

        private string mACField;

        private bool dHCPEnabledField;

        private string iPv4AddressField;

        private string netmaskField;

        private string gatewayField;

        private string stationNameField;

        private string controllerIPv4AddressField;

        private string controllerStationNameField;

        private uint statusField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string FirmwareVersion
        {
            get
            {
                return this.firmwareVersionField;
            }
            set
            {
                this.firmwareVersionField = value;
                this.RaisePropertyChanged("FirmwareVersion");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string MAC
        {
            get
            {
                return this.mACField;
            }
            set
            {
                this.mACField = value;
                this.RaisePropertyChanged("MAC");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool DHCPEnabled
        {
            get
            {
                return this.dHCPEnabledField;
            }
            set
            {
                this.dHCPEnabledField = value;
                this.RaisePropertyChanged("DHCPEnabled");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string IPv4Address
        {
            get
            {
                return this.iPv4AddressField;
            }
            set
            {
                this.iPv4AddressField = value;
                this.RaisePropertyChanged("IPv4Address");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string Netmask
        {
            get
            {
                return this.netmaskField;
            }
            set
            {
                this.netmaskField = value;
                this.RaisePropertyChanged("Netmask");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string Gateway
        {
            get
            {
                return this.gatewayField;
            }
            set
            {
                this.gatewayField = value;
                this.RaisePropertyChanged("Gateway");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string StationName
        {
            get
            {
                return this.stationNameField;
            }
            set
            {
                this.stationNameField = value;
                this.RaisePropertyChanged("StationName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string ControllerIPv4Address
        {
            get
            {
                return this.controllerIPv4AddressField;
            }
            set
            {
                this.controllerIPv4AddressField = value;
                this.RaisePropertyChanged("ControllerIPv4Address");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string ControllerStationName
        {
            get
            {
                return this.controllerStationNameField;
            }
            set
            {
                this.controllerStationNameField = value;
                this.RaisePropertyChanged("ControllerStationName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public uint Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://device-services.example/2023/09/19/synergia/")]
    public class PROFINETInfoType : object, INotifyPropertyChanged
    {

        private string serialNumberField;

        private string firmwareVersionField;

        private string mACField;

        private bool dHCPEnabledField;

        private string iPv4AddressField;

        private string netmaskField;

        private string gatewayField;

        private string stationNameField;

        private string controllerIPv4AddressField;

        private string controllerStationNameField;

        private uint statusField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string FirmwareVersion
        {
            get
            {
                return this.firmwareVersionField;
            }
            set
            {
                this.firmwareVersionField = value;
                this.RaisePropertyChanged("FirmwareVersion");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string MAC
        {
            get
            {
                return this.mACField;
            }
            set
            {
                this.mACField = value;
                this.RaisePropertyChanged("MAC");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool DHCPEnabled
        {
            get
            {
                return this.dHCPEnabledField;
            }
            set
            {
                this.dHCPEnabledField = value;
                this.RaisePropertyChanged("DHCPEnabled");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string IPv4Address
        {
            get
            {
                return this.iPv4AddressField;
            }
            set
            {
                this.iPv4AddressField = value;
                this.RaisePropertyChanged("IPv4Address");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string Netmask
        {
            get
            {
                return this.netmaskField;
            }
            set
            {
                this.netmaskField = value;
                this.RaisePropertyChanged("Netmask");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string Gateway
        {
            get
            {
                return this.gatewayField;
            }
            set
            {
                this.gatewayField = value;
                this.RaisePropertyChanged("Gateway");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string StationName
        {
            get
            {
                return this.stationNameField;
            }
            set
            {
                this.stationNameField = value;
                this.RaisePropertyChanged("StationName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string ControllerIPv4Address
        {
            get
            {
                return this.controllerIPv4AddressField;
            }
            set
            {
                this.controllerIPv4AddressField = value;
                this.RaisePropertyChanged("ControllerIPv4Address");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string ControllerStationName
        {
            get
            {
                return this.controllerStationNameField;
            }
            set
            {
                this.controllerStationNameField = value;
                this.RaisePropertyChanged("ControllerStationName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public uint Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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
