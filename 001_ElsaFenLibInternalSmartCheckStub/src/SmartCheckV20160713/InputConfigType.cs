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
    public class InputConfigType : object, INotifyPropertyChanged {
        
        private string currentUuidField;
        
        private string baseUuidField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private bool activeField;
        private string channelField;
        private bool isConstantInputField;
        private string sensorField;
        private uint sampleRateField;
        private string signalUnitField;
        private bool readOnlyField;
        
        private InputConfigDetailsXmlType inputConfigDetailsField;
        
        [XmlElement(Order=0)]
        public string CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        [XmlElement(Order=1)]
        public string BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }
        
        [XmlElement(Order=2)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [XmlElement(Order=3)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [XmlElement(Order=4)]
        public string ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        [XmlElement(Order=5)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ChangeDateSpecified {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                this.RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        
        [XmlElement(Order=6)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [XmlElement(Order=7)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }
        
        [XmlElement(Order=8)]
        public bool IsConstantInput {
            get {
                return this.isConstantInputField;
            }
            set {
                this.isConstantInputField = value;
                this.RaisePropertyChanged("IsConstantInput");
            }
        }
        
        [XmlElement(Order=9)]
        public string Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }
        
        [XmlElement(Order=10)]
        public uint SampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
                this.RaisePropertyChanged("SampleRate");
            }
        }
        
        [XmlElement(Order=11)]
        public string SignalUnit {
            get {
                return this.signalUnitField;
            }
            set {
                this.signalUnitField = value;
                this.RaisePropertyChanged("SignalUnit");
            }
        }
        
        [XmlElement(Order=12)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [XmlElement(Order=13)]
        public InputConfigDetailsXmlType InputConfigDetails {
            get {
                return this.inputConfigDetailsField;
            }
            set {
                this.inputConfigDetailsField = value;
                this.RaisePropertyChanged("InputConfigDetails");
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
