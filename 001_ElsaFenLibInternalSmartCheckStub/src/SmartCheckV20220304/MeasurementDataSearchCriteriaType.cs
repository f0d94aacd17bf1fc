namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class MeasurementDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeStampSearchCriteria measurementTimeStampField;
        
        private UuidSearchCriteria currentUuidField;
        
        private UuidSearchCriteria measurementConfigField;
        
        private UuidSearchCriteria jobDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeStampSearchCriteria MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria MeasurementConfig {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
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
