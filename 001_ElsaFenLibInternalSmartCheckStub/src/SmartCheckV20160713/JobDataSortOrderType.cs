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
    public class JobDataSortOrderType : object, INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;

        private SortOrderType measurementTimeStampField;

        private SortOrderType jobConfigField;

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
        public SortOrderType MeasurementTimeStamp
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

        [XmlElementAttribute(Order=2)]
        public SortOrderType JobConfig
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
