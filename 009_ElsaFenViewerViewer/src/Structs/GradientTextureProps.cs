using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// Options for the gradient texture
	/// </summary>
	public class GradientTextureProps
	{
		/// <summary>
		/// Cut at high level?
		/// </summary>
		public bool CutHigh { get; set; }

		/// <summary>
		/// Cut at low level?
		/// </summary>
		public bool CutLow { get; set; }

		/// <summary>
		/// Color for the Hight Level
		/// </summary>
		public Color HighColor { get; set; }

		/// <summary>
		/// Hight level
		/// </summary>
		public double HighLevel { get; set; }

		/// <summary>
		/// Color for the Low Level
		/// </summary>
		public Color LowColor { get; set; }

		/// <summary>
		/// Low Level
		/// </summary>
		public double LowLevel { get; set; }

		/// <summary>
		/// Color for the Mid Level
		/// </summary>
		public Color MidColor { get; set; }

		/// <summary>
		/// Level between 0 ... 255
		/// </summary>
		public double MidLevel { get; set; }

		/// <summary>
		/// Upper calc limit
		/// </summary>
		public double UpperLimit { get; set; }

		/// <summary>
		/// Lower calc limit
		/// </summary>
		public double LowerLimit { get; set; }

		/// <summary>
		/// Upper Mid level
		/// </summary>
		public double UpperMidLevel { get; set; }

		/// <summary>
		/// Lower Mid level
		/// </summary>
		public double LowerMidLevel { get; set; }

		/// <summary>
		/// Upper Mid color
		/// </summary>
		public Color UpperMidColor { get; set; }

		/// <summary>
		/// Lower Mid color
		/// </summary>
		public Color LowerMidColor { get; set; }

		/// <summary>
		/// Vertical Band mode
		/// </summary>
		public double BandWidth { get; set; }

		/// <summary>
		/// Ignore the timestamps and use the given upper/lower time as limit
		/// </summary>
		public bool IgnoreTimestamps { get; set; }

		/// <summary>
		/// Copies every property; a property added to this class has to be added here too, or
		/// clones lose it.
		/// </summary>
		public GradientTextureProps Clone()
		{
			return new GradientTextureProps
			{
				CutHigh = CutHigh,
				CutLow = CutLow,
				LowerMidLevel = LowerMidLevel,
				UpperMidLevel = UpperMidLevel,
				MidLevel = MidLevel,
				UpperMidColor = UpperMidColor,
				LowerMidColor = LowerMidColor,
				HighLevel = HighLevel,
				LowerLimit = LowerLimit,
				LowLevel = LowLevel,
				UpperLimit = UpperLimit,
				LowColor = LowColor,
				HighColor = HighColor,
				MidColor = MidColor,
				BandWidth = BandWidth,
				IgnoreTimestamps	= IgnoreTimestamps
			};
		}
	}
}
