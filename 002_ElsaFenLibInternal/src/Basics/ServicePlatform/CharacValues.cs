/*
 * Holds the characteristic values computed for one measurement, as read from the "characvaluesets"
 * array of AnalysisResult. Each statistic arrives as a pair: a bool Has flag and a double value.
 */
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    public class CharacValues
    {
        /// <summary>
        /// Guid is a plain string here, unlike SignalQuality.Guid, so the JSON value is not checked
        /// as a GUID when it is read.
        /// </summary>
        [JsonProperty(PropertyName = "guid")]
        public string Guid { get; set; }

        [JsonProperty(PropertyName = "ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "speed")]
        public double Speed { get; set; }

        [JsonProperty(PropertyName = "measuretime")]
        public System.DateTime Measuretime { get; set; }

        /// <summary>
        /// A double that is absent from the JSON stays at 0, so read each value only when its Has
        /// flag is true. For example, HasRms false with Rms 0 means no RMS was supplied, not that
        /// the measured RMS was zero. The same rule holds for every pair below it.
        /// </summary>
        [JsonProperty(PropertyName = "hasrms")]
        public bool HasRms { get; set; }

        [JsonProperty(PropertyName = "rms")]
        public double Rms { get; set; }

        [JsonProperty(PropertyName = "hasmean")]
        public bool HasMean { get; set; }

        [JsonProperty(PropertyName = "mean")]
        public double Mean { get; set; }

        [JsonProperty(PropertyName = "haspeak")]
        public bool HasPeak { get; set; }

        [JsonProperty(PropertyName = "peak")]
        public double Peak { get; set; }

        [JsonProperty(PropertyName = "haspeak2peak")]
        public bool HasPeak2Peak { get; set; }

        [JsonProperty(PropertyName = "peak2peak")]
        public double Peak2Peak { get; set; }

        [JsonProperty(PropertyName = "hascrest")]
        public bool HasCrest { get; set; }

        [JsonProperty(PropertyName = "crest")]
        public double Crest { get; set; }

        [JsonProperty(PropertyName = "hascounts")]
        public bool HasCounts { get; set; }

        [JsonProperty(PropertyName = "counts")]
        public double Counts { get; set; }

        [JsonProperty(PropertyName = "hascountsenv")]
        public bool HasCountsEnv { get; set; }

        [JsonProperty(PropertyName = "countsenv")]
        public double CountsEnv { get; set; }

        [JsonProperty(PropertyName = "haskurtosis")]
        public bool HasKurtosis { get; set; }

        [JsonProperty(PropertyName = "kurtosis")]
        public double Kurtosis { get; set; }

        [JsonProperty(PropertyName = "hasskewness")]
        public bool HasSkewness { get; set; }

        [JsonProperty(PropertyName = "skewness")]
        public double Skewness { get; set; }
    }
}
