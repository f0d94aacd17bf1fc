using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class AlarmDataType : INotifyPropertyChanged
    {
        private string characteristicValueConfigField;
        private DateTime lastMeasurementTimeField;
        private double currentValueField;
        private ushort mainAlarmCountField;
        private ushort preAlarmCountField;
        private ushort alarmTypeField;
        private bool learningModeActiveField;
        private bool isTriggerValidatorField;
        private string learningModeActivesField;
        private double currentLowerPreAlarmLevelField;
        private double currentLowerMainAlarmLevelField;
        private bool currentLowerMainAlarmLevelFieldSpecified;
        private double currentPreAlarmLevelField;
        private double currentMainAlarmLevelField;
        private ushort currentAlarmMapIndexField;
        private bool currentAlarmMapIndexFieldSpecified;
        private bool activeField;

        [XmlElement(Order = 0)]
        public string CharacteristicValueConfig
        {
            get { return characteristicValueConfigField; }
            set { characteristicValueConfigField = value; RaisePropertyChanged("CharacteristicValueConfig"); }
        }

        [XmlElement(Order = 1)]
        public DateTime LastMeasurementTime
        {
            get { return lastMeasurementTimeField; }
            set { lastMeasurementTimeField = value; RaisePropertyChanged("LastMeasurementTime"); }
        }

        [XmlElement(Order = 2)]
        public double CurrentValue
        {
            get { return currentValueField; }
            set { currentValueField = value; RaisePropertyChanged("CurrentValue"); }
        }

        [XmlElement(Order = 3)]
        public ushort MainAlarmCount
        {
            get { return mainAlarmCountField; }
            set { mainAlarmCountField = value; RaisePropertyChanged("MainAlarmCount"); }
        }

        [XmlElement(Order = 4)]
        public ushort PreAlarmCount
        {
            get { return preAlarmCountField; }
            set { preAlarmCountField = value; RaisePropertyChanged("PreAlarmCount"); }
        }

        [XmlElement(Order = 5)]
        public ushort AlarmType
        {
            get { return alarmTypeField; }
            set { alarmTypeField = value; RaisePropertyChanged("AlarmType"); }
        }

        [XmlElement(Order = 6)]
        public bool LearningModeActive
        {
            get { return learningModeActiveField; }
            set { learningModeActiveField = value; RaisePropertyChanged("LearningModeActive"); }
        }

        [XmlElement(Order = 7)]
        public bool IsTriggerValidator
        {
            get { return isTriggerValidatorField; }
            set { isTriggerValidatorField = value; RaisePropertyChanged("IsTriggerValidator"); }
        }

        [XmlElement(Order = 8)]
        public string LearningModeActives
        {
            get { return learningModeActivesField; }
            set { learningModeActivesField = value; RaisePropertyChanged("LearningModeActives"); }
        }

        [XmlElement(Order = 9)]
        public double CurrentLowerPreAlarmLevel
        {
            get { return currentLowerPreAlarmLevelField; }
            set { currentLowerPreAlarmLevelField = value; RaisePropertyChanged("CurrentLowerPreAlarmLevel"); }
        }

        [XmlElement(Order = 10)]
        public double CurrentLowerMainAlarmLevel
        {
            get { return currentLowerMainAlarmLevelField; }
            set { currentLowerMainAlarmLevelField = value; RaisePropertyChanged("CurrentLowerMainAlarmLevel"); }
        }

        [XmlIgnore]
        public bool CurrentLowerMainAlarmLevelSpecified
        {
            get { return currentLowerMainAlarmLevelFieldSpecified; }
            set { currentLowerMainAlarmLevelFieldSpecified = value; RaisePropertyChanged("CurrentLowerMainAlarmLevelSpecified"); }
        }

        [XmlElement(Order = 11)]
        public double CurrentPreAlarmLevel
        {
            get { return currentPreAlarmLevelField; }
            set { currentPreAlarmLevelField = value; RaisePropertyChanged("CurrentPreAlarmLevel"); }
        }

        [XmlElement(Order = 12)]
        public double CurrentMainAlarmLevel
        {
            get { return currentMainAlarmLevelField; }
            set { currentMainAlarmLevelField = value; RaisePropertyChanged("CurrentMainAlarmLevel"); }
        }

        [XmlElement(Order = 13)]
        public ushort CurrentAlarmMapIndex
        {
            get { return currentAlarmMapIndexField; }
            set { currentAlarmMapIndexField = value; RaisePropertyChanged("CurrentAlarmMapIndex"); }
        }

        [XmlIgnore]
        public bool CurrentAlarmMapIndexSpecified
        {
            get { return currentAlarmMapIndexFieldSpecified; }
            set { currentAlarmMapIndexFieldSpecified = value; RaisePropertyChanged("CurrentAlarmMapIndexSpecified"); }
        }

        [XmlElement(Order = 14)]
        public bool Active
        {
            get { return activeField; }
            set { activeField = value; RaisePropertyChanged("Active"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class AlarmDataSortOrderType : INotifyPropertyChanged
    {
        private SortOrderType characteristicValueConfigField;
        private SortOrderType lastMeasurementTimeField;
        private SortOrderType currentValueField;
        private SortOrderType mainAlarmCountField;
        private SortOrderType preAlarmCountField;
        private SortOrderType alarmTypeField;
        private SortOrderType learningModeActiveField;
        private SortOrderType isTriggerValidatorField;
        private SortOrderType learningModeActivesField;
        private SortOrderType currentLowerPreAlarmLevelField;
        private SortOrderType currentLowerMainAlarmLevelField;
        private SortOrderType currentPreAlarmLevelField;
        private SortOrderType currentMainAlarmLevelField;
        private SortOrderType currentAlarmMapIndexField;
        private SortOrderType activeField;
        private SortOrderType latestSavedTimeSignalField;
        private SortOrderType alarmStateSinceField;

        [XmlElement(Order = 0)]
        public SortOrderType CharacteristicValueConfig
        {
            get { return characteristicValueConfigField; }
            set { characteristicValueConfigField = value; RaisePropertyChanged("CharacteristicValueConfig"); }
        }

        [XmlElement(Order = 1)]
        public SortOrderType LastMeasurementTime
        {
            get { return lastMeasurementTimeField; }
            set { lastMeasurementTimeField = value; RaisePropertyChanged("LastMeasurementTime"); }
        }

        [XmlElement(Order = 2)]
        public SortOrderType CurrentValue
        {
            get { return currentValueField; }
            set { currentValueField = value; RaisePropertyChanged("CurrentValue"); }
        }

        [XmlElement(Order = 3)]
        public SortOrderType MainAlarmCount
        {
            get { return mainAlarmCountField; }
            set { mainAlarmCountField = value; RaisePropertyChanged("MainAlarmCount"); }
        }

        [XmlElement(Order = 4)]
        public SortOrderType PreAlarmCount
        {
            get { return preAlarmCountField; }
            set { preAlarmCountField = value; RaisePropertyChanged("PreAlarmCount"); }
        }

        [XmlElement(Order = 5)]
        public SortOrderType AlarmType
        {
            get { return alarmTypeField; }
            set { alarmTypeField = value; RaisePropertyChanged("AlarmType"); }
        }

        [XmlElement(Order = 6)]
        public SortOrderType LearningModeActive
        {
            get { return learningModeActiveField; }
            set { learningModeActiveField = value; RaisePropertyChanged("LearningModeActive"); }
        }

        [XmlElement(Order = 7)]
        public SortOrderType IsTriggerValidator
        {
            get { return isTriggerValidatorField; }
            set { isTriggerValidatorField = value; RaisePropertyChanged("IsTriggerValidator"); }
        }

        [XmlElement(Order = 8)]
        public SortOrderType LearningModeActives
        {
            get { return learningModeActivesField; }
            set { learningModeActivesField = value; RaisePropertyChanged("LearningModeActives"); }
        }

        [XmlElement(Order = 9)]
        public SortOrderType CurrentLowerPreAlarmLevel
        {
            get { return currentLowerPreAlarmLevelField; }
            set { currentLowerPreAlarmLevelField = value; RaisePropertyChanged("CurrentLowerPreAlarmLevel"); }
        }

        [XmlElement(Order = 10)]
        public SortOrderType CurrentLowerMainAlarmLevel
        {
            get { return currentLowerMainAlarmLevelField; }
            set { currentLowerMainAlarmLevelField = value; RaisePropertyChanged("CurrentLowerMainAlarmLevel"); }
        }

        [XmlElement(Order = 11)]
        public SortOrderType CurrentPreAlarmLevel
        {
            get { return currentPreAlarmLevelField; }
            set { currentPreAlarmLevelField = value; RaisePropertyChanged("CurrentPreAlarmLevel"); }
        }

        [XmlElement(Order = 12)]
        public SortOrderType CurrentMainAlarmLevel
        {
            get { return currentMainAlarmLevelField; }
            set { currentMainAlarmLevelField = value; RaisePropertyChanged("CurrentMainAlarmLevel"); }
        }

        [XmlElement(Order = 13)]
        public SortOrderType CurrentAlarmMapIndex
        {
            get { return currentAlarmMapIndexField; }
            set { currentAlarmMapIndexField = value; RaisePropertyChanged("CurrentAlarmMapIndex"); }
        }

        [XmlElement(Order = 14)]
        public SortOrderType Active
        {
            get { return activeField; }
            set { activeField = value; RaisePropertyChanged("Active"); }
        }

        [XmlElement(Order = 15)]
        public SortOrderType LatestSavedTimeSignal
        {
            get { return latestSavedTimeSignalField; }
            set { latestSavedTimeSignalField = value; RaisePropertyChanged("LatestSavedTimeSignal"); }
        }

        [XmlElement(Order = 16)]
        public SortOrderType AlarmStateSince
        {
            get { return alarmStateSinceField; }
            set { alarmStateSinceField = value; RaisePropertyChanged("AlarmStateSince"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    public class AlarmDataSearchCriteriaType : INotifyPropertyChanged
    {
        private Uint16SearchCriteria alarmTypeField;
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;
        private UuidSearchCriteria characteristicValueConfigField;

        [XmlElement(Order = 0)]
        public Uint16SearchCriteria AlarmType
        {
            get { return alarmTypeField; }
            set { alarmTypeField = value; RaisePropertyChanged("AlarmType"); }
        }

        [XmlElement(Order = 1)]
        public bool ActiveOnly
        {
            get { return activeOnlyField; }
            set { activeOnlyField = value; RaisePropertyChanged("ActiveOnly"); }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get { return activeOnlyFieldSpecified; }
            set { activeOnlyFieldSpecified = value; RaisePropertyChanged("ActiveOnlySpecified"); }
        }

        [XmlElement(Order = 2)]
        public UuidSearchCriteria CharacteristicValueConfig
        {
            get { return characteristicValueConfigField; }
            set { characteristicValueConfigField = value; RaisePropertyChanged("CharacteristicValueConfig"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
