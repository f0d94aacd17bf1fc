/*
 * Change message carrying the current signal data; only the two-argument constructor sets
 * IsNewSignal, which otherwise stays false.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

using SharpDX;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class CurrentSignalChange : BasePluginChange
	{
		public CurrentSignalChange(IBaseData currentSignal)
		{
			CurrentSignal = currentSignal;
		}

		public CurrentSignalChange(IBaseData currentSignal, bool isNewSignal)
			: this(currentSignal)
		{
			IsNewSignal = isNewSignal;
		}

		public bool IsNewSignal { get; }
		public IBaseData CurrentSignal { get; }
	}
}
