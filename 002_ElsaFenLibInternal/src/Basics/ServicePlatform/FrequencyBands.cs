/*
 * Models frequency bands in two forms. FrequencyBands holds a typed list of FrequencyBand limits,
 * while FrequencyBandDescription stores its bands as one string under the same "frequencyBands"
 * JSON name. Nothing here converts between the two forms. FrequencyBandsContainer is a list type
 * for arrays of descriptions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class FrequencyBand
	{
		/// <summary>
		/// Untere Frequenzgrenze des Frequenzbandes
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "bottomFrequency")]
		public double BottomFrequency { get; set; }

		/// <summary>
		/// Obere Frequenzgrenze des Frequenzbandes
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "topFrequency")]
		public double TopFrequency { get; set; }

		/// <summary>
		/// Definiert, ob das Frequenzband absolut oder relativ ist
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "absolute")]
		public bool Absolute { get; set; }
	}

	[DataContract]
	public class FrequencyBandDescription
	{
		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "guid")]
		public string Guid { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "frequencyBands")]
		public string FrequencyBands { get; set; }
	}

	/// <summary>
	/// Bands is never initialized in this type, so it is null unless it is set in code or present
	/// in the JSON.
	/// </summary>
	[DataContract]
	public class FrequencyBands
	{
		/// <summary>
		///     Liste der Frequenzbänder
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "frequencyBands")]
		public List<FrequencyBand> Bands { get; set; }
	}

	public class FrequencyBandsContainer : List<FrequencyBandDescription>
	{
	}
}
