/*
 * Records the signal quality check for one measurement inside AnalysisResult: integer result and
 * advice codes, an integer state and the measurement time. Guid is a System.Guid here, so the JSON
 * "guid" value must parse as a GUID.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class SignalQuality
	{
		[JsonProperty(PropertyName = "guid")]
		public Guid Guid { get; set; }

		[JsonProperty(PropertyName = "ref")]
		public string Ref { get; set; }

		[JsonProperty(PropertyName = "measuretime")]
		public DateTime MeasureTime { get; set; }

		[JsonProperty(PropertyName = "results")]
		public List<int> Results { get; set; }

		[JsonProperty(PropertyName = "advices")]
		public List<int> Advices { get; set; }

		[JsonProperty(PropertyName = "state")]
		public int State { get; set; }
	}
}
