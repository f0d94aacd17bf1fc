using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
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

        [XmlElementAttribute(Order=0)]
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

        [XmlElementAttribute(Order=1)]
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

        [XmlElementAttribute(Order=2)]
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

        [XmlElementAttribute(Order=3)]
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

        [XmlElementAttribute(Order=4)]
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

        [XmlElementAttribute(Order=5)]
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

        [XmlElementAttribute(Order=6)]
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

        [XmlElementAttribute(Order=7)]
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

        [XmlElementAttribute(Order=8)]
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

        [XmlElementAttribute(Order=9)]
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

        [XmlElementAttribute(Order=10)]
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

        [XmlElementAttribute(Order=11)]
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

        [XmlElementAttribute(Order=12)]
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

        [XmlElementAttribute(Order=13)]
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

        [XmlElementAttribute(Order=14)]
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
}
