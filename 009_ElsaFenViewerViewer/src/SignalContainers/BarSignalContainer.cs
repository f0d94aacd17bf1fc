using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
	/// <summary>
	/// Container for a bar signa
	/// </summary>
	public class BarSignalContainer : TimeSignalContainer
	{
		/// <summary>
		/// Mouse cursor mode
		/// </summary>
		public override CursorFunction AllowedCursorFunctions => CursorFunction.Basic;
	}
}
