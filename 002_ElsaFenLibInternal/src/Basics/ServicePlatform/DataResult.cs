/*
 * Carries the binary outputs of one analysis, with each byte array paired with a file name string.
 * Newtonsoft.Json writes a byte[] as a base64 string and reads base64 back into it, so all three
 * arrays travel as text inside the JSON.
 */
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class DataResult
	{
		[JsonProperty(PropertyName = "guid")]
		public string Guid { get; set; }

		[JsonProperty(PropertyName = "ref")]
		public string Ref { get; set; }

		[JsonProperty(PropertyName = "spectrum")]
		public byte[] Spectrum { get; set; }

		[JsonProperty(PropertyName = "spectrumfilename")]
		public string SpectrumFilename { get; set; }

		[JsonProperty(PropertyName = "visithreshold")]
		public byte[] VisibleThreshold { get; set; }

		[JsonProperty(PropertyName = "visithresholdfilename")]
		public string VisibleThresholdFilename { get; set; }

		[JsonProperty(PropertyName = "visithresholdintegrspectrum")]
		public byte[] VisibleThresholdIntegratedSpectrum { get; set; }

		[JsonProperty(PropertyName = "visithresholdintegrspectrumfilename")]
		public string VisibleThresholdIntegratedFilename { get; set; }
	}
}
