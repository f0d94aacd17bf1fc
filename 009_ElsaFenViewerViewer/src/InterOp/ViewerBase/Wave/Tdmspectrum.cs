using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave
{
	/// <summary>
	/// Specifies a spectrum that was loaded from a TDMS file.
	/// </summary>
	public class Tdmspectrum : Spectrum
	{
		#region "Fields & Properties"

		/// <summary>
		/// Contains all possible keys that are used for storing the unit of our values.
		/// </summary>
		private static readonly string[] UnitKeys = { "Unit", "NI_UnitDescription", "unit_string" };

		/// <summary>
		/// Defines all possible keys that are used for storing the timestamp of our signal.
		/// </summary>
		private static readonly string[] TimestampKeys = { "wf_start_time" };

		/// <summary>
		/// Defines all possible keys that are used for storing the delta of our signal.
		/// </summary>
		private static readonly string[] DeltaKeys = { "wf_increment" };

		/// <summary>
		/// Defines all possible keys that are used for storing the name of our channel.
		/// </summary>
		private static readonly string[] ChannelNameKeys = { "NI_ChannelName", "Channel" };

		/// <summary>
		/// Contains all possible keys used for storing the rotation speed of our signal.
		/// </summary>
		private static readonly string[] SpeedKeys = { "Speed", "Speed [rpm]" };

		/// <summary>
		/// The "Samples" key in the TDMS file.
		/// </summary>
		private const string SamplesKey = "wf_samples";

		#endregion

		/// <summary>
		/// Loads the given channel.
		/// </summary>
		/// <param name="channel">The channel.</param>
		/// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
		public Boolean LoadData(NationalInstruments.Tdms.Channel channel)
		{
			// Stays false unless the channel carries the samples key; channels without it are
			// rejected rather than loaded as a spectrum.
			Boolean checkTdms = false;
			if (channel.Properties.ContainsKey(SamplesKey))
			{
				// Spektrum
				UnitX = DefaultUnits.SpectrumX;
				UnitY = UnitConverter.Instance.GetUnitByName(GetProperty(UnitKeys, "-/-", channel.Properties, null));
				UnitZ = DefaultUnits.TrendX;

				MeasureTime = GetProperty(TimestampKeys, DateTime.MinValue, channel.Properties, null);

				Delta = GetProperty(DeltaKeys, 1d, channel.Properties, null);
				// A missing increment defaults to 1, so SampleRate becomes 1 as well.
				SampleRate = 1.0 / Delta;

				CharacValueName = GetProperty(ChannelNameKeys, Strings.ViewerUnknown, channel.Properties, null);

				// DataCount is cast to Int32, so counts beyond Int32.MaxValue would not fit.
				XValues = CreateValues((Int32)channel.DataCount, 0, Delta);
				YValues = channel.GetData<Double>().ToArray();

				// A key containing "rpm" is read as revolutions per minute and divided by 60 to
				// give Hz; 1500 rpm becomes 25. Without any speed key the value stays null.
				OriginalTurningFrequency = GetProperty<Double?>(SpeedKeys, null, channel.Properties, (s, d) => (s.Contains("rpm") ? d / 60 : d));

				checkTdms = true;
			}
			return checkTdms;
		}

		/// <summary>
		/// Gets the property that has the given key.
		/// </summary>
		/// <param name="keys">The list of keys.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <param name="props">The properties.</param>
		/// <param name="validateCallback">The value validation callback.</param>
		/// <returns>The property value.</returns>
		private static T GetProperty<T>(String[] keys, T defaultValue, IDictionary<String, Object> props, Func<String, T, T> validateCallback)
		{
			// Keys are tried in array order and the first one present wins, even if a later key
			// also exists.
			var retvalue = defaultValue;

			foreach (var key in keys)
			{
				if (props.ContainsKey(key))
				{
					// The cast is an unboxing cast, so the stored object must be exactly T (or its
					// underlying type for nullable T); otherwise it throws InvalidCastException.
					retvalue = (T)props[key];

					if (validateCallback != null)
					{
						// The callback receives the matching key, letting it adapt the value to
						// that key, and is skipped when nothing matched so the default is returned
						// unchanged.
						retvalue = validateCallback(key, retvalue);
					}

					break;
				}
			}

			return retvalue;
		}
	}
}
