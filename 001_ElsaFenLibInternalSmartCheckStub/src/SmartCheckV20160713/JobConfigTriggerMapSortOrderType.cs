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
    [XmlType(Namespace="http://device-vendor.example/2016/07/13/synergia/", TypeName="JobConfigTriggerMapSortOrderType")]
    public class JobConfigTriggerMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SortOrderType jobConfigField;
        
        private SortOrderType triggerField;
        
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
        public SortOrderType Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
                this.RaisePropertyChanged("Trigger");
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
