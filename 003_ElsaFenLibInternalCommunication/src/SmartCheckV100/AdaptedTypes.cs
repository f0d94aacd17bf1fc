namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ActionCatalogType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AlarmConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmMapConfigType AlarmMapConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public byte AlarmThresholdOverruns { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool AutomaticAlarmReset { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double LowerPreAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double LowerMainAlarm { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerMainAlarmSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double StandardMainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double StandardPreAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool UseLearningMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LearningModeType LearningMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool UserDefinedAlarmMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AlarmFormulaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MainAlarmFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PreAlarmFormula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AlarmMapConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmMapDimensionType FirstDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StandardPreAlarms { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AlarmMapDimensionType SecondDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string StandardMainAlarms { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool UseLearningModes { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AlarmMapDimensionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double High { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Low { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AnalogAlarmOutputType {
        [System.Xml.Serialization.XmlElementAttribute("OutputCurrent", typeof(OutputCurrentType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OutputVoltage", typeof(OutputVoltageType), Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AnalogAlarmOutputTypeOutputType OutputType { get; set; }
    }

    /// <summary>
    /// The status of the analog alarm output drives the current output
    ///                     value.
    /// The analog alarm output supports the output types pre alarm,
    ///                     main alarm or both.
    /// 
    /// In other words, only the overall decision whether to generate
    ///                     a pre alarm, a main alarm or both is made at
    ///                     system level.
    /// 
    /// Each of these channels then produces an analog output value
    ///                     depending on the given outout definition.
    /// 
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum AnalogAlarmOutputTypeOutputType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre alarm")]
        prealarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("main alarm")]
        mainalarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre and main alarm")]
        preandmainalarm,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class AnalogInputChannelType : INotifyPropertyChanged
    {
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

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class AnalogInputConfigType : object, INotifyPropertyChanged {
        
        private double scalingField;
        
        private double offsetField;
        
        private double minValueField;
        private bool minValueFieldSpecified;
        private double maxValueField;
        private bool maxValueFieldSpecified;
        private object itemField;
        
        [XmlElement(Order=0)]
        public double Scaling {
            get {
                return this.scalingField;
            }
            set {
                this.scalingField = value;
                this.RaisePropertyChanged("Scaling");
            }
        }
        
        [XmlElement(Order=1)]
        public double Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("Offset");
            }
        }
        
        [XmlElement(Order=2)]
        public double MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
                this.RaisePropertyChanged("MinValue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MinValueSpecified {
            get {
                return this.minValueFieldSpecified;
            }
            set {
                this.minValueFieldSpecified = value;
                this.RaisePropertyChanged("MinValueSpecified");
            }
        }
        
        [XmlElement(Order=3)]
        public double MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
                this.RaisePropertyChanged("MaxValue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MaxValueSpecified {
            get {
                return this.maxValueFieldSpecified;
            }
            set {
                this.maxValueFieldSpecified = value;
                this.RaisePropertyChanged("MaxValueSpecified");
            }
        }
        
        [XmlElement("Current", typeof(InputCurrentType), Order=4)]
        [XmlElement("Icp", typeof(IcpType), Order=4)]
        [XmlElement("Voltage", typeof(InputVoltageType), Order=4)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class AnalogOutputChannelType : INotifyPropertyChanged
    {
        private OutputConfigDetailsXmlType defaultOutputConfigField;

        [XmlElement(Order = 0)]
        public OutputConfigDetailsXmlType DefaultOutputConfig
        {
            get
            {
                return defaultOutputConfigField;
            }
            set
            {
                defaultOutputConfigField = value;
                RaisePropertyChanged("DefaultOutputConfig");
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class AnalogOutputType : INotifyPropertyChanged
    {
        private double scalingField;

        private double offsetField;

        private object itemField;

        [XmlElement(Order = 0)]
        public double Scaling
        {
            get
            {
                return scalingField;
            }
            set
            {
                scalingField = value;
                RaisePropertyChanged("Scaling");
            }
        }

        [XmlElement(Order = 1)]
        public double Offset
        {
            get
            {
                return offsetField;
            }
            set
            {
                offsetField = value;
                RaisePropertyChanged("Offset");
            }
        }

        [XmlElement("Current", typeof(OutputCurrentType), Order = 2)]
        [XmlElement("Voltage", typeof(OutputVoltageType), Order = 2)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class AveragesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NoHighestPeaks { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double PreAlarm { get; set; }
    }

    /// <summary>
    /// Common part of every request body: the caller's user id, user name and time dependent
    /// password, and the device the request is meant for.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class BaseRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UserName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Device { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class BaseTemplateConfigType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobConfigType JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineType Machine { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class BearingCacheSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria manufacturerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name
        {
            get => this.nameField;
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ActiveOnly
        {
            get => this.activeOnlyField;
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified
        {
            get => this.activeOnlyFieldSpecified;
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ReadOnly
        {
            get => this.readOnlyField;
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified
        {
            get => this.readOnlyFieldSpecified;
            set {
                this.readOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ReadOnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria CurrentUuid
        {
            get => this.currentUuidField;
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UuidSearchCriteria Manufacturer
        {
            get => this.manufacturerField;
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class BearingCacheType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float BallSpinFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Comment { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float FundamentalTrainFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float InnerRaceFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Manufacturer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public float OuterRaceFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ReadOnly { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class BearingManufacturerSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly
        {
            get => this.activeOnlyField;
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified
        {
            get => this.activeOnlyFieldSpecified;
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class BearingManufacturerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        
        private bool createDateFieldSpecified;
        
        private string changeUserField;
        
        private System.DateTime changeDateField;
        
        private bool changeDateFieldSpecified;
        
        private bool activeField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid
        {
            get => this.currentUuidField;
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CreateUser
        {
            get => this.createUserField;
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreateDate
        {
            get => this.createDateField;
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified
        {
            get => this.createDateFieldSpecified;
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser
        {
            get => this.changeUserField;
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ChangeDate
        {
            get => this.changeDateField;
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified
        {
            get => this.changeDateFieldSpecified;
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Active
        {
            get => this.activeField;
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name
        {
            get => this.nameField;
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CalculatedCharacteristicValueType {
        [System.Xml.Serialization.XmlElementAttribute("AlarmFormula", typeof(AlarmFormulaType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericFormula", typeof(NumericFormulaType), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ChannelType1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Module { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ChannelDevice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint TypeIndex { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IsNew { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class ChannelTypeDetailsXmlType : INotifyPropertyChanged
    {
        private ProductType productField;

        private object itemField;

        [XmlElement(Order = 0)]
        public ProductType Product
        {
            get
            {
                return productField;
            }
            set
            {
                productField = value;
                RaisePropertyChanged("Product");
            }
        }

        [XmlElement("InputChannel", typeof(InputChannelType), Order = 1)]
        [XmlElement("OutputChannel", typeof(OutputChannelType), Order = 1)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class ChannelTypeType : INotifyPropertyChanged
    {
        private string currentUuidField;

        private string nameField;

        private ChannelTypeDetailsXmlType channelTypeDetailsField;

        private uint channelGroupField;

        private bool channelGroupFieldSpecified;

        private bool isInputField;

        private bool isDigitalField;

        private bool permanentField;

        private string defaultFilterField;

        private string channelUnitField;

        [XmlElement(Order = 0)]
        public string CurrentUuid
        {
            get
            {
                return currentUuidField;
            }
            set
            {
                currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }

        [XmlElement(Order = 1)]
        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                RaisePropertyChanged("Name");
            }
        }

        [XmlElement(Order = 2)]
        public ChannelTypeDetailsXmlType ChannelTypeDetails
        {
            get
            {
                return channelTypeDetailsField;
            }
            set
            {
                channelTypeDetailsField = value;
                RaisePropertyChanged("ChannelTypeDetails");
            }
        }

        [XmlElement(Order = 3)]
        public uint ChannelGroup
        {
            get
            {
                return channelGroupField;
            }
            set
            {
                channelGroupField = value;
                RaisePropertyChanged("ChannelGroup");
            }
        }

        [XmlIgnore]
        public bool ChannelGroupSpecified
        {
            get
            {
                return channelGroupFieldSpecified;
            }
            set
            {
                channelGroupFieldSpecified = value;
                RaisePropertyChanged("ChannelGroupSpecified");
            }
        }

        [XmlElement(Order = 4)]
        public bool IsInput
        {
            get
            {
                return isInputField;
            }
            set
            {
                isInputField = value;
                RaisePropertyChanged("IsInput");
            }
        }

        [XmlElement(Order = 5)]
        public bool IsDigital
        {
            get
            {
                return isDigitalField;
            }
            set
            {
                isDigitalField = value;
                RaisePropertyChanged("IsDigital");
            }
        }

        [XmlElement(Order = 6)]
        public bool Permanent
        {
            get
            {
                return permanentField;
            }
            set
            {
                permanentField = value;
                RaisePropertyChanged("Permanent");
            }
        }

        [XmlElement(Order = 7)]
        public string DefaultFilter
        {
            get
            {
                return defaultFilterField;
            }
            set
            {
                defaultFilterField = value;
                RaisePropertyChanged("DefaultFilter");
            }
        }

        [XmlElement(Order = 8)]
        public string ChannelUnit
        {
            get
            {
                return channelUnitField;
            }
            set
            {
                channelUnitField = value;
                RaisePropertyChanged("ChannelUnit");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria parentField;

        private UuidSearchCriteria childField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
                this.RaisePropertyChanged("Child");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigCharacteristicValueConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Child { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string VariableName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigDetailsXmlTypeCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SaveSettings TrendSaveSettings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsNumericalValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlTypeCalculationType {
        [System.Xml.Serialization.XmlElementAttribute("CalculatedCharacteristicValue", typeof(CalculatedCharacteristicValueType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CarpetLevel", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ConditionGuard", typeof(ConditionGuardType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Crestfactor", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DC", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ISO10816", typeof(ISO10816Type), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Peak", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Peak2peak", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicValue", typeof(WellhausenCountsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SpectralRms", typeof(CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TimeSignalRms", typeof(OffsetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Trigger", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VDI3836", typeof(VDI3836Type), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Validator", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("WellhausenCounts", typeof(WellhausenCountsType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands[] RmsBands { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double BottomFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TopFrequency { get; set; }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class CharacteristicValueConfigMeasurementConfigMapSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria measurementConfigField;
        private UuidSearchCriteria characteristicValueConfigField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria MeasurementConfig
        {
            get
            {
                return this.measurementConfigField;
            }
            set
            {
                this.measurementConfigField = value;
                this.RaisePropertyChanged(nameof (MeasurementConfig));
            }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged(nameof (CharacteristicValueConfig));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigMeasurementConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MeasurementConfig { get; set; }
    }

    #pragma warning disable 1591
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://sensor-portal.example/synergia/")]
    public class CharacteristicValueConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria deviceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CharacteristicValueConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlarmConfigDetailsXmlType AlarmConfigDetails { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CharacteristicValueConfigDetailsXmlType CharacteristicValueConfigDetails { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedOuterRaceSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Bearing { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool FixedOuterRace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Unit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string SpeedSource { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string AlarmMapFirstDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string AlarmMapSecondDimension { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool Active { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class CharacteristicValueDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeStampSearchCriteria measurementTimeStampField;
        
        private UInt16SearchCriteria alarmTypeField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria jobDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UInt16SearchCriteria AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UuidSearchCriteria JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CharacteristicValueTemplateConfigType : BaseTemplateConfigType
    {
        private MeasurementConfigType measurementConfigField;
        [XmlElement(Order = 0)]
        public MeasurementConfigType MeasurementConfig
        {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                RaisePropertyChanged("MeasurementConfig");
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CharacteristicValueTemplateType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private CharacteristicValueTemplateConfigType defaultConfigField;
        private TemplateOutputType[] templateOutputField;
        [XmlElement(Order = 0)]
        public CharacteristicValueTemplateConfigType DefaultConfig
        {
            get {
                return this.defaultConfigField;
            }
            set {
                this.defaultConfigField = value;
                RaisePropertyChanged("DefaultConfig");
            }
        }
        [XmlElement("TemplateOutput", Order = 1)]
        public TemplateOutputType[] TemplateOutput
        {
            get {
                return this.templateOutputField;
            }
            set {
                this.templateOutputField = value;
                RaisePropertyChanged("TemplateOutput");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ComponentTemplateConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CharacteristicValueConfigType CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobConfigType JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineType Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ComponentTemplateType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ComponentTemplateConfigType DefaultConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateOutputType[] TemplateOutput { get; set; }
    }

    /// <summary>
    /// Compression type used to compress the sample data when sending
    ///                     a measurement. When compression is used, the
    ///                     sample data of a measurement is sent as a base 64 encoded
    ///                     string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum CompressionType {
        
        /// <remarks/>
        no_compression,
        
        /// <remarks/>
        zlib,
        
        /// <remarks/>
        int24,
        
        /// <remarks/>
        gzip,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class ConfigurationWriteType : INotifyPropertyChanged {
        private BearingCacheType[] bearingCacheField;
        private StructureType[] structureField;
        private MachineType[] machineField;
        private CharacteristicValueConfigType[] characteristicValueConfigField;
        private CharacteristicValueConfigCharacteristicValueConfigMapType[] characteristicValueConfigCharacteristicValueConfigMapField;
        private JobConfigType[] jobConfigField;
        private ExternalDeviceType[] externalDeviceField;
        private ExternalSourceType[] externalSourceField;
        private SensorType[] sensorField;
        private InputConfigType[] inputConfigField;
        private LogicalInputChannelTypeType[] logicalInputChannelTypeField;
        private LogicalInputChannelType[] logicalInputChannelField;
        private MeasuringPointType[] measuringPointField;
        private MeasurementConfigType[] measurementConfigField;
        private CharacteristicValueConfigMeasurementConfigMapType[] characteristicValueConfigMeasurementConfigMapField;
        private TriggerType[] triggerField;
        private JobConfigTriggerMapType[] jobConfigTriggerMapField;
        private ValidatorType[] validatorField;
        private JobConfigValidatorMapType[] jobConfigValidatorMapField;
        private MachineBearingCacheMapType[] machineBearingCacheMapField;
        private TemplateCharacteristicValueConfigMapType[] templateCharacteristicValueConfigMapField;
        private ExternalOutputType[] externalOutputField;
        private OutputConfigType[] outputConfigField;

        [XmlElement("BearingCache", Order = 0)]
        public BearingCacheType[] BearingCache {
            get { return bearingCacheField; }
            set {
                bearingCacheField = value;
                RaisePropertyChanged(nameof(BearingCache));
            }
        }

        [XmlElement("Structure", Order = 1)]
        public StructureType[] Structure {
            get { return structureField; }
            set {
                structureField = value;
                RaisePropertyChanged(nameof(Structure));
            }
        }

        [XmlElement("Machine", Order = 2)]
        public MachineType[] Machine {
            get { return machineField; }
            set {
                machineField = value;
                RaisePropertyChanged(nameof(Machine));
            }
        }

        [XmlElement("CharacteristicValueConfig", Order = 3)]
        public CharacteristicValueConfigType[] CharacteristicValueConfig {
            get { return characteristicValueConfigField; }
            set {
                characteristicValueConfigField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfig));
            }
        }

        [XmlElement("CharacteristicValueConfigCharacteristicValueConfigMap", Order = 4)]
        public CharacteristicValueConfigCharacteristicValueConfigMapType[] CharacteristicValueConfigCharacteristicValueConfigMap {
            get { return characteristicValueConfigCharacteristicValueConfigMapField; }
            set {
                characteristicValueConfigCharacteristicValueConfigMapField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfigCharacteristicValueConfigMap));
            }
        }

        [XmlElement("JobConfig", Order = 5)]
        public JobConfigType[] JobConfig {
            get { return jobConfigField; }
            set {
                jobConfigField = value;
                RaisePropertyChanged(nameof(JobConfig));
            }
        }

        [XmlElement("ExternalDevice", Order = 6)]
        public ExternalDeviceType[] ExternalDevice {
            get { return externalDeviceField; }
            set {
                externalDeviceField = value;
                RaisePropertyChanged(nameof(ExternalDevice));
            }
        }

        [XmlElement("ExternalSource", Order = 7)]
        public ExternalSourceType[] ExternalSource {
            get { return externalSourceField; }
            set {
                externalSourceField = value;
                RaisePropertyChanged(nameof(ExternalSource));
            }
        }

        [XmlElement("Sensor", Order = 8)]
        public SensorType[] Sensor {
            get { return sensorField; }
            set {
                sensorField = value;
                RaisePropertyChanged(nameof(Sensor));
            }
        }

        [XmlElement("InputConfig", Order = 9)]
        public InputConfigType[] InputConfig {
            get { return inputConfigField; }
            set {
                inputConfigField = value;
                RaisePropertyChanged(nameof(InputConfig));
            }
        }

        [XmlElement("LogicalInputChannelType", Order = 10)]
        public LogicalInputChannelTypeType[] LogicalInputChannelType {
            get { return logicalInputChannelTypeField; }
            set {
                logicalInputChannelTypeField = value;
                RaisePropertyChanged(nameof(LogicalInputChannelType));
            }
        }

        [XmlElement("LogicalInputChannel", Order = 11)]
        public LogicalInputChannelType[] LogicalInputChannel {
            get { return logicalInputChannelField; }
            set {
                logicalInputChannelField = value;
                RaisePropertyChanged(nameof(LogicalInputChannel));
            }
        }

        [XmlElement("MeasuringPoint", Order = 12)]
        public MeasuringPointType[] MeasuringPoint {
            get { return measuringPointField; }
            set {
                measuringPointField = value;
                RaisePropertyChanged(nameof(MeasuringPoint));
            }
        }

        [XmlElement("MeasurementConfig", Order = 13)]
        public MeasurementConfigType[] MeasurementConfig {
            get { return measurementConfigField; }
            set {
                measurementConfigField = value;
                RaisePropertyChanged(nameof(MeasurementConfig));
            }
        }

        [XmlElement("CharacteristicValueConfigMeasurementConfigMap", Order = 14)]
        public CharacteristicValueConfigMeasurementConfigMapType[] CharacteristicValueConfigMeasurementConfigMap {
            get { return characteristicValueConfigMeasurementConfigMapField; }
            set {
                characteristicValueConfigMeasurementConfigMapField = value;
                RaisePropertyChanged(nameof(CharacteristicValueConfigMeasurementConfigMap));
            }
        }

        [XmlElement("Trigger", Order = 15)]
        public TriggerType[] Trigger {
            get { return triggerField; }
            set {
                triggerField = value;
                RaisePropertyChanged(nameof(Trigger));
            }
        }

        [XmlElement("JobConfigTriggerMap", Order = 16)]
        public JobConfigTriggerMapType[] JobConfigTriggerMap {
            get { return jobConfigTriggerMapField; }
            set {
                jobConfigTriggerMapField = value;
                RaisePropertyChanged(nameof(JobConfigTriggerMap));
            }
        }

        [XmlElement("Validator", Order = 17)]
        public ValidatorType[] Validator {
            get { return validatorField; }
            set {
                validatorField = value;
                RaisePropertyChanged(nameof(Validator));
            }
        }

        [XmlElement("JobConfigValidatorMap", Order = 18)]
        public JobConfigValidatorMapType[] JobConfigValidatorMap {
            get { return jobConfigValidatorMapField; }
            set {
                jobConfigValidatorMapField = value;
                RaisePropertyChanged(nameof(JobConfigValidatorMap));
            }
        }

        [XmlElement("MachineBearingCacheMap", Order = 19)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap {
            get { return machineBearingCacheMapField; }
            set {
                machineBearingCacheMapField = value;
                RaisePropertyChanged(nameof(MachineBearingCacheMap));
            }
        }

        [XmlElement("TemplateCharacteristicValueConfigMap", Order = 20)]
        public TemplateCharacteristicValueConfigMapType[] TemplateCharacteristicValueConfigMap {
            get { return templateCharacteristicValueConfigMapField; }
            set {
                templateCharacteristicValueConfigMapField = value;
                RaisePropertyChanged(nameof(TemplateCharacteristicValueConfigMap));
            }
        }

        [XmlElement("ExternalOutput", Order = 21)]
        public ExternalOutputType[] ExternalOutput {
            get { return externalOutputField; }
            set {
                externalOutputField = value;
                RaisePropertyChanged(nameof(ExternalOutput));
            }
        }

        [XmlElement("OutputConfig", Order = 22)]
        public OutputConfigType[] OutputConfig {
            get { return outputConfigField; }
            set {
                outputConfigField = value;
                RaisePropertyChanged(nameof(OutputConfig));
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class DeviceSearchCriteriaType : INotifyPropertyChanged {
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private string serialNumberField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly {
            get { return activeOnlyField; }
            set {
                activeOnlyField = value;
                RaisePropertyChanged(nameof(ActiveOnly));
            }
        }

        [XmlIgnore()]
        public bool ActiveOnlySpecified {
            get { return activeOnlyFieldSpecified; }
            set {
                activeOnlyFieldSpecified = value;
                RaisePropertyChanged(nameof(ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public string SerialNumber {
            get { return serialNumberField; }
            set {
                serialNumberField = value;
                RaisePropertyChanged(nameof(SerialNumber));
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

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class DeviceTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeviceTypeDetailsXmlType DeviceTypeDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class DigitalInputChannelType : INotifyPropertyChanged
    {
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

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class DigitalInputConfigType : object, INotifyPropertyChanged {
        
        private bool logicField;
        
        private double signalThresholdField;
        
        private double hysteresisField;
        
        private int pulsesPerRevolutionField;
        private bool pulsesPerRevolutionFieldSpecified;
        private SpeedTypeType speedTypeField;
        private bool speedTypeFieldSpecified;
        [XmlElement(Order=0)]
        public bool Logic {
            get {
                return this.logicField;
            }
            set {
                this.logicField = value;
                this.RaisePropertyChanged("Logic");
            }
        }
        
        [XmlElement(Order=1)]
        public double SignalThreshold {
            get {
                return this.signalThresholdField;
            }
            set {
                this.signalThresholdField = value;
                this.RaisePropertyChanged("SignalThreshold");
            }
        }
        
        [XmlElement(Order=2)]
        public double Hysteresis {
            get {
                return this.hysteresisField;
            }
            set {
                this.hysteresisField = value;
                this.RaisePropertyChanged("Hysteresis");
            }
        }
        
        [XmlElement(Order=3)]
        public int PulsesPerRevolution {
            get {
                return this.pulsesPerRevolutionField;
            }
            set {
                this.pulsesPerRevolutionField = value;
                this.RaisePropertyChanged("PulsesPerRevolution");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PulsesPerRevolutionSpecified {
            get {
                return this.pulsesPerRevolutionFieldSpecified;
            }
            set {
                this.pulsesPerRevolutionFieldSpecified = value;
                this.RaisePropertyChanged("PulsesPerRevolutionSpecified");
            }
        }
        
        [XmlElement(Order=4)]
        public SpeedTypeType SpeedType {
            get {
                return this.speedTypeField;
            }
            set {
                this.speedTypeField = value;
                this.RaisePropertyChanged("SpeedType");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool SpeedTypeSpecified {
            get {
                return this.speedTypeFieldSpecified;
            }
            set {
                this.speedTypeFieldSpecified = value;
                this.RaisePropertyChanged("SpeedTypeSpecified");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class DigitalOutputChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OutputConfigDetailsXmlType DefaultOutputConfig { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum DigitalOutputTypeOutputType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre alarm")]
        prealarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("main alarm")]
        mainalarm,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class EthernetType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProtocolType Protocol { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ExternalDeviceDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public class ExternalDeviceSearchCriteriaType : INotifyPropertyChanged
    {
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria deviceField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return activeOnlyField;
            }
            set
            {
                activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return activeOnlyFieldSpecified;
            }
            set
            {
                activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria Device
        {
            get
            {
                return deviceField;
            }
            set
            {
                deviceField = value;
                RaisePropertyChanged("Device");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ExternalDeviceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExternalDeviceDetailsXmlType ExternalDeviceDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ushort OutputConfigVersion { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputConfigVersionSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string VersionRegister { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ExternalOutputDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float updateIntervalField;
        
        private OutputTypeType outputTypeField;

        private bool outputTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float UpdateInterval {
            get {
                return this.updateIntervalField;
            }
            set {
                this.updateIntervalField = value;
                this.RaisePropertyChanged("UpdateInterval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OutputTypeType OutputType {
            get {
                return this.outputTypeField;
            }
            set {
                this.outputTypeField = value;
                this.RaisePropertyChanged("OutputType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputTypeSpecified {
            get {
                return this.outputTypeFieldSpecified;
            }
            set {
                this.outputTypeFieldSpecified = value;
                this.RaisePropertyChanged("OutputTypeSpecified");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ExternalOutputSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria externalDeviceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ExternalOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ExternalDevice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExternalOutputDetailsXmlType ExternalOutputDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AsciiName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool IsStatusRegister { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string OutputRegister { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ExternalSourceDetailsXmlType : object, INotifyPropertyChanged {
        
        private double minRegisterValueField;
        
        private double maxRegisterValueField;
        
        private double pollingIntervalField;
        private bool pollingIntervalFieldSpecified;
        private double minValueField;
        
        private double maxValueField;
        private TriggerValidatorCalculationType defaultCalculationTypeField;
        private bool defaultCalculationTypeFieldSpecified;
        private MitsubishiSourceType itemField;
        
        [XmlElement(Order=0)]
        public double MinRegisterValue {
            get {
                return this.minRegisterValueField;
            }
            set {
                this.minRegisterValueField = value;
                this.RaisePropertyChanged("MinRegisterValue");
            }
        }
        
        [XmlElement(Order=1)]
        public double MaxRegisterValue {
            get {
                return this.maxRegisterValueField;
            }
            set {
                this.maxRegisterValueField = value;
                this.RaisePropertyChanged("MaxRegisterValue");
            }
        }
        
        [XmlElement(Order=2)]
        public double PollingInterval {
            get {
                return this.pollingIntervalField;
            }
            set {
                this.pollingIntervalField = value;
                this.RaisePropertyChanged("PollingInterval");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PollingIntervalSpecified {
            get {
                return this.pollingIntervalFieldSpecified;
            }
            set {
                this.pollingIntervalFieldSpecified = value;
                this.RaisePropertyChanged("PollingIntervalSpecified");
            }
        }
        
        [XmlElement(Order=3)]
        public double MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
                this.RaisePropertyChanged("MinValue");
            }
        }
        
        [XmlElement(Order=4)]
        public double MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
                this.RaisePropertyChanged("MaxValue");
            }
        }
        
        [XmlElement(Order=5)]
        public TriggerValidatorCalculationType DefaultCalculationType {
            get {
                return this.defaultCalculationTypeField;
            }
            set {
                this.defaultCalculationTypeField = value;
                this.RaisePropertyChanged("DefaultCalculationType");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DefaultCalculationTypeSpecified {
            get {
                return this.defaultCalculationTypeFieldSpecified;
            }
            set {
                this.defaultCalculationTypeFieldSpecified = value;
                this.RaisePropertyChanged("DefaultCalculationTypeSpecified");
            }
        }
        
        [XmlElement("Mitsubishi", Order=6)]
        public MitsubishiSourceType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public class ExternalSourceSearchCriteriaType : INotifyPropertyChanged
    {
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria externalDeviceField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return activeOnlyField;
            }
            set
            {
                activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return activeOnlyFieldSpecified;
            }
            set
            {
                activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria ExternalDevice
        {
            get
            {
                return externalDeviceField;
            }
            set
            {
                externalDeviceField = value;
                RaisePropertyChanged("ExternalDevice");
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

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ExternalSourceType : object, INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string baseUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private bool activeField;
        private string externalDeviceField;
        
        private string nameField;
        
        private string inputUnitField;
        
        private ExternalSourceDetailsXmlType externalSourceDetailsField;
        
        [XmlElement(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [XmlElement(Order=1)]
        public string BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [XmlElement(Order=2)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [XmlElement(Order=3)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [XmlElement(Order=4)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [XmlElement(Order=5)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        [XmlElement(Order=6)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [XmlElement(Order=7)]
        public string ExternalDevice {
            get {
                return this.externalDeviceField;
            }
            set {
                this.externalDeviceField = value;
                this.RaisePropertyChanged("ExternalDevice");
            }
        }
        
        [XmlElement(Order=8)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [XmlElement(Order=9)]
        public string InputUnit {
            get {
                return this.inputUnitField;
            }
            set {
                this.inputUnitField = value;
                this.RaisePropertyChanged("InputUnit");
            }
        }
        
        [XmlElement(Order=10)]
        public ExternalSourceDetailsXmlType ExternalSourceDetails {
            get {
                return this.externalSourceDetailsField;
            }
            set {
                this.externalSourceDetailsField = value;
                this.RaisePropertyChanged("ExternalSourceDetails");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class FeaturesReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChannelType[] Channel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChannelTypeType[] ChannelType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DeviceType[] Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DeviceTypeType[] DeviceType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FilterConfigType[] FilterConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ModuleType[] Module { get; set; }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class FeaturesSearchCriteriaType : INotifyPropertyChanged {
        private DeviceTypeSearchCriteriaType[] deviceTypeField;
        private DeviceSearchCriteriaType[] deviceField;
        private ChannelTypeSearchCriteriaType[] channelTypeField;
        private ModuleSearchCriteriaType[] moduleField;
        private ChannelSearchCriteriaType[] channelField;

        [XmlElement("DeviceType", Order = 0)]
        public DeviceTypeSearchCriteriaType[] DeviceType {
            get { return deviceTypeField; }
            set {
                deviceTypeField = value;
                RaisePropertyChanged(nameof(DeviceType));
            }
        }

        [XmlElement("Device", Order = 1)]
        public DeviceSearchCriteriaType[] Device {
            get { return deviceField; }
            set {
                deviceField = value;
                RaisePropertyChanged(nameof(Device));
            }
        }

        [XmlElement("ChannelType", Order = 2)]
        public ChannelTypeSearchCriteriaType[] ChannelType {
            get { return channelTypeField; }
            set {
                channelTypeField = value;
                RaisePropertyChanged(nameof(ChannelType));
            }
        }

        [XmlElement("Module", Order = 3)]
        public ModuleSearchCriteriaType[] Module {
            get { return moduleField; }
            set {
                moduleField = value;
                RaisePropertyChanged(nameof(Module));
            }
        }

        [XmlElement("Channel", Order = 4)]
        public ChannelSearchCriteriaType[] Channel {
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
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

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StageType[] Stage { get; set; }
    }

    /// <summary>
    /// ISO 10816 machine classification is listed in the following table:
    ///                     Padding for class descriptions in brackets is for better
    ///                     alignment of class descriptions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ISO10816MachineClassType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class I")]
        ClassI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class II")]
        ClassII,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class III")]
        ClassIII,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class IV")]
        ClassIV,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ISO10816Type {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Speed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ISO10816MachineClassType ISO10816MachineClass { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class IcpType : object, INotifyPropertyChanged {
        
        private InputVoltageRangeType rangeField;
        
        private SupplyCurrentType supplyCurrentField;
        
        private double minBiasField;
        
        private double maxBiasField;
        
        [XmlElement(Order=0)]
        public InputVoltageRangeType Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
                this.RaisePropertyChanged("Range");
            }
        }
        
        [XmlElement(Order=1)]
        public SupplyCurrentType supplyCurrent {
            get {
                return this.supplyCurrentField;
            }
            set {
                this.supplyCurrentField = value;
                this.RaisePropertyChanged("supplyCurrent");
            }
        }
        
        [XmlElement(Order=2)]
        public double minBias {
            get {
                return this.minBiasField;
            }
            set {
                this.minBiasField = value;
                this.RaisePropertyChanged("minBias");
            }
        }
        
        [XmlElement(Order=3)]
        public double maxBias {
            get {
                return this.maxBiasField;
            }
            set {
                this.maxBiasField = value;
                this.RaisePropertyChanged("maxBias");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class InputChannelType : INotifyPropertyChanged
    {
        private uint blockSizeField;

        private bool useForDemodulationField;

        private InputChannelTypeDataType dataTypeField;

        private uint minSampleRateField;

        private uint maxSampleRateField;

        private uint sizeFilterBufferField;

        private uint physicalResolutionField;

        private uint noSamplesLiveValuesField;

        private TriggerValidatorCalculationType defaultCalculationTypeField;

        private ChannelDeviceTypeType channelDeviceTypeField;

        private uint downSamplingFactorField;

        private object itemField;

        [XmlElement(Order = 0)]
        public uint BlockSize
        {
            get
            {
                return blockSizeField;
            }
            set
            {
                blockSizeField = value;
                RaisePropertyChanged("BlockSize");
            }
        }

        [XmlElement(Order = 1)]
        public bool UseForDemodulation
        {
            get
            {
                return useForDemodulationField;
            }
            set
            {
                useForDemodulationField = value;
                RaisePropertyChanged("UseForDemodulation");
            }
        }

        [XmlElement(Order = 2)]
        public InputChannelTypeDataType DataType
        {
            get
            {
                return dataTypeField;
            }
            set
            {
                dataTypeField = value;
                RaisePropertyChanged("DataType");
            }
        }

        [XmlElement(Order = 3)]
        public uint MinSampleRate
        {
            get
            {
                return minSampleRateField;
            }
            set
            {
                minSampleRateField = value;
                RaisePropertyChanged("MinSampleRate");
            }
        }

        [XmlElement(Order = 4)]
        public uint MaxSampleRate
        {
            get
            {
                return maxSampleRateField;
            }
            set
            {
                maxSampleRateField = value;
                RaisePropertyChanged("MaxSampleRate");
            }
        }

        [XmlElement(Order = 5)]
        public uint SizeFilterBuffer
        {
            get
            {
                return sizeFilterBufferField;
            }
            set
            {
                sizeFilterBufferField = value;
                RaisePropertyChanged("SizeFilterBuffer");
            }
        }

        [XmlElement(Order = 6)]
        public uint PhysicalResolution
        {
            get
            {
                return physicalResolutionField;
            }
            set
            {
                physicalResolutionField = value;
                RaisePropertyChanged("PhysicalResolution");
            }
        }

        [XmlElement(Order = 7)]
        public uint NoSamplesLiveValues
        {
            get
            {
                return noSamplesLiveValuesField;
            }
            set
            {
                noSamplesLiveValuesField = value;
                RaisePropertyChanged("NoSamplesLiveValues");
            }
        }

        [XmlElement(Order = 8)]
        public TriggerValidatorCalculationType DefaultCalculationType
        {
            get
            {
                return defaultCalculationTypeField;
            }
            set
            {
                defaultCalculationTypeField = value;
                RaisePropertyChanged("DefaultCalculationType");
            }
        }

        [XmlElement(Order = 9)]
        public ChannelDeviceTypeType ChannelDeviceType
        {
            get
            {
                return channelDeviceTypeField;
            }
            set
            {
                channelDeviceTypeField = value;
                RaisePropertyChanged("ChannelDeviceType");
            }
        }

        [XmlElement(Order = 10)]
        public uint DownSamplingFactor
        {
            get
            {
                return downSamplingFactorField;
            }
            set
            {
                downSamplingFactorField = value;
                RaisePropertyChanged("DownSamplingFactor");
            }
        }

        [XmlElement("AnalogInputChannel", typeof(AnalogInputChannelType), Order = 11)]
        [XmlElement("DigitalInputChannel", typeof(DigitalInputChannelType), Order = 11)]
        [XmlElement("SimulatorChannel", typeof(SimulatorChannelType), Order = 11)]
        [XmlElement("SpeedInputChannel", typeof(SpeedInputChannelType), Order = 11)]
        [XmlElement("TemperatureInputChannel", typeof(TemperatureInputChannelType), Order = 11)]
        [XmlElement("VibrationInputChannel", typeof(VibrationInputChannelType), Order = 11)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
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
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public uint NumberOfBufferBlocks { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public InputConfigDetailsXmlType DefaultInputConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool DefaultReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string DefaultSensor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string DefaultUnit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string DefaultLogicalInputChannelType { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputChannelTypeDataType {
        
        /// <remarks/>
        INT8,
        
        /// <remarks/>
        INT16,
        
        /// <remarks/>
        INT32,
        
        /// <remarks/>
        FLOAT32,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class InputConfigDetailsXmlType : object, INotifyPropertyChanged {
        
        private object itemField;
        
        [XmlElement("AnalogInputConfig", typeof(AnalogInputConfigType), Order=0)]
        [XmlElement("DigitalInputConfig", typeof(DigitalInputConfigType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Xml.Serialization.XmlType(Namespace="http://sensor-portal.example/synergia/")]
        public class InputConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
                private bool activeOnlyField;
                private bool activeOnlyFieldSpecified;
                private bool isConstantInputField;
                private bool isConstantInputFieldSpecified;
                private UuidSearchCriteria currentUuidField;
                private UuidSearchCriteria channelField;
                [System.Xml.Serialization.XmlElement(Order=0)]
                public bool ActiveOnly {
                        get {
                                return this.activeOnlyField;
                        }
                        set {
                                this.activeOnlyField = value;
                                this.RaisePropertyChanged("ActiveOnly");
                        }
                }
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool ActiveOnlySpecified {
                        get {
                                return this.activeOnlyFieldSpecified;
                        }
                        set {
                                this.activeOnlyFieldSpecified = value;
                                this.RaisePropertyChanged("ActiveOnlySpecified");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=1)]
                public bool IsConstantInput {
                        get {
                                return this.isConstantInputField;
                        }
                        set {
                                this.isConstantInputField = value;
                                this.RaisePropertyChanged("IsConstantInput");
                        }
                }
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool IsConstantInputSpecified {
                        get {
                                return this.isConstantInputFieldSpecified;
                        }
                        set {
                                this.isConstantInputFieldSpecified = value;
                                this.RaisePropertyChanged("IsConstantInputSpecified");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=2)]
                public UuidSearchCriteria CurrentUuid {
                        get {
                                return this.currentUuidField;
                        }
                        set {
                                this.currentUuidField = value;
                                this.RaisePropertyChanged("CurrentUuid");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=3)]
                public UuidSearchCriteria Channel {
                        get {
                                return this.channelField;
                        }
                        set {
                                this.channelField = value;
                                this.RaisePropertyChanged("Channel");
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

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class InputConfigType : object, INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string baseUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private bool activeField;
        private string channelField;
        private bool isConstantInputField;
        private string sensorField;
        private uint sampleRateField;
        private string signalUnitField;
        private bool readOnlyField;
        
        private InputConfigDetailsXmlType inputConfigDetailsField;
        
        [XmlElement(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [XmlElement(Order=1)]
        public string BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [XmlElement(Order=2)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [XmlElement(Order=3)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [XmlElement(Order=4)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [XmlElement(Order=5)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        [XmlElement(Order=6)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [XmlElement(Order=7)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }
        
        [XmlElement(Order=8)]
        public bool IsConstantInput {
            get {
                return this.isConstantInputField;
            }
            set {
                this.isConstantInputField = value;
                this.RaisePropertyChanged("IsConstantInput");
            }
        }
        
        [XmlElement(Order=9)]
        public string Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        [XmlElement(Order=10)]
        public uint SampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
                this.RaisePropertyChanged("SampleRate");
            }
        }
        
        [XmlElement(Order=11)]
        public string SignalUnit {
            get {
                return this.signalUnitField;
            }
            set {
                this.signalUnitField = value;
                this.RaisePropertyChanged("SignalUnit");
            }
        }
        
        [XmlElement(Order=12)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [XmlElement(Order=13)]
        public InputConfigDetailsXmlType InputConfigDetails {
            get {
                return this.inputConfigDetailsField;
            }
            set {
                this.inputConfigDetailsField = value;
                this.RaisePropertyChanged("InputConfigDetails");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Type of input current range: 0-20mA or 4-20mA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,

    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class InputCurrentType : object, INotifyPropertyChanged {
        
        private InputCurrentRangeType rangeField;
        
        [XmlElement(Order=0)]
        public InputCurrentRangeType Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
                this.RaisePropertyChanged("Range");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Type of input voltage range: 0-10V or 0-24V or +-1.5V or +-5V.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_24V")]
        Item0_24V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-1V5")]
        Item1V5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-5V")]
        Item5V,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class InputVoltageType : object, INotifyPropertyChanged {
        
        private InputVoltageRangeType rangeField;
        
        [XmlElement(Order=0)]
        public InputVoltageRangeType Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
                this.RaisePropertyChanged("Range");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Hours,
        
        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        AlwaysSave,
        
        /// <remarks/>
        DoNotSave,
        
        /// <remarks/>
        Time,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        CalculatedCharacteristicValue,
        
        /// <remarks/>
        CarpetLevel,
        
        /// <remarks/>
        ConditionGuard,
        
        /// <remarks/>
        Crestfactor,
        
        /// <remarks/>
        DC,
        
        /// <remarks/>
        ISO10816,
        
        /// <remarks/>
        Peak,
        
        /// <remarks/>
        Peak2peak,
        
        /// <remarks/>
        PeriodicValue,
        
        /// <remarks/>
        SpectralRms,
        
        /// <remarks/>
        TimeSignalRms,
        
        /// <remarks/>
        Trigger,
        
        /// <remarks/>
        VDI3836,
        
        /// <remarks/>
        Validator,
        
        /// <remarks/>
        WellhausenCounts,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class JobConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool OneTimeMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobConfigDetailsXmlTypePriority Priority { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Timeout { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public JobConfigDetailsXmlTypeTimerMeasurement TimerMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DayTimeConditionType[] DayTimeCondition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum JobConfigDetailsXmlTypePriority {
        
        /// <remarks/>
        idle,
        
        /// <remarks/>
        low,
        
        /// <remarks/>
        medium,
        
        /// <remarks/>
        high,
        
        /// <remarks/>
        immediate,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class JobConfigDetailsXmlTypeTimerMeasurement {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartDate { get; set; }
    }

    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public class JobConfigSearchCriteriaType : INotifyPropertyChanged
    {
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private bool isTriggerValidatorJobField;

        private bool isTriggerValidatorJobFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria baseUuidField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return activeOnlyField;
            }
            set
            {
                activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return activeOnlyFieldSpecified;
            }
            set
            {
                activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [XmlElement(Order = 1)]
        public bool IsTriggerValidatorJob
        {
            get
            {
                return isTriggerValidatorJobField;
            }
            set
            {
                isTriggerValidatorJobField = value;
                RaisePropertyChanged("IsTriggerValidatorJob");
            }
        }

        [XmlIgnore]
        public bool IsTriggerValidatorJobSpecified
        {
            get
            {
                return isTriggerValidatorJobFieldSpecified;
            }
            set
            {
                isTriggerValidatorJobFieldSpecified = value;
                RaisePropertyChanged("IsTriggerValidatorJobSpecified");
            }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return currentUuidField;
            }
            set
            {
                currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }

        [XmlElement(Order = 3)]
        public UuidSearchCriteria BaseUuid
        {
            get
            {
                return baseUuidField;
            }
            set
            {
                baseUuidField = value;
                RaisePropertyChanged("BaseUuid");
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

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class JobConfigTriggerMapSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria triggerField;
        private UuidSearchCriteria jobConfigField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria Trigger
        {
            get
            {
                return this.triggerField;
            }
            set
            {
                this.triggerField = value;
                this.RaisePropertyChanged(nameof (Trigger));
            }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria JobConfig
        {
            get
            {
                return this.jobConfigField;
            }
            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged(nameof (JobConfig));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class JobConfigTriggerMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Trigger { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class JobConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JobConfigDetailsXmlType JobConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ushort JobType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Enabled { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ParentCharacteristicValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool IsTriggerValidatorJob { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml  .Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class JobConfigValidatorMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;
        
        private UuidSearchCriteria validatorField;
        
        private UuidSearchCriteria jobConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class JobConfigValidatorMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Validator { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class JobDataSearchCriteriaType : object, INotifyPropertyChanged
    {
        private TimeStampSearchCriteria measurementTimeStampField;

        private UuidSearchCriteria jobConfigField;

        private UuidSearchCriteria currentUuidField;

        [XmlElementAttribute(Order=0)]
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

        [XmlElementAttribute(Order=1)]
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

        [XmlElementAttribute(Order=2)]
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

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class JobDataType : object, INotifyPropertyChanged
    {
        private string currentUuidField;

        private System.DateTime measurementTimeStampField;

        private string jobConfigField;

        [XmlElementAttribute(Order=0)]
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

        [XmlElementAttribute(Order=1)]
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

        [XmlElementAttribute(Order=2)]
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

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LearningModeType {
        [System.Xml.Serialization.XmlElementAttribute("Averages", typeof(AveragesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StandardDeviation", typeof(StandardDeviationType), Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalNumberOfRequiredValues { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LimitsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MaximalDigitalInputFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double MaximalDigitalInputSpeed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double MaximalDigitalInputVoltage { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double MinimalDigitalInputFrequency { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double MinimalDigitalInputVoltage { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class LiveCharacteristicValueDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string logicalInputChannelField;
        
        private string filterConfigField;
        
        private string unitField;
        
        private double valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LogicalInputChannel
        {
            get => this.logicalInputChannelField;
            set {
                this.logicalInputChannelField = value;
                this.RaisePropertyChanged("LogicalInputChannel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FilterConfig
        {
            get => this.filterConfigField;
            set {
                this.filterConfigField = value;
                this.RaisePropertyChanged("FilterConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Unit
        {
            get => this.unitField;
            set {
                this.unitField = value;
                this.RaisePropertyChanged("Unit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double Value
        {
            get => this.valueField;
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LiveViewDataType {
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class LogicalInputChannelSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria currentUuidField;
        private UuidSearchCriteria externalSourceField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged(nameof (CurrentUuid));
            }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria ExternalSource
        {
            get
            {
                return this.externalSourceField;
            }
            set
            {
                this.externalSourceField = value;
                this.RaisePropertyChanged(nameof (ExternalSource));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LogicalInputChannelType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ExternalSource { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string InputConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double Offset { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double Scale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LogicalInputChannelType1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string DisplayUnit { get; set; }
    }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Xml.Serialization.XmlType(Namespace="http://sensor-portal.example/synergia/")]
        public class LogicalInputChannelTypeSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
                private bool activeOnlyField;
                private bool activeOnlyFieldSpecified;
                private UuidSearchCriteria currentUuidField;
                [System.Xml.Serialization.XmlElement(Order=0)]
                public bool ActiveOnly {
                        get {
                                return this.activeOnlyField;
                        }
                        set {
                                this.activeOnlyField = value;
                                this.RaisePropertyChanged("ActiveOnly");
                        }
                }
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool ActiveOnlySpecified {
                        get {
                                return this.activeOnlyFieldSpecified;
                        }
                        set {
                                this.activeOnlyFieldSpecified = value;
                                this.RaisePropertyChanged("ActiveOnlySpecified");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=1)]
                public UuidSearchCriteria CurrentUuid {
                        get {
                                return this.currentUuidField;
                        }
                        set {
                                this.currentUuidField = value;
                                this.RaisePropertyChanged("CurrentUuid");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LogicalInputChannelTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ReadOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineBearingCacheMapSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineBearingCacheMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BearingCache { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Machine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineStructureReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineType[] Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StructureType[] Structure { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineStructureSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineSearchCriteriaType[] Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineBearingCacheMapSearchCriteriaType[] MachineBearingCacheMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineStructureSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MachineDetailsXmlType MachineDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Structure { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ReadOnly { get; set; }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
	public class MeasuredDataHeaderInfoType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private ushort binaryHeaderVersionField;
		
		private ushort headerSizeField;
		
		private SignalType signalTypeField;
		
		private string measurementConfigUuidField;
		
		private string measurementUuidField;
		
		private System.DateTime timeStampField;
		
		private string unitUuidField;
		
		private string unitStringField;
		
		private SampleType sampleTypeField;
		
		private ulong sampleCountField;
		
		private ulong dataArrayByteCountField;
		
		private CompressionType compressionField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ushort BinaryHeaderVersion
		{
			get
			{
				return this.binaryHeaderVersionField;
			}
			set
			{
				this.binaryHeaderVersionField = value;
				this.RaisePropertyChanged("BinaryHeaderVersion");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public ushort HeaderSize
		{
			get
			{
				return this.headerSizeField;
			}
			set
			{
				this.headerSizeField = value;
				this.RaisePropertyChanged("HeaderSize");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public SignalType SignalType
		{
			get
			{
				return this.signalTypeField;
			}
			set
			{
				this.signalTypeField = value;
				this.RaisePropertyChanged("SignalType");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string MeasurementConfigUuid
		{
			get
			{
				return this.measurementConfigUuidField;
			}
			set
			{
				this.measurementConfigUuidField = value;
				this.RaisePropertyChanged("MeasurementConfigUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string MeasurementUuid
		{
			get
			{
				return this.measurementUuidField;
			}
			set
			{
				this.measurementUuidField = value;
				this.RaisePropertyChanged("MeasurementUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public System.DateTime TimeStamp
		{
			get
			{
				return this.timeStampField;
			}
			set
			{
				this.timeStampField = value;
				this.RaisePropertyChanged("TimeStamp");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string UnitUuid
		{
			get
			{
				return this.unitUuidField;
			}
			set
			{
				this.unitUuidField = value;
				this.RaisePropertyChanged("UnitUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string UnitString
		{
			get
			{
				return this.unitStringField;
			}
			set
			{
				this.unitStringField = value;
				this.RaisePropertyChanged("UnitString");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public SampleType SampleType
		{
			get
			{
				return this.sampleTypeField;
			}
			set
			{
				this.sampleTypeField = value;
				this.RaisePropertyChanged("SampleType");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public ulong SampleCount
		{
			get
			{
				return this.sampleCountField;
			}
			set
			{
				this.sampleCountField = value;
				this.RaisePropertyChanged("SampleCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public ulong DataArrayByteCount
		{
			get
			{
				return this.dataArrayByteCountField;
			}
			set
			{
				this.dataArrayByteCountField = value;
				this.RaisePropertyChanged("DataArrayByteCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public CompressionType Compression
		{
			get
			{
				return this.compressionField;
			}
			set
			{
				this.compressionField = value;
				this.RaisePropertyChanged("Compression");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MeasurementConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int LeadTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("NoSpectralLines", typeof(NoSpectralLinesType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("SpectralLines", typeof(int), Order=1)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SaveSettings TimeSignalSaveSettings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MeasurementConfigDetailsXmlTypeWindowType WindowType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WindowTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool FitMeasurementTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FitMeasurementTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Confidential { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfidentialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OrderAnalysisConfigType OrderAnalysis { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MaxDeviationType MaxDeviation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Integration { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool DefinesMeasurementTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinesMeasurementTimeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MeasurementConfigDetailsXmlTypeFilterDataType FilterDataType { get; set; }
    }

    /// <summary>
    /// window type used during a measurement.
    ///                             Possible values are: rectangular, hann, hamming.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum MeasurementConfigDetailsXmlTypeWindowType {
        
        /// <remarks/>
        rectangular,

        /// <remarks/>
        hann,
        
        /// <remarks/>
        hamming,
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class MeasurementConfigSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria currentUuidField;
        private UuidSearchCriteria jobConfigField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged(nameof (CurrentUuid));
            }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria JobConfig
        {
            get
            {
                return this.jobConfigField;
            }
            set
            {
                this.jobConfigField = value;
                this.RaisePropertyChanged(nameof (JobConfig));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MeasurementConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Demodulation { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DemodulationSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string InputFilter { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MeasurementConfigDetailsXmlType MeasurementConfigDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string MeasuringPoint { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string OutputFilter { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LogicalInputChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Unit { get; set; }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
	public class MeasurementDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private string fileVersionXmlField;
		
		private MeasurementDataDetailsXmlTypeSignal signalField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string FileVersionXml
		{
			get
			{
				return this.fileVersionXmlField;
			}
			set
			{
				this.fileVersionXmlField = value;
				this.RaisePropertyChanged("FileVersionXml");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public MeasurementDataDetailsXmlTypeSignal Signal
		{
			get
			{
				return this.signalField;
			}
			set
			{
				this.signalField = value;
				this.RaisePropertyChanged("Signal");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged {
        private MeasuredDataHeaderInfoType headerInfoField;
        
        private MeasurementDataDetailsXmlTypeSignalValidator[] validatorGroupField;
        
        private MeasurementDataDetailsXmlTypeSignalTrigger triggerField;
        
        private string binaryFileNameField;
        
        private string binaryFileHashField;
        
        private MeasurementDataDetailsXmlTypeSignalCharacteristicValue[] characteristicValueGroupField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MeasuredDataHeaderInfoType HeaderInfo {
            get {
                return this.headerInfoField;
            }
            set {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Validator", IsNullable=false)]
        public MeasurementDataDetailsXmlTypeSignalValidator[] ValidatorGroup {
            get {
                return this.validatorGroupField;
            }
            set {
                this.validatorGroupField = value;
                this.RaisePropertyChanged("ValidatorGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MeasurementDataDetailsXmlTypeSignalTrigger Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BinaryFileName {
            get {
                return this.binaryFileNameField;
            }
            set {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BinaryFileHash {
            get {
                return this.binaryFileHashField;
            }
            set {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CharacteristicValue", IsNullable=false)]
        public MeasurementDataDetailsXmlTypeSignalCharacteristicValue[] CharacteristicValueGroup {
            get {
                return this.characteristicValueGroupField;
            }
            set {
                this.characteristicValueGroupField = value;
                this.RaisePropertyChanged("CharacteristicValueGroup");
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

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataDetailsXmlTypeSignalCharacteristicValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string characteristicValueUuidField;
        
        private double valueField;
        
        private string unitUuidField;
        
        private string unitStringField;
        
        private float speedField;
        
        private bool speedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CharacteristicValueUuid {
            get {
                return this.characteristicValueUuidField;
            }
            set {
                this.characteristicValueUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
                this.RaisePropertyChanged("Speed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
                this.RaisePropertyChanged("SpeedSpecified");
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

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataDetailsXmlTypeSignalTrigger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string triggerUuidField;
        
        private double tripValueField;
        
        private string unitUuidField;
        
        private string unitStringField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TriggerUuid {
            get {
                return this.triggerUuidField;
            }
            set {
                this.triggerUuidField = value;
                this.RaisePropertyChanged("TriggerUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TripValue {
            get {
                return this.tripValueField;
            }
            set {
                this.tripValueField = value;
                this.RaisePropertyChanged("TripValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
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

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataDetailsXmlTypeSignalValidator : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string validatorUuidField;
        
        private double averageValueField;
        
        private string unitUuidField;
        
        private string unitStringField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ValidatorUuid {
            get {
                return this.validatorUuidField;
            }
            set {
                this.validatorUuidField = value;
                this.RaisePropertyChanged("ValidatorUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double AverageValue {
            get {
                return this.averageValueField;
            }
            set {
                this.averageValueField = value;
                this.RaisePropertyChanged("AverageValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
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

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeStampSearchCriteria measurementTimeStampField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria measurementConfigField;
        
        private UuidSearchCriteria jobDataField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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

    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private System.DateTime measurementTimeStampField;
        
        private string measurementConfigField;
        
        private MeasurementDataDetailsXmlType measurementDataDetailsField;
        
        private byte[] binaryDataField;
        
        private string jobDataField;
        
        private bool savedByAlarmStatusChangeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MeasurementDataDetailsXmlType MeasurementDataDetails {
            get {
                return this.measurementDataDetailsField;
            }
            set {
                this.measurementDataDetailsField = value;
                this.RaisePropertyChanged("MeasurementDataDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] BinaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
                this.RaisePropertyChanged("BinaryData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool SavedByAlarmStatusChange {
            get {
                return this.savedByAlarmStatusChangeField;
            }
            set {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class MeasuringPointSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged(nameof (CurrentUuid));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MeasuringPointType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MitsubishiDeviceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int StationNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StationNumberSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NetworkNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkNumberSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TransferModeType TransferMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ushort OutputConfigVersion { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputConfigVersionSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string VersionRegister { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MitsubishiDeviceTypeRS485 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum MitsubishiRegisterDataType {
        
        /// <remarks/>
        INT,
        
        /// <remarks/>
        WORD,
        
        /// <remarks/>
        DINT,
        
        /// <remarks/>
        DWORD,
        
        /// <remarks/>
        REAL,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class MitsubishiSourceType : object, INotifyPropertyChanged {
        
        private string startRegisterField;
        
        private MitsubishiRegisterDataType dataTypeField;
        
        [XmlElement(Order=0)]
        public string StartRegister {
            get {
                return this.startRegisterField;
            }
            set {
                this.startRegisterField = value;
                this.RaisePropertyChanged("StartRegister");
            }
        }
        
        [XmlElement(Order=1)]
        public MitsubishiRegisterDataType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ModuleType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModuleDetailsXmlType ModuleDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Device { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Attached { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool Removable { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    /// <summary>
    /// Number of spectral lines used during measurement.
    ///                             Possible values are: 1600, 3200, 6400, 12800.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum NoSpectralLinesType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1600")]
        Item1600,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3200")]
        Item3200,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6400")]
        Item6400,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12800")]
        Item12800,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class NumericFormulaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class OffsetType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool RemoveOffset { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class OutputChannelType : INotifyPropertyChanged
    {
        private uint minSampleRateField;

        private uint maxSampleRateField;

        private uint physicalResolutionField;

        private object itemField;

        [XmlElement(Order = 0)]
        public uint MinSampleRate
        {
            get
            {
                return minSampleRateField;
            }
            set
            {
                minSampleRateField = value;
                RaisePropertyChanged("MinSampleRate");
            }
        }

        [XmlElement(Order = 1)]
        public uint MaxSampleRate
        {
            get
            {
                return maxSampleRateField;
            }
            set
            {
                maxSampleRateField = value;
                RaisePropertyChanged("MaxSampleRate");
            }
        }

        [XmlElement(Order = 2)]
        public uint PhysicalResolution
        {
            get
            {
                return physicalResolutionField;
            }
            set
            {
                physicalResolutionField = value;
                RaisePropertyChanged("PhysicalResolution");
            }
        }

        [XmlElement("AnalogOutputChannel", typeof(AnalogOutputChannelType), Order = 3)]
        [XmlElement("DigitalOutputChannel", typeof(DigitalOutputChannelType), Order = 3)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class OutputConfigDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute("AnalogAlarmOutput", typeof(AnalogAlarmOutputType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AnalogOutput", typeof(AnalogOutputType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DigitalOutput", typeof(DigitalOutputType), Order=0)]
        public object Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class OutputConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria channelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class OutputConfigType : object, System.ComponentModel.INotifyPropertyChanged {

        private string currentUuidField;

        private string baseUuidField;

        private string createUserField;

        private System.DateTime createDateField;

        private bool createDateFieldSpecified;

        private string changeUserField;

        private System.DateTime changeDateField;

        private bool changeDateFieldSpecified;

        private bool activeField;

        private string nameField;

        private string channelField;

        private bool readOnlyField;

        private string characteristicValueConfigField;

        private OutputConfigDetailsXmlType outputConfigDetailsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OutputConfigDetailsXmlType OutputConfigDetails {
            get {
                return this.outputConfigDetailsField;
            }
            set {
                this.outputConfigDetailsField = value;
                this.RaisePropertyChanged("OutputConfigDetails");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Type of output current range: 0-20mA or 4-20mA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class OutputCurrentType : INotifyPropertyChanged
    {
        private OutputCurrentRangeType rangeField;

        [XmlElement(Order = 0)]
        public OutputCurrentRangeType Range
        {
            get
            {
                return rangeField;
            }
            set
            {
                rangeField = value;
                RaisePropertyChanged("Range");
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputTypeType {
        
        /// <remarks/>
        Alarm,
        
        /// <remarks/>
        Value,
    }

    /// <summary>
    /// Type of output voltage range: 0-10V.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class OutputVoltageType : INotifyPropertyChanged
    {
        private OutputVoltageRangeType rangeField;

        [XmlElement(Order = 0)]
        public OutputVoltageRangeType Range
        {
            get
            {
                return rangeField;
            }
            set
            {
                rangeField = value;
                RaisePropertyChanged("Range");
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ProductType {
        
        /// <remarks/>
        SmartCheck,
        
        /// <remarks/>
        SmartOnline,
        
        /// <remarks/>
        SmartMobile,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ProtocolType {
        
        /// <remarks/>
        TCP,
        
        /// <remarks/>
        UDP,
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class RepetitionType {
        [System.Xml.Serialization.XmlElementAttribute("Days", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(int), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public int Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SampleType {
        
        /// <remarks/>
        data_int8_t,
        
        /// <remarks/>
        data_int16_t,
        
        /// <remarks/>
        data_int32_t,
        
        /// <remarks/>
        data_int64_t,
        
        /// <remarks/>
        data_uint8_t,
        
        /// <remarks/>
        data_uint16_t,
        
        /// <remarks/>
        data_uint32_t,
        
        /// <remarks/>
        data_uint64_t,
        
        /// <remarks/>
        data_float32_t,
        
        /// <remarks/>
        data_float64_t,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class SaveSettings {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SaveSettingsType Alarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SaveSettingsType NoAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SaveSettingsType PreAlarm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class SaveSettingsType {
        [System.Xml.Serialization.XmlElementAttribute("AlwaysSave", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DoNotSave", typeof(object), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(RepetitionType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    [XmlInclude(typeof(UuidSearchCriteria))]
    [XmlInclude(typeof(TimeStampSearchCriteria))]
    [XmlInclude(typeof(BooleanSearchCriteria))]
    [XmlInclude(typeof(DoubleSearchCriteria))]
    [XmlInclude(typeof(FloatSearchCriteria))]
    [XmlInclude(typeof(UInt16SearchCriteria))]
    [XmlInclude(typeof(Int16SearchCriteria))]
    [XmlInclude(typeof(Uint64SearchCriteria))]
    [XmlInclude(typeof(Int64SearchCriteria))]
    [XmlInclude(typeof(UInt32SearchCriteria))]
    [XmlInclude(typeof(Int32SearchCriteria))]
    public partial class SearchCriteria : INotifyPropertyChanged {
        private SearchCriteriaOperator operatorField;
        [XmlElement(Order = 0)]
        public SearchCriteriaOperator Operator {
            get { return operatorField; }
            set {
                operatorField = value;
                RaisePropertyChanged(nameof(Operator));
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SearchCriteriaOperator {
        
        /// <remarks/>
        UNDEF,
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
        
        /// <remarks/>
        EQUAL,
        
        /// <remarks/>
        LESS,
        
        /// <remarks/>
        LESS_EQUAL,
        
        /// <remarks/>
        GREATER,
        
        /// <remarks/>
        GREATER_EQUAL,
        
        /// <remarks/>
        BETWEEN_INCLUSIVE,
        
        /// <remarks/>
        BETWEEN_EXCLUSIVE,
        
        /// <remarks/>
        IN,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class SensorDetailsXmlType : object, INotifyPropertyChanged {
        
        private string parametersField;
        
        [XmlElement(Order=0)]
        public string Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
                this.RaisePropertyChanged("Parameters");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class SensorSearchCriteriaType : System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class SensorType : object, INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private string nameField;
        
        private SensorDetailsXmlType sensorDetailsField;
        private bool activeField;
        private bool readOnlyField;
        
        [XmlElement(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [XmlElement(Order=1)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [XmlElement(Order=2)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [XmlElement(Order=3)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [XmlElement(Order=4)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        [XmlElement(Order=5)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [XmlElement(Order=6)]
        public SensorDetailsXmlType SensorDetails {
            get {
                return this.sensorDetailsField;
            }
            set {
                this.sensorDetailsField = value;
                this.RaisePropertyChanged("SensorDetails");
            }
        }
        
        [XmlElement(Order=7)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [XmlElement(Order=8)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SignalType {
        
        /// <remarks/>
        raw_time_signal,
        
        /// <remarks/>
        demodulation_time_signal,
        
        /// <remarks/>
        raw_spectrum,
        
        /// <remarks/>
        demodulation_spectrum,
        
        /// <remarks/>
        order_analysis,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SimulatorChannelType : INotifyPropertyChanged
    {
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public enum SortOrderType {
        Ascending,
        Descending,
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpecificationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SpecificationTypeIntendedUse intendedUseField;
        
        private SpecificationTypeType typeField;
        
        private object itemField;
        
        private int dataRateInField;
        
        private bool dataRateInFieldSpecified;
        
        private int decimationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SpecificationTypeIntendedUse IntendedUse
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
        public SpecificationTypeType Type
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
        
        [System.Xml.Serialization.XmlElementAttribute("Bandpass", typeof(SpecificationTypeBandpass), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Demodulator", typeof(SpecificationTypeDemodulator), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Highpass", typeof(SpecificationTypeHighpass), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Lowpass", typeof(SpecificationTypeLowpass), Order=2)]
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpecificationTypeBandpass : INotifyPropertyChanged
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpecificationTypeDemodulator : INotifyPropertyChanged
    {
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpecificationTypeHighpass : INotifyPropertyChanged
    {
        private int f_CornerField;

        [XmlElement(Order = 0)]
        public int F_Corner
        {
            get
            {
                return f_CornerField;
            }
            set
            {
                f_CornerField = value;
                RaisePropertyChanged("F_Corner");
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpecificationTypeIntendedUse : INotifyPropertyChanged
    {
        private bool rawField;

        private bool rawFieldSpecified;

        private bool demodulationField;

        private bool demodulationFieldSpecified;

        private bool digitalInputField;

        private bool digitalInputFieldSpecified;

        [XmlAttribute]
        public bool Raw
        {
            get
            {
                return rawField;
            }
            set
            {
                rawField = value;
                RaisePropertyChanged("Raw");
            }
        }

        [XmlIgnore]
        public bool RawSpecified
        {
            get
            {
                return rawFieldSpecified;
            }
            set
            {
                rawFieldSpecified = value;
                RaisePropertyChanged("RawSpecified");
            }
        }

        [XmlAttribute]
        public bool Demodulation
        {
            get
            {
                return demodulationField;
            }
            set
            {
                demodulationField = value;
                RaisePropertyChanged("Demodulation");
            }
        }

        [XmlIgnore]
        public bool DemodulationSpecified
        {
            get
            {
                return demodulationFieldSpecified;
            }
            set
            {
                demodulationFieldSpecified = value;
                RaisePropertyChanged("DemodulationSpecified");
            }
        }

        [XmlAttribute]
        public bool DigitalInput
        {
            get
            {
                return digitalInputField;
            }
            set
            {
                digitalInputField = value;
                RaisePropertyChanged("DigitalInput");
            }
        }

        [XmlIgnore]
        public bool DigitalInputSpecified
        {
            get
            {
                return digitalInputFieldSpecified;
            }
            set
            {
                digitalInputFieldSpecified = value;
                RaisePropertyChanged("DigitalInputSpecified");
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpecificationTypeLowpass : INotifyPropertyChanged
    {
        private int f_CornerField;

        [XmlElement(Order = 0)]
        public int F_Corner
        {
            get
            {
                return f_CornerField;
            }
            set
            {
                f_CornerField = value;
                RaisePropertyChanged("F_Corner");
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SpecificationTypeType {
        
        /// <remarks/>
        FIR,
        
        /// <remarks/>
        IIR,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class SpeedInputChannelType : INotifyPropertyChanged
    {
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class StandardDeviationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MainAlarm { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double PreAlarm { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class StructureDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Parameters { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class StructureSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class StructureType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public StructureDetailsXmlType StructureDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// Supply current for all sensors (2mA
    ///                        or 4.7mA).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SupplyCurrentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2mA")]
        Item2mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.7mA")]
        Item47mA,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class SystemInfoType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort AlarmStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong FreeDiskSpace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong TotalDiskSpace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Uptime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime LastConfigurationChange { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime LastMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SystemStatusType SystemStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool AuthenticationRequired { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool OutputTestActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool LearningModeActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Firmware { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float CurrentTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public float MinTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public float MaxTemperature { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ulong OperatingMinutes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ModuleInfoType[] ModuleInfo { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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
        
        private TcpSettingsTypeDhcpMode dhcpModeField;
        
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
        public TcpSettingsTypeDhcpMode DhcpMode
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TcpSettingsTypeDhcpMode {
        
        /// <remarks/>
        NO_DHCP,
        
        /// <remarks/>
        DHCP_SERVER,
        
        /// <remarks/>
        DHCP_CLIENT_QUERY_HOSTNAME,
        
        /// <remarks/>
        DHCP_CLIENT_SEND_HOSTNAME,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class TemperatureInputChannelType : INotifyPropertyChanged
    {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class TemplateCharacteristicValueConfigMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria characteristicValueConfigField;

        private UuidSearchCriteria templateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                this.RaisePropertyChanged("Template");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateCharacteristicValueConfigMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TemplateInputId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplateDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private WizardType wizardField;
        private string isValidFormulaField;
        private object itemField;
        private uint templateVersionField;
        private string[] usableByProductField;
        private bool outdatedField;
        private bool outdatedFieldSpecified;
        [XmlElement(Order = 0)]
        public WizardType Wizard
        {
            get {
                return this.wizardField;
            }
            set {
                this.wizardField = value;
                RaisePropertyChanged("Wizard");
            }
        }
        [XmlElement(Order = 1)]
        public string IsValidFormula
        {
            get {
                return this.isValidFormulaField;
            }
            set {
                this.isValidFormulaField = value;
                RaisePropertyChanged("IsValidFormula");
            }
        }
        [XmlElement("CharacteristicValueTemplate", typeof(CharacteristicValueTemplateType), Order=2)]
        [XmlElement("ComponentTemplate", typeof(ComponentTemplateType), Order=2)]
        public object Item
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                RaisePropertyChanged("Item");
            }
        }
        [XmlElement(Order = 3)]
        public uint TemplateVersion
        {
            get {
                return this.templateVersionField;
            }
            set {
                this.templateVersionField = value;
                RaisePropertyChanged("TemplateVersion");
            }
        }
        [XmlElement("UsableByProduct", Order = 4)]
        public string[] UsableByProduct
        {
            get {
                return this.usableByProductField;
            }
            set {
                this.usableByProductField = value;
                RaisePropertyChanged("UsableByProduct");
            }
        }
        [XmlElement(Order = 5)]
        public bool Outdated
        {
            get {
                return this.outdatedField;
            }
            set {
                this.outdatedField = value;
                RaisePropertyChanged("Outdated");
            }
        }

        [XmlIgnore]
        public bool OutdatedSpecified
        {
            get {
                return this.outdatedFieldSpecified;
            }
            set {
                this.outdatedFieldSpecified = value;
                RaisePropertyChanged("OutdatedSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateOutputType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IsValidFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TemplateRepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ToPath { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateParameterMappingType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Id { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateRepetitionRangeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string From { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string To { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateRepetitionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionRange", typeof(TemplateRepetitionRangeType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("TemplateRepetitionValues", typeof(TemplateRepetitionValuesType), Order=1)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateRepetitionValuesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateTemplateMapDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IsValidFormula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateRepetitionType Repetition { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TemplateParameterMappingType[] ParameterMapping { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint TemplateVersion { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateTemplateMapSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplateTemplateMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Child { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TemplateTemplateMapDetailsXmlType TemplateTemplateMapDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VariableName { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplateType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string currentUuidField;
        private string baseUuidField;
        private string createUserField;
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private uint typeField;
        private bool activeField;
        private string nameField;
        private uint templateProcessorVersionField;
        private TemplateDetailsXmlType templateDetailsField;
        private string descriptionField;
        [XmlElement(Order = 0)]
        public string CurrentUuid
        {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }
        [XmlElement(Order = 1)]
        public string BaseUuid
        {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                RaisePropertyChanged("BaseUuid");
            }
        }
        [XmlElement(Order = 2)]
        public string CreateUser
        {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                RaisePropertyChanged("CreateUser");
            }
        }
        [XmlElement(Order = 3)]
        public System.DateTime CreateDate
        {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                RaisePropertyChanged("CreateDate");
            }
        }

        [XmlIgnore]
        public bool CreateDateSpecified
        {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                RaisePropertyChanged("CreateDateSpecified");
            }
        }
        [XmlElement(Order = 4)]
        public string ChangeUser
        {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                RaisePropertyChanged("ChangeUser");
            }
        }
        [XmlElement(Order = 5)]
        public System.DateTime ChangeDate
        {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                RaisePropertyChanged("ChangeDate");
            }
        }

        [XmlIgnore]
        public bool ChangeDateSpecified
        {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        [XmlElement(Order = 6)]
        public uint Type
        {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                RaisePropertyChanged("Type");
            }
        }
        [XmlElement(Order = 7)]
        public bool Active
        {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                RaisePropertyChanged("Active");
            }
        }
        [XmlElement(Order = 8)]
        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        [XmlElement(Order = 9)]
        public uint TemplateProcessorVersion
        {
            get {
                return this.templateProcessorVersionField;
            }
            set {
                this.templateProcessorVersionField = value;
                RaisePropertyChanged("TemplateProcessorVersion");
            }
        }
        [XmlElement(Order = 10)]
        public TemplateDetailsXmlType TemplateDetails
        {
            get {
                return this.templateDetailsField;
            }
            set {
                this.templateDetailsField = value;
                RaisePropertyChanged("TemplateDetails");
            }
        }
        [XmlElement(Order = 11)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TemplateVariableType {
        
        /// <remarks/>
        SIGNAL_TYPE,
        
        /// <remarks/>
        VIBRATION_TYPE,
        
        /// <remarks/>
        LOWPASS_FILTER,
        
        /// <remarks/>
        HIGHPASS_FILTER,
        
        /// <remarks/>
        BANDPASS_FILTER,
        
        /// <remarks/>
        SPEED_SOURCE,
        
        /// <remarks/>
        VIBRATION_SOURCE,
        
        /// <remarks/>
        TEMPERATURE_SOURCE,
        
        /// <remarks/>
        STANDARDIZED_FIXED_FREQUENCY,
        
        /// <remarks/>
        FIXED_FREQUENCY,
        
        /// <remarks/>
        STANDARDIZED_HARMONIC_FREQUENCY,
        
        /// <remarks/>
        STANDARDIZED_SIDEBAND_FREQUENCY,
        
        /// <remarks/>
        BEARING,
        
        /// <remarks/>
        NUMBER_OF_FAN_BLADES,
        
        /// <remarks/>
        NUMBER_OF_PUMP_BLADES,
        
        /// <remarks/>
        NUMBER_OF_COUPLING_BOLTS,
        
        /// <remarks/>
        NUMBER_OF_TEETH,
        
        /// <remarks/>
        SHEEVE_DIAMETER,
        
        /// <remarks/>
        PULLEY_DIAMETER,
        
        /// <remarks/>
        BELT_LENGTH,
        
        /// <remarks/>
        COMPRESSOR_FOOT,
        
        /// <remarks/>
        ALARM_MAP_SETTINGS,
        
        /// <remarks/>
        ALARM_VALUE_SETTINGS,
        
        /// <remarks/>
        SAVE_SETTINGS,
        
        /// <remarks/>
        TRIGGER_VALIDATOR,
        
        /// <remarks/>
        INTEGER,
        
        /// <remarks/>
        FLOAT,
        
        /// <remarks/>
        STRING,
        
        /// <remarks/>
        BOOLEAN,
        
        /// <remarks/>
        SINGLE_SELECTION,
        
        /// <remarks/>
        SINGLE_SELECTION_RADIO,
        
        /// <remarks/>
        MULTIPLE_SELECTION,
        
        /// <remarks/>
        UNIT,
        
        /// <remarks/>
        LOGICAL_INPUT_CHANNEL,
        
        /// <remarks/>
        OUTPUT_CHANNEL,
        
        /// <remarks/>
        ADDITIONAL_CHANNEL,
        
        /// <remarks/>
        FREQUENCY_WINDOW,
        
        /// <remarks/>
        MASCHINE_CLASS_ISO10816,
        
        /// <remarks/>
        MASCHINE_CLASS_VDI3836,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplatesReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TemplateType[] Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateTemplateMapType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplatesSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TemplateSearchCriteriaType[] Template { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TemplateTemplateMapSearchCriteriaType[] TemplateTemplateMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TemplatesSortOrderType {
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplatesWriteType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private TemplateType[] templateField;
        private TemplateTemplateMapType[] templateTemplateMapField;
        [XmlElement("Template", Order = 0)]
        public TemplateType[] Template
        {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                RaisePropertyChanged("Template");
            }
        }
        [XmlElement("TemplateTemplateMap", Order = 1)]
        public TemplateTemplateMapType[] TemplateTemplateMap
        {
            get {
                return this.templateTemplateMapField;
            }
            set {
                this.templateTemplateMapField = value;
                RaisePropertyChanged("TemplateTemplateMap");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Result of the test of the connection to an external device.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TestExternalDeviceConnectionResultType {
        
        /// <remarks/>
        UNKNOWN_ERROR,
        
        /// <remarks/>
        NO_ERROR,
        
        /// <remarks/>
        CONNECTION_REFUSED,
        
        /// <remarks/>
        NETWORK_UNREACHABLE,
        
        /// <remarks/>
        TIMEOUT,
        
        /// <remarks/>
        DEVICE_ERROR,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class TimeStampSearchCriteria : SearchCriteria {
        private DateTime[] operandField;
        [XmlElement("Operand", Order = 0)]
        public DateTime[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TransferModeType {
        
        /// <remarks/>
        Binary,
        
        /// <remarks/>
        ASCII,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TrendCleanupHourType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TrendCleanupType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TriggerDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TriggerDetailsXmlTypeEdge Edge { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Threshold { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int LeadTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadTimeSpecified { get; set; }
    }

    /// <summary>
    /// Selects the triggering edge.
    ///                       Possible values are: rising, falling.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TriggerDetailsXmlTypeEdge {
        
        /// <remarks/>
        falling,
        
        /// <remarks/>
        rising,
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class TriggerSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged(nameof (CurrentUuid));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class TriggerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TriggerDetailsXmlType TriggerDetails { get; set; }
    }

    /// <summary>
    /// Type of installation: rigid or resilient.
    ///                       Possible values are: rigid, resilient.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TypeOfInstallationType {
        
        /// <remarks/>
        rigid,
        
        /// <remarks/>
        resilient,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class UInt16SearchCriteria : SearchCriteria {
        private UInt16[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt16[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class UInt32SearchCriteria : SearchCriteria {
        private UInt32[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt32[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FromSI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ToSI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UnitLocaleType[] Locale { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitGroupDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Default { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnitGroupDetailsXmlTypeOrigin Origin { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum UnitGroupDetailsXmlTypeOrigin {
        
        /// <remarks/>
        Iso,
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        Uni,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitGroupType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public UnitGroupDetailsXmlType UnitGroupDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitIntegrationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Formula { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IntegratedUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitLocaleType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Country { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DisplayName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UnitDetailsXmlType UnitDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string UnitGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitTypeDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnitIntegrationType[] Integration { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnitLocaleType[] Locale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SIUnit { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitTypeType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UnitTypeDetailsXmlType UnitTypeDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UnitsReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnitType[] Unit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnitGroupType[] UnitGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UnitTypeType[] UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UserGroupActionCatalogMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ActionCatalog { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Active { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UserGroupType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UserType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UserId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UsersReadType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ActionCatalogType[] ActionCatalog { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserType[] User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserGroupType[] UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UsersSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class UsersWriteType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserType[] User { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserGroupType[] UserGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserGroupActionCatalogMapType[] UserGroupActionCatalogMap { get; set; }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class UuidSearchCriteria : SearchCriteria {
        private string[] operandField;
        [XmlElement("Operand", Order = 0)]
        public string[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum VDI3836MachineGroupType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 1")]
        Group1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 2")]
        Group2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 3")]
        Group3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 4")]
        Group4,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class VDI3836Type {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int NoTeethOrVanes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Speed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TypeOfInstallationType TypeOfInstallation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VDI3836MachineGroupType VDI3836MachineGroup { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ValidatorDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TriggerValidatorCalculationType CalculationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double LowerThreshold { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double UpperThreshold { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ValidatorSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;
        
        private bool activeOnlyFieldSpecified;
        
        private UuidSearchCriteria currentUuidField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ValidatorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BaseUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ChangeDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreateDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ValidatorDetailsXmlType ValidatorDetails { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint ValidatorType1 { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class VibrationInputChannelType : INotifyPropertyChanged
    {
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class WellhausenCountsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double ThresholdFactor { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardInputType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string idField;
        private TemplateVariableType variableTypeField;
        private string titleField;
        private string descriptionField;
        private bool expertModeField;
        private string restrictionField;
        private string defaultValueField;
        private string[] validateFormulaField;
        private string enableFormulaField;
        private ParameterType[] parameterField;
        [XmlElement(Order = 0)]
        public string Id
        {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                RaisePropertyChanged("Id");
            }
        }
        [XmlElement(Order = 1)]
        public TemplateVariableType VariableType
        {
            get {
                return this.variableTypeField;
            }
            set {
                this.variableTypeField = value;
                RaisePropertyChanged("VariableType");
            }
        }
        [XmlElement(Order = 2)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 3)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement(Order = 4)]
        public bool ExpertMode
        {
            get {
                return this.expertModeField;
            }
            set {
                this.expertModeField = value;
                RaisePropertyChanged("ExpertMode");
            }
        }
        [XmlElement(Order = 5)]
        public string Restriction
        {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                RaisePropertyChanged("Restriction");
            }
        }
        [XmlElement(Order = 6)]
        public string DefaultValue
        {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                RaisePropertyChanged("DefaultValue");
            }
        }
        [XmlElement("ValidateFormula", Order = 7)]
        public string[] ValidateFormula
        {
            get {
                return this.validateFormulaField;
            }
            set {
                this.validateFormulaField = value;
                RaisePropertyChanged("ValidateFormula");
            }
        }
        [XmlElement(Order = 8)]
        public string EnableFormula
        {
            get {
                return this.enableFormulaField;
            }
            set {
                this.enableFormulaField = value;
                RaisePropertyChanged("EnableFormula");
            }
        }
        [XmlElement("Parameter", Order = 9)]
        public ParameterType[] Parameter
        {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                RaisePropertyChanged("Parameter");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string DisabledValueFormula { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardStepType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string titleField;
        private string descriptionField;
        private bool expertModeField;
        private string enableFormulaField;
        private WizardInputType[] wizardInputField;
        [XmlElement(Order = 0)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 1)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement(Order = 2)]
        public bool ExpertMode
        {
            get {
                return this.expertModeField;
            }
            set {
                this.expertModeField = value;
                RaisePropertyChanged("ExpertMode");
            }
        }
        [XmlElement(Order = 3)]
        public string EnableFormula
        {
            get {
                return this.enableFormulaField;
            }
            set {
                this.enableFormulaField = value;
                RaisePropertyChanged("EnableFormula");
            }
        }
        [XmlElement("WizardInput", Order = 4)]
        public WizardInputType[] WizardInput
        {
            get {
                return this.wizardInputField;
            }
            set {
                this.wizardInputField = value;
                RaisePropertyChanged("WizardInput");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string titleField;
        private string descriptionField;
        private WizardStepType[] wizardStepField;
        [XmlElement(Order = 0)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 1)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement("WizardStep", Order = 2)]
        public WizardStepType[] WizardStep
        {
            get {
                return this.wizardStepField;
            }
            set {
                this.wizardStepField = value;
                RaisePropertyChanged("WizardStep");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class authenticate {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class authenticateResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changeDeviceName {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changeDeviceNameResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changeDeviceSettings {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changeDeviceSettingsResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changePassword {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class changePasswordResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class deleteData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class deleteDataResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class firmwareUpload {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class firmwareUploadResponse {
    }

    public partial class interruptMeasurementRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public bool InterruptMeasurement { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public long Period { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodSpecified { get; set; }
    }

    public partial class interruptMeasurementResponse {
        public bool Success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class liveCharacteristicValue {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class liveViewData {
    }

    public partial class loadAlarmDataRequest : BaseRequest {
    }

    public partial class loadAlarmDataResponse {
        public AlarmDataType[] AlarmData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadAlarmValuesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadAlarmValuesResponse {
    }

    public partial class loadBearingCacheRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public BearingCacheSearchCriteriaType[] BearingCacheSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadBearingCacheResponse {
        public long TotalNumberOfItems { get; set; }
        public BearingCacheType[] BearingCache { get; set; }
    }

    public partial class loadBearingManufacturerRequest : BaseRequest {
    }

    public partial class loadBearingManufacturerResponse {
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    public partial class loadCharacteristicValueDataMeasurementDataMapRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] CharacteristicValueDataMeasurementDataMapSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadCharacteristicValueDataMeasurementDataMapResponse {
        public long TotalNumberOfItems { get; set; }
        public CharacteristicValueDataMeasurementDataMapType[] CharacteristicValueDataMeasurementDataMap { get; set; }
    }

    public partial class loadCharacteristicValueDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public CharacteristicValueDataSearchCriteriaType[] CharacteristicValueDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadCharacteristicValueDataResponse {
        public long TotalNumberOfItems { get; set; }
        public CharacteristicValueDataType[] CharacteristicValueData { get; set; }
    }

    public partial class loadConfigurationRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public loadConfigurationRequestSearchCriteria SearchCriteria { get; set; }
    }

    public partial class loadConfigurationResponse {
        public ConfigurationReadType Configuration { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadFeaturesRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    public partial class loadFeaturesResponse {
        public FeaturesReadType Features { get; set; }
    }

    public partial class loadJobDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public JobDataSearchCriteriaType[] JobDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadJobDataResponse {
        public long TotalNumberOfItems { get; set; }
        public JobDataType[] JobData { get; set; }
    }

    public partial class loadLogBookRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public LogBookSearchCriteriaType[] LogBookSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadLogBookResponse {
        public long TotalNumberOfItems { get; set; }
        public LogBookType[] LogBook { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadMachineStructureRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadMachineStructureResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineStructureReadType MachineStructure { get; set; }
    }

    public partial class loadMeasurementDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public MeasurementDataSearchCriteriaType[] MeasurementDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadMeasurementDataResponse {
        public long TotalNumberOfItems { get; set; }
        public MeasurementDataType[] MeasurementData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadSignalRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadSignalResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadTemplatesRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object Item { get; set; }
    }

    public partial class loadTemplatesResponse {
        public TemplatesWriteType Templates { get; set; }
    }

    public partial class loadTrendDataRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public TrendDataSearchCriteriaType[] TrendDataSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    public partial class loadTrendDataResponse {
        public long TotalNumberOfItems { get; set; }
        public TrendDataType[] TrendData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadTrendRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadTrendResponse {
    }

    public partial class loadUnitsRequest : BaseRequest {
    }

    public partial class loadUnitsResponse {
        public UnitsReadType Units { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadUserList {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadUsersRequestSearchCriteria {
    }

    public partial class loadUsersResponse {
        public UsersReadType Users { get; set; }
    }

    public partial class loadVersionInfoRequest : BaseRequest {
    }

    public partial class loadVersionInfoResponse {
        public VersionInfoType[] VersionInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class resetAlarmStatusRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class resetAlarmStatusResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class startLearningModeRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class startLearningModeResponse {
    }

    public partial class storeBearingCacheRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public BearingCacheType[] BearingCache { get; set; }
    }

    public partial class storeBearingCacheResponse {
        public bool success { get; set; }
    }

    public partial class storeBearingManufacturerRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public BearingManufacturerType[] BearingManufacturer { get; set; }
    }

    public partial class storeBearingManufacturerResponse {
        public bool success { get; set; }
    }

    public partial class storeConfigurationResponse {
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeLogBookRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeLogBookResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeTemplatesRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeTemplatesResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeUsersResponse {
    }

    public partial class systemInfo : BaseRequest {
    }

    public partial class systemInfoResponse {
        public SystemInfoType SystemInfo { get; set; }
    }

    public partial class systemTime : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public System.DateTime Item { get; set; }
    }

    public partial class systemTimeResponse {
        public System.DateTime SystemTime { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class testExternalDeviceConnectionRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class testExternalDeviceConnectionResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class unitConvertRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class unitConvertResponse {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class BooleanSearchCriteria : SearchCriteria {
        private bool[] operandField;
        [XmlElement("Operand", Order = 0)]
        public bool[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ChannelDeviceTypeType {
        
        /// <remarks/>
        KernelRingBuffer,
        
        /// <remarks/>
        RegisterDeviceInt8,
        
        /// <remarks/>
        RegisterDeviceInt16,
        
        /// <remarks/>
        RegisterDeviceInt32,
        
        /// <remarks/>
        RegisterDeviceFloat32,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class ChannelSearchCriteriaType : INotifyPropertyChanged {
        private UuidSearchCriteria channelTypeField;
        private UuidSearchCriteria moduleField;

        [XmlElement(Order = 0)]
        public UuidSearchCriteria ChannelType {
            get { return channelTypeField; }
            set {
                channelTypeField = value;
                RaisePropertyChanged(nameof(ChannelType));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria Module {
            get { return moduleField; }
            set {
                moduleField = value;
                RaisePropertyChanged(nameof(Module));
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ChannelSortOrderType {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class ChannelTypeSearchCriteriaType : INotifyPropertyChanged {
        private string nameField;

        [XmlElement(Order = 0)]
        public string Name {
            get { return nameField; }
            set {
                nameField = value;
                RaisePropertyChanged(nameof(Name));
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ChannelTypeSortOrderType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class CharacteristicValueDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;

        private System.DateTime measurementTimeStampField;
        
        private string characteristicValueConfigField;
        
        private CharacteristicValueDataDetailsXmlType characteristicValueDataDetailsField;
        
        private string jobDataField;
        
        private double valueField;
        
        private ushort alarmTypeField;
        
        private bool savedByAlarmStatusChangeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid
        {
            get => this.currentUuidField;
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementTimeStamp
        {
            get => this.measurementTimeStampField;
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfig
        {
            get => this.characteristicValueConfigField;
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CharacteristicValueDataDetailsXmlType CharacteristicValueDataDetails
        {
            get => this.characteristicValueDataDetailsField;
            set {
                this.characteristicValueDataDetailsField = value;
                this.RaisePropertyChanged("CharacteristicValueDataDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string JobData
        {
            get => this.jobDataField;
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double Value
        {
            get => this.valueField;
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ushort AlarmType
        {
            get => this.alarmTypeField;
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool SavedByAlarmStatusChange
        {
            get => this.savedByAlarmStatusChangeField;
            set {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ConditionGuardType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Delay { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class DayTimeConditionType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EndTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Monday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Tuesday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Wednesday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Thursday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Friday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Saturday { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool Sunday { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public class DeviceSortOrderType : INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType deviceTypeField;

        private SortOrderType readOnlyField;

        private SortOrderType serialNumberField;

        private SortOrderType parentField;

        private SortOrderType structureField;

        private SortOrderType nameField;

        /// <remarks/>
        [XmlElement(Order = 0)]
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

        /// <remarks/>
        [XmlElement(Order = 1)]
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

        /// <remarks/>
        [XmlElement(Order = 2)]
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

        /// <remarks/>
        [XmlElement(Order = 3)]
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

        /// <remarks/>
        [XmlElement(Order = 4)]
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

        /// <remarks/>
        [XmlElement(Order = 5)]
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

        /// <remarks/>
        [XmlElement(Order = 6)]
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

        /// <remarks/>
        [XmlElement(Order = 7)]
        public SortOrderType DeviceType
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
        [XmlElement(Order = 8)]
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

        /// <remarks/>
        [XmlElement(Order = 9)]
        public SortOrderType SerialNumber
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

        /// <remarks/>
        [XmlElement(Order = 10)]
        public SortOrderType Parent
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

        /// <remarks/>
        [XmlElement(Order = 11)]
        public SortOrderType Structure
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

        /// <remarks/>
        [XmlElement(Order = 12)]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class DeviceTypeDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DefaultValuesType DefaultValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LimitsType Limits { get; set; }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class DeviceTypeSearchCriteriaType : INotifyPropertyChanged {
        private string nameField;

        [XmlElement(Order = 0)]
        public string Name {
            get { return nameField; }
            set {
                nameField = value;
                RaisePropertyChanged(nameof(Name));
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class DeviceTypeSortOrderType : INotifyPropertyChanged {
        private SortOrderType currentUuidField;
        private SortOrderType nameField;

        [XmlElement(Order = 0)]
        public SortOrderType CurrentUuid {
            get { return currentUuidField; }
            set {
                currentUuidField = value;
                RaisePropertyChanged(nameof(CurrentUuid));
            }
        }

        [XmlElement(Order = 1)]
        public SortOrderType Name {
            get { return nameField; }
            set {
                nameField = value;
                RaisePropertyChanged(nameof(Name));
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class DoubleSearchCriteria : SearchCriteria {
        private double[] operandField;
        [XmlElement("Operand", Order = 0)]
        public double[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class FilterConfigSortOrderType {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class FloatSearchCriteria : SearchCriteria {
        private double[] operandField;
        [XmlElement("Operand", Order = 0)]
        public double[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class Int16SearchCriteria : SearchCriteria {
        private Int16[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int16[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class Int32SearchCriteria : SearchCriteria {
        private Int32[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int32[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class Int64SearchCriteria : SearchCriteria {
        private Int64[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int64[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MaxDeviationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MaxDeviation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Percentage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ModuleDetailsXmlType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModuleTypeType ModuleType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SerialNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Streamable { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StreamableSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class ModuleInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string moduleUuidField;
        
        private string firmwareVersionField;
        
        private string hardwareVersionField;
        
        private float currentTemperatureField;
        
        private float minimumTemperatureField;
        
        private float maximumTemperatureField;
        
        private ulong operatingMinutesField;
        
        private bool moduleIdentifyActiveField;
        
        private uint statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ModuleUuid {
            get {
                return this.moduleUuidField;
            }
            set {
                this.moduleUuidField = value;
                this.RaisePropertyChanged("ModuleUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FirmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
                this.RaisePropertyChanged("FirmwareVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HardwareVersion {
            get {
                return this.hardwareVersionField;
            }
            set {
                this.hardwareVersionField = value;
                this.RaisePropertyChanged("HardwareVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float CurrentTemperature {
            get {
                return this.currentTemperatureField;
            }
            set {
                this.currentTemperatureField = value;
                this.RaisePropertyChanged("CurrentTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float MinimumTemperature {
            get {
                return this.minimumTemperatureField;
            }
            set {
                this.minimumTemperatureField = value;
                this.RaisePropertyChanged("MinimumTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float MaximumTemperature {
            get {
                return this.maximumTemperatureField;
            }
            set {
                this.maximumTemperatureField = value;
                this.RaisePropertyChanged("MaximumTemperature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ulong OperatingMinutes {
            get {
                return this.operatingMinutesField;
            }
            set {
                this.operatingMinutesField = value;
                this.RaisePropertyChanged("OperatingMinutes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ModuleIdentifyActive {
            get {
                return this.moduleIdentifyActiveField;
            }
            set {
                this.moduleIdentifyActiveField = value;
                this.RaisePropertyChanged("ModuleIdentifyActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public uint Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class ModuleSearchCriteriaType : INotifyPropertyChanged {
        private UuidSearchCriteria deviceField;

        [XmlElement(Order = 0)]
        public UuidSearchCriteria Device {
            get { return deviceField; }
            set {
                deviceField = value;
                RaisePropertyChanged(nameof(Device));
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ModuleSortOrderType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class OrderAnalysisConfigType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint MinimumOrders { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumOrdersSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint Averages { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AveragesSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DigitalPulseChannel { get; set; }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://sensor-portal.example/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ParameterType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string nameField;
        private string valueField;
        [XmlElement(Order = 0)]
        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        [XmlElement(Order = 1)]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.SerializableAttribute()]
    public enum SpeedTypeType {
        
        /// <remarks/>
        DISABLED,
        
        /// <remarks/>
        PULSE,
        
        /// <remarks/>
        SPEED,

        /// <remarks/>
        A_B_ENCODER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SystemStatusType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        REGULAR,
        
        /// <remarks/>
        VALIDATE_UPDATE,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        DATA_PARTITION_RESTORED,
        
        /// <remarks/>
        RESET_TO_FIRMWARE_DEFAULTS,
        
        /// <remarks/>
        FIRMWARE_DEFAULTS_RESTORED,
        
        /// <remarks/>
        RESET_TO_FACTORY_DEFAULTS,
        
        /// <remarks/>
        FACTORY_DEFAULTS_RESTORED,
    }

    /// <summary>
    /// Specifies the type of trigger signal valdiation for the calculated trigger value.
    /// 
    /// Possible values are as follows:
    /// 
    /// - "calculation_type_dc" will use the DC estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_rms" will use the RMS estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_crest" will use the Crestfactor estimate as the input for the comparison with the thresholds.
    /// - "calculation_type_peak" will use the Peak estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_peak2peak" will use the Peak2peak estimate in mechanical units as the input for the comparison with the thresholds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TriggerValidatorCalculationType {
        
        /// <remarks/>
        calculation_type_dc,
        
        /// <remarks/>
        calculation_type_rms,
        
        /// <remarks/>
        calculation_type_crest,
        
        /// <remarks/>
        calculation_type_peak,
        
        /// <remarks/>
        calculation_type_peak2peak,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://sensor-portal.example/synergia/")]
    public partial class Uint64SearchCriteria : SearchCriteria {
        private UInt64[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt64[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadConfigurationRequestSearchCriteria {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Item { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class CharacteristicValueDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double mainAlarmField;
        
        private double preAlarmField;
        
        private double lowerPreAlarmField;
        
        private float speedField;
        
        private bool speedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MainAlarm
        {
            get => this.mainAlarmField;
            set {
                this.mainAlarmField = value;
                this.RaisePropertyChanged("MainAlarm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double PreAlarm
        {
            get => this.preAlarmField;
            set {
                this.preAlarmField = value;
                this.RaisePropertyChanged("PreAlarm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double LowerPreAlarm
        {
            get => this.lowerPreAlarmField;
            set {
                this.lowerPreAlarmField = value;
                this.RaisePropertyChanged("LowerPreAlarm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float Speed
        {
            get => this.speedField;
            set {
                this.speedField = value;
                this.RaisePropertyChanged("Speed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified
        {
            get => this.speedFieldSpecified;
            set {
                this.speedFieldSpecified = value;
                this.RaisePropertyChanged("SpeedSpecified");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CommunicationChannelSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GarritixCloudSettingsType GarritixCloudSettings { get; set; }
    }

    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class DefaultValuesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NoSpectralLinesType NoSpectralLines { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NoTriggerValidatorSamples { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class LedSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DisableUntil { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableUntilSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool EnableStatusLed { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.SerializableAttribute()]
    public enum ModuleTypeType {

        /// <remarks/>
        SMC_XMEGA_IN,
        
        /// <remarks/>
        SMC_XMEGA_OUT,

        /// <remarks/>
        SMC_TEMPERATURE,

        /// <remarks/>
        CMR_HIGH_SPEED,
        
        /// <remarks/>
        CMR_TEMPERATURE,
        
        /// <remarks/>
        PROLINK_V4_DI2_DO4,
        
        /// <remarks/>
        PROLINK_DI4_AI4,
        
        /// <remarks/>
        PROLINK_DO4_AO4,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class SecurityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PublicEncKey { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DataEncSecret { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class SmartWebSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint AutomaticLogoutTime { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class GarritixCloudSettingsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint MinimumIntervalMinutes { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumIntervalMinutesSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GarritixCloudSettingsDefaultsType Defaults { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class GarritixCloudSettingsDefaultsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GarritixCloudConnectorType Settings { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RepetitionType Repetition { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class GarritixCloudConnectorType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProxyType Proxy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerType Server { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MQTTDeviceType MQTTClient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CloudDataSpecificationType DataSpecification { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Enabled { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class CloudDataSpecificationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool VibrationDataOnly { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MQTTDeviceType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MQTTTopicsType Topics { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ProxyType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AuthTypeType AuthType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ushort Port { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string User { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class ServerType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool UseSSL { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseSSLSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool SkipVerification { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkipVerificationSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    [System.SerializableAttribute()]
    public enum AuthTypeType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        BASIC,
        
        /// <remarks/>
        NTLM,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MQTTTopicsType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeviceConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MeasurementConfig { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DeviceStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string JobData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string KpiData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TimeSignal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Classification { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string KeepAlive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Command { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CommandResponse { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ServerError { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Will { get; set; }
    }
}
