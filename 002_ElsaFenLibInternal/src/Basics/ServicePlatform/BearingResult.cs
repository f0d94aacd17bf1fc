/*
 * Maps one bearing analysis result to and from JSON through Newtonsoft.Json, with each property
 * bound to the lowercase key in its JsonProperty. The class carries no DataContract attributes, so
 * only these JSON names are declared. Any list property whose key is absent from the JSON stays
 * null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform {
    public class BearingResult {
    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }
    /// <summary>
    /// Guid here is a string, while Dataguid below is a System.Guid, which Newtonsoft.Json must
    /// parse and rejects when the text is malformed.
    /// </summary>
    [JsonProperty(PropertyName = "guid")]
    public string Guid { get; set; }
    [JsonProperty(PropertyName = "ref")]
    public string Ref { get; set; }
    [JsonProperty(PropertyName = "results")]
    public List<int> Results { get; set; }
    [JsonProperty(PropertyName = "advices")]
    public List<int> Advices { get; set; }
    [JsonProperty(PropertyName = "damageclass")]
    public int DamageClass { get; set; }
    [JsonProperty(PropertyName = "speed")]
    public double Speed { get; set; }
    [JsonProperty(PropertyName = "error")]
    public int Error { get; set; }
    [JsonProperty(PropertyName = "deltaf")]
    public double DeltaF { get; set; }
    [JsonProperty(PropertyName = "measuretime")]
    public DateTime Measuretime { get; set; }
    [JsonProperty(PropertyName = "isorderanalysis")]
    public bool IsOrderAnalysis { get; set; }
    [JsonProperty(PropertyName = "bpfolines")]
    public List<int> BpfoLines { get; set; }
    [JsonProperty(PropertyName = "bpfilines")]
    public List<int> BpfiLines { get; set; }
    [JsonProperty(PropertyName = "bsflines")]
    public List<int> BsfLines { get; set; }
    [JsonProperty(PropertyName = "ftflines")]
    public List<int> FtfLines { get; set; }
    [JsonProperty(PropertyName = "dataguid")]
    public Guid Dataguid { get; set; }
    [JsonProperty(PropertyName = "dataref")]
    public string DataRef { get; set; }
  }
}
