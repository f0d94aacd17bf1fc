using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TrendDataSortOrderType : System.ComponentModel.INotifyPropertyChanged {

        private SortOrderType currentUuidField;

        private SortOrderType characteristicValueConfigField;

        private SortOrderType characteristicValueConfigBaseUuidField;

        private SortOrderType closedField;

        private SortOrderType firstTimeStampField;

        private SortOrderType lastTimeStampField;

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
        public SortOrderType Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType FirstTimeStamp {
            get {
                return this.firstTimeStampField;
            }
            set {
                this.firstTimeStampField = value;
                this.RaisePropertyChanged("FirstTimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType LastTimeStamp {
            get {
                return this.lastTimeStampField;
            }
            set {
                this.lastTimeStampField = value;
                this.RaisePropertyChanged("LastTimeStamp");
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
