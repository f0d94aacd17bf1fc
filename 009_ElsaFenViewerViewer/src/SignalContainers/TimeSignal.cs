/*
 * Holds one sampled time-domain signal and derives data from it. Fourier analysis yields a single
 * spectrum, a spectrum cut at a frequency, or a series of overlapping windowed spectra, and a
 * high-pass filter plus a Fourier-built analytic signal yields the envelope as a new TimeSignal.
 * The spectrum paths share the private FFT helper, which enforces the 64 to 524288 sample range,
 * and CreateSpectrum, which copies the signal's metadata into each spectrum. Further members build
 * test signals, export the samples as a TimesignalsItem, list sampling facts, and draw a
 * play-position line. PrepareVertices creates that line, so it must run before UpdatePlayPosition,
 * HidePlayPosition or Render.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SharpDX;
using SharpDX.Direct3D;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.MathEnhanced;
using ElsaFen.Viewer.Viewer.Structs;
using MathNet.Filtering;
using MathNet.Filtering.FIR;
using MathNet.Numerics.IntegralTransforms;
using Color = System.Drawing.Color;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class TimeSignal : SignalItem, ITimeSignal
    {
        #region public members
        #region constructor
        /// <summary>
        /// SpectrumGuid starts as the empty GUID string, so every spectrum built by CreateSpectrum
        /// carries that value unless a caller sets it first; ToSpectrums overwrites it per window
        /// with a fresh GUID.
        /// </summary>
        public TimeSignal()
        {
            SpectrumGuid = System.Guid.Empty.ToString();
        }
        #endregion

        #region properties

        public List<NhBearing> Bearings { get; set; }

        /// <summary>
        /// Only RawTimesignal gets the raw icon; every other signal type, including order and
        /// demodulated kinds, falls through to the envelope icon.
        /// </summary>
        public override Bitmap SmallIcon
        {
            get
            {
                if (SignalType == SignalType.RawTimesignal)
                {
                    return ImageResourceHelper.GetViewerTsRawSmallResourceBitmap();
                }

                return ImageResourceHelper.GetViewerTsEnvSmallResourceBitmap();
            }
        }

        public string SpectrumGuid { get; set; }

        public override string TypeAsString => StringResourceHelper.GetResourceString(SignalType);

        public double Offset { get; set; }
        public float Delay { get; set; }

        public ElsaFen.LibInternal.Basics.Enumerations.SignalType OriginalSignalType { get; set; }
        #endregion

        #region functions
        /// <summary>
        /// Covers the whole signal from index 0 to Count, so Count itself must lie between 64 and
        /// 524288 or the private helper throws ArgumentOutOfRangeException.
        /// </summary>
        public ISpectrum CalculateSpectrum(FftWindowType windowType, bool removeDc = true)
        {
            return ToSpectrum(OriginalYValues, windowType, 0, Count, removeDc);
        }

        /// <summary>
        /// Same whole-signal FFT, but only bins whose frequency is at or below cropFrequency are
        /// kept in the result.
        /// </summary>
        public ISpectrum CalculateSpectrum(FftWindowType windowType, double cropFrequency, bool removeDc = true)
        {
            return ToSpectrum(OriginalYValues, windowType, 0, Count, cropFrequency, removeDc);
        }

        /// <summary>
        /// start and end are x positions, not indices; GetIndexAround maps them onto
        /// OriginalXValues. Their order does not matter because ToSpectrum takes the smaller index
        /// as the window start. DC removal is always on here.
        /// </summary>
        public virtual ISpectrum CalculateSpectrum(FftWindowType windowType, double start, double end)
        {
            var startIndex = GetIndexAround(OriginalXValues, start);
            var endIndex = GetIndexAround(OriginalXValues, end);

            return ToSpectrum(OriginalYValues, windowType, startIndex, endIndex, true);
        }

        /// <summary>
        /// Builds one spectrum per window of exactly samples values, with window starts limited to
        /// the range startIndex to endIndex.
        /// </summary>
        public virtual List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap, int startIndex, int endIndex)
        {
            return ToSpectrums(OriginalYValues, windowType, samples, percentOverlap, startIndex, endIndex);
        }

        /// <summary>
        /// Uses the whole signal; Count - 1 is the last allowed window start, and windows that
        /// would run past the end are not produced.
        /// </summary>
        public virtual List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap)
        {
            return ToSpectrums(OriginalYValues, windowType, samples, percentOverlap, 0, Count - 1);
        }

        /// <summary>
        /// Accepts 64 to 524287 samples between the two x positions; the upper bound here excludes
        /// 524288, while the FFT helper still accepts it.
        /// </summary>
        public bool CanCalculateSpectrum(double start, double end)
        {
            var sampleCount = GetSampleCountBetween(start, end);
            if (sampleCount < 64 || sampleCount >= 524288)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// deltaX shows the cursor distance together with its reciprocal in Hz; for example 0.02 s
        /// gives "… / 50 Hz", and with a turning frequency of 25 Hz the text adds " (2.000 x)". A
        /// zero distance shows 0 Hz instead of dividing by zero.
        /// </summary>
        public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
        {
            var delta = Tripel.Abs(baseCursor - measureCursor);

            double frequency;
            frequency = Math.Abs(delta.X.Equals(0) ? 0 : (1 / delta.X));

            deltaX = CoordinateSystem.XAxis.ScaleValueStringWithUnit(delta.X) + " / " +
                     ScaleHelper.FormatToNumberFormat(CoordinateSystem.XAxis.DecimalPlacesFormat, frequency) + " " + Strings.ViewerHz;

            // True only when the nullable turning frequency has a value and that value is not
            // zero; null makes the comparison null, which is not equal to false.
            if (CurrentTurningFrequency?.Equals(0) == false)
            {
                deltaX += string.Format(" ({0:0.000} x)", frequency / CurrentTurningFrequency);
            }

            deltaY = CoordinateSystem.YAxis.ScaleValueStringWithUnit(delta.Y);
        }

        /// <summary>
        /// Test signal: a constant of 3 × amplitude plus sines at f, f/2 and 2f with weights 1, 0.5
        /// and 1.5 × amplitude. frequency grows by a factor 1.00001 after each sample, so the tones
        /// slowly sweep upward. With amplitude 1 the DC level is 3.
        /// </summary>
        public void CreateSinus(int sampleCount, double sampleRate, double frequency, double amplitude)
        {
            Guid = System.Guid.NewGuid().ToString();
            Delta = 1.0 / sampleRate;
            SampleRate = sampleRate;
            XValues = CreateValues(sampleCount, 0, Delta);
            YValues = new double[sampleCount];
            for (var i = 0; i < sampleCount; i++)
            {
                YValues[i] = amplitude * 3 + amplitude * Math.Sin(2 * Math.PI * i * Delta * frequency);
                YValues[i] += amplitude / 2 * Math.Sin(2 * Math.PI * i * Delta * frequency / 2);
                YValues[i] += amplitude * 1.5 * Math.Sin(2 * Math.PI * i * Delta * frequency * 2);
                frequency *= 1.00001;
            }

            OriginalTurningFrequency = 60;

            UnitX = DefaultUnits.TimeSignalX;
            UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("96724211-DD85-4BFF-935C-ED8881CE0A4D"));
            UnitZ = DefaultUnits.TimeSignalX;
        }

        /// <summary>
        /// Fills count samples with uniform random values in [0, 2); each call seeds a new Random,
        /// so two calls produce different data.
        /// </summary>
        public void CreateRandomValues(int count, double sampleRate)
        {
            Guid = System.Guid.NewGuid().ToString();
            SampleRate = sampleRate;

            Delta = 1.0 / sampleRate;
            XValues = CreateValues(count, 0, Delta);
            YValues = new double[count];

            var r = new Random();
            for (var i = 0; i < count; i++)
            {
                YValues[i] = r.NextDouble() * 2;
            }

            OriginalTurningFrequency = 60;

            UnitX = DefaultUnits.TimeSignalX;
            UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("96724211-DD85-4BFF-935C-ED8881CE0A4D"));
            UnitZ = DefaultUnits.TimeSignalX;
        }

        /// <summary>
        /// Fills every sample with value; Delta and the x axis come from sampleRate exactly as in
        /// the other generators.
        /// </summary>
        public void CreateConstant(int count, double sampleRate, double value)
        {
            Guid = System.Guid.NewGuid().ToString();
            Delta = 1.0 / sampleRate;
            XValues = CreateValues(count, 0, Delta);
            YValues = new double[count];

            for (var i = 0; i < count; i++)
            {
                YValues[i] = value;
            }

            OriginalTurningFrequency = 60;

            UnitX = DefaultUnits.TimeSignalX;
            UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("96724211-DD85-4BFF-935C-ED8881CE0A4D"));
            UnitZ = DefaultUnits.TimeSignalX;
        }

        /// <summary>
        /// Estimate from a formula, truncated to int: Count 10240, samples 1024 and 50 % overlap
        /// give 10 × 1.5 = 15. Non-positive sample sizes or negative overlap return 0.
        /// </summary>
        public virtual int GetNumberOfSpectrums(int samples, int percentOverlap)
        {
            if (samples <= 0 || percentOverlap < 0)
            {
                return 0;
            }

            return (int)(Count * 1.0 / samples * (1.0 + percentOverlap / 100.0));
        }

        /// <summary>
        /// Envelope calculation: the FIR high-pass removes content below highpassFrequency from
        /// YValues, then the filtered signal is turned into its analytic signal through the FFT,
        /// and the magnitude of that complex signal is the envelope.
        /// </summary>
        public TimeSignal CalculateDemodulation(double highpassFrequency)
        {
            OnlineFilter onlineFilter = new OnlineFirFilter(FirCoefficients.HighPass(SampleRate, highpassFrequency));
            var real = onlineFilter.ProcessSamples(YValues);
            // complex holds the imaginary part; it starts as zeros because the filtered input is
            // real.
            var complex = new double[Count];
            var factor = new double[Count];

            // Weights per FFT bin: DC keeps weight 1, positive frequencies are doubled and
            // negative ones stay at the default 0. For Count 8 the weights are 1, 2, 2, 2, 1, 0,
            // 0, 0, where index 4 is the Nyquist bin.
            if (Count % 2 == 0)
            {
                factor[0] = 1;
                factor[Count / 2] = 1;
                for (int i = 1; i < Count / 2; i++)
                {
                    factor[i] = 2;
                }
            }
            else
            {
                factor[0] = 1;
                for (int i = 1; i < (Count + 1) / 2 - 1; i++)
                {
                    factor[i] = 2;
                }
            }

            
            // AsymmetricScaling applies the 1/N factor only in the inverse transform, so the
            // forward-then-inverse round trip keeps the original amplitude scale.
            MathNet.Numerics.IntegralTransforms.Fourier.Forward(real, complex, FourierOptions.AsymmetricScaling);
            for (var i = 0; i < Count; i++)
            {
                real[i] = factor[i] * real[i];
                complex[i] = factor[i] * complex[i];
            }
            

            // square it total, take Sqrt = Amplitude of sin signal
            MathNet.Numerics.IntegralTransforms.Fourier.Inverse(real, complex, FourierOptions.AsymmetricScaling);

            // demodulation[i] is the modulus of the analytic sample; a pure sine of amplitude A
            // gives values near A.
            var demodulation = new double[Count];
            for (var i = 0; i < Count; i++)
            {
                demodulation[i] = Math.Sqrt(real[i] * real[i] + complex[i] * complex[i]);
            }

            // The envelope becomes a separate signal with the source's x and z values, units and
            // alarm data. Its Guid gets a suffix, such as "abc_demod500" for a 500 Hz cutoff. Its
            // DemodulatedTimesignal type makes its spectra DemodSpectrum.
            var signal = new TimeSignal
            {
                XValues = OriginalXValues,
                YValues = demodulation,
                ZValues = OriginalZValues,

                Delta = Delta,
                SampleRate = SampleRate,
                UnitX = UnitX,
                UnitY = UnitY,
                UnitZ = UnitZ,
                AlarmStatus = AlarmStatus,
                AllowSaveComment = false,
                MeasureTime = MeasureTime,
                CharacValueName = CharacValueName,
                Visible = true,
                ConfigurationAndJobName = ConfigurationAndJobName,
                OriginalTurningFrequency = OriginalTurningFrequency,
                CurrentTurningFrequency = CurrentTurningFrequency,
                SignalType = SignalType.DemodulatedTimesignal,
                HighPassFrequency = highpassFrequency,
                Guid = Guid + "_demod" + highpassFrequency,
                OriginalSignalType = OriginalSignalType
            };

            return signal;
        }

        /// <summary>
        /// Returns an empty TimeSignal whose SpectrumGuid is the empty-GUID string set by the
        /// constructor.
        /// </summary>
        public override BaseData NewInstance()
        {
            return new TimeSignal();
        }

        /// <summary>
        /// Returns a new array and leaves YValues untouched; [1, 2, 3] has mean 2 and gives [-1, 0,
        /// 1]. Empty YValues give an empty result.
        /// </summary>
        public double[] RemoveDcOffset()
        {
            double average = 0;
            foreach (var value in YValues)
            {
                average += value;
            }

            average /= YValues.Length;

            var results = new double[YValues.Length];
            for (var index = 0; index < YValues.Length; index++)
            {
                results[index] = YValues[index] - average;
            }

            return results;
        }

        /// <summary>
        /// After the base geometry is built, a vertical line from y 0 to y 1 at x 0 is added in
        /// normalized coordinates as the play marker, hidden until UpdatePlayPosition shows it.
        /// </summary>
        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            base.PrepareVertices(displayType, logarithm, globalMinimum);
            //create Geometry currentTurningPosition

            var vertices = new List<PositionColored>
            {
                new PositionColored(0, 0, 0, Color.Black),
                new PositionColored(0, 1, 0, Color.Black)
            };

            playPosition = new ColoredPrimitive(PrimitiveTopology.LineList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count)
            {
                Visible = false
            };
            Primitives.Add(playPosition);
        }

        /// <summary>
        /// The marker's normalized x is the absolute sample index divided by Count: start 1000,
        /// position 24 and Count 4096 give 1024 / 4096 = 0.25.
        /// </summary>
        public void UpdatePlayPosition(int start, int end, int position)
        {
            playPosition.Visible = true;
            var x = (float)(position + start) / Count;
            playPosition.PositionNormalized = new Vector3(x, 0, 0);
        }

        public void HidePlayPosition()
        {
            playPosition.Visible = false;
        }

        /// <summary>
        /// After the base signal is drawn, the marker gets its own world matrix. The scale is the
        /// data scale times the signal's Scale, and the shift adds the data origin, the marker
        /// position in that scale, and the signal's Translation. Nothing is drawn without a
        /// coordinate system.
        /// </summary>
        public override void Render(bool grayScale)
        {
            base.Render(grayScale);

            if (CoordinateSystem != null)
            {
                var scale = CoordinateSystem.GetDataScaleVector().MultiplyComponents(Scale);
                var meshTrans = CoordinateSystem.GetDataTranslationVector() +
                                playPosition.PositionNormalized.MultiplyComponents(scale) +
                                Translation.MultiplyComponents(CoordinateSystem.GetDataScaleVector());

                DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(meshTrans));
                DX.Instance.RenderPrimitives(playPosition, grayScale);
            }
        }

        /// <summary>
        /// Export record with fixed descriptors TIME, BASE, ACCELERATION and RAW whatever
        /// SignalType is. The sample rate is truncated to int, so 25600.7 becomes 25600. The
        /// timestamp only formats MeasureTime and appends a literal Z. A missing turning frequency
        /// becomes 0, and the values go into a new list.
        /// </summary>
        public TimesignalsItem ToTimeSignalItem()
        {
            var result = new TimesignalsItem
            {
                comment = DatasetComment,
                rotationalSpeedFrequency = OriginalTurningFrequency ?? 0,
                sampleCount = Count,
                sampleRate = (int)SampleRate,
                signalBase = "TIME",
                signalDomain = "BASE",
                signalKind = "ACCELERATION",
                signalType = "RAW",
                signalUnit = UnitY.DisplayName.ToUpper(),
                timesignalUuid = Guid,
                timestampUtc = MeasureTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                timestamps = new List<int>(),
                valueOffset = 0,
                valueScaleFactor = 1,
                values = new List<double>(YValues)
            };

            return result;
        }

        /// <summary>
        /// Low-pass and line count both divide by 2.56: 25600 Hz and 8192 samples give 10000 Hz and
        /// 3200 lines.
        /// </summary>
        protected override List<SignalInformation> GetInformation()
        {
            var result = base.GetInformation();

            var samplingRateStr = ScaleHelper.AutoScale(SampleRate, DefaultUnits.SpectrumX, 3) + " / " + Strings.ViewerDeltaT + " = " +
                    ScaleHelper.AutoScale(Delta, DefaultUnits.TimeSignalX, 3);

            var lowpassFrequency = SampleRate / 2.56;
            var spektralLines = Count / 2.56;

            result.Add(new SignalInformation(Strings.ViewerSampleRate, samplingRateStr));
            result.Add(new SignalInformation(Strings.ViewerSamplesCountColon,
                Count.ToString(ResourceHelperBase.Culture)));
            result.Add(new SignalInformation(Strings.ViewerLowPass,
                ScaleHelper.AutoScale(lowpassFrequency, DefaultUnits.SpectrumX, 3)));
            result.Add(new SignalInformation(Strings.ViewerNumberSpektralLines,
                spektralLines.ToString(ResourceHelperBase.Culture)));
            return result;
        }

        /// <summary>
        /// delta is the frequency spacing of the spectrum's bins. The spectrum links back through
        /// TimeSignalGuid and takes its own Guid from SpectrumGuid.
        /// </summary>
        protected Spectrum CreateSpectrum(double delta)
        {
            return new Spectrum
            {
                AlarmStatus = AlarmStatus,
                ConfigurationGuid = ConfigurationGuid,
                ConfigurationAndJobName = ConfigurationAndJobName,
                DatasetComment = DatasetComment,
                Delta = delta,
                SampleRate = SampleRate,
                Guid = SpectrumGuid,
                TimeSignalGuid = Guid,
                LowerPreAlarm = LowerPreAlarm,
                MainAlarm = MainAlarm,
                MeasureTime = MeasureTime,
                PreAlarm = PreAlarm,
                SignalType = SignalType,
                UnitX = DefaultUnits.SpectrumX,
                UnitY = UnitY,
                UnitZ = DefaultUnits.TrendX,
                OriginalTurningFrequency = OriginalTurningFrequency,
                CurrentTurningFrequency = CurrentTurningFrequency
            };
        }

        /// <summary>
        /// Bin spacing is SampleRate / sampleCount; 25600 Hz over 4096 samples gives 6.25 Hz per
        /// bin. MeasureTime moves forward by the window start, so index 2560 at 25600 Hz adds 0.1
        /// s.
        /// </summary>
        protected Spectrum ToSpectrum(double[] sourceValues, FftWindowType windowType, int start, int end, bool removeDc)
        {
            var startIndex = Math.Min(start, end);
            var sampleCount = Math.Max(start, end) - startIndex;

            var amplitude = CalculateSpectrum(sourceValues, windowType, start, end, removeDc);
            var spectrum = CreateSpectrum(SampleRate / sampleCount);
            spectrum.WindowType = windowType;
            // Order signal types also switch the x unit to the order unit; unknown types become
            // raw spectra.
            switch (SignalType)
            {
                case SignalType.RawTimesignal:
                    spectrum.SignalType = SignalType.ViewerRawSpectrum;
                    break;
                case SignalType.DemodulatedTimesignal:
                    spectrum.SignalType = SignalType.DemodSpectrum;
                    break;
                case SignalType.OrderTimesignal:
                    spectrum.SignalType = SignalType.OrderSpectrum;
                    spectrum.UnitX = DefaultUnits.OrderSpectrumX;
                    break;
                case SignalType.OrderDemodulatedTimesignal:
                    spectrum.SignalType = SignalType.OrderDemodulatedSpectrum;
                    spectrum.UnitX = DefaultUnits.OrderSpectrumX;
                    break;
                default:
                    spectrum.SignalType = SignalType.ViewerRawSpectrum;
                    break;
            }
            
            spectrum.XValues = CreateValues(amplitude.Length, 0, spectrum.Delta);
            // The first frequency becomes one millionth of the second bin, so the axis starts just
            // above zero. This needs at least two amplitudes, which the error path of the FFT
            // helper still supplies.
            spectrum.XValues[0] = spectrum.XValues[1] / 1000000;
            spectrum.YValues = amplitude;
            spectrum.MeasureTime = MeasureTime.AddSeconds(start * Delta);
            spectrum.CharacValueName = CharacValueName;
            spectrum.ConfigurationAndJobName = ConfigurationAndJobName;
            spectrum.HighPassFrequency = HighPassFrequency;

            return spectrum;
        }

        /// <summary>
        /// Unlike the uncropped version, only raw and demodulated signals are remapped; other types
        /// keep the signal type copied by CreateSpectrum.
        /// </summary>
        protected Spectrum ToSpectrum(double[] sourceValues, FftWindowType windowType, int start, int end, double crop, bool removeDc)
        {
            var startIndex = Math.Min(start, end);
            var sampleCount = Math.Max(start, end) - startIndex;

            var amplitude = CalculateSpectrum(sourceValues, windowType, start, end, removeDc);
            var spectrum = CreateSpectrum(SampleRate / sampleCount);
            spectrum.WindowType = windowType;
            if (SignalType == SignalType.RawTimesignal)
            {
                spectrum.SignalType = SignalType.ViewerRawSpectrum;
            }
            else if (SignalType == SignalType.DemodulatedTimesignal)
            {
                spectrum.SignalType = SignalType.DemodSpectrum;
            }

            var x = new List<double>();
            var y = new List<double>();
            int i = 0;
            // Stops at the first bin above crop; with 6.25 Hz spacing and crop 20 the kept
            // frequencies are 0, 6.25, 12.5 and 18.75.
            for (; i < amplitude.Length && spectrum.Delta*i <= crop; i++)
            {
                x.Add(spectrum.Delta*i);
                y.Add(amplitude[i]);
            }

            // The near-zero first frequency is set only when a second point exists to scale from.
            if (i > 1)
            {
                x[0] = x[1]/1000000;
            }

            spectrum.XValues = x.ToArray();
            spectrum.YValues = y.ToArray();
            spectrum.MeasureTime = MeasureTime.AddSeconds(start * Delta);
            spectrum.CharacValueName = CharacValueName;
            spectrum.ConfigurationAndJobName = ConfigurationAndJobName;
            spectrum.HighPassFrequency = HighPassFrequency;

            return spectrum;
        }

        /// <summary>
        /// Each window is exactly samples long, because the loop requires Count - start &gt;=
        /// samples; a shorter tail at the end is dropped. These windows skip the 64 to 524288 range
        /// check and use a DC offset of 0.
        /// </summary>
        protected List<ISpectrum> ToSpectrums(double[] sourceValues, FftWindowType windowType, int samples, int percentOverlap, int startIndex, int endIndex)
        {
            var list = new List<ISpectrum>();

            for (var start = startIndex; start <= endIndex && Count - start >= samples;)
            {
                var sampleCount = Math.Min(samples, Count - start);
                var spectrum = CreateSpectrum(SampleRate / sampleCount);
                // Each window gets its own GUID so the spectra in the list stay distinguishable.
                spectrum.Guid = System.Guid.NewGuid().ToString();
                spectrum.WindowType = windowType;
                var complexSource = new Complex[sampleCount];
                for (var i = 0; i < sampleCount; i++)
                {
                    // Samples are narrowed to float for the complex FFT input.
                    complexSource[i].Real = (float)sourceValues[start + i];
                }
                var amplitude = FftCalculator.CalculateAmountFftForDisplay(ref complexSource, windowType, true, 0);

                // x-axis has only sampleCount / 2 values
                spectrum.XValues = CreateValues(sampleCount / 2, 0, (SampleRate / sampleCount));
                // x-axis start with a small value, not zero
                if(spectrum.XValues.Length > 1)
                {
                    spectrum.XValues[0] = spectrum.XValues[1] / 10;
                }
                spectrum.YValues = amplitude;
                // Each spectrum's time is shifted by its window start times Delta.
                spectrum.MeasureTime = MeasureTime.AddSeconds(start * Delta);
                spectrum.HighPassFrequency = HighPassFrequency;

                if (SignalType == SignalType.RawTimesignal)
                {
                    spectrum.SignalType = SignalType.ViewerRawSpectrum;
                }
                else if (SignalType == SignalType.DemodulatedTimesignal)
                {
                    spectrum.SignalType = SignalType.DemodSpectrum;
                }
                list.Add(spectrum);

                // Moves the next window start back by the overlap: 1024 samples at 25 % overlap
                // advance by 1024 - 256 = 768. At 100 % overlap the start does not move, so the
                // loop stops after the current window.
                var nextStart = start + sampleCount - (int)((percentOverlap / 100.0) * sampleCount);
                if (nextStart <= start)
                {
                    break;
                }
                start = nextStart;

            }
            
            return list;
        }
        #endregion
        #endregion

        #region private members
        #region functions
        /// <summary>
        /// Throws ArgumentOutOfRangeException outside 64 to 524288 samples, bounds included. With
        /// removeDc the window mean is passed as the FFT offset; otherwise the offset is 0.
        /// </summary>
        private static double[] CalculateSpectrum(double[] sourceValues, FftWindowType windowType, int start, int end, bool removeDc)
        {
            var startIndex = Math.Min(start, end);
            var sampleCount = Math.Max(start, end) - startIndex;

            if (sampleCount < 64 || sampleCount > 524288)
            {
                throw new ArgumentOutOfRangeException(nameof(start), "Length between start and end is not inside range.");
            }

            var complexSource = new Complex[sampleCount];

            double offset = 0;
            // copy YValues from YValue container
            for (var i = 0; i < sampleCount; i++)
            {
                var index = i + startIndex;
                offset += sourceValues[index];
                complexSource[i].Real = (float)sourceValues[index];
            }

            if (!removeDc)
            {
                offset = 0;
            }
            else
            {
                offset /= sampleCount;
            }

            // calculate spectrum
            double[] amplitude;
            try
            {
                amplitude = FftCalculator.CalculateAmountFftForDisplay(ref complexSource, windowType, true, offset);
            }
            catch (AggregateException aggregateException)
            {
                // An AggregateException from the FFT is logged and a two-value array is returned
                // instead, so callers still find the two x values they index.
                GlobalChangeDelegator.Instance.LogException(aggregateException, aggregateException.Message, true);
                amplitude = new double[2];
            }
            return amplitude;
        }
        #endregion
        #endregion

        /// <summary>
        /// Null until PrepareVertices runs; the play-position methods and Render read it.
        /// </summary>
        private ColoredPrimitive playPosition;
    }
}
