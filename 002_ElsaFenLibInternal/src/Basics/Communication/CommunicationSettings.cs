using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using System;
using System.ComponentModel;

namespace ElsaFen.LibInternal.Basics.Communication
{
	[Serializable]
	[ProtoBuf.ProtoContract]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor-services.example/synergia/")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommunicationSettings : ICommunicationSettings
	{
		public CommunicationSettings()
		{
		}

		public CommunicationSettings(bool init)
		{
			if (init == false)
			{
				return;
			}

			this.MaxAlarmMapsPerCall = 100;
			this.MaxCharacteristicValuesPerCall = 2048;
			this.MaxMappingsPerCall = 2048;
			this.MaxTimesignalsPerCall = 2048;
			this.MaxJobDataPerCall = 2048;
			this.MaxTrendsPerCall = 50;
			this.MaxLogBookEntriesPerCall = 100;
			this.MaxTimesignalsPerFile = 1000;
			this.LoadConfigTimeout = 100;
			this.LoadDataTimeout = 900;
			this.SendConfigTimeout = 100;
			this.MaxBearingsPerCall = 100;
			this.SendFirmwareTimeout = 500;
			this.MaxParallelConfigUpDownload = 10;
			this.MaxParallelDataDownloads = 10;
			this.MaxParallelFirmwareUpload = 20;
		}

		#region Properties
		
		[ProtoBuf.ProtoMember(10)]
		public int LoadConfigTimeout { get; set; }
		[ProtoBuf.ProtoMember(13)]
		public int LoadDataTimeout { get; set; }

		[ProtoBuf.ProtoMember(5)]
		public int MaxAlarmMapsPerCall { get; set; }

		[ProtoBuf.ProtoMember(1)]
		public Int32 MaxBearingsPerCall { get; set; }

		[ProtoBuf.ProtoMember(2)]
		public int MaxCharacteristicValuesPerCall { get; set; }

		[ProtoBuf.ProtoMember(6)]
		public int MaxJobDataPerCall { get; set; }

		[ProtoBuf.ProtoMember(8)]
		public int MaxLogBookEntriesPerCall { get; set; }

		[ProtoBuf.ProtoMember(3)]
		public int MaxMappingsPerCall { get; set; }

		[ProtoBuf.ProtoMember(15)]
		public int MaxParallelConfigUpDownload { get => 1; set { } }
		[ProtoBuf.ProtoMember(14)]
		public int MaxParallelDataDownloads { get => 1; set { } }
		[ProtoBuf.ProtoMember(16)]
		public int MaxParallelFirmwareUpload { get; set; }

		[ProtoBuf.ProtoMember(4)]
		public int MaxTimesignalsPerCall { get; set; }

		[ProtoBuf.ProtoMember(9)]
		public int MaxTimesignalsPerFile { get; set; }

		[ProtoBuf.ProtoMember(7)]
		public int MaxTrendsPerCall { get; set; }
		
		[ProtoBuf.ProtoMember(11)]
		public int SendConfigTimeout { get; set; }

		[ProtoBuf.ProtoMember(12)]
		public int SendFirmwareTimeout { get; set; }
		#endregion Properties

		#region IFormattable members

		public string ToString(IFormatProvider provider)
		{
			return ToString();
		}

		#endregion IFormattable members
	}
}
