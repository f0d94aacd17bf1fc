using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class DeviceTypeSortOrderType : INotifyPropertyChanged {
        private SortOrderType currentUuidField;
        private SortOrderType nameField;

        [XmlElement(Order = 0)]
        public SortOrderType CurrentUuid {
            get { return currentUuidField; }
            set {
                currentUuidField = value;
                RaisePropertyChanged(nameof(CurrentUuid));
            }
        }

        [XmlElement(Order = 1)]
        public SortOrderType Name {
            get { return nameField; }
            set {
                nameField = value;
                RaisePropertyChanged(nameof(Name));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if ( propertyChanged != null ) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
