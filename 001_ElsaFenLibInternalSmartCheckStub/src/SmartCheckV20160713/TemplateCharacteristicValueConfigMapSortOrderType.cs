namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://device-vendor.example/2016/07/13/synergia/", TypeName="TemplateCharacteristicValueConfigMapSortOrderType")]
    public class TemplateCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType templateField;
        
        private SortOrderType characteristicValueConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType templateInputIdField;
        
        private SortOrderType valueField;

        /// <remarks/>
        [XmlElement(Order=0)]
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
        [XmlElement(Order=1)]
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
        [XmlElement(Order=2)]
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
        [XmlElement(Order=3)]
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
        [XmlElement(Order=4)]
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
