using System.ComponentModel;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919
{

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://device-services.example/2023/09/19/synergia/")]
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

        [System.Xml.Serialization.XmlElement(Order = 0)]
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

        [System.Xml.Serialization.XmlElement(Order = 1)]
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

        [System.Xml.Serialization.XmlElement(Order = 2)]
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

        [System.Xml.Serialization.XmlElement(Order = 3)]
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

        [System.Xml.Serialization.XmlElement(Order = 4)]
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

        [System.Xml.Serialization.XmlElement(Order = 5)]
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

        [System.Xml.Serialization.XmlElement(Order = 6)]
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

        [System.Xml.Serialization.XmlElement(Order = 7)]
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

        [System.Xml.Serialization.XmlElement(Order = 8)]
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

        [System.Xml.Serialization.XmlElement(Order = 9)]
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

        [System.Xml.Serialization.XmlElement(Order = 10)]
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

        [System.Xml.Serialization.XmlElement(Order = 11)]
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

        [System.Xml.Serialization.XmlElement(Order = 12)]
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

        [System.Xml.Serialization.XmlElement(Order = 13)]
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

        [System.Xml.Serialization.XmlElement(Order = 14)]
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://device-services.example/2023/09/19/synergia/")]
    public class BearingCacheSearchCriteriaType : object, INotifyPropertyChanged
    {

        private string nameField;

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private bool readOnlyField;

        private bool readOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria manufacturerField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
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

        [System.Xml.Serialization.XmlElement(Order = 1)]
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

        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement(Order = 2)]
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

        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement(Order = 3)]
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

        [System.Xml.Serialization.XmlElement(Order = 4)]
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


}
