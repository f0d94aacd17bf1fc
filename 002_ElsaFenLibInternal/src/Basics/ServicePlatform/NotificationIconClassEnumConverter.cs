/*
 * Reads NotificationIconClass leniently. A null or empty JSON value yields Undefined, and any
 * other value is passed to StringEnumConverter, which parses it.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class NotificationIconClassEnumConverter : StringEnumConverter
	{
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (!string.IsNullOrEmpty(reader.Value?.ToString()))
			{
				return base.ReadJson(reader, objectType, existingValue, serializer);
			}

			return NotificationIconClass.Undefined;
		}
	}
}
