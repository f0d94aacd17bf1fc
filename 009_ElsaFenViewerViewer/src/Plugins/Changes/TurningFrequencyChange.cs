/*
 * Immutable change message carrying a single turning frequency value, set at construction.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class TurningFrequencyChange : BasePluginChange
	{
		public TurningFrequencyChange(double value)
		{
			TurningFrequency = value;
		}

		public double TurningFrequency { get; }
	}
}
