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
    public class ClassificationDataSortOrderType : INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;
        private SortOrderType characteristicValueConfigField;
        private SortOrderType characteristicValueConfigBaseUuidField;
        private SortOrderType dataTypeField;
        private SortOrderType periodTypeField;
        private SortOrderType startTimeStampField;
        private SortOrderType endTimeStampField;
        private SortOrderType modifiedTimeStampField;
        private SortOrderType closedTimeStampField;

        [XmlElement(Order = 0)]
        public SortOrderType CurrentUuid
        {
            get { return currentUuidField; }
            set { currentUuidField = value; RaisePropertyChanged("CurrentUuid"); }
        }

        [XmlElement(Order = 1)]
        public SortOrderType CharacteristicValueConfig
        {
            get { return characteristicValueConfigField; }
            set { characteristicValueConfigField = value; RaisePropertyChanged("CharacteristicValueConfig"); }
        }

        [XmlElement(Order = 2)]
        public SortOrderType CharacteristicValueConfigBaseUuid
        {
            get { return characteristicValueConfigBaseUuidField; }
            set { characteristicValueConfigBaseUuidField = value; RaisePropertyChanged("CharacteristicValueConfigBaseUuid"); }
        }

        [XmlElement(Order = 3)]
        public SortOrderType DataType
        {
            get { return dataTypeField; }
            set { dataTypeField = value; RaisePropertyChanged("DataType"); }
        }

        [XmlElement(Order = 4)]
        public SortOrderType PeriodType
        {
            get { return periodTypeField; }
            set { periodTypeField = value; RaisePropertyChanged("PeriodType"); }
        }

        [XmlElement(Order = 5)]
        public SortOrderType StartTimeStamp
        {
            get { return startTimeStampField; }
            set { startTimeStampField = value; RaisePropertyChanged("StartTimeStamp"); }
        }

        [XmlElement(Order = 6)]
        public SortOrderType EndTimeStamp
        {
            get { return endTimeStampField; }
            set { endTimeStampField = value; RaisePropertyChanged("EndTimeStamp"); }
        }

        [XmlElement(Order = 7)]
        public SortOrderType ModifiedTimeStamp
        {
            get { return modifiedTimeStampField; }
            set { modifiedTimeStampField = value; RaisePropertyChanged("ModifiedTimeStamp"); }
        }

        [XmlElement(Order = 8)]
        public SortOrderType ClosedTimeStamp
        {
            get { return closedTimeStampField; }
            set { closedTimeStampField = value; RaisePropertyChanged("ClosedTimeStamp"); }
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
    public class ClassificationDataSearchCriteriaType : INotifyPropertyChanged
    {
        private Uint32SearchCriteria dataTypeField;
        private Uint32SearchCriteria periodTypeField;
        private TimeStampSearchCriteria startTimeStampField;
        private TimeStampSearchCriteria endTimeStampField;
        private TimeStampSearchCriteria modifiedTimeStampField;
        private TimeStampSearchCriteria closedTimeStampField;
        private UuidSearchCriteria characteristicValueConfigField;
        private UuidSearchCriteria characteristicValueConfigBaseUuidField;

        [XmlElement(Order = 0)]
        public Uint32SearchCriteria DataType
        {
            get { return dataTypeField; }
            set { dataTypeField = value; RaisePropertyChanged("DataType"); }
        }

        [XmlElement(Order = 1)]
        public Uint32SearchCriteria PeriodType
        {
            get { return periodTypeField; }
            set { periodTypeField = value; RaisePropertyChanged("PeriodType"); }
        }

        [XmlElement(Order = 2)]
        public TimeStampSearchCriteria StartTimeStamp
        {
            get { return startTimeStampField; }
            set { startTimeStampField = value; RaisePropertyChanged("StartTimeStamp"); }
        }

        [XmlElement(Order = 3)]
        public TimeStampSearchCriteria EndTimeStamp
        {
            get { return endTimeStampField; }
            set { endTimeStampField = value; RaisePropertyChanged("EndTimeStamp"); }
        }

        [XmlElement(Order = 4)]
        public TimeStampSearchCriteria ModifiedTimeStamp
        {
            get { return modifiedTimeStampField; }
            set { modifiedTimeStampField = value; RaisePropertyChanged("ModifiedTimeStamp"); }
        }

        [XmlElement(Order = 5)]
        public TimeStampSearchCriteria ClosedTimeStamp
        {
            get { return closedTimeStampField; }
            set { closedTimeStampField = value; RaisePropertyChanged("ClosedTimeStamp"); }
        }

        [XmlElement(Order = 6)]
        public UuidSearchCriteria CharacteristicValueConfig
        {
            get { return characteristicValueConfigField; }
            set { characteristicValueConfigField = value; RaisePropertyChanged("CharacteristicValueConfig"); }
        }

        [XmlElement(Order = 7)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid
        {
            get { return characteristicValueConfigBaseUuidField; }
            set { characteristicValueConfigBaseUuidField = value; RaisePropertyChanged("CharacteristicValueConfigBaseUuid"); }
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
