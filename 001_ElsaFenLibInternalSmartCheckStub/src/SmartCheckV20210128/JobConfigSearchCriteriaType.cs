namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Xml.Serialization.XmlType(Namespace="http://vendor.example/2021/01/28/synergia/")]
        public class JobConfigSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
                private bool activeOnlyField;
                private bool activeOnlyFieldSpecified;
                private Uint16SearchCriteria jobTypeField;
                private UuidSearchCriteria currentUuidField;
                private UuidSearchCriteria baseUuidField;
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
                public Uint16SearchCriteria JobType {
                        get {
                                return this.jobTypeField;
                        }
                        set {
                                this.jobTypeField = value;
                                this.RaisePropertyChanged("JobType");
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
                public UuidSearchCriteria BaseUuid {
                        get {
                                return this.baseUuidField;
                        }
                        set {
                                this.baseUuidField = value;
                                this.RaisePropertyChanged("BaseUuid");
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
