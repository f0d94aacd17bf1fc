/*
 * Loads a string-to-string message table from a JSON file, taking it from the "SG_MSG" key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class ResultMessages
	{
		[JsonProperty("SG_MSG")]
		public Dictionary<string, string> SgMsg { get; set; }

		public static ResultMessages FromJson(string filename)
		{
			// Metadata properties are ignored, and DateParseHandling.None keeps date-like text as
			// plain strings in the dictionary.
			try
			{
				return JsonConvert.DeserializeObject<ResultMessages>(File.ReadAllText(filename),
					new JsonSerializerSettings
					{
						MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
						DateParseHandling = Newtonsoft.Json.DateParseHandling.None
					});
			}
			catch (Exception)
			{
				return new ResultMessages();
			}
		}
	}
}
