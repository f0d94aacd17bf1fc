using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TrendDataSearchCriteriaType : System.ComponentModel.INotifyPropertyChanged {

        private bool closedField;

        private bool closedFieldSpecified;

        private TimeStampSearchCriteria firstTimeStampField;

        private TimeStampSearchCriteria lastTimeStampField;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria characteristicValueConfigField;

        private UuidSearchCriteria characteristicValueConfigBaseUuidField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosedSpecified {
            get {
                return this.closedFieldSpecified;
            }
            set {
                this.closedFieldSpecified = value;
                this.RaisePropertyChanged("ClosedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TimeStampSearchCriteria FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeStampSearchCriteria LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
