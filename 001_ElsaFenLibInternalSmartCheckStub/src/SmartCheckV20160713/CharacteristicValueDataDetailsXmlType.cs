using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public class CharacteristicValueDataDetailsXmlType : object, INotifyPropertyChanged
    {
        private double mainAlarmField;

        private double preAlarmField;

        private double lowerPreAlarmField;

        private double lowerMainAlarmField;

        private bool lowerMainAlarmFieldSpecified;

        private double speedField;

        private bool speedFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public double MainAlarm
        {
            get
            {
                return this.mainAlarmField;
            }
            set
            {
                this.mainAlarmField = value;
                this.RaisePropertyChanged("MainAlarm");
            }
        }

        [XmlElementAttribute(Order=1)]
        public double PreAlarm
        {
            get
            {
                return this.preAlarmField;
            }
            set
            {
                this.preAlarmField = value;
                this.RaisePropertyChanged("PreAlarm");
            }
        }

        [XmlElementAttribute(Order=2)]
        public double LowerPreAlarm
        {
            get
            {
                return this.lowerPreAlarmField;
            }
            set
            {
                this.lowerPreAlarmField = value;
                this.RaisePropertyChanged("LowerPreAlarm");
            }
        }

        [XmlElementAttribute(Order=3)]
        public double LowerMainAlarm
        {
            get
            {
                return this.lowerMainAlarmField;
            }
            set
            {
                this.lowerMainAlarmField = value;
                this.RaisePropertyChanged("LowerMainAlarm");
            }
        }

        [XmlIgnoreAttribute()]
        public bool LowerMainAlarmSpecified
        {
            get
            {
                return this.lowerMainAlarmFieldSpecified;
            }
            set
            {
                this.lowerMainAlarmFieldSpecified = value;
                this.RaisePropertyChanged("LowerMainAlarmSpecified");
            }
        }

        [XmlElementAttribute(Order=4)]
        public double Speed
        {
            get
            {
                return this.speedField;
            }
            set
            {
                this.speedField = value;
                this.RaisePropertyChanged("Speed");
            }
        }

        [XmlIgnoreAttribute()]
        public bool SpeedSpecified
        {
            get
            {
                return this.speedFieldSpecified;
            }
            set
            {
                this.speedFieldSpecified = value;
                this.RaisePropertyChanged("SpeedSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
