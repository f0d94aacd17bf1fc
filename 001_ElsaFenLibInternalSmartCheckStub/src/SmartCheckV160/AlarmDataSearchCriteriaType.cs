namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class AlarmDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private UInt16SearchCriteria alarmTypeField;
		
		private UuidSearchCriteria characteristicValueConfigField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public UInt16SearchCriteria AlarmType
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public UuidSearchCriteria CharacteristicValueConfig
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
