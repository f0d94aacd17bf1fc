namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
	public class MeasuredDataHeaderInfoType : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private ushort binaryHeaderVersionField;
		
		private ushort headerSizeField;
		
		private SignalType signalTypeField;
		
		private string measurementConfigUuidField;
		
		private string measurementUuidField;
		
		private System.DateTime timeStampField;
		
		private string unitUuidField;
		
		private string unitStringField;
		
		private SampleType sampleTypeField;
		
		private ulong sampleCountField;
		
		private ulong dataArrayByteCountField;
		
		private CompressionType compressionField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ushort BinaryHeaderVersion
		{
			get
			{
				return this.binaryHeaderVersionField;
			}
			set
			{
				this.binaryHeaderVersionField = value;
				this.RaisePropertyChanged("BinaryHeaderVersion");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public ushort HeaderSize
		{
			get
			{
				return this.headerSizeField;
			}
			set
			{
				this.headerSizeField = value;
				this.RaisePropertyChanged("HeaderSize");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public SignalType SignalType
		{
			get
			{
				return this.signalTypeField;
			}
			set
			{
				this.signalTypeField = value;
				this.RaisePropertyChanged("SignalType");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string MeasurementConfigUuid
		{
			get
			{
				return this.measurementConfigUuidField;
			}
			set
			{
				this.measurementConfigUuidField = value;
				this.RaisePropertyChanged("MeasurementConfigUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string MeasurementUuid
		{
			get
			{
				return this.measurementUuidField;
			}
			set
			{
				this.measurementUuidField = value;
				this.RaisePropertyChanged("MeasurementUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public System.DateTime TimeStamp
		{
			get
			{
				return this.timeStampField;
			}
			set
			{
				this.timeStampField = value;
				this.RaisePropertyChanged("TimeStamp");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string UnitUuid
		{
			get
			{
				return this.unitUuidField;
			}
			set
			{
				this.unitUuidField = value;
				this.RaisePropertyChanged("UnitUuid");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string UnitString
		{
			get
			{
				return this.unitStringField;
			}
			set
			{
				this.unitStringField = value;
				this.RaisePropertyChanged("UnitString");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public SampleType SampleType
		{
			get
			{
				return this.sampleTypeField;
			}
			set
			{
				this.sampleTypeField = value;
				this.RaisePropertyChanged("SampleType");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public ulong SampleCount
		{
			get
			{
				return this.sampleCountField;
			}
			set
			{
				this.sampleCountField = value;
				this.RaisePropertyChanged("SampleCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public ulong DataArrayByteCount
		{
			get
			{
				return this.dataArrayByteCountField;
			}
			set
			{
				this.dataArrayByteCountField = value;
				this.RaisePropertyChanged("DataArrayByteCount");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public CompressionType Compression
		{
			get
			{
				return this.compressionField;
			}
			set
			{
				this.compressionField = value;
				this.RaisePropertyChanged("Compression");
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
