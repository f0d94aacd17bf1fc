using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class CharacteristicValueDataMeasurementDataMapType : INotifyPropertyChanged
    {
        private string characteristicValueDataField;
        private string measurementDataField;

        [XmlElement(Order = 0)]
        public string CharacteristicValueData
        {
            get { return characteristicValueDataField; }
            set { characteristicValueDataField = value; RaisePropertyChanged("CharacteristicValueData"); }
        }

        [XmlElement(Order = 1)]
        public string MeasurementData
        {
            get { return measurementDataField; }
            set { measurementDataField = value; RaisePropertyChanged("MeasurementData"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
