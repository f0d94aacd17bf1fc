using System;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// An order spectrum is a spectrum with a moveable turning frequency.
    /// </summary>
    public class OrderSpectrum : Spectrum
    {
        #region Properties

        /// <summary>
        /// Gets / sets the current turning frequency of a spectrum.
        /// Can differ from the original turning frequency
        /// or null when the frequency is lost.
        /// Setting the value leads to x revaluation.
        /// </summary>
        public override double? CurrentTurningFrequency
        {
            get
            {
                return base.CurrentTurningFrequency;
            }
            set
            {
                base.CurrentTurningFrequency = value;
                // The x axis depends on the current turning frequency, so it is rebuilt on every
                // set, including setting null.
                this.RebuildDataAndVertices();
            }
        }

        /// <summary>
        /// Gets / sets the original turning frequency of a spectrum.
        /// Should not be null when an order spectrum is based on
        /// a commercial spectrum.
        /// </summary>
        public override double? OriginalTurningFrequency
        {
            get
            {
                return base.OriginalTurningFrequency;
            }
            set
            {
                base.OriginalTurningFrequency = value;
                // Rebuilt here as well so the axis stays consistent with both frequency values
                // after either one changes.
                this.RebuildDataAndVertices();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Generates from a FrequencySpectrum a OrderSpectrum.
        /// </summary>
        /// <param name="origin">A commercial spectrum that will mapped to a order spectrum.</param>
        /// <returns>OrderSpectrum</returns>
        /// <exception cref="ArgumentNullException">If origin is null.</exception>
        /// <exception cref="ArgumentException">If origin is a OrderSpectrum</exception>
        public static OrderSpectrum FromSpectrum(Spectrum origin)
        {
            if (origin == null)
            {
                throw new ArgumentNullException("origin");
            }

            // Only plain spectra are accepted, so an order spectrum is never mapped twice.
            if (origin is OrderSpectrum)
            {
                throw new ArgumentException("Only spectrums are allowed!", "origin");
            }

            OrderSpectrum result = new OrderSpectrum
            {
                AlarmStatus = origin.AlarmStatus,
                AllowSaveComment = false,
                AssociatedTrend = origin.AssociatedTrend,
                ColorIndex = 0,
                ConfigurationGuid = origin.ConfigurationGuid,
                ConfigurationAndJobName = origin.ConfigurationAndJobName,
                OriginalTurningFrequency = origin.OriginalTurningFrequency,
                CurrentTurningFrequency = origin.CurrentTurningFrequency,
                Delta = origin.Delta,
                DatasetComment = origin.DatasetComment
            };

            // A new Guid keeps the derived spectrum distinct from its origin.
            result.Guid = System.Guid.NewGuid().ToString();
            result.DeviceGuid = origin.DeviceGuid;
            // Cloned with true for the order view; ToFrequencySpectrum clones with false.
            result.FrequencyRoots = origin.FrequencyRoots.Clone(true);
            result.LowerPreAlarm = origin.LowerPreAlarm;
            result.MainAlarm = origin.MainAlarm;
            result.PreAlarm = origin.PreAlarm;
            result.SampleRate = origin.SampleRate;
            result.MeasureTime = origin.MeasureTime;
            result.UnitX = LibInternal.Basics.Constants.DefaultUnits.OrderSpectrumX;
            // In phased display Y and Z units are swapped, so the new spectrum receives the units
            // in their displayed order.
            result.UnitY = origin.CurrentDisplayType == DisplayTypes.Spectrogram2D ? origin.UnitZ : origin.UnitY;
            result.UnitZ = origin.CurrentDisplayType == DisplayTypes.Spectrogram2D ? origin.UnitY : origin.UnitZ;
            result.WindowType = origin.WindowType;
            result.SignalType = origin.SignalType;
            // Order step is frequency step divided by turning frequency, e.g. Delta 0.5 Hz at 25
            // Hz gives 0.02 per line; without a turning frequency the frequency step is kept.
            result.XValues = CreateValues(origin.Count, 0, origin.CurrentTurningFrequency.HasValue ? origin.Delta / origin.CurrentTurningFrequency.GetValueOrDefault() : origin.Delta);
            result.YValues = new double[origin.Count];

            // Preventing divde by zero
            result.XValues[0] = result.XValues[1] / 10;

            // BlockCopy counts bytes, hence Count times sizeof(double); the original Y values are
            // copied, not the displayed ones.
            Buffer.BlockCopy(origin.OriginalYValues, 0, result.YValues, 0, origin.Count * sizeof(double));

            return result;
        }

        public override void ResetTurningFrequency()
        {
            base.ResetTurningFrequency();
            // After the reset the x axis must follow the restored turning frequency.
            this.RebuildDataAndVertices();
        }

        /// <summary>
        /// Inverse of FromSpectrum: Delta already holds the frequency step, so it is used
        /// directly to get back to frequency, e.g. 0.5 Hz.
        /// </summary>
        public Spectrum ToFrequencySpectrum()
        {
            Spectrum result = new Spectrum
            {
                AlarmStatus = this.AlarmStatus,
                AllowSaveComment = false,
                AssociatedTrend = this.AssociatedTrend,
                ColorIndex = 0,
                ConfigurationGuid = this.ConfigurationGuid,
                ConfigurationAndJobName = this.ConfigurationAndJobName,
                OriginalTurningFrequency = this.OriginalTurningFrequency,
                CurrentTurningFrequency = this.CurrentTurningFrequency,
                Delta = this.Delta,
                DatasetComment = this.DatasetComment
            };

            result.Guid = System.Guid.NewGuid().ToString();
            result.DeviceGuid = this.DeviceGuid;
            result.FrequencyRoots = this.FrequencyRoots.Clone(false);
            result.LowerPreAlarm = this.LowerPreAlarm;
            result.MainAlarm = this.MainAlarm;
            result.PreAlarm = this.PreAlarm;
            result.SampleRate = this.SampleRate;
            result.MeasureTime = this.MeasureTime;
            result.UnitX = LibInternal.Basics.Constants.DefaultUnits.SpectrumX;
            result.UnitY = this.CurrentDisplayType == DisplayTypes.Spectrogram2D ? this.UnitZ : this.UnitY;
            result.UnitZ = this.CurrentDisplayType == DisplayTypes.Spectrogram2D ? this.UnitY : this.UnitZ;
            result.WindowType = this.WindowType;
            result.SignalType = this.SignalType;
            // Delta is the frequency step, so it is used as it is, with or without a turning
            // frequency.
            result.XValues = CreateValues(this.Count, 0, this.Delta);
            result.YValues = new double[this.Count];

            // Preventing divde by zero
            result.XValues[0] = result.XValues[1] / 10;

            Buffer.BlockCopy(this.OriginalYValues, 0, result.YValues, 0, this.Count * sizeof(double));

            return result;
        }

        #region Private Methods

        private void RebuildDataAndVertices()
        {
            // A one-point axis is left alone, since setting the first point reads the second.
            if (this.XValues.Length > 1)
            {
                // Same scaling as in FromSpectrum, so the axis always reflects the current turning
                // frequency.
                this.XValues = SignalItem.CreateValues(this.Count, 0, this.CurrentTurningFrequency.HasValue ? this.Delta / this.CurrentTurningFrequency.GetValueOrDefault() : this.Delta);
                this.XValues[0] = this.XValues[1] / 10;

                // Without a coordinate system only the data are rebuilt; drawing state is updated
                // only when the signal is displayed.
                if (this.CoordinateSystem != null)
                {
                    // Limits are recomputed and the system set up before the vertices, because
                    // vertex preparation and scaling read the updated minimum and maximum values.
                    this.CoordinateSystem.Signals.UpdateAllMinMax();
                    this.CoordinateSystem.Setup();

                    // Refresh the vertices
                    this.PrepareVertices(this.CurrentDisplayType, this.CoordinateSystem.GetLogSettings(), this.CoordinateSystem.Signals.MinimumValues);
                    this.ComputeScaleAndTranslation(this.CoordinateSystem.Signals.MinimumValues, this.CoordinateSystem.Signals.MaximumValues);
                }
            }
        }

        #endregion

        #endregion
    }
}
