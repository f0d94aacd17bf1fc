/*
 * Describes one time signal record for both DataContract and Newtonsoft.Json serialization.
 * Numeric codes for signal type, alarm level, analysis alarm level and alarm type each come with a
 * matching text field, and the analysis error code stands alone. The binary sample and the
 * analysis result are carried as strings, and Unit is a GUID. Unlike TimeSignalInfo, the alarm
 * levels here are plain ints rather than AlarmStatus values.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class ServicePlatformTimesignal
	{
		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "guid")]
		public Guid Guid { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "signalType")]
		public int SignalType { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "signalTypeText")]
		public string SignalTypeText { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "delta")]
		public string Delta { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "unit")]
		public Guid Unit { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "alarmLevel")]
		public int AlarmLevel { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "alarmLevelText")]
		public string AlarmLevelText { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "binarySample")]
		public string BinarySample { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisErrorCode")]
		public int AnalysisErrorCode { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisAlarmLevel")]
		public int AnalysisAlarmLevel { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisAlarmLevelText")]
		public string AnalysisAlarmLevelText { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisAlarmType")]
		public int AnalysisAlarmType { get; set; }

		/// <summary>
		/// The property is named AnalysisResults but maps to the singular "analysisResult" key.
		/// Renaming the key breaks the mapping, while renaming the property affects only
		/// DataContract output.
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "analysisResult")]
		public string AnalysisResults { get; set; }
	}
}
