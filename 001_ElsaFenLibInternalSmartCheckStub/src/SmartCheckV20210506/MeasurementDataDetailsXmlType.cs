namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class MeasurementDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileVersionXmlField;
        
        private MeasurementDataDetailsXmlTypeSignal signalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileVersionXml {
            get {
                return this.fileVersionXmlField;
            }
            set {
                this.fileVersionXmlField = value;
                this.RaisePropertyChanged("FileVersionXml");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MeasurementDataDetailsXmlTypeSignal Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
                this.RaisePropertyChanged("Signal");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
