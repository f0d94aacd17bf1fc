namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    public class CharacteristicValueConfigCharacteristicValueConfigMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {

        private SortOrderType parentField;

        private SortOrderType childField;

        private SortOrderType activeField;

        private SortOrderType variableNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
                this.RaisePropertyChanged("Child");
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
        public SortOrderType VariableName {
            get {
                return this.variableNameField;
            }
            set {
                this.variableNameField = value;
                this.RaisePropertyChanged("VariableName");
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
