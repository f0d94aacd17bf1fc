/*
 * Holds the result of analyzing one component within an AnalysisResult: integer result and advice
 * codes, a damage class, speed and DeltaF values, an error code and a link to its data set.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class ComponentResult
	{
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "guid")]
		public string Guid { get; set; }

		[JsonProperty(PropertyName = "ref")]
		public string Ref { get; set; }

		/// <summary>
		/// Results and Advices are lists of raw integer codes with no enum mapping. No constructor
		/// creates them, so they are null when the JSON omits them.
		/// </summary>
		[JsonProperty(PropertyName = "results")]
		public List<int> Results { get; set; }

		[JsonProperty(PropertyName = "advices")]
		public List<int> Advices { get; set; }

		[JsonProperty(PropertyName = "damageclass")]
		public int DamageClass { get; set; }

		[JsonProperty(PropertyName = "speed")]
		public double Speed { get; set; }

		[JsonProperty(PropertyName = "error")]
		public int Error { get; set; }

		[JsonProperty(PropertyName = "deltaf")]
		public double DeltaF { get; set; }

		[JsonProperty(PropertyName = "measuretime")]
		public System.DateTime Measuretime { get; set; }

		[JsonProperty(PropertyName = "isorderanalysis")]
		public bool IsOrderAnalysis { get; set; }

		/// <summary>
		/// Dataguid is typed Guid while Guid above is a string, so only this field must parse as a
		/// GUID.
		/// </summary>
		[JsonProperty(PropertyName = "dataguid")]
		public Guid Dataguid { get; set; }

		[JsonProperty(PropertyName = "dataref")]
		public string DataRef { get; set; }
	}
}
