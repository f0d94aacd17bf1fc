using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    /// <summary>
    /// A location of the service platform's tree (apiv1/locations): a place with its sub
    /// locations and the devices mounted there.
    /// </summary>
    [DataContract]
    public class Location
    {
        public Location()
        {
            Name = string.Empty;
            Guid = System.Guid.Empty.ToString();
            Children = new List<Location>();
            Devices = new List<Device>();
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
        [JsonProperty(PropertyName = "type")]
        public LocationType Type { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "parentId")]
        public int? ParentId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "children")]
        public List<Location> Children { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "devices")]
        public List<Device> Devices { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "status")]
        [JsonConverter(typeof(NotificationIconClassEnumConverter))]
        public NotificationIconClass Status { get; set; }
    }
}
