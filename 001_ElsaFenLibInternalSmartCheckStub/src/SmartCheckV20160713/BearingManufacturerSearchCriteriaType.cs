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
    public class BearingManufacturerSearchCriteriaType : object, INotifyPropertyChanged
    {
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        [XmlElementAttribute(Order=0)]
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
