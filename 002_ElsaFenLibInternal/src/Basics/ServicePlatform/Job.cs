/*
 * Defines a job with its GUID, name and JobTrend list, and defines Jobs as a list type for arrays
 * of jobs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class Job
	{
		/// <summary>
		/// Trends starts as an empty list, so code can add trends without checking for null. JSON
		/// that sends null for Trends still replaces the list with null.
		/// </summary>
		public Job()
		{
			Name = string.Empty;

			Trends = new List<JobTrend>();
		}

		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "jobGuid")]
		public Guid JobGuid { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "trends")]
		public List<JobTrend> Trends { get; set; }
	}

	[DataContract]
	public class Jobs : List<Job>
	{
	}
}
