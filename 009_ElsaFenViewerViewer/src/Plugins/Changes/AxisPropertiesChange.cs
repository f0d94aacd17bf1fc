/*
 * Immutable change message pairing an axis with the kind of change made to it, both fixed at
 * construction.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class AxisPropertiesChange : BasePluginChange
	{
		public AxisPropertiesChange(IAxisBase axis, AxisChange change)
		{
			Axis = axis;
			Change = change;
		}

		public AxisChange Change { get; }
		public IAxisBase Axis { get; }
	}
}
