/*
 * Keeps a chart axis's visible range (Minimum/Maximum) inside a normalized range, which
 * ResetBounds fills from the data range, and converts values from the original unit to a display
 * unit through the shared UnitConverter. Zoom and scroll operations move the visible range in
 * linear or log space, and zooming pushes the previous range onto an undo stack that is cleared
 * whenever a normalized bound changes. Setting data bounds, visible bounds, decimal places or
 * logarithmic mode raises Changed, and UpdateInternal rebuilds the tick labels only when that flag
 * or force is set. Subclasses supply orientation through the abstract members, such as mapping a
 * vector to a 0..1 fraction and building labels at axis positions. Unit and bound changes are
 * reported through the AxisChanged delegate passed to the constructor.
 */
using System;
using System.Collections.Generic;
using SharpDX;
using SharpDX.DirectWrite;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Axes
{
    /// <summary>
    /// Abstract axis whose geometry comes from subclasses: they turn screen vectors into axis
    /// fractions, create labels and vectors at positions, and render.
    /// </summary>
    public abstract class AxisBase : IDisposable, IAxisBase
    {
        #region Fields

        /// <summary>
        /// Scroll moves the range by span / ScrollingSpeed times the scroll factor, so a 0..100
        /// range with factor 1 moves by 10.
        /// </summary>
        protected const int ScrollingSpeed = 10;

        protected const float TickSize = 8.0f;

        /// <summary>
        /// Variable set handed to the unit converter. "$tf" is seeded with 0 here, and "$v" is
        /// overwritten before each scale or auto-scale call, so callers share one operand.
        /// </summary>
        private ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Variables vars;

        /// <summary>
        /// Earlier visible ranges. Zoom and ZoomIn push onto it and UndoZoom pops from it;
        /// FullUnzoom, both normalized setters and Dispose clear it. Its count drives CanZoomOut,
        /// which gates Scroll.
        /// </summary>
        private Stack<ZoomUndoItem> undoStack = new Stack<ZoomUndoItem>();

        /// <summary>
        /// The OriginalUnit setter writes this field directly, which skips the AutoScale property's
        /// reset of Scientific and its extra evaluation.
        /// </summary>
        private bool autoScale;

        private Unit currentUnit;

        private double dataMaximum;

        private double dataMinimum;

        /// <summary>
        /// Starts from the global viewer options; later writes through DecimalPlaces are clamped to
        /// 0..9.
        /// </summary>
        private int decimalPlaces = Options.Options.Instance.ViewerOptions.DecimalPlaces;

        private bool logarithmic;

        private double maximum;

        private double minimum;

        /// <summary>
        /// Upper limit that the Maximum setter clamps against; set through NormalizedMaximum or
        /// ResetBounds.
        /// </summary>
        private double normalizedMaximum;

        /// <summary>
        /// Lower limit that the Minimum setter clamps against.
        /// </summary>
        private double normalizedMinimum;

        private Unit originalUnit;

        private AxisChanged axisChanged;

        /// <summary>
        /// Step in display units chosen by the last AddDateTimeLabels run.
        /// </summary>
        private decimal dateTimeDivisor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Changed starts true so the first UpdateInternal builds labels. The format string is
        /// built from the initial decimal places with Scientific still false. A null delegate is
        /// allowed because NotifyAxisChanged invokes it with ?.Invoke.
        /// </summary>
        protected AxisBase(AxisChanged axisChangeDelegate)
        {
            Labels = new AxisLabels();
            vars = new ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Variables();

            Changed = true;

            CreateFormatString();

            vars.Add("$tf", new NumericOperand { Value = 0 });

            axisChanged = axisChangeDelegate;
        }

        #endregion Constructors

        #region Destructors

        /// <summary>
        /// Runs only if Dispose() was never called; Dispose(false) releases nothing and just marks
        /// the axis disposed.
        /// </summary>
        ~AxisBase()
        {
            Dispose(false);
        }

        #endregion Destructors

        #region Properties

        public bool Disposed
        {
            get;
            private set;
        }

        /// <summary>
        /// When true, GuessMaximumLabelSize leaves the unit name out of its measurement.
        /// </summary>
        public bool SuppressRenderAxxisLabel
        {
            get;
            set;
        }

        public bool AutoScale
        {
            get
            {
                return autoScale;
            }

            // Scientific is reset before re-evaluating with the current span. Turning auto scale
            // off leaves the current unit as it is, because EvalAutoScale returns without work.
            set
            {
                autoScale = value;
                Scientific = false;
                EvalAutoScale(Maximum - Minimum);
            }
        }

        /// <summary>
        /// Zooming is allowed while the normalized range is non-empty and the visible span is at
        /// least one ten-thousandth of it. With normalized 0..1000, ZoomIn stops once the span
        /// drops below 0.1.
        /// </summary>
        public bool CanZoom => NormalizedMaximum != NormalizedMinimum && (Maximum - Minimum >= (NormalizedMaximum - NormalizedMinimum) * 0.0001);

        public bool CanZoomOut => this.undoStack.Count > 0;

        public Unit CurrentUnit
        {
            get
            {
                return currentUnit;
            }

            // Compares by reference and notifies only on a real change. Changed is not raised
            // here, so labels in the new unit need a forced update or another change.
            set
            {
                if (!ReferenceEquals(currentUnit, value))
                {
                    currentUnit = value;
                    NotifyAxisChanged(AxisChange.CurrentUnit);
                }
            }
        }

        public double DataMaximum
        {
            get
            {
                return dataMaximum;
            }

            // Only marks labels dirty; the normalized and visible bounds follow the data only when
            // ResetBounds is called.
            set
            {
                dataMaximum = value;
                Changed = true;
            }
        }

        public double DataMinimum
        {
            get
            {
                return dataMinimum;
            }

            set
            {
                dataMinimum = value;
                Changed = true;
            }
        }

        /// <summary>
        /// Set from the display unit in the OriginalUnit setter. When true, values are formatted as
        /// OLE Automation dates.
        /// </summary>
        public bool IsDateTime
        {
            get;
            private set;
        }

        public int DecimalPlaces
        {
            get
            {
                return decimalPlaces;
            }

            // Clamps to 0..9 (for example 12 becomes 9 and -3 becomes 0), then rebuilds the number
            // format.
            set
            {
                decimalPlaces = Math.Max(Math.Min(value, 9), 0);

                Changed = true;
                CreateFormatString();
            }
        }

        public string DecimalPlacesFormat
        {
            get;
            private set;
        }

        /// <summary>
        /// Exact floating-point equality, so a range restored by arithmetic may not count as
        /// normalized.
        /// </summary>
        public bool IsNormalized => Minimum.Equals(NormalizedMinimum) && Maximum.Equals(NormalizedMaximum);

        public int LabelCount
        {
            get
            {
                return Labels.Count;
            }
        }

        public bool Logarithmic
        {
            get
            {
                return logarithmic;
            }

            // Labels are marked dirty only when the mode actually flips.
            set
            {
                if (logarithmic != value)
                {
                    logarithmic = value;
                    Changed = true;
                }
            }
        }

        public double Maximum
        {
            get
            {
                return maximum;
            }

            // The requested value is clamped to NormalizedMaximum. With a normalized maximum of
            // 100, setting 150 stores 100. It is not checked against Minimum, so callers assign
            // both bounds themselves.
            set
            {
                if (!maximum.Equals(value))
                {
                    maximum = Math.Min(value, NormalizedMaximum);
                    Changed = true;
                    NotifyAxisChanged(AxisChange.Maximum);
                }
            }
        }

        public double Minimum
        {
            get
            {
                return minimum;
            }

            // Clamped to NormalizedMinimum the same way; with a normalized minimum of 0, setting
            // -5 stores 0.
            set
            {
                if (!minimum.Equals(value))
                {
                    minimum = Math.Max(value, NormalizedMinimum);
                    Changed = true;
                    NotifyAxisChanged(AxisChange.Minimum);
                }
            }
        }

        public double NormalizedMaximum
        {
            get
            {
                return normalizedMaximum;
            }

            // Undo entries are discarded because they may refer to the old limits. The field is
            // written before Maximum so the clamp in the Maximum setter already sees the new
            // limit. Raising the limit from 100 to 200 then sets Maximum to 200, where the old
            // limit would have cut it back to 100.
            set
            {
                if (!value.Equals(normalizedMaximum))
                {
                    undoStack.Clear();
                    normalizedMaximum = value;
                    Maximum = value;
                    NotifyAxisChanged(AxisChange.NormalizedMaximum);
                }
            }
        }

        public double NormalizedMinimum
        {
            get
            {
                return normalizedMinimum;
            }

            // Same order as NormalizedMaximum: the field is written first so the Minimum clamp
            // uses the new lower limit.
            set
            {
                if (!value.Equals(normalizedMinimum))
                {
                    undoStack.Clear();
                    normalizedMinimum = value;
                    Minimum = value;
                    NotifyAxisChanged(AxisChange.NormalizedMinimum);
                }
            }
        }

        public Unit OriginalUnit
        {
            get
            {
                return originalUnit;
            }

            // Picks the display unit. If the converter knows no unit type, the original unit is
            // shown. Under the custom profile, the per-type preferred unit and auto-scale flag
            // keyed by the type GUID are used, or the original unit if none is stored. Other
            // profiles ask the unit type for its matching profile. Assigning null only stores null
            // and leaves CurrentUnit and IsDateTime unchanged.
            set
            {
                originalUnit = value;
                if (originalUnit != null)
                {
                    var unitType = UnitConverter.Instance.GetUnitType(originalUnit);
                    if (unitType == null)
                    {
                        CurrentUnit = originalUnit;
                    }
                    else
                    {
                        if (UnitConverter.Instance.UnitProfileOptions.SelectedProfile == UnitProfile.CustomProfile)
                        {
                            if (UnitConverter.Instance.UnitProfileOptions.PreferredUnits.ContainsKey(unitType.GUID))
                            {
                                var customProfileSettings = UnitConverter.Instance.UnitProfileOptions.PreferredUnits[unitType.GUID];
                                CurrentUnit = UnitConverter.Instance.GetUnitByGuid(customProfileSettings.PreferredUnit);

                                autoScale = customProfileSettings.AutoScale;
                            }
                            else
                            {
                                CurrentUnit = OriginalUnit;
                            }
                        }
                        else
                        {
                            var bestComparisonProfile = unitType.GetProfileByType(UnitConverter.Instance.UnitProfileOptions.SelectedProfile);
                            if (bestComparisonProfile != null)
                            {
                                autoScale = bestComparisonProfile.AutoScale;

                                CurrentUnit = UnitConverter.Instance.GetUnitByGuid(bestComparisonProfile.PreferredUnit);
                            }
                            else
                            {
                                CurrentUnit = OriginalUnit;
                            }
                        }
                    }

                    // Runs after the profile's auto-scale flag has been written, so that flag
                    // decides whether the unit is adjusted for the current span.
                    EvalAutoScale(Maximum - Minimum);

                    // Derived from the final display unit, after any auto-scale substitution.
                    IsDateTime = CurrentUnit.IsDateTime();
                    NotifyAxisChanged(AxisChange.OriginalUnit);
                }
            }
        }

        /// <summary>
        /// Empty by default; subclasses may override it to supply a caption.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Dirty flag read by UpdateInternal and cleared only by AddLabelsLinear and
        /// AddLabelsLogarithmic.
        /// </summary>
        protected bool Changed
        {
            get;
            set;
        }

        protected AxisLabels Labels
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by EvalAutoScale. When true, AddNormalLabels uses the exponent divisor table and the
        /// format string is built in scientific form.
        /// </summary>
        protected bool Scientific
        {
            get;
            set;
        }

        #endregion Properties

        #region Internal Methods

        /// <summary>
        /// Walks Consts.Divisors in order and returns the first divisor whose step (factor /
        /// divisor) needs no more than decimalPlaces decimals and covers delta in at most
        /// labelCount steps. If none fits, the last entry is returned. For delta 7, factor 10 and
        /// labelCount 5, a candidate of 5 would give step 2 and ceiling(3.5) = 4 steps, so it would
        /// pass.
        /// </summary>
        public static double GetDivisor(double delta, double factor, int labelCount, int decimalPlaces, double decade)
        {
            foreach (double divisor in Consts.Divisors)
            {
                if (ViewerMath.GetDecimalPlaces(factor / divisor) <= decimalPlaces && Math.Ceiling(delta / (factor / divisor)) <= labelCount)
                {
                    return divisor;
                }
            }

            return Consts.Divisors[Consts.Divisors.Length - 1];
        }

        /// <summary>
        /// Same first-fit search over Consts.DivisorsExp, without the decimal-places test, with the
        /// last entry as fallback.
        /// </summary>
        public static double GetDivisorExp(double delta, double factor, int labelCount)
        {
            foreach (double divisor in Consts.DivisorsExp)
            {
                if (Math.Ceiling(delta / (factor / divisor)) <= labelCount)
                {
                    return divisor;
                }
            }

            return Consts.DivisorsExp[Consts.DivisorsExp.Length - 1];
        }

        #endregion Internal Methods

        #region Public Methods

        public abstract void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale);

        public abstract double GetComponentFromVector(Vector3 point);

        /// <summary>
        /// Suppresses finalization because the managed cleanup has already run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the scale and offset that map the data range onto the visible range. In linear
        /// mode, with data 0..100 and visible 25..75, Scale is 100 / 50 = 2 and Translate is (0 -
        /// 25) / 100 * 2 = -0.5. Logarithmic mode applies the same formulas to LogScale values.
        /// </summary>
        public AxisDimension CalculateAxisDimension()
        {
            var axisDim = new AxisDimension();
            if (Logarithmic)
            {
                double logMinScale = ViewerMath.LogScale(Minimum);
                double logMaxScale = ViewerMath.LogScale(Maximum);

                double logDMinScale = ViewerMath.LogScale(DataMinimum);
                // Despite its name, this holds the data span in log space (log of the maximum
                // minus log of the minimum).
                float logDMaxScale = (float)(ViewerMath.LogScale(DataMaximum) - logDMinScale);

                double adimScale = logDMaxScale / (logMaxScale - logMinScale);

                axisDim.Scale = (float)adimScale;
                axisDim.Translate = (float)(((logDMinScale - logMinScale) / logDMaxScale) * adimScale);
            }
            else
            {
                // A constant data series would give a zero span, so 1 is used instead to avoid
                // dividing by zero.
                var delta = DataMaximum == DataMinimum ? 1 : (float)(DataMaximum - DataMinimum);

                axisDim.Scale = delta / (float)(Maximum - Minimum);
                axisDim.Translate = (float)(((DataMinimum - Minimum) / delta) * axisDim.Scale);
            }

            return axisDim;
        }

        public abstract Vector3 GetZoomScaleVector(Vector3 start, Vector3 end, Vector3 scale);

        public abstract Vector3 GetZoomTranslationVector(Vector3 start, Vector3 end, Vector3 translation);

        public abstract bool IsZooming(Vector3 start, Vector3 end);

        /// <summary>
        /// Re-evaluates the display unit for the current visible span.
        /// </summary>
        public void EvalAutoScale()
        {
            EvalAutoScale(Maximum - Minimum);
        }

        /// <summary>
        /// Discards the labels without clearing Changed, so the next update only rebuilds them if
        /// something marks the axis dirty or force is passed.
        /// </summary>
        public void ClearLabels()
        {
            Labels.Clear();
        }

        /// <summary>
        /// Maps a 0..1 fraction along the axis to a value. Linear: with 10..20 and factor 0.25 the
        /// result is 12.5. Logarithmic: the fraction is applied in log space and converted back as
        /// a power of 10.
        /// </summary>
        public double Hit(double factor)
        {
            if (logarithmic)
            {
                var logMinScale = ViewerMath.LogScale(Minimum);
                return Math.Pow(10.0, logMinScale + (factor * (ViewerMath.LogScale(Maximum) - logMinScale)));
            }
            else
            {
                return Minimum + (factor * (Maximum - Minimum));
            }
        }

        public abstract void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd, Matrix rotationMatrix, System.Drawing.Color highlight, Vector3 extendedScale);

        /// <summary>
        /// Passes the span as "$v" to the converter, which returns the display unit and an out
        /// flag. Scientific becomes true only when that flag is false, the range is non-empty and
        /// the span is non-zero. The format string is then rebuilt, and a CurrentUnit notification
        /// is raised even when the unit did not change.
        /// </summary>
        public void EvalAutoScale(double value)
        {
            if (AutoScale)
            {
                SetVariable("$v", value);

                CurrentUnit = UnitConverter.Instance.GetAutoScaleUnit(vars, OriginalUnit, CurrentUnit, out bool scientific);

                Scientific = !scientific && Minimum != Maximum && value != 0.0;
                CreateFormatString();

                NotifyAxisChanged(AxisChange.CurrentUnit);
            }
        }

        /// <summary>
        /// Clears the history and restores the whole normalized range, then re-picks the display
        /// unit for the full span.
        /// </summary>
        public void FullUnzoom()
        {
            this.undoStack.Clear();
            Minimum = NormalizedMinimum;
            Maximum = NormalizedMaximum;
            EvalAutoScale(Maximum - Minimum);
        }

        /// <summary>
        /// Measures only the formatted Minimum and Maximum and, unless suppressed, the bold unit
        /// name, and keeps the larger rectangle as an estimate for all labels.
        /// </summary>
        public virtual RectangleF GuessMaximumLabelSize()
        {
            var rectf = DX.Instance.MeasureText(ScaleValueString(Minimum), TextAlignment.Leading, bold: false, 2048);
            rectf = ViewerMath.GetBiggerRectangle(rectf, DX.Instance.MeasureText(ScaleValueString(Maximum), TextAlignment.Leading, bold: false, 2048));

            if (CurrentUnit != null && !SuppressRenderAxxisLabel)
            {
                rectf = ViewerMath.GetBiggerRectangle(rectf, DX.Instance.MeasureText(CurrentUnit.LocalizedDisplayName(), TextAlignment.Leading, bold: true, 2048));
            }

            return rectf;
        }

        /// <summary>
        /// Goes through the normalized setters, so the undo history is cleared and the visible
        /// range is reset to the data range. The minimum is set first, so the Minimum clamp sees
        /// the new lower limit.
        /// </summary>
        public void ResetBounds()
        {
            NormalizedMinimum = DataMinimum;
            NormalizedMaximum = DataMaximum;
        }

        /// <summary>
        /// Converts from the original unit to the display unit. UnscaleValue does the reverse.
        /// </summary>
        public double ScaleValue(double value)
        {
            return ScaleInternal(value, originalUnit, CurrentUnit);
        }

        public string ScaleValueString(double value)
        {
            return FormatValueString(ScaleValue(value), DecimalPlacesFormat);
        }

        public string ScaleValueString(double value, string customFormat)
        {
            return FormatValueString(ScaleValue(value), customFormat);
        }

        /// <summary>
        /// Appends a space and the localized unit name when a display unit exists.
        /// </summary>
        public string ScaleValueStringWithUnit(double value)
        {
            var sb = ScaleValueString(value);

            if (CurrentUnit != null)
            {
                sb += " " + CurrentUnit.LocalizedDisplayName();
            }

            return sb;
        }

        /// <summary>
        /// Same as above but with a caller-supplied number format.
        /// </summary>
        public string ScaleValueStringWithUnit(double value, string customFormat)
        {
            var sb = FormatValueString(ScaleValue(value), customFormat);

            if (CurrentUnit != null)
            {
                sb += " " + CurrentUnit.LocalizedDisplayName();
            }

            return sb;
        }

        /// <summary>
        /// Scrolls only while zoomed, that is while undo history exists. Both bounds move by the
        /// same amount, clipped so the range keeps its width inside the normalized limits. With
        /// limits 0..100, visible 80..95 and factor 5, the increment 7.5 would reach 102.5, so it
        /// is cut to 5 and the result is 85..100.
        /// </summary>
        public void Scroll(Vector3 newPosition, Vector3 oldPosition)
        {
            if (CanZoomOut)
            {
                // Works in log space so a scroll moves by a constant ratio; results are converted
                // back with powers of 10.
                if (Logarithmic)
                {
                    double minimum = ViewerMath.LogScale(Minimum),
                           maximum = ViewerMath.LogScale(Maximum);

                    double normalizedMinimum = ViewerMath.LogScale(NormalizedMinimum),
                           normalizedMaximum = ViewerMath.LogScale(NormalizedMaximum);

                    double increment = (maximum - minimum) / ScrollingSpeed * CalculateScrollFactor(newPosition, oldPosition);

                    if (increment < 0 && minimum + increment < normalizedMinimum)
                    {
                        increment = normalizedMinimum - minimum;
                    }
                    else if (increment > 0 && maximum + increment > normalizedMaximum)
                    {
                        increment = normalizedMaximum - maximum;
                    }

                    Minimum = Math.Pow(10.0, minimum + increment);
                    Maximum = Math.Pow(10.0, maximum + increment);
                }
                else
                {
                    double increment = (Maximum - Minimum) / ScrollingSpeed * CalculateScrollFactor(newPosition, oldPosition);

                    if (increment < 0 && Minimum + increment < NormalizedMinimum)
                    {
                        increment = NormalizedMinimum - Minimum;
                    }
                    else if (increment > 0 && Maximum + increment > NormalizedMaximum)
                    {
                        increment = NormalizedMaximum - Maximum;
                    }

                    Minimum += increment;
                    Maximum += increment;
                }
            }
        }

        /// <summary>
        /// Shifts down by 5% of the span, but no further than the normalized minimum. For 10..30
        /// with a lower limit of 9, the increment is min(1, 1) = 1, giving 9..29. Unlike Scroll, it
        /// runs even without zoom history.
        /// </summary>
        public void ScrollLess()
        {
            if (Logarithmic)
            {
                double logMinimum = ViewerMath.LogScale(Minimum),
                       logMaximum = ViewerMath.LogScale(Maximum);

                double logNormalizedMinimum = ViewerMath.LogScale(NormalizedMinimum);

                double increment = Math.Min((logMaximum - logMinimum) * 0.05, logMinimum - logNormalizedMinimum);

                Minimum = Math.Max(NormalizedMinimum, Math.Pow(10.0, logMinimum - increment));
                Maximum = Math.Min(NormalizedMaximum, Math.Pow(10.0, logMaximum - increment));
            }
            else
            {
                double increment = Math.Min((Maximum - Minimum) * 0.05, Minimum - NormalizedMinimum);

                Minimum = Math.Max(NormalizedMinimum, Minimum - increment);
                Maximum = Math.Min(NormalizedMaximum, Maximum - increment);
            }
        }

        /// <summary>
        /// Mirror of ScrollLess: shifts up by 5% of the span, limited by the distance to the
        /// normalized maximum.
        /// </summary>
        public void ScrollMore()
        {
            if (Logarithmic)
            {
                double logMinimum = ViewerMath.LogScale(Minimum),
                       logMaximum = ViewerMath.LogScale(Maximum);

                double logNormalizedMaximum = ViewerMath.LogScale(NormalizedMaximum);

                double increment = Math.Min((logMaximum - logMinimum) * 0.05, logNormalizedMaximum - logMaximum);

                Minimum = Math.Max(NormalizedMinimum, Math.Pow(10.0, logMinimum + increment));
                Maximum = Math.Min(NormalizedMaximum, Math.Pow(10.0, logMaximum + increment));
            }
            else
            {
                double increment = Math.Min((Maximum - Minimum) * 0.05, NormalizedMaximum - Maximum);

                Minimum = Math.Max(NormalizedMinimum, Minimum + increment);
                Maximum = Math.Min(NormalizedMaximum, Maximum + increment);
            }
        }

        /// <summary>
        /// Does nothing when the history is empty. The unit is re-picked for the restored span
        /// before the bounds are assigned, so bound notifications arrive with the final unit.
        /// </summary>
        public void UndoZoom()
        {
            var zoomUndoItem = RemoveAndReturnZoomUndoItem();
            if (zoomUndoItem != null)
            {
                EvalAutoScale(zoomUndoItem.Maximum - zoomUndoItem.Minimum);
                Minimum = zoomUndoItem.Minimum;
                Maximum = zoomUndoItem.Maximum;
            }
        }

        public double UnscaleValue(double value)
        {
            return ScaleInternal(value, CurrentUnit, originalUnit);
        }

        /// <summary>
        /// The subclass turns both vectors into axis fractions. Start below 0 or end above 1
        /// throws, and this is checked before any swap. The current range is pushed before zooming.
        /// For visible 0..200 and fractions 0.25..0.5, the new range is 50..100.
        /// </summary>
        public void Zoom(Vector3 start, Vector3 end)
        {
            if (GetComponentFromVector(start) < 0.0 || GetComponentFromVector(end) > 1.0)
            {
                throw new ArgumentException();
            }

            AddToUndoList();

            ViewerMath.SwapVectorsIfNecessary(ref start, ref end);

            double newMinimum, newMaximum;

            ComputeNewMinMax(GetComponentFromVector(start), GetComponentFromVector(end), out newMinimum, out newMaximum);

            EvalAutoScale(newMaximum - newMinimum);
            Minimum = newMinimum;
            Maximum = newMaximum;
        }

        /// <summary>
        /// If the requested range reaches past a normalized limit, that limit is widened and the
        /// range is applied directly with no undo entry, since FullUnzoom clears the history. If it
        /// reaches past both, both branches run. Otherwise an undo entry is pushed only when the
        /// range actually differs.
        /// </summary>
        public void Zoom(double zoomMinimum, double zoomMaximum)
        {
            bool doZoom = true;
            if (zoomMinimum < NormalizedMinimum)
            {
                FullUnzoom();
                NormalizedMinimum = zoomMinimum;

                EvalAutoScale(zoomMaximum - zoomMinimum);

                Minimum = zoomMinimum;
                Maximum = zoomMaximum;

                doZoom = false;
            }

            if (zoomMaximum > NormalizedMaximum)
            {
                FullUnzoom();
                NormalizedMaximum = zoomMaximum;

                EvalAutoScale(zoomMaximum - zoomMinimum);

                Minimum = zoomMinimum;
                Maximum = zoomMaximum;

                doZoom = false;
            }

            if (doZoom)
            {
                if (!Minimum.Equals(zoomMinimum) || !Maximum.Equals(zoomMaximum))
                {
                    AddToUndoList();
                    EvalAutoScale(zoomMaximum - zoomMinimum);
                    Minimum = zoomMinimum;
                    Maximum = zoomMaximum;
                }
            }
        }

        /// <summary>
        /// Keeps 90% of the span around its centre after saving the current range, but only while
        /// CanZoom allows it.
        /// </summary>
        public void ZoomIn()
        {
            if (CanZoom)
            {
                AddToUndoList();

                ZoomInternal(0.9);
            }
        }

        /// <summary>
        /// Zooming out is an undo step, so it does nothing without zoom history.
        /// </summary>
        public void ZoomOut()
        {
            UndoZoom();
        }

        public abstract void UpdateLabels(Vector3 axesScale, bool flat, bool force);

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Date-time axes treat the value as an OLE Automation date and format it with the resource
        /// culture; other axes use the given number format.
        /// </summary>
        protected string FormatValueStringForAxis(double value, string format)
        {
            return IsDateTime
                ? DateTime.FromOADate(value).ToString(ResourceHelperBase.Culture)
                : ScaleHelper.FormatToNumberFormat(format, value);
        }

        protected string FormatValueString(double value, string format)
        {
            return IsDateTime
                ? DateTime.FromOADate(value).ToString(ResourceHelperBase.Culture)
                : ScaleHelper.FormatToNumberFormat(format, value);
        }

        /// <summary>
        /// Ratio of normalized span to visible span, times 10 (in log space when logarithmic). An
        /// unzoomed axis gives 10; normalized 0..100 with visible 0..25 gives 40.
        /// </summary>
        protected double GetFactor()
        {
            double factor;

            if (logarithmic)
            {
                factor = (ViewerMath.LogScale(NormalizedMaximum) - ViewerMath.LogScale(NormalizedMinimum)) / (ViewerMath.LogScale(Maximum) - ViewerMath.LogScale(Minimum)) * 10;
            }
            else
            {
                factor = ((NormalizedMaximum - NormalizedMinimum) / (Maximum - Minimum)) * 10;
            }

            return factor;
        }

        /// <summary>
        /// Managed state is released only when disposing is true, and Disposed is set in both paths
        /// so a second call does nothing. Afterwards axisChanged is null, so no further change
        /// notifications are raised.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    axisChanged = null;
                    undoStack.Clear();
                    undoStack = null;
                    vars.Clear();
                    vars = null;
                    currentUnit = null;
                    originalUnit = null;
                    Labels.Clear();
                    Labels = null;
                }
            }

            Disposed = true;
        }

        /// <summary>
        /// Rebuilds labels only when dirty or forced. The logarithmic layout depends only on the
        /// axis length, not on the text size.
        /// </summary>
        protected void UpdateInternal(float axisSize, float textSize, bool force)
        {
            if (Changed || force)
            {
                if (Logarithmic)
                {
                    AddLabelsLogarithmic(axisSize);
                }
                else
                {
                    AddLabelsLinear(axisSize, textSize);
                }
            }
        }

        /// <summary>
        /// Label capacity is floor(axisSize / textSize); 300 / 40 gives 7. With a capacity of 1 or
        /// less, only the two end values are placed. CurrentUnit must be non-null here, because its
        /// date-time check is called directly.
        /// </summary>
        protected virtual void AddLabelsLinear(float axisSize, float textSize)
        {
            Labels.Clear();

            int maxLabelCount = (int)Math.Floor(axisSize / textSize);

            if (maxLabelCount > 1)
            {
                if (CurrentUnit.IsDateTime())
                {
                    AddDateTimeLabels(maxLabelCount, axisSize);
                }
                else
                {
                    AddNormalLabels(maxLabelCount, axisSize);
                }
            }
            else
            {
                // not enough space for divisors, simply render min and max of axis
                double minimum = ScaleValue(Minimum);
                double maximum = ScaleValue(Maximum);

                Labels.Add(CreateValueLabel(0, minimum));
                Labels.Add(CreateValueLabel(axisSize, maximum));
            }

            Changed = false;
        }

        /// <summary>
        /// Works in display units. The step is 10^decade / divisor, and indices run from floor(min
        /// / step) to ceil(max / step), keeping only values inside the range. For 3..47 with step
        /// 10, indices 0..5 give labels 10, 20, 30 and 40, and 10 is placed at (10 - 3) / 44 of the
        /// axis length.
        /// </summary>
        protected virtual void AddNormalLabels(int labelCount, float axisSize)
        {
            double minimum = ScaleValue(Minimum);
            double maximum = ScaleValue(Maximum);
            double delta = maximum - minimum;
            double decade = ViewerMath.GetDecade(delta);
            double factor = Math.Pow(10.0, decade);
            double divisor = Scientific
                ? GetDivisorExp(delta, factor, labelCount)
                : GetDivisor(delta, factor, labelCount, DecimalPlaces, decade);

            // A non-positive divisor from the table would give an unusable step, so no labels are
            // added.
            if (divisor > 0.0)
            { 
                factor /= divisor;

                int startIndex = (int)Math.Floor(minimum / factor);
                int endIndex = (int)Math.Ceiling(maximum / factor);
                
                for (int i = startIndex; i <= endIndex; i++)
                {
                    double value = i * factor;
                    double scaledValue = (i * factor - minimum) / delta;

                    if ((value >= minimum) && (value <= maximum))
                    {
                        Labels.Add(CreateValueLabel((float)(axisSize * scaledValue), value));
                    }
                }
            }
        }

        /// <summary>
        /// Steps are accumulated as decimals from floor(min) by the chosen divisor, which keeps
        /// decimal step sizes exact. Values below min are skipped and the loop stops before max.
        /// For 2.3..5.9 with step 1, labels are placed at 3, 4 and 5.
        /// </summary>
        private void AddDateTimeLabels(int labelCount, float axisSize)
        {
            double minimum = ScaleValue(Minimum);
            double maximum = ScaleValue(Maximum);
            double delta = maximum - minimum;

            dateTimeDivisor = GetDivisorDateTime(delta, labelCount);
            if (dateTimeDivisor > 0.0m)
            {
                for (decimal i = Math.Floor((decimal)minimum); i < (decimal)maximum; i += dateTimeDivisor)
                {
                    if (i >= (decimal)minimum)
                    {
                        float scaledValue = (float)((axisSize * ((double)i - minimum)) / delta);
                        Labels.Add(CreateValueLabel(scaledValue, (double)i));
                    }
                }
            }
        }

        /// <summary>
        /// First entry of Consts.DivisorsDateTime that covers delta in at most labelCount steps;
        /// otherwise the last entry.
        /// </summary>
        private decimal GetDivisorDateTime(double delta, int labelCount)
        {
            foreach (decimal divisor in Consts.DivisorsDateTime)
            {
                if (Math.Ceiling((decimal)delta / divisor) <= labelCount)
                {
                    return divisor;
                }
            }

            return Consts.DivisorsDateTime[Consts.DivisorsDateTime.Length - 1];
        }

        /// <summary>
        /// For each integer exponent i, a labelled tick is placed at 10^i when it lies in range,
        /// plus unlabelled ticks at 10^i minus j tenths of 10^i for j = 1..9. For i = 2 these are
        /// 90, 80 and so on down to 10. The loop runs one exponent beyond each end so partial
        /// decades at both edges also get their ticks.
        /// </summary>
        private void AddLabelsLogarithmic(float axisSize)
        {
            Labels.Clear();

            double logMinimum = ViewerMath.LogScale(ScaleValue(Minimum));
            double logMaximum = ViewerMath.LogScale(ScaleValue(Maximum));

            double delta = logMaximum - logMinimum;

            int startDecade = (int)Math.Floor(logMinimum) - 1;
            int endDecade = (int)Math.Ceiling(logMaximum) + 1;

            for (int i = startDecade; i < endDecade; i++)
            {
                double value = (i - logMinimum) / delta * axisSize;

                if (i >= logMinimum && i <= logMaximum)
                {
                    Labels.Add(CreateValueLabel((float)value, Math.Pow(10.0, i)));
                }

                for (int j = 1; j < 10; j++)
                {
                    double tempValue = Math.Pow(10.0, i) - (Math.Pow(10.0, i) / 10.0 * j);

                    value = (ViewerMath.LogScale(tempValue) - logMinimum) / delta * axisSize;

                    // The filter compares raw display-unit values, while positions come from the
                    // log-space offset computed just above.
                    if (tempValue >= ScaleValue(Minimum) && tempValue <= ScaleValue(Maximum))
                    {
                        Labels.Add(CreateEmptyLabel((float)value));
                    }
                }
            }

            Changed = false;
        }

        /// <summary>
        /// Signed multiplier used by Scroll; its sign sets the scroll direction.
        /// </summary>
        protected abstract double CalculateScrollFactor(Vector3 newPosition, Vector3 oldPosition);

        /// <summary>
        /// Called for every labelled tick, with the position along the axis and the value in
        /// display units.
        /// </summary>
        protected abstract AxisLabel CreateValueLabel(float pos, double value);

        /// <summary>
        /// Turns a position along the axis into a vector; CreateEmptyLabel uses it for tick-only
        /// labels.
        /// </summary>
        protected abstract Vector3 CreateVector(float position);

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Saves the current visible range so UndoZoom can restore it.
        /// </summary>
        private void AddToUndoList()
        {
            var undoItem = new ZoomUndoItem
            {
                Minimum = Minimum,
                Maximum = Maximum
            };

            undoStack.Push(undoItem);
        }

        /// <summary>
        /// Maps start and end fractions onto the current range, in log space when logarithmic.
        /// Linear: for 10..30 with fractions 0.5..1 the result is 20..30.
        /// </summary>
        private void ComputeNewMinMax(double start, double end, out double newMinimum, out double newMaximum)
        {
            if (Logarithmic)
            {
                double logNewMaximum = ViewerMath.LogScale(Maximum),
                       logNewMinimum = ViewerMath.LogScale(Minimum);

                newMinimum = Math.Pow(10.0, (logNewMinimum + ((logNewMaximum - logNewMinimum) * start)));
                newMaximum = Math.Pow(10.0, (logNewMinimum + ((logNewMaximum - logNewMinimum) * end)));
            }
            else
            {
                newMinimum = Minimum + ((Maximum - Minimum) * start);
                newMaximum = Minimum + ((Maximum - Minimum) * end);
            }
        }

        /// <summary>
        /// Tick without text, used for the logarithmic sub-decade marks.
        /// </summary>
        private AxisLabel CreateEmptyLabel(float pos)
        {
            return new AxisLabel(string.Empty, CreateVector(pos), Consts.LabelCenterX, false);
        }

        /// <summary>
        /// Depends on both DecimalPlaces and Scientific, so it is rerun whenever either one
        /// changes.
        /// </summary>
        private void CreateFormatString()
        {
            DecimalPlacesFormat = FormatStringCreator.CreateFormatString(DecimalPlaces, Scientific);
        }

        private void NotifyAxisChanged(AxisChange change)
        {
            axisChanged?.Invoke(this, change);
        }

        /// <summary>
        /// Returns null instead of throwing when there is no history.
        /// </summary>
        private ZoomUndoItem RemoveAndReturnZoomUndoItem()
        {
            if (undoStack.Count > 0)
            {
                return undoStack.Pop();
            }

            return null;
        }

        /// <summary>
        /// Returns the input unchanged when either unit is null, when the destination unit has
        /// ApplyToData set, or when the converter does not return a numeric operand.
        /// </summary>
        private double ScaleInternal(double value, Unit sourceUnit, Unit destinationUnit)
        {
            var v = value;

            SetVariable("$v", value);

            if (sourceUnit != null && destinationUnit != null && !destinationUnit.ApplyToData)
            {
                var scaled = UnitConverter.Instance.Scale(vars, sourceUnit, destinationUnit) as NumericOperand;
                if (scaled != null)
                {
                    v = scaled.Value;
                }
            }

            return v;
        }

        /// <summary>
        /// Every caller passes "$v". The first call adds the operand and later calls overwrite its
        /// Value in place.
        /// </summary>
        private void SetVariable(string name, double value)
        {
            if (vars.ContainsKey(name))
            {
                ((NumericOperand)vars["$v"]).Value = value;
            }
            else
            {
                vars.Add("$v", new NumericOperand { Value = value });
            }
        }

        /// <summary>
        /// Keeps the given fraction of the span around its centre. Linear: 0..100 with 0.9 gives
        /// half-span 50, so 5..95, clamped to the normalized limits. Logarithmic: the centre and
        /// half-span are taken in log space, and only the property setters clamp the result.
        /// </summary>
        private void ZoomInternal(double value)
        {
            double min, max;

            if (Logarithmic)
            {
                double logMaximum = ViewerMath.LogScale(Maximum);
                double logMinimum = ViewerMath.LogScale(Minimum);

                double delta = (logMaximum - logMinimum) / 2;

                min = Math.Pow(10.0, logMinimum + delta - (delta * value));
                max = Math.Pow(10.0, logMinimum + delta + (delta * value));
            }
            else
            {
                double delta = (Maximum - Minimum) / 2;

                max = Math.Min(NormalizedMaximum, Minimum + delta + (delta * value));
                min = Math.Max(NormalizedMinimum, Minimum + delta - (delta * value));
            }

            // The unit is picked for the new span before the bounds are assigned, as in the other
            // zoom paths.
            EvalAutoScale(max - min);

            Minimum = min;
            Maximum = max;
        }

        #endregion Private Methods
    }
}
