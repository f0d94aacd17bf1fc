namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class AlarmDataType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private string characteristicValueConfigField;
		
		private System.DateTime lastMeasurementTimeField;
		
		private double currentValueField;
		
		private ushort mainAlarmCountField;
		
		private ushort preAlarmCountField;
		
		private ushort alarmTypeField;
		
		private bool learningModeActiveField;
		
		private bool isTriggerValidatorField;
		
		private string learningModeActivesField;
		
		private double currentLowerPreAlarmLevelField;
		
		private double currentPreAlarmLevelField;
		
		private double currentMainAlarmLevelField;
		
		private ushort currentAlarmMapIndexField;
		
		private bool currentAlarmMapIndexFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public System.DateTime LastMeasurementTime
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
		public double CurrentValue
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
		public ushort MainAlarmCount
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
		public ushort PreAlarmCount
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public bool LearningModeActive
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
		public bool IsTriggerValidator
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
		public string LearningModeActives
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
		public double CurrentLowerPreAlarmLevel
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
		public double CurrentPreAlarmLevel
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
		public double CurrentMainAlarmLevel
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
		public ushort CurrentAlarmMapIndex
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
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CurrentAlarmMapIndexSpecified
		{
			get
			{
				return this.currentAlarmMapIndexFieldSpecified;
			}
			set
			{
				this.currentAlarmMapIndexFieldSpecified = value;
				this.RaisePropertyChanged("CurrentAlarmMapIndexSpecified");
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
