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
    public class IcpType : object, INotifyPropertyChanged {
        
        private InputVoltageRangeType rangeField;
        
        private SupplyCurrentType supplyCurrentField;
        
        private double minBiasField;
        
        private double maxBiasField;
        
        [XmlElement(Order=0)]
        public InputVoltageRangeType Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
                this.RaisePropertyChanged("Range");
            }
        }
        
        [XmlElement(Order=1)]
        public SupplyCurrentType supplyCurrent {
            get {
                return this.supplyCurrentField;
            }
            set {
                this.supplyCurrentField = value;
                this.RaisePropertyChanged("supplyCurrent");
            }
        }
        
        [XmlElement(Order=2)]
        public double minBias {
            get {
                return this.minBiasField;
            }
            set {
                this.minBiasField = value;
                this.RaisePropertyChanged("minBias");
            }
        }
        
        [XmlElement(Order=3)]
        public double maxBias {
            get {
                return this.maxBiasField;
            }
            set {
                this.maxBiasField = value;
                this.RaisePropertyChanged("maxBias");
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
