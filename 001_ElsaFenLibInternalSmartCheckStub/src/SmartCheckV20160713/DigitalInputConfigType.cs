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
    public class DigitalInputConfigType : object, INotifyPropertyChanged {
        
        private bool logicField;
        
        private double signalThresholdField;
        
        private double hysteresisField;
        
        private int pulsesPerRevolutionField;
        private bool pulsesPerRevolutionFieldSpecified;
        private SpeedTypeType speedTypeField;
        private bool speedTypeFieldSpecified;
        [XmlElement(Order=0)]
        public bool Logic {
            get {
                return this.logicField;
            }
            set {
                this.logicField = value;
                this.RaisePropertyChanged("Logic");
            }
        }
        
        [XmlElement(Order=1)]
        public double SignalThreshold {
            get {
                return this.signalThresholdField;
            }
            set {
                this.signalThresholdField = value;
                this.RaisePropertyChanged("SignalThreshold");
            }
        }
        
        [XmlElement(Order=2)]
        public double Hysteresis {
            get {
                return this.hysteresisField;
            }
            set {
                this.hysteresisField = value;
                this.RaisePropertyChanged("Hysteresis");
            }
        }
        
        [XmlElement(Order=3)]
        public int PulsesPerRevolution {
            get {
                return this.pulsesPerRevolutionField;
            }
            set {
                this.pulsesPerRevolutionField = value;
                this.RaisePropertyChanged("PulsesPerRevolution");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PulsesPerRevolutionSpecified {
            get {
                return this.pulsesPerRevolutionFieldSpecified;
            }
            set {
                this.pulsesPerRevolutionFieldSpecified = value;
                this.RaisePropertyChanged("PulsesPerRevolutionSpecified");
            }
        }
        
        [XmlElement(Order=4)]
        public SpeedTypeType SpeedType {
            get {
                return this.speedTypeField;
            }
            set {
                this.speedTypeField = value;
                this.RaisePropertyChanged("SpeedType");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool SpeedTypeSpecified {
            get {
                return this.speedTypeFieldSpecified;
            }
            set {
                this.speedTypeFieldSpecified = value;
                this.RaisePropertyChanged("SpeedTypeSpecified");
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
