using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930
{
    [XmlType(Namespace = "http://device-api.example/2015/09/30/synergia/")]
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
}
