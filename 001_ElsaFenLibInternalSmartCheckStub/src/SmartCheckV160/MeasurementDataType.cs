namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Bemerkungen: 
    /// Dieser Code wurde von einem Tool generiert.
    /// Die Laufzeitversion ist:4.0.30319.33440.
    /// 
    ///-Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    /// der Code neu generiert wird.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MeasurementDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private System.DateTime measurementTimeStampField;
        
        private string measurementConfigField;
        
        private MeasurementDataDetailsXmlType measurementDataDetailsField;
        
        private byte[] binaryDataField;
        
        private string jobDataField;
        
        private bool savedByAlarmStatusChangeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MeasurementDataDetailsXmlType MeasurementDataDetails {
            get {
                return this.measurementDataDetailsField;
            }
            set {
                this.measurementDataDetailsField = value;
                this.RaisePropertyChanged("MeasurementDataDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] BinaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
                this.RaisePropertyChanged("BinaryData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool SavedByAlarmStatusChange {
            get {
                return this.savedByAlarmStatusChangeField;
            }
            set {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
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
