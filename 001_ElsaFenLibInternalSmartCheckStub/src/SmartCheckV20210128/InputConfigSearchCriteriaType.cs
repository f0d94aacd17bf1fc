namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Xml.Serialization.XmlType(Namespace="http://vendor.example/2021/01/28/synergia/")]
        public class InputConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
                private bool activeOnlyField;
                private bool activeOnlyFieldSpecified;
                private bool isConstantInputField;
                private bool isConstantInputFieldSpecified;
                private UuidSearchCriteria currentUuidField;
                private UuidSearchCriteria channelField;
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
                [System.Xml.Serialization.XmlElement(Order=1)]
                public bool IsConstantInput {
                        get {
                                return this.isConstantInputField;
                        }
                        set {
                                this.isConstantInputField = value;
                                this.RaisePropertyChanged("IsConstantInput");
                        }
                }
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool IsConstantInputSpecified {
                        get {
                                return this.isConstantInputFieldSpecified;
                        }
                        set {
                                this.isConstantInputFieldSpecified = value;
                                this.RaisePropertyChanged("IsConstantInputSpecified");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=2)]
                public UuidSearchCriteria CurrentUuid {
                        get {
                                return this.currentUuidField;
                        }
                        set {
                                this.currentUuidField = value;
                                this.RaisePropertyChanged("CurrentUuid");
                        }
                }
                [System.Xml.Serialization.XmlElement(Order=3)]
                public UuidSearchCriteria Channel {
                        get {
                                return this.channelField;
                        }
                        set {
                                this.channelField = value;
                                this.RaisePropertyChanged("Channel");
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
