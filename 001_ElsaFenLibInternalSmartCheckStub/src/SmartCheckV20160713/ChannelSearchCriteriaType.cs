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
    public partial class ChannelSearchCriteriaType : INotifyPropertyChanged {
        private UuidSearchCriteria channelTypeField;
        private UuidSearchCriteria moduleField;

        [XmlElement(Order = 0)]
        public UuidSearchCriteria ChannelType {
            get { return channelTypeField; }
            set {
                channelTypeField = value;
                RaisePropertyChanged(nameof(ChannelType));
            }
        }

        [XmlElement(Order = 1)]
        public UuidSearchCriteria Module {
            get { return moduleField; }
            set {
                moduleField = value;
                RaisePropertyChanged(nameof(Module));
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    [XmlInclude(typeof(UuidSearchCriteria))]
    [XmlInclude(typeof(TimeStampSearchCriteria))]
    [XmlInclude(typeof(BooleanSearchCriteria))]
    [XmlInclude(typeof(DoubleSearchCriteria))]
    [XmlInclude(typeof(FloatSearchCriteria))]
    [XmlInclude(typeof(Uint16SearchCriteria))]
    [XmlInclude(typeof(Int16SearchCriteria))]
    [XmlInclude(typeof(Uint64SearchCriteria))]
    [XmlInclude(typeof(Int64SearchCriteria))]
    [XmlInclude(typeof(Uint32SearchCriteria))]
    [XmlInclude(typeof(Int32SearchCriteria))]
    public partial class SearchCriteria : INotifyPropertyChanged {
        private SearchCriteriaOperator operatorField;
        [XmlElement(Order = 0)]
        public SearchCriteriaOperator Operator {
            get { return operatorField; }
            set {
                operatorField = value;
                RaisePropertyChanged(nameof(Operator));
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

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class UuidSearchCriteria : SearchCriteria {
        private string[] operandField;
        [XmlElement("Operand", Order = 0)]
        public string[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class TimeStampSearchCriteria : SearchCriteria {
        private DateTime[] operandField;
        [XmlElement("Operand", Order = 0)]
        public DateTime[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class BooleanSearchCriteria : SearchCriteria {
        private bool[] operandField;
        [XmlElement("Operand", Order = 0)]
        public bool[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class DoubleSearchCriteria : SearchCriteria {
        private double[] operandField;
        [XmlElement("Operand", Order = 0)]
        public double[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class FloatSearchCriteria : SearchCriteria {
        private double[] operandField;
        [XmlElement("Operand", Order = 0)]
        public double[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Uint16SearchCriteria : SearchCriteria {
        private UInt16[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt16[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Int16SearchCriteria : SearchCriteria {
        private Int16[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int16[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Uint64SearchCriteria : SearchCriteria {
        private UInt64[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt64[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Int64SearchCriteria : SearchCriteria {
        private Int64[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int64[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Uint32SearchCriteria : SearchCriteria {
        private UInt32[] operandField;
        [XmlElement("Operand", Order = 0)]
        public UInt32[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class Int32SearchCriteria : SearchCriteria {
        private Int32[] operandField;
        [XmlElement("Operand", Order = 0)]
        public Int32[] Operand {
            get { return operandField; }
            set {
                operandField = value;
                RaisePropertyChanged(nameof(Operand));
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class ModuleSearchCriteriaType : INotifyPropertyChanged {
        private UuidSearchCriteria deviceField;

        [XmlElement(Order = 0)]
        public UuidSearchCriteria Device {
            get { return deviceField; }
            set {
                deviceField = value;
                RaisePropertyChanged(nameof(Device));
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
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class ChannelTypeSearchCriteriaType : INotifyPropertyChanged {
        private string nameField;

        [XmlElement(Order = 0)]
        public string Name {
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
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class DeviceSearchCriteriaType : INotifyPropertyChanged {
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private string serialNumberField;

        [XmlElement(Order = 0)]
        public bool ActiveOnly {
            get { return activeOnlyField; }
            set {
                activeOnlyField = value;
                RaisePropertyChanged(nameof(ActiveOnly));
            }
        }

        [XmlIgnore()]
        public bool ActiveOnlySpecified {
            get { return activeOnlyFieldSpecified; }
            set {
                activeOnlyFieldSpecified = value;
                RaisePropertyChanged(nameof(ActiveOnlySpecified));
            }
        }

        [XmlElement(Order = 1)]
        public string SerialNumber {
            get { return serialNumberField; }
            set {
                serialNumberField = value;
                RaisePropertyChanged(nameof(SerialNumber));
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
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class DeviceTypeSearchCriteriaType : INotifyPropertyChanged {
        private string nameField;

        [XmlElement(Order = 0)]
        public string Name {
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
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.2612.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-vendor.example/2016/07/13/synergia/")]
    public partial class FeaturesSearchCriteriaType : INotifyPropertyChanged {
        private DeviceTypeSearchCriteriaType[] deviceTypeField;
        private DeviceSearchCriteriaType[] deviceField;
        private ChannelTypeSearchCriteriaType[] channelTypeField;
        private ModuleSearchCriteriaType[] moduleField;
        private ChannelSearchCriteriaType[] channelField;

        [XmlElement("DeviceType", Order = 0)]
        public DeviceTypeSearchCriteriaType[] DeviceType {
            get { return deviceTypeField; }
            set {
                deviceTypeField = value;
                RaisePropertyChanged(nameof(DeviceType));
            }
        }

        [XmlElement("Device", Order = 1)]
        public DeviceSearchCriteriaType[] Device {
            get { return deviceField; }
            set {
                deviceField = value;
                RaisePropertyChanged(nameof(Device));
            }
        }

        [XmlElement("ChannelType", Order = 2)]
        public ChannelTypeSearchCriteriaType[] ChannelType {
            get { return channelTypeField; }
            set {
                channelTypeField = value;
                RaisePropertyChanged(nameof(ChannelType));
            }
        }

        [XmlElement("Module", Order = 3)]
        public ModuleSearchCriteriaType[] Module {
            get { return moduleField; }
            set {
                moduleField = value;
                RaisePropertyChanged(nameof(Module));
            }
        }

        [XmlElement("Channel", Order = 4)]
        public ChannelSearchCriteriaType[] Channel {
            get { return channelField; }
            set {
                channelField = value;
                RaisePropertyChanged(nameof(Channel));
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
