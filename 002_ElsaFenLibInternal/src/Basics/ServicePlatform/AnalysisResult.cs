/*
 * Defines the JSON shape of one complete analysis result for Newtonsoft.Json, mapping each
 * property to a lowercase wire name through JsonProperty. The nested lists hold per-measurement
 * records described by the other types here, such as SignalQuality, CharacValues, Hsbanalysis,
 * BearingResult, ComponentResult, Taskinfo and DataResult. The type has no constructor, so any
 * list missing from the JSON stays null after deserialization, and callers must check each one
 * before iterating it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[JsonObject]
	public class AnalysisResult
	{
		[JsonProperty(PropertyName = "ticketId")]
		public string TicketId { get; set; }

		[JsonProperty(PropertyName = "userId")]
		public string UserId { get; set; }

		/// <summary>
		/// Jobguid is typed Guid rather than string, so the JSON value has to parse as a GUID for
		/// deserialization to succeed.
		/// </summary>
		[JsonProperty(PropertyName = "jobguid")]
		public Guid Jobguid { get; set; }

		[JsonProperty(PropertyName = "error")]
		public int Error { get; set; }

		[JsonProperty(PropertyName = "version")]
		public string Version { get; set; }

		[JsonProperty(PropertyName = "timestamp")]
		public System.DateTime Timestamp { get; set; }

		[JsonProperty(PropertyName = "measuretime")]
		public System.DateTime Measuretime { get; set; }

		[JsonProperty(PropertyName = "signalqualitysets")]
		public List<SignalQuality> SignalQuality { get; set; }

		[JsonProperty(PropertyName = "characvaluesets")]
		public List<CharacValues> Characvalues { get; set; }

		[JsonProperty(PropertyName = "hsbanalysisets")]
		public List<Hsbanalysis> Hsbanalysis { get; set; }

		[JsonProperty(PropertyName = "bearingresults")]
		public List<BearingResult> Bearingresults { get; set; }

		[JsonProperty(PropertyName = "componentresults")]
		public List<ComponentResult> ComponentResults { get; set; }

		[JsonProperty(PropertyName = "taskinfos")]
		public List<Taskinfo> Taskinfos { get; set; }

		[JsonProperty(PropertyName = "dataresults")]
		public List<DataResult> DataResults { get; set; }

		[JsonProperty(PropertyName = "untiltime")]
		public DateTime UntilTime { get; set; }
	}
}
