/*
 * Describes an analysis task listed in AnalysisResult.Taskinfos, with its name, version, task id,
 * state and a list of named string parameters. IsAvailable is typed string, so callers compare its
 * text rather than testing a bool.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class ParameterInfo
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("svalue")]
		public string SValue { get; set; }
	}

	[JsonObject]
	public class Taskinfo
	{
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "version")]
		public string Version { get; set; }

		[JsonProperty(PropertyName = "isavailable")]
		public string IsAvailable { get; set; }

		[JsonProperty(PropertyName = "taskid")]
		public int TaskId { get; set; }

		[JsonProperty(PropertyName = "state")]
		public int State { get; set; }

		[JsonProperty(PropertyName = "parameters")]
		public List<ParameterInfo> Parameters { get; set; }
	}
}
