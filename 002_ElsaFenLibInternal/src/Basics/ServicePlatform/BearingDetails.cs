/*
 * Carries one bearing's identity, its four characteristic frequencies, the outer-race flag and the
 * maximum speed. DataContract serialisation uses the C# property names as keys. Newtonsoft.Json
 * reads and writes the longer names given in each JsonProperty, so the two formats use different
 * keys.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform {
  [DataContract]
  public class BearingDetails {
    /// <summary>
    /// Stored as a plain string, so neither serialiser checks that it holds a GUID.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "bearingUuid")]
    public string Guid { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "bearingName")]
    public string Name { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "ballPassFrequencyInnerRace")]
    public double Bpfi { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "ballPassFrequencyOuterRace")]
    public double Bpfo { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "ballSpinFrequency")]
    public double Bsf { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "fundamentalTrainFrequency")]
    public double Ftf { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "fixedOuterRace")]
    public bool FixedOuterRace { get; set; }
    [DataMember]
    [JsonProperty(PropertyName = "maximumSpeed")]
    public double MaximumSpeed { get; set; }
  }
}
