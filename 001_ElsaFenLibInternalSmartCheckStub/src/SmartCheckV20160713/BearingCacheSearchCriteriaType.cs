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
    public class BearingCacheSearchCriteriaType : object, INotifyPropertyChanged
    {
        private string nameField;

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private bool readOnlyField;

        private bool readOnlyFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria manufacturerField;

        [XmlElementAttribute(Order=0)]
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

        [XmlElementAttribute(Order=1)]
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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(Order=2)]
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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(Order=3)]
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

        [XmlElementAttribute(Order=4)]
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
