namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class AlarmDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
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
		
		private SortOrderType currentPreAlarmLevelField;
		
		private SortOrderType currentMainAlarmLevelField;
		
		private SortOrderType currentAlarmMapIndexField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public SortOrderType CharacteristicValueConfig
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public SortOrderType LastMeasurementTime
		{
			get
			{
				return this.lastMeasurementTimeField;
			}
			set
			{
				this.lastMeasurementTimeField = value;
				this.RaisePropertyChanged("LastMeasurementTime");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public SortOrderType CurrentValue
		{
			get
			{
				return this.currentValueField;
			}
			set
			{
				this.currentValueField = value;
				this.RaisePropertyChanged("CurrentValue");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public SortOrderType MainAlarmCount
		{
			get
			{
				return this.mainAlarmCountField;
			}
			set
			{
				this.mainAlarmCountField = value;
				this.RaisePropertyChanged("MainAlarmCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public SortOrderType PreAlarmCount
		{
			get
			{
				return this.preAlarmCountField;
			}
			set
			{
				this.preAlarmCountField = value;
				this.RaisePropertyChanged("PreAlarmCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public SortOrderType AlarmType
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public SortOrderType LearningModeActive
		{
			get
			{
				return this.learningModeActiveField;
			}
			set
			{
				this.learningModeActiveField = value;
				this.RaisePropertyChanged("LearningModeActive");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public SortOrderType IsTriggerValidator
		{
			get
			{
				return this.isTriggerValidatorField;
			}
			set
			{
				this.isTriggerValidatorField = value;
				this.RaisePropertyChanged("IsTriggerValidator");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public SortOrderType LearningModeActives
		{
			get
			{
				return this.learningModeActivesField;
			}
			set
			{
				this.learningModeActivesField = value;
				this.RaisePropertyChanged("LearningModeActives");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public SortOrderType CurrentLowerPreAlarmLevel
		{
			get
			{
				return this.currentLowerPreAlarmLevelField;
			}
			set
			{
				this.currentLowerPreAlarmLevelField = value;
				this.RaisePropertyChanged("CurrentLowerPreAlarmLevel");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public SortOrderType CurrentPreAlarmLevel
		{
			get
			{
				return this.currentPreAlarmLevelField;
			}
			set
			{
				this.currentPreAlarmLevelField = value;
				this.RaisePropertyChanged("CurrentPreAlarmLevel");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public SortOrderType CurrentMainAlarmLevel
		{
			get
			{
				return this.currentMainAlarmLevelField;
			}
			set
			{
				this.currentMainAlarmLevelField = value;
				this.RaisePropertyChanged("CurrentMainAlarmLevel");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public SortOrderType CurrentAlarmMapIndex
		{
			get
			{
				return this.currentAlarmMapIndexField;
			}
			set
			{
				this.currentAlarmMapIndexField = value;
				this.RaisePropertyChanged("CurrentAlarmMapIndex");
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
