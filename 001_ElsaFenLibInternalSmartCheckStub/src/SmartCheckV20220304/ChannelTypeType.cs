using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class ChannelTypeType : INotifyPropertyChanged
    {
        private string currentUuidField;

        private string nameField;

        private ChannelTypeDetailsXmlType channelTypeDetailsField;

        private uint channelGroupField;

        private bool channelGroupFieldSpecified;

        private bool isInputField;

        private bool isDigitalField;

        private bool permanentField;

        private string defaultFilterField;

        private string channelUnitField;

        [XmlElement(Order = 0)]
        public string CurrentUuid
        {
            get
            {
                return currentUuidField;
            }
            set
            {
                currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }

        [XmlElement(Order = 1)]
        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                RaisePropertyChanged("Name");
            }
        }

        [XmlElement(Order = 2)]
        public ChannelTypeDetailsXmlType ChannelTypeDetails
        {
            get
            {
                return channelTypeDetailsField;
            }
            set
            {
                channelTypeDetailsField = value;
                RaisePropertyChanged("ChannelTypeDetails");
            }
        }

        [XmlElement(Order = 3)]
        public uint ChannelGroup
        {
            get
            {
                return channelGroupField;
            }
            set
            {
                channelGroupField = value;
                RaisePropertyChanged("ChannelGroup");
            }
        }

        [XmlIgnore]
        public bool ChannelGroupSpecified
        {
            get
            {
                return channelGroupFieldSpecified;
            }
            set
            {
                channelGroupFieldSpecified = value;
                RaisePropertyChanged("ChannelGroupSpecified");
            }
        }

        [XmlElement(Order = 4)]
        public bool IsInput
        {
            get
            {
                return isInputField;
            }
            set
            {
                isInputField = value;
                RaisePropertyChanged("IsInput");
            }
        }

        [XmlElement(Order = 5)]
        public bool IsDigital
        {
            get
            {
                return isDigitalField;
            }
            set
            {
                isDigitalField = value;
                RaisePropertyChanged("IsDigital");
            }
        }

        [XmlElement(Order = 6)]
        public bool Permanent
        {
            get
            {
                return permanentField;
            }
            set
            {
                permanentField = value;
                RaisePropertyChanged("Permanent");
            }
        }

        [XmlElement(Order = 7)]
        public string DefaultFilter
        {
            get
            {
                return defaultFilterField;
            }
            set
            {
                defaultFilterField = value;
                RaisePropertyChanged("DefaultFilter");
            }
        }

        [XmlElement(Order = 8)]
        public string ChannelUnit
        {
            get
            {
                return channelUnitField;
            }
            set
            {
                channelUnitField = value;
                RaisePropertyChanged("ChannelUnit");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
