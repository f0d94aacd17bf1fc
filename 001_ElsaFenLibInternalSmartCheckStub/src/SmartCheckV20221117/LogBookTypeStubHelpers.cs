using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class LogBookType : INotifyPropertyChanged
    {
        private string currentUuidField;
        private DateTime createDateField;
        private bool createDateFieldSpecified;
        private string createUserField;
        private DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private string userNameField;
        private uint levelField;
        private string messageField;
        private bool readOnlyField;

        [XmlElement(Order = 0)]
        public string CurrentUuid
        {
            get { return currentUuidField; }
            set { currentUuidField = value; RaisePropertyChanged("CurrentUuid"); }
        }

        [XmlElement(Order = 1)]
        public DateTime CreateDate
        {
            get { return createDateField; }
            set { createDateField = value; RaisePropertyChanged("CreateDate"); }
        }

        [XmlIgnore]
        public bool CreateDateSpecified
        {
            get { return createDateFieldSpecified; }
            set { createDateFieldSpecified = value; RaisePropertyChanged("CreateDateSpecified"); }
        }

        [XmlElement(Order = 2)]
        public string CreateUser
        {
            get { return createUserField; }
            set { createUserField = value; RaisePropertyChanged("CreateUser"); }
        }

        [XmlElement(Order = 3)]
        public DateTime ChangeDate
        {
            get { return changeDateField; }
            set { changeDateField = value; RaisePropertyChanged("ChangeDate"); }
        }

        [XmlIgnore]
        public bool ChangeDateSpecified
        {
            get { return changeDateFieldSpecified; }
            set { changeDateFieldSpecified = value; RaisePropertyChanged("ChangeDateSpecified"); }
        }

        [XmlElement(Order = 4)]
        public string UserName
        {
            get { return userNameField; }
            set { userNameField = value; RaisePropertyChanged("UserName"); }
        }

        [XmlElement(Order = 5)]
        public uint Level
        {
            get { return levelField; }
            set { levelField = value; RaisePropertyChanged("Level"); }
        }

        [XmlElement(Order = 6)]
        public string Message
        {
            get { return messageField; }
            set { messageField = value; RaisePropertyChanged("Message"); }
        }

        [XmlElement(Order = 7)]
        public bool ReadOnly
        {
            get { return readOnlyField; }
            set { readOnlyField = value; RaisePropertyChanged("ReadOnly"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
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

        [XmlElement(Order = 0)]
        public SortOrderType CurrentUuid
        {
            get { return currentUuidField; }
            set { currentUuidField = value; RaisePropertyChanged("CurrentUuid"); }
        }

        [XmlElement(Order = 1)]
        public SortOrderType CreateDate
        {
            get { return createDateField; }
            set { createDateField = value; RaisePropertyChanged("CreateDate"); }
        }

        [XmlElement(Order = 2)]
        public SortOrderType CreateUser
        {
            get { return createUserField; }
            set { createUserField = value; RaisePropertyChanged("CreateUser"); }
        }

        [XmlElement(Order = 3)]
        public SortOrderType ChangeDate
        {
            get { return changeDateField; }
            set { changeDateField = value; RaisePropertyChanged("ChangeDate"); }
        }

        [XmlElement(Order = 4)]
        public SortOrderType UserName
        {
            get { return userNameField; }
            set { userNameField = value; RaisePropertyChanged("UserName"); }
        }

        [XmlElement(Order = 5)]
        public SortOrderType Level
        {
            get { return levelField; }
            set { levelField = value; RaisePropertyChanged("Level"); }
        }

        [XmlElement(Order = 6)]
        public SortOrderType Message
        {
            get { return messageField; }
            set { messageField = value; RaisePropertyChanged("Message"); }
        }

        [XmlElement(Order = 7)]
        public SortOrderType ReadOnly
        {
            get { return readOnlyField; }
            set { readOnlyField = value; RaisePropertyChanged("ReadOnly"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class LogBookSearchCriteriaType : INotifyPropertyChanged
    {
        private Uint32SearchCriteria levelField;
        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order = 0)]
        public Uint32SearchCriteria Level
        {
            get { return levelField; }
            set { levelField = value; RaisePropertyChanged("Level"); }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get { return currentUuidField; }
            set { currentUuidField = value; RaisePropertyChanged("CurrentUuid"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
