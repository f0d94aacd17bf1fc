namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public class AnalogInputConfigType : object, INotifyPropertyChanged {
        
        private double scalingField;
        
        private double offsetField;
        
        private double minValueField;
        private bool minValueFieldSpecified;
        private double maxValueField;
        private bool maxValueFieldSpecified;
        private object itemField;
        
        [XmlElement(Order=0)]
        public double Scaling {
            get {
                return this.scalingField;
            }
            set {
                this.scalingField = value;
                this.RaisePropertyChanged("Scaling");
            }
        }
        
        [XmlElement(Order=1)]
        public double Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("Offset");
            }
        }
        
        [XmlElement(Order=2)]
        public double MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
                this.RaisePropertyChanged("MinValue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MinValueSpecified {
            get {
                return this.minValueFieldSpecified;
            }
            set {
                this.minValueFieldSpecified = value;
                this.RaisePropertyChanged("MinValueSpecified");
            }
        }
        
        [XmlElement(Order=3)]
        public double MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
                this.RaisePropertyChanged("MaxValue");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MaxValueSpecified {
            get {
                return this.maxValueFieldSpecified;
            }
            set {
                this.maxValueFieldSpecified = value;
                this.RaisePropertyChanged("MaxValueSpecified");
            }
        }
        
        [XmlElement("Current", typeof(InputCurrentType), Order=4)]
        [XmlElement("Icp", typeof(IcpType), Order=4)]
        [XmlElement("Voltage", typeof(InputVoltageType), Order=4)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
