namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class ClassificationDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType characteristicValueConfigBaseUuidField;
        
        private SortOrderType dataTypeField;
        
        private SortOrderType periodTypeField;
        
        private SortOrderType startTimeStampField;
        
        private SortOrderType endTimeStampField;
        
        private SortOrderType modifiedTimeStampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
                this.RaisePropertyChanged("PeriodType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType StartTimeStamp {
            get {
                return this.startTimeStampField;
            }
            set {
                this.startTimeStampField = value;
                this.RaisePropertyChanged("StartTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType EndTimeStamp {
            get {
                return this.endTimeStampField;
            }
            set {
                this.endTimeStampField = value;
                this.RaisePropertyChanged("EndTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType ModifiedTimeStamp {
            get {
                return this.modifiedTimeStampField;
            }
            set {
                this.modifiedTimeStampField = value;
                this.RaisePropertyChanged("ModifiedTimeStamp");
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class ClassificationDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Uint32SearchCriteria dataTypeField;
        
        private Uint32SearchCriteria periodTypeField;
        
        private TimeStampSearchCriteria startTimeStampField;
        
        private TimeStampSearchCriteria endTimeStampField;
        
        private TimeStampSearchCriteria modifiedTimeStampField;
        
        private UuidSearchCriteria characteristicValueConfigField;
        
        private UuidSearchCriteria characteristicValueConfigBaseUuidField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UuidSearchCriteria CharacteristicValueConfigBaseUuid {
            get {
                return this.characteristicValueConfigBaseUuidField;
            }
            set {
                this.characteristicValueConfigBaseUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigBaseUuid");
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
