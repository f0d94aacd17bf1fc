/*
 * Holds one entry of the "hsbanalysisets" array of AnalysisResult. It carries integer result and
 * advice codes, speed and DeltaF values, the measurement time and its Harmonic entries. No list is
 * initialized, so Results, Advices and Harmonics are null when absent from the JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class Hsbanalysis
	{
		[JsonProperty(PropertyName = "guid")]
		public string Guid { get; set; }

		[JsonProperty(PropertyName = "ref")]
		public string Ref { get; set; }

		[JsonProperty(PropertyName = "results")]
		public List<int> Results { get; set; }

		[JsonProperty(PropertyName = "advices")]
		public List<int> Advices { get; set; }

		[JsonProperty(PropertyName = "speed")]
		public double Speed { get; set; }

		[JsonProperty(PropertyName = "deltaf")]
		public double DeltaF { get; set; }

		[JsonProperty(PropertyName = "measuretime")]
		public DateTime Measuretime { get; set; }

		[JsonProperty(PropertyName = "isorderanalysis")]
		public bool IsOrderAnalysis { get; set; }

		[JsonProperty(PropertyName = "harmonics")]
		public List<Harmonic> Harmonics { get; set; }
	}
}
