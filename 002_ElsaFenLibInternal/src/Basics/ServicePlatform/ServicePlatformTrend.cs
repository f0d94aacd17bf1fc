/*
 * Defines a trend series and the descriptor of a trend attached to a job. ServicePlatformTrend
 * keeps four separate lists: timestamps, values, pre-alarm levels and main-alarm levels. The code
 * neither links these lists nor checks that their lengths match. JobTrend names a trend with its
 * unit text, unit GUID string and trend GUID, and is what Job.Trends contains.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class ServicePlatformTrend
	{
		/// <summary>
		/// All four lists start empty, so values can be appended directly after construction.
		/// </summary>
		public ServicePlatformTrend()
		{
			MainAlarms = new List<double>();
			PreAlarms = new List<double>();
			Values = new List<double>();
			Timestamps = new List<DateTime>();
		}

		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "timestamps")]
		public List<DateTime> Timestamps { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "values")]
		public List<double> Values { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "prealarms")]
		public List<double> PreAlarms { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "mainalarms")]
		public List<double> MainAlarms { get; set; }
	}

    [DataContract]
    public class JobTrend
    {
        /// <summary>
        /// Name and Unit start empty, but UnitGuid is left null.
        /// </summary>
        public JobTrend()
        {
            Name = string.Empty;
            Unit = string.Empty;
        }
        
        [DataMember]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "unitGuid")]
        public string UnitGuid { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "trendGuid")]
        public Guid TrendGuid { get; set; }
    }
}
