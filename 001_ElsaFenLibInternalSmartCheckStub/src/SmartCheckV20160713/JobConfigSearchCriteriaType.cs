using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public class JobConfigSearchCriteriaType : System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeOnlyField;

        private bool activeOnlyFieldSpecified;

        private bool isTriggerValidatorJobField;

        private bool isTriggerValidatorJobFieldSpecified;

        private UuidSearchCriteria currentUuidField;

        private UuidSearchCriteria baseUuidField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                this.RaisePropertyChanged("ActiveOnly");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IsTriggerValidatorJob {
            get {
                return this.isTriggerValidatorJobField;
            }
            set {
                this.isTriggerValidatorJobField = value;
                this.RaisePropertyChanged("IsTriggerValidatorJob");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTriggerValidatorJobSpecified {
            get {
                return this.isTriggerValidatorJobFieldSpecified;
            }
            set {
                this.isTriggerValidatorJobFieldSpecified = value;
                this.RaisePropertyChanged("IsTriggerValidatorJobSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria CurrentUuid {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UuidSearchCriteria BaseUuid {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                this.RaisePropertyChanged("BaseUuid");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
