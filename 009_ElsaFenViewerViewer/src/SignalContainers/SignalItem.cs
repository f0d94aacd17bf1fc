/*
 * Builds the display text and the cursor sets for a measured signal, sampling the signal at
 * computed x positions. The header, combobox and preview strings show the turning speed as rpm (Hz
 * × 60) and Hz. GetHarmonics, GetSideBands and GetSpeed each build a ValuesList of base, measure
 * and spaced cursors. GetGearMesh and GetHarmonicsWithSideBands take the GetHarmonics list and
 * hang sidebands on every entry through one of the two GetSideBandsInternal overloads. Every
 * cursor value comes from Getvalue, which chooses Interpolate or GetPeakAround by neighbour count.
 * Delta, stored non-negative, drives rounding, sample counting and offset moves, and MeasureTime
 * is mirrored into CurrentZValues[0].
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Abstract base for signals that adds sampling spacing, alarm levels and cursor generation on
    /// top of BaseData; MinX, MaxX, Interpolate, GetPeakAround and the turning frequencies used
    /// throughout are inherited members.
    /// </summary>
    public abstract class SignalItem : BaseData, ISignalItem
    {
        /// <summary>
        /// Backing field for Delta; the setter stores only magnitudes, so this field never holds a
        /// negative value.
        /// </summary>
        private double delta;

        /// <summary>
        /// Backing field for SampleRate, stored as a magnitude in the same way as delta.
        /// </summary>
        private double sampleRate;

        /// <summary>
        /// Only read by DiagramTopText, which shows it only when it is greater than zero.
        /// </summary>
        public double HighPassFrequency { get; set; }

        public override DateTime MeasureTime
        {
            get => base.MeasureTime;
            // Keeps the z coordinate in step with the time: ZValue returns CurrentZValues[0], so
            // setting MeasureTime is the only shown way that value is refreshed. CurrentZValues
            // must already hold at least one element when this runs.
            set
            {
                base.MeasureTime = value;
                // Stored as an OLE Automation date, a double counting days, so it can sit in the
                // numeric z slot.
                CurrentZValues[0] = value.ToOADate();
            }
        }

        public Guid AssociatedTrend { get; set; }

        public double LowerPreAlarm { get; set; }

        public double LowerMainAlarm { get; set; }

        public double MainAlarm { get; set; }

        public double PreAlarm { get; set; }

        /// <summary>
        /// Negative input is folded to its magnitude, so assigning -500 stores 500.
        /// </summary>
        public double SampleRate
        {
            get => sampleRate; set => sampleRate = Math.Abs(value);
        }

        /// <summary>
        /// Same magnitude rule as SampleRate; a value of zero is stored unchanged.
        /// </summary>
        public double Delta
        {
            get => delta; set => delta = Math.Abs(value);
        }

        public override string CombinedName
        {
            get
            {
                // A null turning frequency is displayed as 0 instead of leaving the speed out.
                var rotFrequency = CurrentTurningFrequency ?? 0;
                // Example: a turning frequency of 25 produces "... [1500.000 rpm / 25.000 Hz]",
                // because the first figure is the frequency times 60. The unit labels come from
                // the localized Strings resources.
                return string.Format("{0}: {1} - {2} - [{3:0.000} {4} / {5:0.000} {6}]",
                                     TypeAsString,
                                     MeasureTimeLocalString,
                                     ConfigurationAndJobName,
                                     rotFrequency * 60.0,
                                     Strings.ViewerRpm,
                                     rotFrequency,
                                     Strings.ViewerHz);
            }
        }

        /// <summary>
        /// The combobox shows exactly the same text as CombinedName.
        /// </summary>
        public override string SignalComboboxText => CombinedName;

        public override string DiagramTopText
        {
            get
            {
                var frequency = CurrentTurningFrequency ?? 0;
                // With HighPassFrequency 10 the prefix is "[<label>: 10 Hz] ". With zero or a
                // negative value it is empty and the first header line reads "Type / Config".
                var hp = HighPassFrequency > 0 ? string.Format("[{0}: {1} {2}] ",
                                                               Strings.ViewerHighpassFrequency,
                                                               HighPassFrequency,
                                                               Strings.ViewerHz) : string.Empty;
                // The "\n" splits the header into two lines: type, filter and configuration first,
                // then time and speed.
                return string.Format("{0} {1}/ {2}\n{3} - [{4:0.000} {5} / {6:0.000} {7}]",
                                     TypeAsString,
                                     hp,
                                     ConfigurationAndJobName,
                                     MeasureTimeLocalString,
                                     frequency * 60.0,
                                     Strings.ViewerRpm,
                                     frequency,
                                     Strings.ViewerHz);
            }
        }

        public override string PreviewText1
        {
            get
            {
                // Uses OriginalTurningFrequency, not CurrentTurningFrequency, so a speed the user
                // adjusted does not change the preview. Null becomes 0.
                var autoScaledTurningFrequency = ScaleHelper.AutoScale(OriginalTurningFrequency.GetValueOrDefault(),
                                                                       DefaultUnits.SpectrumX,
                                                                       DefaultUnits.Rpm,
                                                                       3);
                return string.Format("{0} {1} {2} - {3}",
                                     TypeAsString,
                                     Strings.Colon,
                                     MeasureTimeLocalString,
                                     autoScaledTurningFrequency);
            }
        }

        /// <summary>
        ///     Calculates the GearMesh Frequency. The permitted viewer cursorvalues are:
        ///     BaseCursor, MeasureCursor, Harmonics,  H1-H4, Gearmesh and Sidebands
        /// </summary>
        /// <param name="baseCursor">Base cursor</param>
        /// <param name="measureCursor">Measure cursor</param>
        /// <param name="deltaValue">Delta value</param>
        /// <param name="teethCount">The amount of teeth</param>
        /// <param name="harmonics">The amount of gearmesh harmonics</param>
        /// <param name="neighbours">The amount of neighbours</param>
        /// <param name="factor">The factor to calculate the gearmesh frequency with.</param>
        /// <returns>A list of cursor values</returns>
        public virtual ValuesList GetGearMesh(double baseCursor,
                                              double measureCursor,
                                              double deltaValue,
                                              int teethCount,
                                              int harmonics,
                                              int neighbours,
                                              double factor,
                                              bool renderBase)
        {
            // The harmonic spacing is the distance between the two cursors, and the base cursor is
            // always rendered here. Example: base 100 and measure 90 give a spacing of 10, so with
            // harmonics = 2 the list becomes 80, 90, 100, 110, 120.
            var list = GetHarmonics(baseCursor,
                                    measureCursor,
                                    baseCursor - measureCursor,
                                    harmonics,
                                    neighbours,
                                    0,
                                    Strings.ViewerBaseCursor, true);
            // Overwrites the description that GetHarmonics set.
            list.Description = Strings.ViewerGearMeshColon;
            // Sidebands sit at ±1× and ±2× the turning frequency around every list entry. A null
            // frequency gives 0, which puts all four sideband positions on the entry itself.
            var baseFreq = Math.Abs(CurrentTurningFrequency.GetValueOrDefault(0));
            // Both offsets are doubles, so this resolves to the four-slot overload. Example at 25
            // Hz around 100: sidebands at 50, 75, 125 and 150.
            GetSideBandsInternal(list, baseFreq, baseFreq * 2, neighbours);

            return list;
        }

        public virtual void ResetTurningFrequency()
        {
            // Discards any user adjustment; the text properties and GetSpeed read
            // CurrentTurningFrequency, so they follow this reset.
            CurrentTurningFrequency = OriginalTurningFrequency;
        }

        /// <summary>
        ///     Calculates the frequency of the harmonics. The permitted viewer cursorvalues are: BaseCursor,
        ///     MeasureCursor, Harmonics, H1-H4, Gearmesh and Sidebands
        /// </summary>
        /// <param name="baseCursorValue">Base cursor</param>
        /// <param name="measureCursorValue">Measure cursor</param>
        /// <param name="deltaValue">Delta value</param>
        /// <param name="count">The amount of harmonics to calculate</param>
        /// <param name="neighbours">The amount of neighbours</param>
        /// <param name="subHarmonics">Whether ot show sub harmonics. Meaning from base to 0</param>
        /// <param name="baseFrequencyName">Name of the base frequency</param>
        /// <returns>A list of cursor values</returns>
        public virtual ValuesList GetHarmonics(double baseCursorValue,
                                               double measureCursorValue,
                                               double deltaValue,
                                               int count,
                                               int neighbours,
                                               int subHarmonics,
                                               string baseFrequencyName,
                                               bool renderBase)
        {
            // The list is kept in ascending x: lower harmonics are inserted at the front and upper
            // ones appended, with the base in between.
            var valuesList = new ValuesList();
            valuesList.Description = Strings.ViewerHarmonicsColon;

            // Taking the magnitude makes the result independent of whether the measure cursor lies
            // below or above the base.
            deltaValue = Math.Abs(deltaValue);
            // Base and measure use zero neighbours, so they are always interpolated at the exact
            // cursor position and never snapped to a peak.
            var baseValue = Getvalue(baseCursorValue, 0);
            baseValue.Render = renderBase;
            baseValue.RenderLine = false;
            baseValue.CursorStyle = ViewerCursors.Base;
            baseValue.Name = baseFrequencyName;
            valuesList.Add(baseValue);

            // The measure cursor is attached to the base's AdditionalValues, not added to the
            // list, so the top-level entries are only the base and its harmonics.
            var measureValue = Getvalue(measureCursorValue, 0);
            measureValue.Render = renderBase;
            measureValue.RenderLine = false;
            measureValue.CursorStyle = ViewerCursors.Measure;
            measureValue.Name = Strings.ViewerMeasureCursor;

            baseValue.AdditionalValues.Add(measureValue);

            // With count of zero or less the list contains only the base entry.
            if (count > 0)
            {
                // Example: base 100, spacing 10, count 2 yields [H2 80, H1 90, base 100, H1 110,
                // H2 120]. Each side is bounds-checked separately (inclusive of MinX and MaxX), so
                // near an edge the list can be lopsided. A spacing of 0 stacks every harmonic on
                // the base position.
                for (var i = 1; i <= count; i++)
                {
                    var minus = baseCursorValue - deltaValue * i;
                    if (minus >= MinX)
                    {
                        var newValueItem = Getvalue(minus, neighbours);
                        newValueItem.CursorStyle = ViewerCursors.Harmonic;
                        newValueItem.Name = string.Format(Strings.ViewerHarmonicFormat, i);
                        valuesList.Insert(0, newValueItem);
                    }

                    var plus = baseCursorValue + deltaValue * i;
                    if (plus <= MaxX)
                    {
                        var newValueItem = Getvalue(plus, neighbours);
                        newValueItem.CursorStyle = ViewerCursors.Harmonic;
                        newValueItem.Name = string.Format(Strings.ViewerHarmonicFormat, i);
                        valuesList.Add(newValueItem);
                    }
                }
            }

            return valuesList;
        }

        public override double ZValue(int index)
        {
            // The index is ignored; every index returns the measure time stored by the MeasureTime
            // setter.
            return CurrentZValues[0];
        }

        /// <summary>
        ///     Calculates the frequency of the harmonics. The permitted viewer cursorvalues are: BaseCursor,
        ///     MeasureCursor, Harmonics, H1-H4, Gearmesh and Sidebands
        /// </summary>
        /// <param name="baseFrequency">Base cursor</param>
        /// <param name="harmonicDelta">Delta value</param>
        /// <param name="harmonicCount">The amount of harmonics to calculate</param>
        /// <param name="measureCursor">Measure cursor</param>
        /// <param name="sideBandCount">The amount of sidebands to calculate</param>
        /// <param name="neighbours">The amount of neighbours</param>
        /// <param name="subHarmonics">Whether ot show sub harmonics. Meaning from base to 0</param>
        /// <returns>A list of cursor values</returns>
        public ValuesList GetHarmonicsWithSideBands(double baseFrequency,
                                                    double harmonicDelta,
                                                    int harmonicCount,
                                                    double measureCursor,
                                                    int sideBandCount,
                                                    int neighbours,
                                                    int subHarmonics,
                                                    bool renderBase)
        {
            // Harmonics are spaced by harmonicDelta, independently of the measure cursor; the
            // measure cursor only sets the sideband spacing below.
            var list = GetHarmonics(baseFrequency,
                                    measureCursor,
                                    harmonicDelta,
                                    harmonicCount,
                                    neighbours,
                                    subHarmonics,
                                    Strings.ViewerBaseCursor,
                                    renderBase);
            list.Description = Strings.ViewerHarmonicsWithSidebandsColon;

            // Because sideBandCount is an int, this resolves to the count-based overload. Example:
            // base 100, measure 98, sideBandCount 2 puts sidebands at ±2 and ±4 around every
            // harmonic and the base.
            GetSideBandsInternal(list, baseFrequency - measureCursor, sideBandCount, neighbours);

            return list;
        }

        public override void FillWithSampleValues()
        {
            // The base class fills its own sample data first; unit rate and unit spacing are then
            // set here.
            base.FillWithSampleValues();

            SampleRate = 1;
            Delta = 1;
        }

        /// <summary>
        ///     Calculates the amount of sample values between two values.
        /// </summary>
        /// <param name="start">The first value.</param>
        /// <param name="end">The second value.</param>
        /// <returns>The amount of sample values.</returns>
        public int GetSampleCountBetween(double start, double end)
        {
            // Each bound is converted to the nearest sample index before subtracting, and Min/Max
            // make the argument order irrelevant. Example: Delta 0.5, start 3.2, end 1.1 gives
            // indices 2 and 6, so 4. Math.Round uses banker's rounding by default, so a ratio of
            // 2.5 becomes 2.
            var first = (int)Math.Round(Math.Min(start, end) / Delta);
            var second = (int)Math.Round(Math.Max(start, end) / Delta);

            return Math.Abs(first - second);
        }

        public override Tripel ComputeHundredths(Tripel position)
        {
            // Only X of the incoming position is used: it is rounded through
            // ViewerMath.RoundToDelta with factor 100 and the whole result comes from Interpolate.
            // ComputeTenths does the same with factor 10.
            return Interpolate(ViewerMath.RoundToDelta(position.X, Delta, 100.0));
        }

        public override Tripel ComputeTenths(Tripel position)
        {
            return Interpolate(ViewerMath.RoundToDelta(position.X, Delta, 10.0));
        }

        public override Tripel InterpolateWithOffsetFactor(Tripel position, double offset)
        {
            // The offset is counted in samples, and the result is clamped to the signal range.
            // Example: Delta 0.5, X 10, offset 3 moves to 11.5, or to MaxX if that is lower.
            var newPosition = Math.Max(MinX, Math.Min(position.X + offset * Delta, MaxX));
            return Interpolate(newPosition);
        }

        /// <summary>
        ///     Calculates the SideBand Frequency. The permitted viewer cursorvalues are: BaseCursorValue,
        ///     MeasureCursor, Harmonics, H1-H4, Gearmesh and Sidebands
        /// </summary>
        /// <param name="baseFrequency">Base cursor</param>
        /// <param name="measureCursor">Measure cursor</param>
        /// <param name="count">The amount of sidebands to calculate</param>
        /// <param name="neighbours">The amount of neighbours</param>
        /// <returns>A list of cursor values.</returns>
        public ValuesList GetSideBands(double baseFrequency,
                                       double measureCursor,
                                       int count,
                                       int neighbours,
                                       bool renderBase)
        {
            // Same layout as GetHarmonics, but the spacing is always taken from the distance
            // between the two cursors, and RenderLine is left as Getvalue created it.
            var valuesList = new ValuesList();
            valuesList.Description = Strings.ViewerSidebandsColon;

            var baseValue = Getvalue(baseFrequency, 0);
            baseValue.Name = Strings.ViewerBaseCursor;
            baseValue.CursorStyle = ViewerCursors.Base;
            baseValue.Render = renderBase;
            valuesList.Add(baseValue);

            var measureValue = Getvalue(measureCursor, 0);
            measureValue.Name = Strings.ViewerMeasureCursor;
            measureValue.Render = renderBase;
            measureValue.CursorStyle = ViewerCursors.Measure;
            baseValue.AdditionalValues.Add(measureValue);

            if (count > 0)
            {
                // Example: base 50, measure 47, count 2 gives spacing 3 and the list 44, 47, 50,
                // 53, 56. The bounds are inclusive, as in GetHarmonics.
                var delta = Math.Abs(baseFrequency - measureCursor);
                for (var i = 1; i <= count; i++)
                {
                    var minus = baseFrequency - delta * i;
                    if (minus >= MinX)
                    {
                        var newValueItem = Getvalue(minus, neighbours);
                        newValueItem.CursorStyle = ViewerCursors.SideBand;
                        newValueItem.Name = string.Format(Strings.ViewerSidebandFormat, i);
                        valuesList.Insert(0, newValueItem);
                    }

                    var plus = baseFrequency + delta * i;
                    if (plus <= MaxX)
                    {
                        var newValueItem = Getvalue(plus, neighbours);
                        newValueItem.CursorStyle = ViewerCursors.SideBand;
                        newValueItem.Name = string.Format(Strings.ViewerSidebandFormat, i);
                        valuesList.Add(newValueItem);
                    }
                }
            }

            return valuesList;
        }

        /// <summary>
        ///     Gets the speed at the machine. The permitted viewer cursorvalues are: BaseCursorValue,
        ///     MeasureCursor, Harmonics, H1-H4, Gearmesh and Sidebands
        /// </summary>
        /// <param name="baseFrequency">Base cursor</param>
        /// <param name="measureCursor">Measure cursor</param>
        /// <param name="count">The amount of harmonics to calculate</param>
        /// <param name="neighbours">The amount of neighbours</param>
        /// <returns>A list of cursor values</returns>
        public virtual ValuesList GetSpeed(double baseFrequency, double measureCursor, int count, int neighbours, bool renderBase)
        {
            // Cursors are spaced by the period of the turning frequency rather than the frequency
            // itself.
            var valuesList = new ValuesList();
            valuesList.Description = Strings.ViewerSpeedColon;

            var baseValue = Getvalue(baseFrequency, 0);
            baseValue.CursorStyle = ViewerCursors.Base;
            baseValue.Name = Strings.ViewerBaseCursor;
            baseValue.Render = renderBase;
            valuesList.Add(baseValue);

            var measureValue = Getvalue(measureCursor, 0);
            measureValue.Name = Strings.ViewerMeasureCursor;
            measureValue.Render = renderBase;
            measureValue.CursorStyle = ViewerCursors.Measure;
            baseValue.AdditionalValues.Add(measureValue);

            // With a null or zero turning frequency, only the base entry (with its attached
            // measure) is returned.
            if (CurrentTurningFrequency.HasValue)
            {
                if (Math.Abs(CurrentTurningFrequency.Value) > 0)
                {
                    // Example: 25 Hz gives a spacing of 0.04, so count 2 around 1.0 yields 0.92,
                    // 0.96, 1.0, 1.04, 1.08. The bounds here are exclusive, so a point exactly on
                    // MinX or MaxX is dropped.
                    var delta = Math.Abs(1.0 / CurrentTurningFrequency.Value);

                    // A count of zero or less skips the loop, so no separate count check is
                    // needed.
                    for (var i = 1; i <= count; i++)
                    {
                        var minus = baseFrequency - delta * i;
                        if (minus > MinX)
                        {
                            var newValueItem = Getvalue(minus, neighbours);
                            newValueItem.CursorStyle = ViewerCursors.Speed;
                            // Speed cursors reuse the harmonic name format, so they are labelled
                            // like harmonics.
                            newValueItem.Name = string.Format(Strings.ViewerHarmonicFormat, i);
                            valuesList.Insert(0, newValueItem);
                        }

                        var plus = baseFrequency + delta * i;
                        if (plus < MaxX)
                        {
                            var newValueItem = Getvalue(plus, neighbours);
                            newValueItem.CursorStyle = ViewerCursors.Speed;
                            newValueItem.Name = string.Format(Strings.ViewerHarmonicFormat, i);
                            valuesList.Add(newValueItem);
                        }
                    }
                }
            }

            return valuesList;
        }

        /// <summary>
        /// Builds an evenly spaced axis. Example: count 4, offset 1, spacing 0.5 gives 1, 1.5, 2,
        /// 2.5. A count of 0 gives an empty array, and a negative count makes the array allocation
        /// throw an OverflowException.
        /// </summary>
        protected static double[] CreateValues(int count, double offset, double deltaValue)
        {
            var values = new double[count];
            for (var i = 0; i < values.Length; i++)
            {
                values[i] = offset + i * deltaValue;
            }

            return values;
        }

        protected override List<SignalInformation> GetInformation()
        {
            // The base class rows come first; this method only appends the time stamp and turning
            // speed rows.
            List<SignalInformation> infos = base.GetInformation();

            infos.Add(new SignalInformation(Strings.ViewerTimeStamp, MeasureTimeLocalString));

            string value;
            if (CurrentTurningFrequency.HasValue)
            {
                // The speed is shown twice, once scaled as rpm and once as frequency, separated by
                // " / ".
                value = ScaleHelper.AutoScale(CurrentTurningFrequency.Value, DefaultUnits.SpectrumX, DefaultUnits.Rpm, 3) +
                        " / " +
                        ScaleHelper.AutoScale(CurrentTurningFrequency.Value, DefaultUnits.SpectrumX, 3);
            }
            else
            {
                // Without a known turning frequency the row still appears, holding the localized
                // "unknown" text.
                value = Strings.ViewerUnknown;
            }

            infos.Add(new SignalInformation(Strings.ViewerTurningSpeed + Strings.Colon, value));

            return infos;
        }

        protected void GetSideBandsInternal(ValuesList valuesList,
                                            double deltaValue,
                                            int count,
                                            int neighbours)
        {

            // Only top-level entries get sidebands. The measure cursor nested in the base's
            // AdditionalValues is skipped, and the list count does not grow because new items go
            // into AdditionalValues.
            for (var j = 0; j < valuesList.Count; j++)
            {
                // The index grows only for points that are kept, so labels stay contiguous even
                // when some positions fall outside the range.
                var index = 1;
                // Offsets run from -count to +count, so labels ascend in x. Example: x 100,
                // spacing 5, count 2 gives 90 (1), 95 (2), 105 (3), 110 (4). A count of zero or
                // less adds nothing.
                for (var i = -count; i <= count; i++)
                {
                    var value = valuesList[j].Value.X + Math.Abs(deltaValue) * i;
                    // Bounds are exclusive, and i = 0 is skipped because it would duplicate the
                    // entry itself.
                    if (value > MinX && value < MaxX && i != 0)
                    {
                        var newValueItem = Getvalue(value, neighbours);
                        // Forced visible even when the parent entry was built with renderBase
                        // false.
                        newValueItem.Render = true;
                        newValueItem.CursorStyle = ViewerCursors.SideBand;
                        // The leading spaces indent sideband names under their parent entry in
                        // listings.
                        newValueItem.Name = string.Format("    " + Strings.ViewerSidebandFormat, index);
                        valuesList[j].AdditionalValues.Add(newValueItem);
                        index++;
                    }
                }
            }
        }

        protected void GetSideBandsInternal(ValuesList valuesList,
                                            double delta1,
                                            double delta2,
                                            int neighbours)
        {
            // The labels 1 to 4 below run outer-lower, inner-lower, inner-upper, outer-upper only
            // when |delta1| ≤ |delta2|. GetGearMesh passes f and 2f, which already satisfy that
            // order.
            ViewerMath.SwapIfNecessary(ref delta1, ref delta2);

            for (var i = 0; i < valuesList.Count; i++)
            {
                // Each of the four positions is bounds-checked on its own in AddSideBandItem, so
                // an entry near an edge can get fewer than four sidebands.
                AddSideBandItem(valuesList[i], valuesList[i].Value.X - Math.Abs(delta2), neighbours, 1);
                AddSideBandItem(valuesList[i], valuesList[i].Value.X - Math.Abs(delta1), neighbours, 2);
                AddSideBandItem(valuesList[i], valuesList[i].Value.X + Math.Abs(delta1), neighbours, 3);
                AddSideBandItem(valuesList[i], valuesList[i].Value.X + Math.Abs(delta2), neighbours, 4);
            }
        }

        /// <summary>
        /// Returns a new item each time; callers set Name, CursorStyle and Render afterwards. Any
        /// non-zero neighbour count, including a negative one, takes the GetPeakAround path.
        /// </summary>
        protected ValueItemAdditional Getvalue(double frequency, int neighbours)
        {
            // use the peak method only if there is a neighbour count
            var value = new ValueItemAdditional
            {
                Value = neighbours == 0
                    ? Interpolate(frequency)
                    : GetPeakAround(frequency, neighbours)
            };
            return value;
        }

        /// <summary>
        ///     Determines and adds a observable sideband cursor to supplied AdditionalValues.
        /// </summary>
        /// <param name="additional">The observable sideband cursor to add the created sideband cursor to.</param>
        /// <param name="value">The sideband frequency to calculate values for.</param>
        /// <param name="neighbours">The amount of neighbouring cursors to render.</param>
        /// <param name="index">The index of the sideband cursor to render.</param>
        private void AddSideBandItem(ValueItemAdditional additional, double value, int neighbours, int index)
        {
            // check whether value is within bounds
            if (value > MinX && value < MaxX)
            {
                // create value based on supplied frequency and sideband
                var newValueItem = Getvalue(value, neighbours);
                // Unlike the count-based GetSideBandsInternal, Render is not forced here and is
                // left as Getvalue created it. The name is indented by five spaces instead of
                // four.
                newValueItem.CursorStyle = ViewerCursors.SideBand;
                newValueItem.Name = string.Format("     " + Strings.ViewerSidebandFormat, index);
                additional.AdditionalValues.Add(newValueItem);
            }
        }
    }
}
