using System.Linq;
using ElsaFen.Viewer.Viewer.FileImport;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave
{
	/// <summary>
	/// Defines a "TimeSignal" that is loaded from a "files.txt" PXI file format.
	/// </summary>
	public class PxiTimesignal : TimeSignal
	{
		#region "FILES.TXT timesignal specific"

		/// <summary>
		/// Loads a channel with values from the PXI "files.txt" format.
		/// </summary>
		/// <param name="channel">The channel to load.</param>
		/// <param name="name">The name of the channel.</param>
		public void LoadData(ChannelInfo channel, string name)
		{
			// X values start at zero and step by the channel delta, one per stored value.
			XValues = CreateValues(channel.Values.Count, 0, channel.Delta);
			YValues = channel.Values.ToArray();
			Delta = channel.Delta;
			// SampleRate is the reciprocal of the sample spacing; a delta of 0.0005 s gives 2000
			// Hz. A zero delta yields infinity rather than an exception.
			SampleRate = 1 / Delta;

			UnitX = DefaultUnits.TimeSignalX;
			// A missing channel unit falls back to a fixed lookup name instead of passing null to
			// the converter.
			UnitY = UnitConverter.Instance.GetUnitByName(channel.Unit ?? "742F9811-3615-4A4C-B063-0AFCE9321106");
			UnitZ = DefaultUnits.TrendX;

			MeasureTime = channel.MeasureTime;
			ConfigurationAndJobName = channel.Name;
		}

		#endregion
	}
}
