#pragma warning disable 1591

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    
    
    /// <summary>
    /// OPCUAOutputType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2021/05/06/synergia/")]
    public partial class OPCUAOutputType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MeasurementJobOutputType[] measurementJobField;
        
        [System.Xml.Serialization.XmlElementAttribute("MeasurementJob", Order=0)]
        public MeasurementJobOutputType[] MeasurementJob {
            get {
                return this.measurementJobField;
            }
            set {
                this.measurementJobField = value;
                this.RaisePropertyChanged("MeasurementJob");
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
