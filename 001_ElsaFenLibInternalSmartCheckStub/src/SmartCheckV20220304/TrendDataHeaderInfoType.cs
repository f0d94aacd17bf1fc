using System;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class TrendDataHeaderInfoType : System.ComponentModel.INotifyPropertyChanged
    {
        private ushort binaryHeaderVersionField;

        private ushort headerSizeField;

        private string characteristicValueConfigUuidField;

        private string trendUuidField;

        private string unitUuidField;

        private string unitStringField;

        private int sampleCountField;

        private int dataArrayByteCountField;

        private CompressionType compressionField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort BinaryHeaderVersion
        {
            get
            {
                return binaryHeaderVersionField;
            }
            set
            {
                binaryHeaderVersionField = value;
                RaisePropertyChanged("BinaryHeaderVersion");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort HeaderSize
        {
            get
            {
                return headerSizeField;
            }
            set
            {
                headerSizeField = value;
                RaisePropertyChanged("HeaderSize");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string CharacteristicValueConfigUuid
        {
            get
            {
                return characteristicValueConfigUuidField;
            }
            set
            {
                characteristicValueConfigUuidField = value;
                RaisePropertyChanged("CharacteristicValueConfigUuid");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string TrendUuid
        {
            get
            {
                return trendUuidField;
            }
            set
            {
                trendUuidField = value;
                RaisePropertyChanged("TrendUuid");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string UnitUuid
        {
            get
            {
                return unitUuidField;
            }
            set
            {
                unitUuidField = value;
                RaisePropertyChanged("UnitUuid");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string UnitString
        {
            get
            {
                return unitStringField;
            }
            set
            {
                unitStringField = value;
                RaisePropertyChanged("UnitString");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public int SampleCount
        {
            get
            {
                return sampleCountField;
            }
            set
            {
                sampleCountField = value;
                RaisePropertyChanged("SampleCount");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public int DataArrayByteCount
        {
            get
            {
                return dataArrayByteCountField;
            }
            set
            {
                dataArrayByteCountField = value;
                RaisePropertyChanged("DataArrayByteCount");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public CompressionType Compression
        {
            get
            {
                return compressionField;
            }
            set
            {
                compressionField = value;
                RaisePropertyChanged("Compression");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
