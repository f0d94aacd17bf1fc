using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave
{
	/// <summary>
	/// Defines a <see cref="TimeSignal"/> that is calculated from voltage data.
	/// </summary>
	public class WaveTimeSignal : TimeSignal
	{
		//----------------------------------------------------------------------

		/// <summary>
		/// Creates a time signal from an array of raw values.
		/// </summary>
		/// <param name="wav">The wave file.</param>
		/// <param name="channel">The index of the channel.</param>
		/// <param name="unit">The unit of the values.</param>
		public void FromWaveFile(BigTimeSignal.WaveFile wav, int channel, Unit unit)
		{
			SampleRate = wav.SampleRate;
			// Delta is derived from the rate, so 44100 Hz gives about 22.7 microseconds per
			// sample.
			Delta = 1 / SampleRate;

			// The channel index must be valid for wav.Data, or an IndexOutOfRangeException is
			// thrown.
			var len = wav.Data[channel].Length;

			XValues = CreateValues(len, 0, Delta);
			YValues = new double[len];
			// BlockCopy counts bytes, hence len * sizeof(double); the source must hold doubles or
			// this byte count would not match its length.
			System.Buffer.BlockCopy(wav.Data[channel], 0, YValues, 0, len * sizeof(double));

			UnitX = DefaultUnits.TimeSignalX;
			UnitY = unit;
			UnitZ = DefaultUnits.TrendX;
		}

		//----------------------------------------------------------------------

	}
}
