namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public class TrendDataDetailsXmlTypeSignal : object, System.ComponentModel.INotifyPropertyChanged {
        private TrendDataHeaderInfoType headerInfoField;
        
        private double lowerPreAlarmLevelField;
        
        private double lowerMainAlarmLevelField;
        
        private bool lowerMainAlarmLevelFieldSpecified;
        
        private System.DateTime firstTimeStampField;
        
        private System.DateTime lastTimeStampField;
        
        private string binaryFileNameField;
        
        private string binaryFileHashField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrendDataHeaderInfoType HeaderInfo {
            get {
                return this.headerInfoField;
            }
            set {
                this.headerInfoField = value;
                this.RaisePropertyChanged("HeaderInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double LowerPreAlarmLevel {
            get {
                return this.lowerPreAlarmLevelField;
            }
            set {
                this.lowerPreAlarmLevelField = value;
                this.RaisePropertyChanged("LowerPreAlarmLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double LowerMainAlarmLevel {
            get {
                return this.lowerMainAlarmLevelField;
            }
            set {
                this.lowerMainAlarmLevelField = value;
                this.RaisePropertyChanged("LowerMainAlarmLevel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerMainAlarmLevelSpecified {
            get {
                return this.lowerMainAlarmLevelFieldSpecified;
            }
            set {
                this.lowerMainAlarmLevelFieldSpecified = value;
                this.RaisePropertyChanged("LowerMainAlarmLevelSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BinaryFileName {
            get {
                return this.binaryFileNameField;
            }
            set {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BinaryFileHash {
            get {
                return this.binaryFileHashField;
            }
            set {
                this.binaryFileHashField = value;
                this.RaisePropertyChanged("BinaryFileHash");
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
