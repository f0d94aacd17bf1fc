namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class CharacteristicValueDataMeasurementDataMapType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private string characteristicValueDataField;
		
		private string measurementDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string CharacteristicValueData
		{
			get
			{
				return this.characteristicValueDataField;
			}
			set
			{
				this.characteristicValueDataField = value;
				this.RaisePropertyChanged("CharacteristicValueData");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string MeasurementData
		{
			get
			{
				return this.measurementDataField;
			}
			set
			{
				this.measurementDataField = value;
				this.RaisePropertyChanged("MeasurementData");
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
