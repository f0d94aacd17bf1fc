namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    public class CharacteristicValueDataMeasurementDataMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType characteristicValueDataField;
        
        private SortOrderType measurementDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CharacteristicValueData {
            get {
                return this.characteristicValueDataField;
            }
            set {
                this.characteristicValueDataField = value;
                this.RaisePropertyChanged("CharacteristicValueData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType MeasurementData {
            get {
                return this.measurementDataField;
            }
            set {
                this.measurementDataField = value;
                this.RaisePropertyChanged("MeasurementData");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
