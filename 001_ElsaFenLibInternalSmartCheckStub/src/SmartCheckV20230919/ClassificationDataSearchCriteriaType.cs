#pragma warning disable 1591

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2023/09/19/synergia/")]
    public class ClassificationDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Uint32SearchCriteria dataTypeField;
        
        private Uint32SearchCriteria periodTypeField;
        
        private TimeStampSearchCriteria startTimeStampField;
        
        private TimeStampSearchCriteria endTimeStampField;
        
        private TimeStampSearchCriteria modifiedTimeStampField;
        
        private TimeStampSearchCriteria closedTimeStampField;
        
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
        public TimeStampSearchCriteria ClosedTimeStamp {
            get {
                return this.closedTimeStampField;
            }
            set {
                this.closedTimeStampField = value;
                this.RaisePropertyChanged("ClosedTimeStamp");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
