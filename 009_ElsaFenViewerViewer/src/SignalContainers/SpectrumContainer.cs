/*
 * Keeps a list of Spectrum signals and turns them into vertices for the chosen display type. Add
 * and AddRange reject anything that is not a Spectrum or SpectrumContainer.
 * CheckAllowDisplayTypeChange permits waterfall and spectrogram views only for two or more spectra
 * with matching units. Both spectrogram builders follow one sequence: reset values to originals,
 * sort by timestamp, assign Z positions, unite each spectrum against the container's maximum X at
 * SpectrogramBandwidth, refresh min/max, take non-logarithmic normalize factors, then build
 * vertices per neighbouring pair. The waterfall and spectrogram builders also spread ColorIndex
 * over the configured signal color palette.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class SpectrumContainer : SignalContainerBase, ISpectrumContainer
    {
        private const DisplayTypes AllowedDisplayTypesConst = (DisplayTypes)509;

        private const CursorFunction AllowedCursorFunctionsConst = (CursorFunction)191;

        public SpectrumContainer()
        {
            // Default bandwidth handed to Unite when a spectrogram view is built.
            SpectrogramBandwidth = 10.0;
        }

        public override DisplayTypes AllowedDisplayTypes => AllowedDisplayTypesConst;

        public override LargeIcons LargeIcon => LargeIcons.Spectrum;

        public override DisplayTypes DefaultDisplayType
        {
            get { return Options.Options.Instance.StartupOptions.SpectrumDisplayType; }
        }

        public override SignalDescription DescriptionResourceName => SignalDescription.ViewerSpectrums;

        public override CursorFunction AllowedCursorFunctions => AllowedCursorFunctionsConst;

        public double SpectrogramBandwidth { get; set; }
        public bool IgnoreTimestampsInSpectogram { get; set; }

        /// <summary>
        /// Hides the base indexer to return Spectrum; the cast holds because Add admits only
        /// Spectrum instances.
        /// </summary>
        public new Spectrum this[int index]
        {
            get
            {
                return (Spectrum)base[index];
            }
        }

        public override void FillWithSampleData()
        {
            Dispose(true);
            BeginUpdate();
            var spectrum = new Spectrum();
            spectrum.FillWithSampleValues();
            Add(spectrum);
            EndUpdate();
        }

        public override void FillWithSampleData(int count)
        {
            Dispose(true);
            BeginUpdate();
            // With a count of 0 or less no spectrum is added, but Dispose and the update bracket
            // still run.
            for (var i = 0; i < count; i++)
            {
                var spectrum = new Spectrum();
                spectrum.FillWithSampleValues();
                Add(spectrum);
            }
            EndUpdate();
        }

        public override void AddRange(SignalContainerBase signals)
        {
            if (!(signals is SpectrumContainer))
                throw new ArgumentException("Argument must be of type SpectrumContainer!", "signals");
            base.AddRange(signals);
        }

        public override bool CheckAllowDisplayTypeChange(DisplayTypes type)
        {
            var allowed = true;
            switch (type)
            {
                case DisplayTypes.Waterfall:
                case DisplayTypes.Spectrogram2D:
                case DisplayTypes.Spectrogram3D:
                    // Count > 1 is checked first, so units are compared only when there are at
                    // least two spectra; every other display type stays allowed.
                    allowed = Count > 1 &&
                              CheckAllTheSameUnits();
                    break;
            }

            return allowed;
        }

        public void Unite(double bandWidth)
        {
            foreach (Spectrum spectrum in this)
            {
                // Each spectrum is united against the container's maximum X with the given
                // bandwidth; since this changes spectrum data, the container ranges are recomputed
                // afterwards.
                spectrum.Unite(MaximumValues.X, bandWidth);
            }
            UpdateAllMinMax();
        }

        public override void Add(IBaseData signal)
        {
            if (!(signal is Spectrum))
                throw new ArgumentException("Argument must be of type Spectrum!", "signal");
            base.Add(signal);
        }

        public void AddForeignBearings(Dictionary<Guid, Bearings> bearingsCache)
        {
            foreach (var item in SignalList)
            {
                (item as Spectrum)?.AddForeignBearings(bearingsCache, item is OrderSpectrum);
            }
        }

        public void RemoveNonConfigBearings()
        {
            foreach (var item in SignalList)
            {
                (item as Spectrum)?.RemoveNonConfigBearings();
            }
        }

        public void FillWithSampleValues()
        {
            BeginUpdate();
            var configurationGuid = Guid.NewGuid();
            string grp = string.Empty;
            // Builds 100 demo spectra in two groups of 50: a new configuration Guid starts at a =
            // 0 and at a = 50, and from a = 50 on the job name carries the second-group suffix.
            int count = 100;
            for (int a = 0; a < count; a++)
            {
                if (a % 50 == 0)
                {
                    configurationGuid = Guid.NewGuid();
                }

                if (a == 50)
                {
                    grp = " / 2nd Group";
                }

                var spectrum = new Spectrum();
                Add(spectrum);
                spectrum.FillWithSampleValues();
                spectrum.ConfigurationAndJobName = $"Example Machine / Example config / Example settings{grp}";
                spectrum.ConfigurationGuid = configurationGuid.ToString();
                spectrum.DatasetComment = $"This is just a sample comment for the dataset.";
                spectrum.UnitX = UnitConverter.Instance.GetUnitByGuid(new Guid("1A433748-A499-48E2-BF99-55198ECCAC7C"));
                spectrum.UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("96724211-DD85-4BFF-935C-ED8881CE0A4D"));
                spectrum.UnitZ = UnitConverter.Instance.GetUnitByGuid(new Guid("1A433748-A499-48E2-BF99-55198ECCAC7C"));
                // Values grow with the loop index; for a = 30 the turning frequency is 80,
                // MainAlarm 3.0, PreAlarm 1.5 and LowerPreAlarm 1.0.
                spectrum.OriginalTurningFrequency = 50 + a;
                spectrum.MainAlarm = a / 10.0;
                spectrum.PreAlarm = spectrum.MainAlarm / 2;
                spectrum.LowerPreAlarm = spectrum.MainAlarm / 3;

                // Each spectrum gets two named band roots holding three default bands each.
                var rootPattern = string.Format("Serie {0} BANDS 0", a);
                var frqr = new FrequencyBands(rootPattern);
                frqr.Add(new FrequencyBand() { });
                frqr.Add(new FrequencyBand() { });
                frqr.Add(new FrequencyBand() { });
                spectrum.FrequencyRoots.Add(frqr);


                rootPattern = string.Format("Serie {0} Bands 1", a);
                frqr = new FrequencyBands(rootPattern);
                frqr.Add(new FrequencyBand() { });
                frqr.Add(new FrequencyBand() { });
                frqr.Add(new FrequencyBand() { });
                spectrum.FrequencyRoots.Add(frqr);
            }

            EndUpdate();
        }

        public override SignalContainerBase NewInstance()
        {
            return new SpectrumContainer();
        }

        public void OverrideZValues()
        {
            if (IgnoreTimestampsInSpectogram)
            {
                // With timestamps ignored, spectrum i sits at Z = i with step 1, so three spectra
                // get 0, 1 and 2.
                for (int i = 0; i < Count; i++)
                {
                    this[i].OverrideZValues(i, 1);
                }
            }
            else
            {
                // The last spectrum has no successor, so in timestamp mode it reuses the gap to
                // its predecessor as step.
                for (int i = 0; i < Count - 1; i++)
                {
                    // Z is the OLE Automation date and the step is the gap to the next spectrum;
                    // for dates 100.0, 100.5 and 101.5 the steps are 0.5, 1.0 and 1.0.
                    this[i].OverrideZValues(this[i].MeasureTime.ToOADate(), this[i + 1].MeasureTime.ToOADate() - this[i].MeasureTime.ToOADate());
                }
                // A single spectrum in timestamp mode gets no Z override at all, since it has no
                // neighbour to measure a gap from.
                if (Count > 1)
                {
                    this[Count - 1].OverrideZValues(this[Count - 1].MeasureTime.ToOADate(), this[Count - 1].MeasureTime.ToOADate() - this[Count - 2].MeasureTime.ToOADate());
                }
            }
            // Z values have changed, so the container ranges are refreshed.
            UpdateAllMinMax();
        }

        public double GetMaxDelta()
        {
            // Starts at 0, so an empty list or one without Spectrum entries yields 0, and negative
            // deltas never win.
            double maxDelta = 0;
            foreach (var item in SignalList)
            {
                if (item is Spectrum s)
                {
                    maxDelta = Math.Max(maxDelta, s.Delta);
                }
            }
            return maxDelta;
        }

        protected override void SetupVerticesInternal(DisplayTypes displayType, Logarithm logarithm)
        {
            // Spectrogram and waterfall types have dedicated builders; every other type goes
            // through the base setup plus a per-spectrum default preparation.
            switch (displayType)
            {
                case DisplayTypes.Spectrogram2D:
                    SetupVerticesSpectrogram2D(logarithm);
                    break;
                case DisplayTypes.Spectrogram3D:
                    SetupVerticesSpectrogram3D(logarithm);
                    break;
                case DisplayTypes.Waterfall:
                    SetupVerticesWaterfall(logarithm);
                    break;
                default:
                    SetupVerticesDefault(displayType, logarithm);
                    break;
            }
        }

        private void SetupVerticesDefault(DisplayTypes displayType, Logarithm logarithm)
        {
            // Base setup runs before the per-spectrum pass, and each spectrum is prepared relative
            // to the container's MinimumValues.
            base.SetupVerticesInternal(displayType, logarithm);
            foreach (var item in SignalList)
            {
                ((Spectrum)item).PrepareVerticesDefault(displayType, logarithm, MinimumValues);
            }
        }

        private void SetupVerticesWaterfall(Logarithm logarithm)
        {
            CleanUpPrimitives();
            // Primitives are cleared and values reset to their originals before ranges are
            // recomputed, so the vertices below are built from the reset data.
            ResetToOriginalValues();
            UpdateAllMinMax();
            // The palette length is spread over the spectra; with 10 colors and 4 spectra the step
            // is 2.5, and Math.Round's round-half-to-even gives indexes 0, 2, 5 and 8.
            double step = Options.Options.Instance.SignalsOptions.SignalColors.Length / (double)Count;
            int index = 0;
            for (int i = 0; i < Count; i++)
            {
                this[i].ColorIndex = (int)Math.Round(index * step);
                this[i].PrepareVerticesWaterfall(logarithm);
                index++;
            }
        }

        private void SetupVerticesSpectrogram3D(Logarithm logarithm)
        {
            SetCurrentDisplayType(DisplayTypes.Spectrogram3D);
            CleanUpPrimitives();
            ResetToOriginalValues();
            // Sorting must come before OverrideZValues, which reads neighbouring MeasureTime
            // values; Unite follows, and ranges and normalize factors are then taken from the
            // united data.
            SortByTimeStamp();
            OverrideZValues();
            Unite(SpectrogramBandwidth);
            UpdateAllMinMax();
            // Normalize factors come from a non-logarithmic setting whatever logarithm was passed
            // in.
            var factors = GetNormalizeFactors(new Logarithm(false));

            double step = Options.Options.Instance.SignalsOptions.SignalColors.Length / (double)Count;
            int index = 0;

            if (Count == 1)
            {
                // A lone spectrum has no neighbour to pair with, so it uses the solid builder
                // instead.
                this[0].SolidSpectrumVerticesSpectogram3D(logarithm, factors, MinimumValues);
            }
            else
            {
                // Each spectrum is joined to its successor, so the last one is used only as its
                // predecessor's partner; index is incremented first, so colors start at
                // round(step) rather than 0.
                for (int i = 0; i < Count - 1; i++)
                {
                    index++;
                    this[i].ColorIndex = (int)Math.Round(index * step);
                    this[i].PrepareVerticesSpectogram3D(this[i + 1], logarithm, factors, MinimumValues);
                }
            }
            ComputeScaleAndTranslation();
        }

        private void SetupVerticesSpectrogram2D(Logarithm logarithm)
        {
            // The type stays None while vertices are built and switches to Spectrogram2D only
            // afterwards.
            SetCurrentDisplayType(DisplayTypes.None);
            CleanUpPrimitives();
            ResetToOriginalValues();
            SortByTimeStamp();
            OverrideZValues();
            Unite(SpectrogramBandwidth);
            UpdateAllMinMax();
            var factors = GetNormalizeFactors(new Logarithm(false));

            if (Count == 1)
            {
                this[0].SolidSpectrumVerticesSpectogram2D(logarithm, factors, MinimumValues);
                this[0].ColorIndex = 0;
            }
            else
            {
                var step = Options.Options.Instance.SignalsOptions.SignalColors.Length / (double)Count;
                int index = 0;
                // Spectrum i is paired with i + 1, and color indexes run from 0 upward in steps of
                // palette length over Count.
                for (var i = 0; i < Count - 1; i++)
                {
                    this[i].PrepareVerticesSpectogram2D(this[i + 1], logarithm, factors, MinimumValues);
                    this[i].ColorIndex = (int)Math.Round(index * step);
                    index++;
                }

                // In this branch Count is 0 or at least 2; with no spectra nothing is prepared,
                // otherwise the last spectrum is paired with itself and takes index, which by now
                // equals Count - 1.
                if (Count > 0)
                {
                    this[Count - 1].PrepareVerticesSpectogram2D(this[Count - 1], logarithm, factors, MinimumValues);
                    this[Count - 1].ColorIndex = index;
                }
            }
            SetCurrentDisplayType(DisplayTypes.Spectrogram2D); // don't want to use logarithm normalize for image rendering
            ComputeScaleAndTranslation();
        }
    }
}
