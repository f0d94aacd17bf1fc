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
    public class MitsubishiSourceType : object, INotifyPropertyChanged {
        
        private string startRegisterField;
        
        private MitsubishiRegisterDataType dataTypeField;
        
        [XmlElement(Order=0)]
        public string StartRegister {
            get {
                return this.startRegisterField;
            }
            set {
                this.startRegisterField = value;
                this.RaisePropertyChanged("StartRegister");
            }
        }
        
        [XmlElement(Order=1)]
        public MitsubishiRegisterDataType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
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
