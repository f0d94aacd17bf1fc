/*
 * Describes one component record for two serializers. DataContractSerializer uses the property
 * names through DataMember, while Newtonsoft.Json uses the camelCase names given in JsonProperty.
 * ComponentType is a plain string here, not the ComponentType enum that CloudComment uses.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	[DataContract]
	public class Component
	{
		[DataMember]
		[JsonProperty(PropertyName = "id")]
		public int Id { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "componentType")]
		public string ComponentType { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "componentUuid")]
		public string ComponentUuid { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "details")]
		public string Details { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "guid")]
		public string Guid { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }
    }
}
