using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TrendDataDetailsXmlTypeSignal : System.ComponentModel.INotifyPropertyChanged {

        private TrendDataHeaderInfoType headerInfoField;

        private double lowerPreAlarmLevelField;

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
        public System.DateTime FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BinaryFileName {
            get {
                return this.binaryFileNameField;
            }
            set {
                this.binaryFileNameField = value;
                this.RaisePropertyChanged("BinaryFileName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
