namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://device-vendor.example/2016/07/13/synergia/", TypeName="JobConfigValidatorMapSortOrderType")]
    public class JobConfigValidatorMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType jobConfigField;
        
        private SortOrderType validatorField;
        
        private SortOrderType activeField;

        /// <remarks/>
        [XmlElement(Order=0)]
        public SortOrderType JobConfig {
            get {
                return this.jobConfigField;
            }
            set {
                this.jobConfigField = value;
                this.RaisePropertyChanged("JobConfig");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public SortOrderType Validator {
            get {
                return this.validatorField;
            }
            set {
                this.validatorField = value;
                this.RaisePropertyChanged("Validator");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public SortOrderType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
