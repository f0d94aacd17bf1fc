using System.Xml.Serialization;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TrendDataHeaderInfoType : System.ComponentModel.INotifyPropertyChanged {

        private ushort binaryHeaderVersionField;

        private ushort headerSizeField;

        private string characteristicValueConfigUuidField;

        private string trendUuidField;

        private string unitUuidField;

        private string unitStringField;

        private int sampleCountField;

        private int dataArrayByteCountField;

        private CompressionType compressionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort BinaryHeaderVersion {
            get {
                return this.binaryHeaderVersionField;
            }
            set {
                this.binaryHeaderVersionField = value;
                this.RaisePropertyChanged("BinaryHeaderVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort HeaderSize {
            get {
                return this.headerSizeField;
            }
            set {
                this.headerSizeField = value;
                this.RaisePropertyChanged("HeaderSize");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfigUuid {
            get {
                return this.characteristicValueConfigUuidField;
            }
            set {
                this.characteristicValueConfigUuidField = value;
                this.RaisePropertyChanged("CharacteristicValueConfigUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TrendUuid {
            get {
                return this.trendUuidField;
            }
            set {
                this.trendUuidField = value;
                this.RaisePropertyChanged("TrendUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UnitUuid {
            get {
                return this.unitUuidField;
            }
            set {
                this.unitUuidField = value;
                this.RaisePropertyChanged("UnitUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UnitString {
            get {
                return this.unitStringField;
            }
            set {
                this.unitStringField = value;
                this.RaisePropertyChanged("UnitString");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int SampleCount {
            get {
                return this.sampleCountField;
            }
            set {
                this.sampleCountField = value;
                this.RaisePropertyChanged("SampleCount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int DataArrayByteCount {
            get {
                return this.dataArrayByteCountField;
            }
            set {
                this.dataArrayByteCountField = value;
                this.RaisePropertyChanged("DataArrayByteCount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CompressionType Compression {
            get {
                return this.compressionField;
            }
            set {
                this.compressionField = value;
                this.RaisePropertyChanged("Compression");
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
