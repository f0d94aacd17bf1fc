namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    public class TemplateCharacteristicValueConfigMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {

        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private UuidSearchCriteria characteristicValueConfigField;

        private UuidSearchCriteria templateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ActiveOnlySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria CharacteristicValueConfig {
            get {
                return this.characteristicValueConfigField;
            }
            set {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                this.RaisePropertyChanged("Template");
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
