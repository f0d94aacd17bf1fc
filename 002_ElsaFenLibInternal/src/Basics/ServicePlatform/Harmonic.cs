/*
 * Describes one harmonic found by an analysis: its frequency and level, an integer result code,
 * two sidebands each with a frequency and a level, and a list of integer lines. Instances arrive
 * inside Hsbanalysis.Harmonics.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
	public class Harmonic
	{
		[JsonProperty(PropertyName = "freq")]
		public double Freq { get; set; }

		[JsonProperty(PropertyName = "level")]
		public double Level { get; set; }

		[JsonProperty(PropertyName = "result")]
		public int Result { get; set; }

		[JsonProperty(PropertyName = "sideband1")]
		public double Sideband1 { get; set; }

		[JsonProperty(PropertyName = "levelsideband1")]
		public double LevelSideband1 { get; set; }

		[JsonProperty(PropertyName = "sideband2")]
		public double Sideband2 { get; set; }

		[JsonProperty(PropertyName = "levelsideband2")]
		public double LevelSideband2 { get; set; }

		[JsonProperty(PropertyName = "lines")]
		public List<int> Lines { get; set; }
	}
}
