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
    public class ExternalSourceDetailsXmlType : object, INotifyPropertyChanged {
        
        private double minRegisterValueField;
        
        private double maxRegisterValueField;
        
        private double pollingIntervalField;
        private bool pollingIntervalFieldSpecified;
        private double minValueField;
        
        private double maxValueField;
        private TriggerValidatorCalculationType defaultCalculationTypeField;
        private bool defaultCalculationTypeFieldSpecified;
        private object itemField;
        
        [XmlElement(Order=0)]
        public double MinRegisterValue {
            get {
                return this.minRegisterValueField;
            }
            set {
                this.minRegisterValueField = value;
                this.RaisePropertyChanged("MinRegisterValue");
            }
        }
        
        [XmlElement(Order=1)]
        public double MaxRegisterValue {
            get {
                return this.maxRegisterValueField;
            }
            set {
                this.maxRegisterValueField = value;
                this.RaisePropertyChanged("MaxRegisterValue");
            }
        }
        
        [XmlElement(Order=2)]
        public double PollingInterval {
            get {
                return this.pollingIntervalField;
            }
            set {
                this.pollingIntervalField = value;
                this.RaisePropertyChanged("PollingInterval");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PollingIntervalSpecified {
            get {
                return this.pollingIntervalFieldSpecified;
            }
            set {
                this.pollingIntervalFieldSpecified = value;
                this.RaisePropertyChanged("PollingIntervalSpecified");
            }
        }
        
        [XmlElement(Order=3)]
        public double MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
                this.RaisePropertyChanged("MinValue");
            }
        }
        
        [XmlElement(Order=4)]
        public double MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
                this.RaisePropertyChanged("MaxValue");
            }
        }
        
        [XmlElement(Order=5)]
        public TriggerValidatorCalculationType DefaultCalculationType {
            get {
                return this.defaultCalculationTypeField;
            }
            set {
                this.defaultCalculationTypeField = value;
                this.RaisePropertyChanged("DefaultCalculationType");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DefaultCalculationTypeSpecified {
            get {
                return this.defaultCalculationTypeFieldSpecified;
            }
            set {
                this.defaultCalculationTypeFieldSpecified = value;
                this.RaisePropertyChanged("DefaultCalculationTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Mitsubishi", typeof(MitsubishiSourceType), Order=6)]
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
