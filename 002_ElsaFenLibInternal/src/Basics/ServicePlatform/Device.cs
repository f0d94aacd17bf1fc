/*
 * Describes a device record for both DataContract and Newtonsoft.Json serialization. Status is
 * read through NotificationIconClassEnumConverter, so a null or empty status becomes Undefined
 * instead of causing an error.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class Device
	{
		/// <summary>
		/// Sets the strings to empty and Guid to the text of Guid.Empty, so a device built in code
		/// has no null in these fields. JSON that explicitly sends null for one of them still
		/// overwrites the default.
		/// </summary>
		public Device()
		{
			Name = string.Empty;
			SerialNumber = string.Empty;
			Comment = string.Empty;
			ChangeUser = string.Empty;

			var guid = System.Guid.Empty;
			Guid = guid.ToString();
		}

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
		[JsonProperty(PropertyName = "serialNumber")]
		public string SerialNumber { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "comment")]
		public string Comment { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "active")]
		public int Active { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "status")]
		[JsonConverter(typeof(NotificationIconClassEnumConverter))]
		public NotificationIconClass Status { get; set; }

		/// <summary>
		/// RemoteAlarmInterval and ChangeUser have no DataMember attribute. DataContractSerializer
		/// therefore skips them, while Newtonsoft.Json still maps them.
		/// </summary>
		[JsonProperty(PropertyName = "remoteAlarmInterval")]
		public int RemoteAlarmInterval { get; set; }

		[JsonProperty(PropertyName = "changeUser")]
		public string ChangeUser { get; set; }
	}
}
