/*
 * Change message carrying a single x value set at construction.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class ForceCursorChange : BasePluginChange
	{
		public ForceCursorChange(double xValue)
		{
			XValue = xValue;
		}

		public double XValue { get; }
	}
}
