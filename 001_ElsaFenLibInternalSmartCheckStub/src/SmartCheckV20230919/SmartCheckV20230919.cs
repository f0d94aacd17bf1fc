using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919
{
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpecificationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IntendedUseType intendedUseField;
        
        private TypeType typeField;
        
        private object itemField;
        
        private int dataRateInField;
        
        private bool dataRateInFieldSpecified;
        
        private int decimationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntendedUseType IntendedUse
        {
            get
            {
                return this.intendedUseField;
            }
            set
            {
                this.intendedUseField = value;
                this.RaisePropertyChanged("IntendedUse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TypeType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Bandpass", typeof(BandpassType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Demodulator", typeof(DemodulatorType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Highpass", typeof(HighpassType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Lowpass", typeof(LowpassType), Order=2)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DataRateIn
        {
            get
            {
                return this.dataRateInField;
            }
            set
            {
                this.dataRateInField = value;
                this.RaisePropertyChanged("DataRateIn");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRateInSpecified
        {
            get
            {
                return this.dataRateInFieldSpecified;
            }
            set
            {
                this.dataRateInFieldSpecified = value;
                this.RaisePropertyChanged("DataRateInSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Decimation
        {
            get
            {
                return this.decimationField;
            }
            set
            {
                this.decimationField = value;
                this.RaisePropertyChanged("Decimation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FilterDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string createCommentField;
        
        private SpecificationType specificationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CreateComment
        {
            get
            {
                return this.createCommentField;
            }
            set
            {
                this.createCommentField = value;
                this.RaisePropertyChanged("CreateComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SpecificationType Specification
        {
            get
            {
                return this.specificationField;
            }
            set
            {
                this.specificationField = value;
                this.RaisePropertyChanged("Specification");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FilterConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private System.DateTime createDateField;
        
        private bool createDateFieldSpecified;
        
        private string deviceTypeField;
        
        private string nameField;
        
        private FilterDetailsXmlType filterDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified
        {
            get
            {
                return this.createDateFieldSpecified;
            }
            set
            {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DeviceType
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FilterDetailsXmlType FilterDetails
        {
            get
            {
                return this.filterDetailsField;
            }
            set
            {
                this.filterDetailsField = value;
                this.RaisePropertyChanged("FilterDetails");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string baseUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;

        private bool createDateFieldSpecified;

        private string changeUserField;

        private System.DateTime changeDateField;

        private bool changeDateFieldSpecified;

        private bool activeField;

        private string deviceType1Field;

        private bool readOnlyField;

        private string serialNumberField;

        private string parentField;

        private string structureField;

        private string nameField;

        private DeviceDetailsXmlType deviceDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid
        {
            get
            {
                return this.baseUuidField;
            }
            set
            {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CreateUser
        {
            get
            {
                return this.createUserField;
            }
            set
            {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified
        {
            get
            {
                return this.createDateFieldSpecified;
            }
            set
            {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ChangeUser
        {
            get
            {
                return this.changeUserField;
            }
            set
            {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ChangeDate
        {
            get
            {
                return this.changeDateField;
            }
            set
            {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified
        {
            get
            {
                return this.changeDateFieldSpecified;
            }
            set
            {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeviceType", Order=7)]
        public string DeviceType1
        {
            get
            {
                return this.deviceType1Field;
            }
            set
            {
                this.deviceType1Field = value;
                this.RaisePropertyChanged("DeviceType1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ReadOnly
        {
            get
            {
                return this.readOnlyField;
            }
            set
            {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Structure
        {
            get
            {
                return this.structureField;
            }
            set
            {
                this.structureField = value;
                this.RaisePropertyChanged("Structure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DeviceDetailsXmlType DeviceDetails
        {
            get
            {
                return this.deviceDetailsField;
            }
            set
            {
                this.deviceDetailsField = value;
                this.RaisePropertyChanged("DeviceDetails");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CommunicationSettingsType communicationSettingsField;
        
        private NTPConfigType ntpSettingsField;
        
        private StorageSettingsType storageSettingsField;
        
        private MeasurementSettingsType measurementSettingsField;
        
        private KeyboardSettingsType keyboardSettingsField;
        
        private TrendCleanupSettingsType trendCleanupSettingsField;
        
        private LedSettingsType ledSettingsField;
        
        private SecurityType securityField;
        
        private string descriptionField;
        
        private string locationField;
        
        private string timeZoneField;
        
        private SmartWebSettingsType smartWebSettingsField;
        
        private CommunicationChannelSettingsType communicationChannelSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CommunicationSettingsType CommunicationSettings
        {
            get
            {
                return this.communicationSettingsField;
            }
            set
            {
                this.communicationSettingsField = value;
                this.RaisePropertyChanged("CommunicationSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NTPConfigType NtpSettings
        {
            get
            {
                return this.ntpSettingsField;
            }
            set
            {
                this.ntpSettingsField = value;
                this.RaisePropertyChanged("NtpSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StorageSettingsType StorageSettings
        {
            get
            {
                return this.storageSettingsField;
            }
            set
            {
                this.storageSettingsField = value;
                this.RaisePropertyChanged("StorageSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MeasurementSettingsType MeasurementSettings
        {
            get
            {
                return this.measurementSettingsField;
            }
            set
            {
                this.measurementSettingsField = value;
                this.RaisePropertyChanged("MeasurementSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public KeyboardSettingsType KeyboardSettings
        {
            get
            {
                return this.keyboardSettingsField;
            }
            set
            {
                this.keyboardSettingsField = value;
                this.RaisePropertyChanged("KeyboardSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TrendCleanupSettingsType TrendCleanupSettings
        {
            get
            {
                return this.trendCleanupSettingsField;
            }
            set
            {
                this.trendCleanupSettingsField = value;
                this.RaisePropertyChanged("TrendCleanupSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LedSettingsType LedSettings
        {
            get
            {
                return this.ledSettingsField;
            }
            set
            {
                this.ledSettingsField = value;
                this.RaisePropertyChanged("LedSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SecurityType Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
                this.RaisePropertyChanged("Security");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TimeZone
        {
            get
            {
                return this.timeZoneField;
            }
            set
            {
                this.timeZoneField = value;
                this.RaisePropertyChanged("TimeZone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SmartWebSettingsType SmartWebSettings
        {
            get
            {
                return this.smartWebSettingsField;
            }
            set
            {
                this.smartWebSettingsField = value;
                this.RaisePropertyChanged("SmartWebSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CommunicationChannelSettingsType CommunicationChannelSettings
        {
            get
            {
                return this.communicationChannelSettingsField;
            }
            set
            {
                this.communicationChannelSettingsField = value;
                this.RaisePropertyChanged("CommunicationChannelSettings");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommunicationSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TcpSettingsType tcpSettingsField;
        
        private RS485SettingsType rS485SettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TcpSettingsType TcpSettings
        {
            get
            {
                return this.tcpSettingsField;
            }
            set
            {
                this.tcpSettingsField = value;
                this.RaisePropertyChanged("TcpSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RS485SettingsType RS485Settings
        {
            get
            {
                return this.rS485SettingsField;
            }
            set
            {
                this.rS485SettingsField = value;
                this.RaisePropertyChanged("RS485Settings");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TcpSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string hostnameField;
        
        private string macAddressField;
        
        private string ipAddressField;
        
        private string netmaskField;
        
        private string gatewayField;
        
        private string dnsServerField;
        
        private DhcpModeType dhcpModeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Hostname
        {
            get
            {
                return this.hostnameField;
            }
            set
            {
                this.hostnameField = value;
                this.RaisePropertyChanged("Hostname");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MacAddress
        {
            get
            {
                return this.macAddressField;
            }
            set
            {
                this.macAddressField = value;
                this.RaisePropertyChanged("MacAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IpAddress
        {
            get
            {
                return this.ipAddressField;
            }
            set
            {
                this.ipAddressField = value;
                this.RaisePropertyChanged("IpAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DnsServer
        {
            get
            {
                return this.dnsServerField;
            }
            set
            {
                this.dnsServerField = value;
                this.RaisePropertyChanged("DnsServer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DhcpModeType DhcpMode
        {
            get
            {
                return this.dhcpModeField;
            }
            set
            {
                this.dhcpModeField = value;
                this.RaisePropertyChanged("DhcpMode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RS485SettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NTPConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Server
        {
            get
            {
                return this.serverField;
            }
            set
            {
                this.serverField = value;
                this.RaisePropertyChanged("Server");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StorageSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private uint numberOfLogbookEntriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint NumberOfLogbookEntries
        {
            get
            {
                return this.numberOfLogbookEntriesField;
            }
            set
            {
                this.numberOfLogbookEntriesField = value;
                this.RaisePropertyChanged("NumberOfLogbookEntries");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool changeCharValsOnValidationFailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ChangeCharValsOnValidationFail
        {
            get
            {
                return this.changeCharValsOnValidationFailField;
            }
            set
            {
                this.changeCharValsOnValidationFailField = value;
                this.RaisePropertyChanged("ChangeCharValsOnValidationFail");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KeyboardSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool enableResetAlarmStateField;
        
        private bool enableResetAlarmStateFieldSpecified;
        
        private bool enableRebootDeviceField;
        
        private bool enableRebootDeviceFieldSpecified;
        
        private bool enableResetToFactoryDefaultsField;
        
        private bool enableResetToFactoryDefaultsFieldSpecified;
        
        private bool enableRestartLearningModeField;
        
        private bool enableRestartLearningModeFieldSpecified;
        
        private bool enableSendCurrentMeasurementField;
        
        private bool enableSendCurrentMeasurementFieldSpecified;
        
        private bool enableAssignRS485AddressField;
        
        private bool enableAssignRS485AddressFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool EnableResetAlarmState
        {
            get
            {
                return this.enableResetAlarmStateField;
            }
            set
            {
                this.enableResetAlarmStateField = value;
                this.RaisePropertyChanged("EnableResetAlarmState");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableResetAlarmStateSpecified
        {
            get
            {
                return this.enableResetAlarmStateFieldSpecified;
            }
            set
            {
                this.enableResetAlarmStateFieldSpecified = value;
                this.RaisePropertyChanged("EnableResetAlarmStateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool EnableRebootDevice
        {
            get
            {
                return this.enableRebootDeviceField;
            }
            set
            {
                this.enableRebootDeviceField = value;
                this.RaisePropertyChanged("EnableRebootDevice");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableRebootDeviceSpecified
        {
            get
            {
                return this.enableRebootDeviceFieldSpecified;
            }
            set
            {
                this.enableRebootDeviceFieldSpecified = value;
                this.RaisePropertyChanged("EnableRebootDeviceSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool EnableResetToFactoryDefaults
        {
            get
            {
                return this.enableResetToFactoryDefaultsField;
            }
            set
            {
                this.enableResetToFactoryDefaultsField = value;
                this.RaisePropertyChanged("EnableResetToFactoryDefaults");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableResetToFactoryDefaultsSpecified
        {
            get
            {
                return this.enableResetToFactoryDefaultsFieldSpecified;
            }
            set
            {
                this.enableResetToFactoryDefaultsFieldSpecified = value;
                this.RaisePropertyChanged("EnableResetToFactoryDefaultsSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool EnableRestartLearningMode
        {
            get
            {
                return this.enableRestartLearningModeField;
            }
            set
            {
                this.enableRestartLearningModeField = value;
                this.RaisePropertyChanged("EnableRestartLearningMode");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableRestartLearningModeSpecified
        {
            get
            {
                return this.enableRestartLearningModeFieldSpecified;
            }
            set
            {
                this.enableRestartLearningModeFieldSpecified = value;
                this.RaisePropertyChanged("EnableRestartLearningModeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool EnableSendCurrentMeasurement
        {
            get
            {
                return this.enableSendCurrentMeasurementField;
            }
            set
            {
                this.enableSendCurrentMeasurementField = value;
                this.RaisePropertyChanged("EnableSendCurrentMeasurement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSendCurrentMeasurementSpecified
        {
            get
            {
                return this.enableSendCurrentMeasurementFieldSpecified;
            }
            set
            {
                this.enableSendCurrentMeasurementFieldSpecified = value;
                this.RaisePropertyChanged("EnableSendCurrentMeasurementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool EnableAssignRS485Address
        {
            get
            {
                return this.enableAssignRS485AddressField;
            }
            set
            {
                this.enableAssignRS485AddressField = value;
                this.RaisePropertyChanged("EnableAssignRS485Address");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableAssignRS485AddressSpecified
        {
            get
            {
                return this.enableAssignRS485AddressFieldSpecified;
            }
            set
            {
                this.enableAssignRS485AddressFieldSpecified = value;
                this.RaisePropertyChanged("EnableAssignRS485AddressSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrendCleanupSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TrendCleanupHourType olderThanOneHourField;
        
        private TrendCleanupType olderThanOneDayField;
        
        private TrendCleanupType olderThanOneWeekField;
        
        private TrendCleanupType olderThanFourWeeksField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrendCleanupHourType OlderThanOneHour
        {
            get
            {
                return this.olderThanOneHourField;
            }
            set
            {
                this.olderThanOneHourField = value;
                this.RaisePropertyChanged("OlderThanOneHour");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrendCleanupType OlderThanOneDay
        {
            get
            {
                return this.olderThanOneDayField;
            }
            set
            {
                this.olderThanOneDayField = value;
                this.RaisePropertyChanged("OlderThanOneDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrendCleanupType OlderThanOneWeek
        {
            get
            {
                return this.olderThanOneWeekField;
            }
            set
            {
                this.olderThanOneWeekField = value;
                this.RaisePropertyChanged("OlderThanOneWeek");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrendCleanupType OlderThanFourWeeks
        {
            get
            {
                return this.olderThanFourWeeksField;
            }
            set
            {
                this.olderThanFourWeeksField = value;
                this.RaisePropertyChanged("OlderThanFourWeeks");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
