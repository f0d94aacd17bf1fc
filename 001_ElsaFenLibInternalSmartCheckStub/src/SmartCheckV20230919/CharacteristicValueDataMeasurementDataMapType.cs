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
    public class CharacteristicValueDataMeasurementDataMapType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string characteristicValueDataField;
        
        private string measurementDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CharacteristicValueData {
            get {
                return this.characteristicValueDataField;
            }
            set {
                this.characteristicValueDataField = value;
                this.RaisePropertyChanged("CharacteristicValueData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MeasurementData {
            get {
                return this.measurementDataField;
            }
            set {
                this.measurementDataField = value;
                this.RaisePropertyChanged("MeasurementData");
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
