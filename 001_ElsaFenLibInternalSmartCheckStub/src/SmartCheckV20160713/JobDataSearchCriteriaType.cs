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
}
