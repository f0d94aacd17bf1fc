namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Xml.Serialization.XmlType(Namespace="http://vendor.example/2021/01/28/synergia/")]
        public class SensorSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
                private bool activeOnlyField;
                private bool activeOnlyFieldSpecified;
                [System.Xml.Serialization.XmlElement(Order=0)]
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
                public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

                protected void RaisePropertyChanged(string propertyName) {
                        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                        if ((propertyChanged != null)) {
                                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                        }
                }
        }
}
