using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Xml;
using System.Xml.Schema;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataHeaderInfoType : INotifyPropertyChanged
    {

        private ushort binaryHeaderVersionField;

        private ushort headerSizeField;

        private string characteristicValueConfigUuidField;

        private string trendUuidField;

        private string unitUuidField;

        private string unitStringField;

        private int sampleCountField;

        private int dataArrayByteCountField;

        private CompressionType compressionField;

        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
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

        [XmlElement(Order = 2)]
        public string CharacteristicValueConfigUuid
        {
            get
            {
                return this.characteristicValueConfigUuidField;
            }
            set
            {
                this.characteristicValueConfigUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigUuid");
            }
        }

        [XmlElement(Order = 3)]
        public string TrendUuid
        {
            get
            {
                return this.trendUuidField;
            }
            set
            {
                this.trendUuidField = value;
                this.RaisePropertyChanged("TrendUuid");
            }
        }

        [XmlElement(Order = 4)]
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

        [XmlElement(Order = 5)]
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

        [XmlElement(Order = 6)]
        public int SampleCount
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

        [XmlElement(Order = 7)]
        public int DataArrayByteCount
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

        [XmlElement(Order = 8)]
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataDetailsXmlType : INotifyPropertyChanged
    {
        
        private string fileVersionXmlField;
        
        private TrendDataDetailsXmlTypeSignal signalField;

        [XmlElement(Order=0)]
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
        
        [XmlElement(Order=1)]
        public TrendDataDetailsXmlTypeSignal Signal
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
    [XmlType(AnonymousType = true, Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataDetailsXmlTypeSignal : INotifyPropertyChanged
    {

        private TrendDataHeaderInfoType headerInfoField;

        private double lowerPreAlarmLevelField;

        private double lowerMainAlarmLevelField;

        private bool lowerMainAlarmLevelFieldSpecified;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private string binaryFileNameField;

        private string binaryFileHashField;

        [XmlElement(Order = 0)]
        public TrendDataHeaderInfoType HeaderInfo
        {
            get
            {
                return this.headerInfoField;
            }
            set
            {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }

        [XmlElement(Order = 1)]
        public double LowerPreAlarmLevel
        {
            get
            {
                return this.lowerPreAlarmLevelField;
            }
            set
            {
                this.lowerPreAlarmLevelField = value;
                this.RaisePropertyChanged("LowerPreAlarmLevel");
            }
        }

        [XmlElement(Order = 2)]
        public double LowerMainAlarmLevel
        {
            get
            {
                return this.lowerMainAlarmLevelField;
            }
            set
            {
                this.lowerMainAlarmLevelField = value;
                this.RaisePropertyChanged("LowerMainAlarmLevel");
            }
        }

        [XmlIgnore()]
        public bool LowerMainAlarmLevelSpecified
        {
            get
            {
                return this.lowerMainAlarmLevelFieldSpecified;
            }
            set
            {
                this.lowerMainAlarmLevelFieldSpecified = value;
                this.RaisePropertyChanged("LowerMainAlarmLevelSpecified");
            }
        }

        [XmlElement(Order = 3)]
        public System.DateTime FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [XmlElement(Order = 4)]
        public System.DateTime LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        [XmlElement(Order = 5)]
        public string BinaryFileName
        {
            get
            {
                return this.binaryFileNameField;
            }
            set
            {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }

        [XmlElement(Order = 6)]
        public string BinaryFileHash
        {
            get
            {
                return this.binaryFileHashField;
            }
            set
            {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataType : INotifyPropertyChanged
    {

        private string currentUuidField;

        private string characteristicValueConfigField;

        private string characteristicValueConfigBaseUuidField;

        private bool closedField;

        private System.DateTime firstTimeStampField;

        private System.DateTime lastTimeStampField;

        private TrendDataDetailsXmlType trendDataDetailsField;

        private uint numSamplesField;

        private byte[] dataField;

        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string CharacteristicValueConfig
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

        [XmlElement(Order = 2)]
        public string CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }

        [XmlElement(Order = 3)]
        public bool Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        [XmlElement(Order = 4)]
        public System.DateTime FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [XmlElement(Order = 5)]
        public System.DateTime LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        [XmlElement(Order = 6)]
        public TrendDataDetailsXmlType TrendDataDetails
        {
            get
            {
                return this.trendDataDetailsField;
            }
            set
            {
                this.trendDataDetailsField = value;
                this.RaisePropertyChanged("TrendDataDetails");
            }
        }

        [XmlElement(Order = 7)]
        public uint NumSamples
        {
            get
            {
                return this.numSamplesField;
            }
            set
            {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 8)]
        public byte[] Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataSortOrderType : INotifyPropertyChanged
    {

        private SortOrderType currentUuidField;

        private SortOrderType characteristicValueConfigField;

        private SortOrderType characteristicValueConfigBaseUuidField;

        private SortOrderType closedField;

        private SortOrderType firstTimeStampField;

        private SortOrderType lastTimeStampField;

        private SortOrderType numSamplesField;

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

        [XmlElement(Order = 1)]
        public SortOrderType CharacteristicValueConfig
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

        [XmlElement(Order = 2)]
        public SortOrderType CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }

        [XmlElement(Order = 3)]
        public SortOrderType Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        [XmlElement(Order = 4)]
        public SortOrderType FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [XmlElement(Order = 5)]
        public SortOrderType LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        [XmlElement(Order = 6)]
        public SortOrderType NumSamples
        {
            get
            {
                return this.numSamplesField;
            }
            set
            {
                this.numSamplesField = value;
                this.RaisePropertyChanged("NumSamples");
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class TrendDataSearchCriteriaType : INotifyPropertyChanged
    {
        
        private bool closedField;
        
        private bool closedFieldSpecified;
        
        private TimeStampSearchCriteria firstTimeStampField;
        
        private TimeStampSearchCriteria lastTimeStampField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria characteristicValueConfigBaseUuidField;

        [XmlElement(Order=0)]
        public bool Closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        [XmlIgnore()]
        public bool ClosedSpecified
        {
            get
            {
                return this.closedFieldSpecified;
            }
            set
            {
                this.closedFieldSpecified = value;
                this.RaisePropertyChanged("ClosedSpecified");
            }
        }
        
        [XmlElement(Order=1)]
        public TimeStampSearchCriteria FirstTimeStamp
        {
            get
            {
                return this.firstTimeStampField;
            }
            set
            {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }
        
        [XmlElement(Order=2)]
        public TimeStampSearchCriteria LastTimeStamp
        {
            get
            {
                return this.lastTimeStampField;
            }
            set
            {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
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
        
        [XmlElement(Order=5)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid
        {
            get
            {
                return this.characteristicValueConfigBaseUuidField;
            }
            set
            {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class LogBookType : INotifyPropertyChanged
    {

        private string currentUuidField;

        private System.DateTime createDateField;

        private bool createDateFieldSpecified;

        private string createUserField;

        private System.DateTime changeDateField;

        private bool changeDateFieldSpecified;

        private string userNameField;

        private uint levelField;

        private string messageField;

        private bool readOnlyField;

        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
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

        [XmlElement(Order = 2)]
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

        [XmlElement(Order = 3)]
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

        [XmlElement(Order = 4)]
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }

        [XmlElement(Order = 5)]
        public uint Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }

        [XmlElement(Order = 6)]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }

        [XmlElement(Order = 7)]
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class LogBookSortOrderType : INotifyPropertyChanged
    {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType createDateField;
        
        private SortOrderType createUserField;
        
        private SortOrderType changeDateField;
        
        private SortOrderType userNameField;
        
        private SortOrderType levelField;
        
        private SortOrderType messageField;
        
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
        
        [XmlElement(Order=4)]
        public SortOrderType UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [XmlElement(Order=5)]
        public SortOrderType Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }
        
        [XmlElement(Order=6)]
        public SortOrderType Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [XmlElement(Order=7)]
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
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class LogBookSearchCriteriaType : INotifyPropertyChanged
    {
        
        private Uint32SearchCriteria levelField;
        
        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order=0)]
        public Uint32SearchCriteria Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }
        
        [XmlElement(Order=1)]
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
}
