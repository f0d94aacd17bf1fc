namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class CharacteristicValueDataSearchCriteriaType : object, INotifyPropertyChanged
    {
        private TimeStampSearchCriteria measurementTimeStampField;

        private Uint16SearchCriteria alarmTypeField;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria characteristicValueConfigField;

        private UuidSearchCriteria jobDataField;

        [XmlElement(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp
        {
            get
            {
                return this.measurementTimeStampField;
            }

            set
            {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [XmlElement(Order=1)]
        public Uint16SearchCriteria AlarmType
        {
            get
            {
                return this.alarmTypeField;
            }

            set
            {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }

        [XmlElement(Order=2)]
        public UuidSearchCriteria CurrentUuid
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

        [XmlElement(Order=3)]
        public UuidSearchCriteria CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }

            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [XmlElement(Order=4)]
        public UuidSearchCriteria JobData
        {
            get
            {
                return this.jobDataField;
            }

            set
            {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class JobDataType : object, INotifyPropertyChanged
    {
        private string currentUuidField;

        private System.DateTime measurementTimeStampField;

        private string jobConfigField;

        [XmlElement(Order=0)]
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

        [XmlElement(Order=1)]
        public System.DateTime MeasurementTimeStamp
        {
            get
            {
                return this.measurementTimeStampField;
            }

            set
            {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [XmlElement(Order=2)]
        public string JobConfig
        {
            get
            {
                return this.jobConfigField;
            }

            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class JobDataSortOrderType : object, INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType measurementTimeStampField;

        private SortOrderType jobConfigField;

        [XmlElement(Order=0)]
        public SortOrderType CurrentUuid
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

        [XmlElement(Order=1)]
        public SortOrderType MeasurementTimeStamp
        {
            get
            {
                return this.measurementTimeStampField;
            }

            set
            {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [XmlElement(Order=2)]
        public SortOrderType JobConfig
        {
            get
            {
                return this.jobConfigField;
            }

            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class JobDataSearchCriteriaType : object, INotifyPropertyChanged
    {
        private TimeStampSearchCriteria measurementTimeStampField;

        private UuidSearchCriteria jobConfigField;

        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp
        {
            get
            {
                return this.measurementTimeStampField;
            }

            set
            {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [XmlElement(Order=1)]
        public UuidSearchCriteria JobConfig
        {
            get
            {
                return this.jobConfigField;
            }

            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }

        [XmlElement(Order=2)]
        public UuidSearchCriteria CurrentUuid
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class BearingCacheSortOrderType : object, INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType nameField;

        private SortOrderType activeField;

        private SortOrderType manufacturerField;

        private SortOrderType innerRaceFrequencyField;

        private SortOrderType outerRaceFrequencyField;

        private SortOrderType ballSpinFrequencyField;

        private SortOrderType fundamentalTrainFrequencyField;

        private SortOrderType commentField;

        private SortOrderType readOnlyField;

        [XmlElement(Order=0)]
        public SortOrderType CurrentUuid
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

        [XmlElement(Order=1)]
        public SortOrderType BaseUuid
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

        [XmlElement(Order=2)]
        public SortOrderType CreateUser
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

        [XmlElement(Order=3)]
        public SortOrderType CreateDate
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

        [XmlElement(Order=4)]
        public SortOrderType ChangeUser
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

        [XmlElement(Order=5)]
        public SortOrderType ChangeDate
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

        [XmlElement(Order=6)]
        public SortOrderType Name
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

        [XmlElement(Order=7)]
        public SortOrderType Active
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

        [XmlElement(Order=8)]
        public SortOrderType Manufacturer
        {
            get
            {
                return this.manufacturerField;
            }

            set
            {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }

        [XmlElement(Order=9)]
        public SortOrderType InnerRaceFrequency
        {
            get
            {
                return this.innerRaceFrequencyField;
            }

            set
            {
                this.innerRaceFrequencyField = value;
                this.RaisePropertyChanged("InnerRaceFrequency");
            }
        }

        [XmlElement(Order=10)]
        public SortOrderType OuterRaceFrequency
        {
            get
            {
                return this.outerRaceFrequencyField;
            }

            set
            {
                this.outerRaceFrequencyField = value;
                this.RaisePropertyChanged("OuterRaceFrequency");
            }
        }

        [XmlElement(Order=11)]
        public SortOrderType BallSpinFrequency
        {
            get
            {
                return this.ballSpinFrequencyField;
            }

            set
            {
                this.ballSpinFrequencyField = value;
                this.RaisePropertyChanged("BallSpinFrequency");
            }
        }

        [XmlElement(Order=12)]
        public SortOrderType FundamentalTrainFrequency
        {
            get
            {
                return this.fundamentalTrainFrequencyField;
            }

            set
            {
                this.fundamentalTrainFrequencyField = value;
                this.RaisePropertyChanged("FundamentalTrainFrequency");
            }
        }

        [XmlElement(Order=13)]
        public SortOrderType Comment
        {
            get
            {
                return this.commentField;
            }

            set
            {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }

        [XmlElement(Order=14)]
        public SortOrderType ReadOnly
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class BearingCacheSearchCriteriaType : object, INotifyPropertyChanged
    {
        private string nameField;

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private bool readOnlyField;

        private bool readOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria manufacturerField;

        [XmlElement(Order=0)]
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

        [XmlElement(Order=1)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }

            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore()]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }

            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [XmlElement(Order=2)]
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

        [XmlIgnore()]
        public bool ReadOnlySpecified
        {
            get
            {
                return this.readOnlyFieldSpecified;
            }

            set
            {
                this.readOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ReadOnlySpecified");
            }
        }

        [XmlElement(Order=3)]
        public UuidSearchCriteria CurrentUuid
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

        [XmlElement(Order=4)]
        public UuidSearchCriteria Manufacturer
        {
            get
            {
                return this.manufacturerField;
            }

            set
            {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class BearingManufacturerType : object, INotifyPropertyChanged
    {
        private string currentUuidField;

        private string createUserField;

        private System.DateTime createDateField;

        private bool createDateFieldSpecified;

        private string changeUserField;

        private System.DateTime changeDateField;

        private bool changeDateFieldSpecified;

        private bool activeField;

        private string nameField;

        [XmlElement(Order=0)]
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

        [XmlElement(Order=1)]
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

        [XmlElement(Order=2)]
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

        [XmlIgnore()]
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

        [XmlElement(Order=3)]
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

        [XmlElement(Order=4)]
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

        [XmlIgnore()]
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

        [XmlElement(Order=5)]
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

        [XmlElement(Order=6)]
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class BearingManufacturerSortOrderType : object, INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType nameField;

        [XmlElement(Order=0)]
        public SortOrderType CurrentUuid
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

        [XmlElement(Order=1)]
        public SortOrderType CreateUser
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

        [XmlElement(Order=2)]
        public SortOrderType CreateDate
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

        [XmlElement(Order=3)]
        public SortOrderType ChangeUser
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

        [XmlElement(Order=4)]
        public SortOrderType ChangeDate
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

        [XmlElement(Order=5)]
        public SortOrderType Active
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

        [XmlElement(Order=6)]
        public SortOrderType Name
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class BearingManufacturerSearchCriteriaType : object, INotifyPropertyChanged
    {
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        [XmlElement(Order=0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }

            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore()]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }

            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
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

        [XmlElement(Order=0)]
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

        [XmlElement(Order=1)]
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

        [XmlElement(Order=2)]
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

        [XmlElement(Order=3)]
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

        [XmlElement(Order=4)]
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

        [XmlElement(Order=5)]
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

        [XmlElement(Order=6)]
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

        [XmlElement(Order=7)]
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

        [XmlElement(Order=8)]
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

        [XmlElement(Order=9)]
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

        [XmlElement(Order=10)]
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class ExternalDeviceInfoType : object, INotifyPropertyChanged
    {
        private string externalDeviceUuidField;

        private PROFINETInfoType pROFINETInfoField;

        [XmlElement(Order=0)]
        public string ExternalDeviceUuid
        {
            get
            {
                return this.externalDeviceUuidField;
            }

            set
            {
                this.externalDeviceUuidField = value;
                this.RaisePropertyChanged("ExternalDeviceUuid");
            }
        }

        [XmlElement(Order=1)]
        public PROFINETInfoType PROFINETInfo
        {
            get
            {
                return this.pROFINETInfoField;
            }

            set
            {
                this.pROFINETInfoField = value;
                this.RaisePropertyChanged("PROFINETInfo");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class ModuleIdentifyType : object, INotifyPropertyChanged
    {
        private string moduleUuidField;

        private bool onField;

        [XmlElement(Order=0)]
        public string ModuleUuid
        {
            get
            {
                return this.moduleUuidField;
            }

            set
            {
                this.moduleUuidField = value;
                this.RaisePropertyChanged("ModuleUuid");
            }
        }

        [XmlElement(Order=1)]
        public bool On
        {
            get
            {
                return this.onField;
            }

            set
            {
                this.onField = value;
                this.RaisePropertyChanged("On");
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

    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class OutputValueType : object, INotifyPropertyChanged
    {
        private object itemField;

        [XmlElement("AlarmType", typeof(ushort), Order=0)]
        [XmlElement("Value", typeof(double), Order=0)]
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
