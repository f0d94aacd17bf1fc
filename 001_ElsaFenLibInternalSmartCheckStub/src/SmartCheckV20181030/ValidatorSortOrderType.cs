namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class ValidatorSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private SortOrderType currentUuidField;
        
        private SortOrderType baseUuidField;
        
        private SortOrderType createUserField;
        
        private SortOrderType createDateField;
        
        private SortOrderType changeUserField;
        
        private SortOrderType changeDateField;
        
        private SortOrderType measurementConfigField;
        
        private SortOrderType activeField;
        
        private SortOrderType nameField;
        
        private SortOrderType validatorTypeField;

        [System.Xml.Serialization.XmlElement(Order=0)]
        public SortOrderType CurrentUuid
        {
            get
            {
                return currentUuidField;
            }
            set
            {
                currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=1)]
        public SortOrderType BaseUuid
        {
            get
            {
                return baseUuidField;
            }
            set
            {
                baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=2)]
        public SortOrderType CreateUser
        {
            get
            {
                return createUserField;
            }
            set
            {
                createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=3)]
        public SortOrderType CreateDate
        {
            get
            {
                return createDateField;
            }
            set
            {
                createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=4)]
        public SortOrderType ChangeUser
        {
            get
            {
                return changeUserField;
            }
            set
            {
                changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=5)]
        public SortOrderType ChangeDate
        {
            get
            {
                return changeDateField;
            }
            set
            {
                changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=6)]
        public SortOrderType MeasurementConfig
        {
            get
            {
                return measurementConfigField;
            }
            set
            {
                measurementConfigField = value;
                this.RaisePropertyChanged("MeasurementConfig");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=7)]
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

        [System.Xml.Serialization.XmlElement(Order=8)]
        public SortOrderType Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=9)]
        public SortOrderType ValidatorType
        {
            get
            {
                return validatorTypeField;
            }
            set
            {
                validatorTypeField = value;
                this.RaisePropertyChanged("ValidatorType");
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
