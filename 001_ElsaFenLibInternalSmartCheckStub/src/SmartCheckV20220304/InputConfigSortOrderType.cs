namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    public class InputConfigSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {

        private SortOrderType currentUuidField;

        private SortOrderType baseUuidField;

        private SortOrderType createUserField;

        private SortOrderType createDateField;

        private SortOrderType changeUserField;

        private SortOrderType changeDateField;

        private SortOrderType activeField;

        private SortOrderType channelField;

        private SortOrderType isConstantInputField;

        private SortOrderType sensorField;

        private SortOrderType sampleRateField;

        private SortOrderType signalUnitField;

        private SortOrderType readOnlyField;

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

        [XmlElement(Order=7)]
        public SortOrderType Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
                this.RaisePropertyChanged("Channel");
            }
        }

        [XmlElement(Order=8)]
        public SortOrderType IsConstantInput {
            get {
                return this.isConstantInputField;
            }
            set {
                this.isConstantInputField = value;
                this.RaisePropertyChanged("IsConstantInput");
            }
        }

        [XmlElement(Order=9)]
        public SortOrderType Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
                this.RaisePropertyChanged("Sensor");
            }
        }

        [XmlElement(Order=10)]
        public SortOrderType SampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
                this.RaisePropertyChanged("SampleRate");
            }
        }

        [XmlElement(Order=11)]
        public SortOrderType SignalUnit {
            get {
                return this.signalUnitField;
            }
            set {
                this.signalUnitField = value;
                this.RaisePropertyChanged("SignalUnit");
            }
        }

        [XmlElement(Order=12)]
        public SortOrderType ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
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
