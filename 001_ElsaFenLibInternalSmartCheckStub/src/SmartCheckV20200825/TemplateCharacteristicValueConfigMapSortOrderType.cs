namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825 {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    public class TemplateCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType templateField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType templateInputIdField;
        
        private SortOrderType valueField;
        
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
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
