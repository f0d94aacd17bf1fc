namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class MeasurementDataDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private string fileVersionXmlField;
		
		private MeasurementDataDetailsXmlTypeSignal signalField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string FileVersionXml
		{
			get
			{
				return this.fileVersionXmlField;
			}
			set
			{
				this.fileVersionXmlField = value;
				this.RaisePropertyChanged("FileVersionXml");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public MeasurementDataDetailsXmlTypeSignal Signal
		{
			get
			{
				return this.signalField;
			}
			set
			{
				this.signalField = value;
				this.RaisePropertyChanged("Signal");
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
