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
    public class BearingManufacturerSortOrderType : object, INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType nameField;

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

        [XmlElementAttribute(Order=2)]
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

        [XmlElementAttribute(Order=3)]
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

        [XmlElementAttribute(Order=4)]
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

        [XmlElementAttribute(Order=5)]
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
