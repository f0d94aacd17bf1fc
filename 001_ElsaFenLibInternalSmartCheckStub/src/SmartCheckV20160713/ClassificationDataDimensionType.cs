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
    public class ClassificationDataDimensionType : object, INotifyPropertyChanged
    {
        private string unitUuidField;

        private string unitStringField;

        private string numClassesField;

        private double lowerBorderField;

        private double upperBorderField;

        [XmlElementAttribute(Order=0)]
        public string UnitUuid
        {
            get
            {
                return this.unitUuidField;
            }
            set
            {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }

        [XmlElementAttribute(Order=1)]
        public string UnitString
        {
            get
            {
                return this.unitStringField;
            }
            set
            {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }

        [XmlElementAttribute(Order=2)]
        public string NumClasses
        {
            get
            {
                return this.numClassesField;
            }
            set
            {
                this.numClassesField = value;
                this.RaisePropertyChanged("NumClasses");
            }
        }

        [XmlElementAttribute(Order=3)]
        public double LowerBorder
        {
            get
            {
                return this.lowerBorderField;
            }
            set
            {
                this.lowerBorderField = value;
                this.RaisePropertyChanged("LowerBorder");
            }
        }

        [XmlElementAttribute(Order=4)]
        public double UpperBorder
        {
            get
            {
                return this.upperBorderField;
            }
            set
            {
                this.upperBorderField = value;
                this.RaisePropertyChanged("UpperBorder");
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
