#pragma warning disable 1591

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    
    
    /// <summary>
    /// MitsubishiOutputType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2021/05/06/synergia/")]
    public partial class MitsubishiOutputType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double updateIntervalField;
        
        private OutputTypeType outputTypeField;
        
        private bool outputTypeFieldSpecified;
        
        private string asciiNameField;
        
        private string outputRegisterField;
        
        private bool isStatusRegisterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double UpdateInterval {
            get {
                return this.updateIntervalField;
            }
            set {
                this.updateIntervalField = value;
                this.RaisePropertyChanged("UpdateInterval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OutputTypeType OutputType {
            get {
                return this.outputTypeField;
            }
            set {
                this.outputTypeField = value;
                this.RaisePropertyChanged("OutputType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutputTypeSpecified {
            get {
                return this.outputTypeFieldSpecified;
            }
            set {
                this.outputTypeFieldSpecified = value;
                this.RaisePropertyChanged("OutputTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AsciiName {
            get {
                return this.asciiNameField;
            }
            set {
                this.asciiNameField = value;
                this.RaisePropertyChanged("AsciiName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OutputRegister {
            get {
                return this.outputRegisterField;
            }
            set {
                this.outputRegisterField = value;
                this.RaisePropertyChanged("OutputRegister");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsStatusRegister {
            get {
                return this.isStatusRegisterField;
            }
            set {
                this.isStatusRegisterField = value;
                this.RaisePropertyChanged("IsStatusRegister");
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

#pragma warning restore 1591
