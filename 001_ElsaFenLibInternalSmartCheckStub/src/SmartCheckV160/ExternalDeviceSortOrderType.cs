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
    public class ExternalDeviceSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {

        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType nameField;

        private SortOrderType versionRegisterField;

        private SortOrderType outputConfigVersionField;

        private SortOrderType deviceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType VersionRegister {
            get {
                return this.versionRegisterField;
            }
            set {
                this.versionRegisterField = value;
                this.RaisePropertyChanged("VersionRegister");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SortOrderType OutputConfigVersion {
            get {
                return this.outputConfigVersionField;
            }
            set {
                this.outputConfigVersionField = value;
                this.RaisePropertyChanged("OutputConfigVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
