/*
 * Immutable change message carrying two x positions set at construction, one for the base cursor
 * and one for the measure cursor.
 */
using System.Windows.Forms;

using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class CursorInitChange : BasePluginChange
	{
		public CursorInitChange(double baseCursorX, double measureCursorIndex)
		{
			BaseCursorX = baseCursorX;
			MeasureCursorX = measureCursorIndex;
		}

		public double MeasureCursorX { get; }
		public double BaseCursorX { get; }
	}
}
