namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class ExternalDeviceSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {

        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        [XmlElement(Order=0)]
        public SortOrderType CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [XmlElement(Order=1)]
        public SortOrderType BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }

        [XmlElement(Order=2)]
        public SortOrderType CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }

        [XmlElement(Order=3)]
        public SortOrderType CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        [XmlElement(Order=4)]
        public SortOrderType ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }

        [XmlElement(Order=5)]
        public SortOrderType ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }

        [XmlElement(Order=6)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        private SortOrderType nameField;
        [XmlElement(Order=7)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        private SortOrderType deviceField;
        [XmlElement(Order=8)]
        public SortOrderType Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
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
