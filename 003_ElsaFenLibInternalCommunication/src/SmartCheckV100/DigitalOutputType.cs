namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public class DigitalOutputType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool logicField;
        
        private DigitalOutputTypeOutputType outputTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Logic {
            get {
                return this.logicField;
            }
            set {
                this.logicField = value;
                this.RaisePropertyChanged("Logic");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DigitalOutputTypeOutputType OutputType {
            get {
                return this.outputTypeField;
            }
            set {
                this.outputTypeField = value;
                this.RaisePropertyChanged("OutputType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
