using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TrendDataDetailsXmlType : System.ComponentModel.INotifyPropertyChanged {

        private string fileVersionXmlField;

        private TrendDataDetailsXmlTypeSignal signalField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileVersionXml {
            get {
                return this.fileVersionXmlField;
            }
            set {
                this.fileVersionXmlField = value;
                this.RaisePropertyChanged("FileVersionXml");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrendDataDetailsXmlTypeSignal Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
                this.RaisePropertyChanged("Signal");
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
