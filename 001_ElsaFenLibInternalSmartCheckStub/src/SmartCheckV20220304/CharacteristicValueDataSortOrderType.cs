namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class CharacteristicValueDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType measurementTimeStampField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType jobDataField;
        
        private SortOrderType valueField;
        
        private SortOrderType alarmTypeField;
        
        private SortOrderType savedByAlarmStatusChangeField;
        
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
        public SortOrderType MeasurementTimeStamp {
            get {
                return this.measurementTimeStampField;
            }
            set {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType JobData {
            get {
                return this.jobDataField;
            }
            set {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType SavedByAlarmStatusChange {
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
