namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-portal.example/2018/10/30/synergia/")]
    public class JobConfigValidatorMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private SortOrderType jobConfigField;
        
        private SortOrderType validatorField;
        
        private SortOrderType activeField;

        [System.Xml.Serialization.XmlElement(Order=0)]
        public SortOrderType JobConfig
        {
            get
            {
                return jobConfigField;
            }
            set
            {
                jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=1)]
        public SortOrderType Validator
        {
            get
            {
                return validatorField;
            }
            set
            {
                validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=2)]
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
