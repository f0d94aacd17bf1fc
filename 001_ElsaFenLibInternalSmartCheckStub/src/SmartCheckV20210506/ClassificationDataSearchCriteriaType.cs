namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class ClassificationDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Uint32SearchCriteria dataTypeField;
        
        private Uint32SearchCriteria periodTypeField;
        
        private TimeStampSearchCriteria startTimeStampField;
        
        private TimeStampSearchCriteria endTimeStampField;
        
        private TimeStampSearchCriteria modifiedTimeStampField;
        
        private TimeStampSearchCriteria closedTimeStampField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria characteristicValueConfigBaseUuidField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Uint32SearchCriteria DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Uint32SearchCriteria PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
                this.RaisePropertyChanged("PeriodType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeStampSearchCriteria StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
                this.RaisePropertyChanged("StartTimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeStampSearchCriteria EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
                this.RaisePropertyChanged("EndTimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeStampSearchCriteria ModifiedTimeStamp {
            get {
                return this.modifiedTimeStampField;
            }
            set {
                this.modifiedTimeStampField = value;
                this.RaisePropertyChanged("ModifiedTimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeStampSearchCriteria ClosedTimeStamp {
            get {
                return this.closedTimeStampField;
            }
            set {
                this.closedTimeStampField = value;
                this.RaisePropertyChanged("ClosedTimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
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
