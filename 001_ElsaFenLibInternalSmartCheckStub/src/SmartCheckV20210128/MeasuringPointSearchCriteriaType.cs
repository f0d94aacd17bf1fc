using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://vendor.example/2021/01/28/synergia/")]
    public class MeasuringPointSearchCriteriaType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
        }

        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria currentUuidField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get
            {
                return this.activeOnlyField;
            }
            set
            {
                this.activeOnlyField = value;
                this.RaisePropertyChanged(nameof (ActiveOnly));
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get
            {
                return this.activeOnlyFieldSpecified;
            }
            set
            {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged(nameof (ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged(nameof (CurrentUuid));
            }
        }
    }
}
