/*
 * Summarizes one time signal for both DataContract and Newtonsoft.Json, with its alarm levels
 * typed as AlarmStatus next to their text. Timesignals is a list type for arrays of these records.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class TimeSignalInfo
	{
		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "guid")]
		public Guid Guid { get; set; }

		/// <summary>
		/// TimeStamp keeps the raw long from "timestampMicrosecs". Nothing in this type converts it
		/// to a DateTime.
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "timestampMicrosecs")]
		public long TimeStamp { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "rotationalFrequency")]
		public double TurningFrequency { get; set; }

		/// <summary>
		/// Without a converter, Newtonsoft reads an AlarmStatus from either a number or a matching
		/// member name. The text fields are separate values and are not kept in sync with the
		/// enums.
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "maxAlarmLevel")]
		public AlarmStatus MaxAlarmLevel { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "maxAlarmLevelText")]
		public string MaxAlarmLevelText { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisAlarmLevel")]
		public AlarmStatus AnalysisAlarmLevel { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "analysisAlarmLevelText")]
		public string AnalysisAlarmLevelText { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "comment")]
		public string Comment { get; set; }
	}

	[DataContract]
	public class Timesignals : List<TimeSignalInfo>
	{
	}
}
