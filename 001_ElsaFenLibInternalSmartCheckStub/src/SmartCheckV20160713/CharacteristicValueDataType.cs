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
    public class CharacteristicValueDataType : object, INotifyPropertyChanged
    {
        private string currentUuidField;

        private System.DateTime measurementTimeStampField;

        private string characteristicValueConfigField;

        private CharacteristicValueDataDetailsXmlType characteristicValueDataDetailsField;

        private string jobDataField;

        private double valueField;

        private ushort alarmTypeField;

        private bool savedByAlarmStatusChangeField;

        [XmlElementAttribute(Order=0)]
        public string CurrentUuid
        {
            get
            {
                return this.currentUuidField;
            }
            set
            {
                this.currentUuidField = value;
                this.RaisePropertyChanged("CurrentUuid");
            }
        }

        [XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementTimeStamp
        {
            get
            {
                return this.measurementTimeStampField;
            }
            set
            {
                this.measurementTimeStampField = value;
                this.RaisePropertyChanged("MeasurementTimeStamp");
            }
        }

        [XmlElementAttribute(Order=2)]
        public string CharacteristicValueConfig
        {
            get
            {
                return this.characteristicValueConfigField;
            }
            set
            {
                this.characteristicValueConfigField = value;
                this.RaisePropertyChanged("CharacteristicValueConfig");
            }
        }

        [XmlElementAttribute(Order=3)]
        public CharacteristicValueDataDetailsXmlType CharacteristicValueDataDetails
        {
            get
            {
                return this.characteristicValueDataDetailsField;
            }
            set
            {
                this.characteristicValueDataDetailsField = value;
                this.RaisePropertyChanged("CharacteristicValueDataDetails");
            }
        }

        [XmlElementAttribute(Order=4)]
        public string JobData
        {
            get
            {
                return this.jobDataField;
            }
            set
            {
                this.jobDataField = value;
                this.RaisePropertyChanged("JobData");
            }
        }

        [XmlElementAttribute(Order=5)]
        public double Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        [XmlElementAttribute(Order=6)]
        public ushort AlarmType
        {
            get
            {
                return this.alarmTypeField;
            }
            set
            {
                this.alarmTypeField = value;
                this.RaisePropertyChanged("AlarmType");
            }
        }

        [XmlElementAttribute(Order=7)]
        public bool SavedByAlarmStatusChange
        {
            get
            {
                return this.savedByAlarmStatusChangeField;
            }
            set
            {
                this.savedByAlarmStatusChangeField = value;
                this.RaisePropertyChanged("SavedByAlarmStatusChange");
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
