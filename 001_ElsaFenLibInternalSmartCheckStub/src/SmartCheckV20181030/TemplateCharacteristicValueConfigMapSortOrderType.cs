namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class TemplateCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private SortOrderType templateField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType templateInputIdField;
        
        private SortOrderType valueField;

        [System.Xml.Serialization.XmlElement(Order=0)]
        public SortOrderType Template
        {
            get
            {
                return templateField;
            }
            set
            {
                templateField = value;
                this.RaisePropertyChanged("Template");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=1)]
        public SortOrderType CharacteristicValueConfig
        {
            get
            {
                return characteristicValueConfigField;
            }
            set
            {
                characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=2)]
        public SortOrderType Active
        {
            get
            {
                return activeField;
            }
            set
            {
                activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=3)]
        public SortOrderType TemplateInputId
        {
            get
            {
                return templateInputIdField;
            }
            set
            {
                templateInputIdField = value;
                this.RaisePropertyChanged("TemplateInputId");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=4)]
        public SortOrderType Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
                this.RaisePropertyChanged("Value");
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
