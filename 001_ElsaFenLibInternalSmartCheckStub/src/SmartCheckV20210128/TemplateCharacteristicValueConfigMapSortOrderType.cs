namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/2021/01/28/synergia/")]
    public class TemplateCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType templateField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType templateInputIdField;
        
        private SortOrderType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                this.RaisePropertyChanged("Template");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType TemplateInputId {
            get {
                return this.templateInputIdField;
            }
            set {
                this.templateInputIdField = value;
                this.RaisePropertyChanged("TemplateInputId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
