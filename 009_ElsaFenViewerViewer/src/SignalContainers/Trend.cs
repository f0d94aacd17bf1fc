/*
 * Holds one trend signal: sample values over time plus upper and lower alarm curves, each kept as
 * an array with one value per sample. PrepareVertices turns these arrays into GPU line and area
 * primitives on the shared Primitives list, and Render then draws the trend along with markers for
 * time signals linked to it. The alarm setters, AlarmsVisible and SetYMinMax work together so the
 * Y range covers the alarm curves whenever they are shown. ToggleAverage builds one extra
 * averaging or median line from AveragingOptions and fades the raw trend while that line is on.
 * Filter returns a reduced copy whose samples lie inside a date range and pass the range checks of
 * other trends.
 */
using SharpDX;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Constants = ElsaFen.LibInternal.Basics.Constants;
using System;
using Color = System.Drawing.Color;
using ElsaFen.LibInternal.Basics.Enumerations;
using Logarithm = ElsaFen.Viewer.Viewer.Structs.Logarithm;
using SignalInformation = ElsaFen.Viewer.Viewer.Structs.SignalInformation;
using Tripel = ElsaFen.LibInternal.Basics.Tripel;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Alarm arrays are read with the same index as XValues and YValues, so code that indexes them
    /// assumes they are at least as long as the sample buffer.
    /// </summary>
    public class Trend : CharValBase, ITrend
    {
        #region properties

        /// <summary>
        /// Backing field for AlarmsVisible; SetAlarmsVisibility reads it directly.
        /// </summary>
        private bool alarmsVisible;

        /// <summary>
        /// Read by ToggleAverage to choose the function (moving average or moving median), the
        /// period kind (days or value count), the period length, the threshold and the RunningOnly
        /// flag.
        /// </summary>
        public AveragingOptions AveragingOptions { get; set; } = new AveragingOptions();

        /// <summary>
        /// When false, ToggleAverage returns at once, so existing average primitives are neither
        /// cleared nor created.
        /// </summary>
        public bool AllowAveraging { get; set; } = true;

        /// <summary>
        /// Time-signal markers are shown by default, and both lists start empty so Render and
        /// PrepareTimeSignalPositions can iterate them without null checks.
        /// </summary>
        public Trend()
        {
            ShowTimesignalMarkers = true;
            TimeSignals = new List<TimesignalsFromTrend>();
            TimeSignalPositions = new List<Vector3>();
        }

        /// <summary>
        /// The setter applies visibility to the alarm primitives that already exist, then
        /// recomputes the Y range, because SetYMinMax only takes alarm values into account while
        /// this flag is true.
        /// </summary>
        public bool AlarmsVisible
        {
            get { return alarmsVisible; }
            set
            {
                alarmsVisible = value;
                SetAlarmsVisibility();
                SetYMinMax();
            }
        }

        /// <summary>
        /// Trends return an empty string here instead of a single measurement time.
        /// </summary>
        public override string MeasureTimeLocalString => string.Empty;

        /// <summary>
        /// Every alarm setter calls ResetYMinMax because the alarm values can widen the Y range
        /// computed in SetYMinMax.
        /// </summary>
        public double[] LowerPreAlarm
        {
            get => lowerPreAlarm;
            set
            {
                lowerPreAlarm = value;
                ResetYMinMax();
            }
        }

        public double[] LowerMainAlarm
        {
            get => lowerMainAlarm;
            set
            {
                lowerMainAlarm = value;
                ResetYMinMax();
            }
        }

        public double[] MainAlarm
        {
            get => mainAlarm;
            set
            {
                mainAlarm = value;
                ResetYMinMax();
            }
        }

        public double[] PreAlarm
        {
            get => preAlarm;
            set
            {
                preAlarm = value;
                ResetYMinMax();
            }
        }


        /// <summary>
        /// Render relies on this list being index-aligned with TimeSignalPositions, so
        /// PrepareTimeSignalPositions must run again after the list changes.
        /// </summary>
        public List<TimesignalsFromTrend> TimeSignals { get; set; }
        public override string TypeAsString => Strings.ViewerTrend;
        public bool ShowTimesignalMarkers { get; set; }



        /// <summary>
        /// Only the first element is checked: a non-null, non-empty array whose first value is NaN
        /// counts as undefined. This flag decides whether the lower alarm primitives are built in
        /// PrepareVertices and whether Filter copies LowerMainAlarm.
        /// </summary>
        public bool LowerMainAlarmDefined => LowerMainAlarm != null && LowerMainAlarm.Length > 0 && !double.IsNaN(LowerMainAlarm[0]);

        /// <summary>
        /// Uses the same rule as LowerMainAlarmDefined: not null, not empty, first value not NaN.
        /// </summary>
        public bool LowerPreAlarmDefined => LowerPreAlarm != null && LowerPreAlarm.Length > 0 && !double.IsNaN(LowerPreAlarm[0]);

        /// <summary>
        /// True when UnitY belongs to one of four default unit types: temperature, frequency,
        /// rotational speed or load. The lookup goes through the UnitConverter singleton on every
        /// read.
        /// </summary>
        public bool IsAdditionalChannel
        {
            get
            {
                UnitType unitType = UnitConverter.Instance.GetUnitType(UnitY);
                return unitType.GUID == LibInternal.Basics.Constants.DefaultUnits.TemperatureUnitType ||
                       unitType.GUID == LibInternal.Basics.Constants.DefaultUnits.FrequencyUnitType ||
                       unitType.GUID == LibInternal.Basics.Constants.DefaultUnits.RotationalSpeedUnitType ||
                       unitType.GUID == LibInternal.Basics.Constants.DefaultUnits.LoadUnitType;
            }
        }

        /// <summary>
        /// Always false here; it is virtual so derived trends can report running information, much
        /// like IsRunning.
        /// </summary>
        public virtual bool HasRunningInfo => false;

        /// <summary>
        /// One position per entry in TimeSignals, in normalized data space before the coordinate
        /// system's translation and scale are applied. It is filled by PrepareTimeSignalPositions.
        /// </summary>
        internal List<Vector3> TimeSignalPositions { get; }
        #endregion

        #region methods

        /// <summary>
        /// The X axis formats the cursor X without a unit and the Y axis formats the cursor Y with
        /// its unit, on two lines.
        /// </summary>
        public override string CreateCursorInfo(Tripel cursor)
        {
            return ((IAxisBase)CoordinateSystem.XAxis).ScaleValueString(cursor.X) + "\n" + CoordinateSystem.YAxis.ScaleValueStringWithUnit(cursor.Y);
        }

        /// <summary>
        /// Filter values of this trend based on start and end date and on values of other trends.
        /// </summary>
        /// <param name="startDate">Start date as OLE automation date.</param>
        /// <param name="endDate">End date as OLE automation date.</param>
        /// <param name="filterChannels">Other trends are used for filtering. The filter contains minimum and maximum values.</param>
        /// <returns>Returns a new trend with value passing the filter and null if no value passed the filter.</returns>
        public ITrend Filter(double startDate, double endDate, List<DistributionFilterModel> filterChannels)
        {
            // Stays null unless at least one sample passes both the date range and every active
            // channel filter.
            Trend newTrend = null;
            List<double> xValues = new List<double>();
            List<double> yValues = new List<double>();
            List<double> mainAlarms = new List<double>();
            List<double> preAlarms = new List<double>();
            List<double> lowerMainAlarms = new List<double>();
            List<double> lowerPreAlarms = new List<double>();

            // The same index i is used for this trend and for each filter trend, so samples are
            // matched by position, not by timestamp.
            for (int i = 0; i < Count; i++)
            {
                if (XValues[i] >= startDate && XValues[i] <= endDate)
                {
                    // A sample starts as accepted and each channel whose Filter flag is set can
                    // reject it. Channels with Filter false are ignored.
                    bool filter = true;

                    foreach (DistributionFilterModel filterChannel in filterChannels)
                    {
                        if (filterChannel.Filter)
                        {
                            // A filter trend shorter than this trend rejects the remaining
                            // indices. For example, with Minimum 10 and Maximum 20, a filter value
                            // of 15 keeps index i and a value of 25 drops it; both bounds are
                            // inclusive.
                            filter = filter && ((i < filterChannel.Trend.Count) && (filterChannel.Trend.YValues[i] >= filterChannel.Minimum) && (filterChannel.Trend.YValues[i] <= filterChannel.Maximum));
                        }
                    }

                    if (filter)
                    {
                        xValues.Add(this.XValues[i]);
                        yValues.Add(this.YValues[i]);
                        // Upper main and pre-alarm values are copied for every accepted sample
                        // without a defined check, unlike the lower alarms below.
                        mainAlarms.Add(this.MainAlarm[i]);
                        preAlarms.Add(this.PreAlarm[i]);

                        // Lower alarms are copied only when defined, so otherwise their lists stay
                        // empty.
                        if (this.LowerMainAlarmDefined)
                        {
                            lowerMainAlarms.Add(this.LowerMainAlarm[i]);
                        }

                        if (this.LowerPreAlarmDefined)
                        {
                            lowerPreAlarms.Add(this.LowerPreAlarm[i]);
                        }
                    }
                }
            }

            if (xValues.Count > 0)
            {
                // The copy takes the metadata and GUIDs from this trend. TimeSignals is assigned
                // as the same list instance, so both trends share it. LowerPreAlarm always gets an
                // array, which is empty when undefined, while LowerMainAlarm becomes null when
                // undefined.
                newTrend = new Trend
                {
                    XValues = xValues.ToArray(),
                    YValues = yValues.ToArray(),
                    PreAlarm = preAlarms.ToArray(),
                    MainAlarm = mainAlarms.ToArray(),
                    LowerPreAlarm = lowerPreAlarms.ToArray(),
                    CharacValueName = this.CharacValueName,
                    ConfigurationAndJobName = this.ConfigurationAndJobName,
                    AlarmStatus = this.AlarmStatus,
                    MeasureTime = this.MeasureTime,
                    TimeSignals = TimeSignals,
                    Guid = this.Guid,
                    ConfigurationGuid = this.ConfigurationGuid,
                    DeviceGuid = this.DeviceGuid,

                    UnitX = this.UnitX,
                    UnitY = this.UnitY,
                    UnitZ = this.UnitZ,
                    LowerMainAlarm = LowerMainAlarmDefined ? lowerMainAlarms.ToArray() : null,
                    Tag = this.Tag
                };
            }

            return newTrend;
        }

        /// <summary>
        /// Any earlier average or median line is removed before a new one is built, so at most one
        /// of the four average primitives exists after this call.
        /// </summary>
        public void ToggleAverage(bool value)
        {
            if (AllowAveraging == false)
            {
                return;
            }

            // This runs before the branch, so passing false also removes the current average line.
            ClearAveragePrimitives();

            // Combinations of Function and PeriodType other than the four handled below build no
            // line, but the trend and dots are still faded.
            if (value == true)
            {
                if (AveragingOptions.Function == AveragingFunction.MovingAverage)
                {
                    if (AveragingOptions.PeriodType == PeriodType.Days)
                    {
                        // Each builder gets the coordinate system's current log settings, so the
                        // average line uses the same scaling as the axes.
                        CreateMovingAveragePrimitiveDaysCenter(CoordinateSystem.GetLogSettings(), AveragingOptions.PeriodDays, AveragingOptions.Threshold);
                    }
                    else if (AveragingOptions.PeriodType == PeriodType.Values)
                    {
                        CreateMovingAveragePrimitiveValues(CoordinateSystem.GetLogSettings(), AveragingOptions.PeriodValues, AveragingOptions.Threshold);
                    }
                }
                else if (AveragingOptions.Function == AveragingFunction.MovingMedian)
                {
                    if (AveragingOptions.PeriodType == PeriodType.Days)
                    {
                        CreateMedianDays(CoordinateSystem.GetLogSettings(), AveragingOptions.PeriodDays, AveragingOptions.Threshold);
                    }
                    else if (AveragingOptions.PeriodType == PeriodType.Values)
                    {
                        CreateMedianValues(CoordinateSystem.GetLogSettings(), AveragingOptions.PeriodValues, AveragingOptions.Threshold);
                    }
                }

                // Only a monochrome trend primitive is recoloured. A trend primitive of another
                // type keeps its colours.
                if (this.trendPrimitive is MonochromePrimitive monochromePrimitive)
                {
                    // While averaging is on, the raw trend and dots use the signal colour passed
                    // through PreMultiplyAlpha with factor 0.25 against white, so the average
                    // line, drawn in the full signal colour, stands out.
                    monochromePrimitive.Color = GetSignalColor().PreMultiplyAlpha(0.25f, SharpDX.Color.White).ToColorVector();
                }

                if (this.DotPrimitives != null)
                {
                    this.DotPrimitives.Color = GetSignalColor().PreMultiplyAlpha(0.25f, SharpDX.Color.White).ToColorVector();
                }

            }
            else
            {
                // Turning averaging off restores the plain signal colour on the dots and on a
                // monochrome trend primitive.
                if (this.DotPrimitives != null)
                {
                    this.DotPrimitives.Color = GetSignalColor().ToColorVector();
                }

                if (this.trendPrimitive is MonochromePrimitive monochromePrimitive)
                {
                    monochromePrimitive.Color = GetSignalColor().ToColorVector();
                }
            }
        }

        /// <summary>
        /// Builds on the base sample data and then replaces X with OA dates that start at
        /// MeasureTime and are 10 hours apart. For example, a MeasureTime at midnight gives X
        /// values at 0 h, 10 h, 20 h and so on. The alarm arrays hold ten entries each.
        /// </summary>
        public override void FillWithSampleValues()
        {
            base.FillWithSampleValues();
            this.ZValues = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            this.LowerPreAlarm = new double[] { 2, 2, 3, 4, 4, 4, 5, 6, 7, 7 };
            this.LowerMainAlarm = new double[] { -40, -40, -50, -60, -60, -60, -70, -80, -90, -90 };
            this.PreAlarm = new double[] { 30, 30, 40, 50, 50, 50, 60, 70, 80, 80 };
            this.MainAlarm = new double[] { 40, 40, 50, 60, 60, 60, 70, 80, 90, 90 };

            DateTime currentMeasureTime = this.MeasureTime;

            for (var i = 0; i < this.XValues.Length; i++)
            {
                this.XValues[i] = currentMeasureTime.ToOADate();
                currentMeasureTime = currentMeasureTime.AddHours(10);
            }

            this.UnitX = LibInternal.Basics.Constants.DefaultUnits.TrendX;
            this.UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("399D14D3-22DC-461E-9B3C-22FEA92FE784"));
            this.UnitZ = UnitConverter.Instance.GetUnitByGuid(new Guid("F28456BF-BE45-4BC4-AD64-86737622FF26"));
            this.ConfigurationAndJobName = "Trend test configuration";
            this.CharacValueName = "Test Charac value";
            this.AlarmStatus = AlarmStatus.PreAlarm;
            // Set last so the Y range recomputation includes the sample alarm arrays assigned
            // above.
            this.AlarmsVisible = true;
        }

        /// <summary>
        /// Same as the parameterless overload, except MeasureTime is set first, so the 10-hour X
        /// spacing starts at the given time.
        /// </summary>
        public void FillWithSampleValues(DateTime measureTime)
        {
            base.FillWithSampleValues();
            this.MeasureTime = measureTime;
            this.ZValues = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            this.LowerPreAlarm = new double[] { 2, 2, 3, 4, 4, 4, 5, 6, 7, 7 };
            this.LowerMainAlarm = new double[] { -40, -40, -50, -60, -60, -60, -70, -80, -90, -90 };
            this.PreAlarm = new double[] { 30, 30, 40, 50, 50, 50, 60, 70, 80, 80 };
            this.MainAlarm = new double[] { 40, 40, 50, 60, 60, 60, 70, 80, 90, 90 };

            DateTime currentMeasureTime = this.MeasureTime;

            for (var i = 0; i < this.XValues.Length; i++)
            {
                this.XValues[i] = currentMeasureTime.ToOADate();
                currentMeasureTime = currentMeasureTime.AddHours(10);
            }

            this.UnitX = LibInternal.Basics.Constants.DefaultUnits.TrendX;
            this.UnitY = UnitConverter.Instance.GetUnitByGuid(new Guid("399D14D3-22DC-461E-9B3C-22FEA92FE784"));
            this.UnitZ = UnitConverter.Instance.GetUnitByGuid(new Guid("F28456BF-BE45-4BC4-AD64-86737622FF26"));
            this.ConfigurationAndJobName = "Trend test configuration";
            this.CharacValueName = "Test Charac value";
            this.AlarmStatus = AlarmStatus.PreAlarm;
            this.AlarmsVisible = true;
        }

        /// <summary>
        /// Returns an empty Trend; nothing is copied from this instance.
        /// </summary>
        public override BaseData NewInstance()
        {
            return new Trend();
        }

        /// <summary>
        /// Drops the references to the alarm and trend primitives before the base cleanup. The four
        /// average primitive fields are not reset here.
        /// </summary>
        public override void CleanupPrimitives()
        {
            lowerPreAlarmAreaPrimitive = null;
            lowerMainAlarmPrimitive = null;
            lowerPreAlarmPrimitive = null;
            mainAlarmPrimitive = null;
            preAlarmAreaPrimitive = null;
            preAlarmPrimitive = null;
            trendPrimitive = null;
            base.CleanupPrimitives();
        }

        /// <summary>
        /// Uses the sample nearest to the cursor X and returns the main alarm and then the
        /// pre-alarm at that index, each formatted by the Y axis with its unit.
        /// </summary>
        public string CreateAlarmInfoValues(Tripel cursor)
        {
            int index = GetXIndexAround(cursor.X);
            return CoordinateSystem.YAxis.ScaleValueStringWithUnit(MainAlarm[index]) + "\n" + CoordinateSystem.YAxis.ScaleValueStringWithUnit(PreAlarm[index]);
        }

        /// <summary>
        /// The preview uses a default Logarithm and its own normalization, in which X spans from
        /// MinX to the current UTC time. Alarms are forced visible so SetYMinMax includes them.
        /// </summary>
        public override void PrepareVerticesForPreview()
        {
            CleanupPrimitives();
            AlarmsVisible = true;
            Logarithm logarithm = new Logarithm();
            Tripel normalize = GetNormalizeFactorsForPreview(logarithm);

            // The lower warning band and the lower main alarm line are built only when the lower
            // main alarm is defined.
            if (LowerMainAlarmDefined)
            {
                lowerPreAlarmAreaPrimitive =
                    CreateAlarmPrimitives(lowerMainAlarm, System.Drawing.Color.Yellow.NewAlpha(32), lowerPreAlarm,
                        System.Drawing.Color.Yellow.NewAlpha(32), logarithm, normalize);
                lowerMainAlarmPrimitive = CreateLineStripPrimitives(lowerMainAlarm, normalize, logarithm, Color.Red);
            }

            // The lower pre-alarm line depends only on its own array being non-empty, not on
            // LowerMainAlarmDefined.
            if (lowerPreAlarm?.Length > 0)
            {
                lowerPreAlarmPrimitive = CreateLineStripPrimitives(lowerPreAlarm, normalize, logarithm, Color.Yellow);
            }

            // The translucent yellow area lies between the pre-alarm and main alarm curves. The
            // preview draws the alarms as plain line strips, not as the step lines used in
            // PrepareVertices.
            preAlarmAreaPrimitive =
                CreateAlarmPrimitives(preAlarm, Color.FromArgb(32, 255, 255, 0), mainAlarm, Color.FromArgb(32, 255, 255, 0), logarithm, normalize);
            preAlarmPrimitive = CreateLineStripPrimitives(preAlarm, normalize, logarithm, Color.Yellow);
            mainAlarmPrimitive = CreateLineStripPrimitives(mainAlarm, normalize, logarithm, Color.Red);
            trendPrimitive = CreateLineStripPrimitives(CurrentYValues, normalize, logarithm, Color.FromArgb(128, 32, 32, 103));
        }

        /// <summary>
        /// Rebuilds every primitive from scratch. The logarithm and display type are stored first
        /// so later calls see the settings used for these vertices.
        /// </summary>
        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            CleanupPrimitives();
            Logarithmic = logarithm;
            CurrentDisplayType = displayType;

            Tripel normalize = GetNormalizeFactors(logarithm);

            // Lower alarm primitives exist only when the lower main alarm is defined; the lower
            // pre-alarm array is drawn in navy with a yellow band between it and the lower main
            // alarm.
            if (LowerMainAlarmDefined)
            {
                lowerPreAlarmPrimitive = CreateLineStripPrimitives(lowerPreAlarm, normalize, logarithm, Color.Navy);

                lowerPreAlarmAreaPrimitive =
                    CreateAlarmPrimitives(lowerMainAlarm, Color.Yellow.NewAlpha(32), lowerPreAlarm, Color.Yellow.NewAlpha(32), logarithm, normalize);
                lowerMainAlarmPrimitive = CreateLineStripPrimitives(lowerMainAlarm, normalize, logarithm, Color.Red);
            }

            preAlarmAreaPrimitive =
                CreateAlarmPrimitives(preAlarm, Color.Yellow.NewAlpha(32), mainAlarm, Color.Yellow.NewAlpha(32), logarithm, normalize);
            // The upper alarms are drawn as step lines through CreateAlarmPrimitive, so each alarm
            // value holds until the next sample.
            preAlarmPrimitive = CreateAlarmPrimitive(preAlarm, normalize, logarithm, Color.FromArgb(220, 220, 0));
            mainAlarmPrimitive = CreateAlarmPrimitive(mainAlarm, normalize, logarithm, Color.Red);
            // The trend goes through the virtual CreateTrendPrimitive so derived classes can draw
            // it differently. The dots are created from the same values and colour.
            trendPrimitive = CreateTrendPrimitive(CurrentYValues, normalize, logarithm, GetSignalColor(), globalMinimum);
            CreateDotPrimitives(CurrentYValues, normalize, logarithm, GetSignalColor());


            // Marker positions use the same normalization and minimum as the trend, so they sit on
            // the drawn curve.
            PrepareTimeSignalPositions(logarithm, normalize, globalMinimum);
            // Called last because the alarm primitives were only just created and must take on the
            // current AlarmsVisible state.
            SetAlarmsVisibility();
        }

        /// <summary>
        /// Each time signal is snapped to the nearest sample via GetXIndexAround. The marker takes
        /// that sample's X, Y and Z, not the time stamp itself, and each coordinate is mapped
        /// through BaseData.MakeValue with the given minimum, log flag and normalize factor.
        /// </summary>
        public void PrepareTimeSignalPositions(Logarithm logarithm, Tripel normalize, Tripel minimum)
        {
            // Cleared first so the list stays index-aligned with TimeSignals.
            TimeSignalPositions.Clear();
            foreach (TimesignalsFromTrend timesignal in TimeSignals)
            {
                double xValue = timesignal.TimeStamp.ToOADate();
                int bufferPos = GetXIndexAround(xValue);

                double x = BaseData.MakeValue(this.XValue(bufferPos), minimum.X, logarithm.X, normalize.X);
                double y = BaseData.MakeValue(this.YValue(bufferPos), minimum.Y, logarithm.Y, normalize.Y);
                double z = BaseData.MakeValue(this.ZValue(bufferPos), minimum.Z, logarithm.Z, normalize.Z);
                Vector3 newPosition = new Vector3((float)x, (float)y, (float)z);
                TimeSignalPositions.Add(newPosition);
            }
        }

        /// <summary>
        /// Draws the base primitives, then turns off DX clipping before the coordinate system's own
        /// clipping is enabled for the markers.
        /// </summary>
        public override void Render(bool setSignalMaterial)
        {
            base.Render(setSignalMaterial);
            DX.Instance.DisableClipping();

            // Markers are skipped when there is no coordinate system, when no positions were
            // prepared, or when ShowTimesignalMarkers is false.
            if (CoordinateSystem != null && TimeSignalPositions.Count > 0 && ShowTimesignalMarkers)
            {
                DX.Instance.CursorRenderer.BeginBatch();
                Vector3? highlightPosition = null;
                // TimeSignalPositions hold normalized values, and this translation and per-axis
                // scale map them into the coordinate system's space.
                Vector3 translation = CoordinateSystem.GetDataTranslationVector();
                Vector3 scale = CoordinateSystem.GetDataScaleVector();

                CoordinateSystem.EnableClipping();
                for (int i = 0; i < TimeSignals.Count; ++i)
                {
                    // Time signals without any GUIDs get no marker.
                    if (TimeSignals[i].Guids != null && TimeSignals[i].Guids.Count > 0)
                    {
                        int bufferPosition = GetXIndexAround(TimeSignals[i].TimeStamp.ToOADate());
                        // The bounds test uses the snapped sample, so a marker whose sample lies
                        // outside the visible axis range is not drawn.
                        if (CoordinateSystem.IsValueInsideBounds(GetTripelFromIndex(bufferPosition)))
                        {
                            Vector3 position = translation + TimeSignalPositions[i].MultiplyComponents(scale);

                            // A highlighted marker is only remembered here. If several are
                            // highlighted, the last one in the list wins.
                            if (TimeSignals[i].Highlight)
                            {
                                highlightPosition = position;
                            }
                            else if (TimeSignals[i].Loaded)
                            {
                                // Loaded time signals are drawn as indicators in their assigned
                                // colour index; the rest use the generic time-signal cursor, both
                                // at 0.75 of the cursor scale.
                                DX.Instance.CursorRenderer.RenderIndicator(TimeSignals[i].ColorIndex, CoordinateSystem.GetCursorScaleVector() * 0.75f, position, Matrix.Identity);
                            }
                            else
                            {
                                DX.Instance.CursorRenderer.RenderCursor(ViewerCursors.TimeSignalMarker, CoordinateSystem.GetCursorScaleVector() * 0.75f, position, Matrix.Identity);
                            }
                        }
                    }
                }

                // The highlighted marker is drawn after the others and at 1.25 scale, so it
                // appears larger and on top.
                if (highlightPosition != null)
                {
                    DX.Instance.CursorRenderer.RenderCursor(ViewerCursors.TimeSignalMarker, CoordinateSystem.GetCursorScaleVector() * 1.25f, (Vector3)highlightPosition, Matrix.Identity);
                }

                DX.Instance.CursorRenderer.EndBatch();
            }
        }
        #endregion

        /// <summary>
        /// Builds a step line: each pair of vertices runs horizontally from sample i to sample i+1
        /// at value i, and the line strip joins consecutive pairs with a vertical step. For values
        /// 30 and 40 at x0, x1, x2 the vertices are (x0,30), (x1,30), (x1,40), (x2,40). The
        /// primitive is added to Primitives and also returned.
        /// </summary>
        internal MonochromePrimitive CreateAlarmPrimitive(double[] values, Tripel normalize, Logarithm logarithm, Color color)
        {
            List<PositionVertex> positionVertices = new List<PositionVertex>();
            MonochromePrimitive singleAlarmPrimitive;

            // With one sample there is no next X, so the same vertex is added twice to give the
            // line strip two vertices.
            if (Count == 1)
            {
                positionVertices.Add(new PositionVertex(VectorFromIndex(values, 0, logarithm, normalize)));
                positionVertices.Add(new PositionVertex(VectorFromIndex(values, 0, logarithm, normalize)));
                singleAlarmPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(positionVertices), 0, positionVertices.Count, color);
                Primitives.Add(singleAlarmPrimitive);
                return singleAlarmPrimitive;
            }

            for (int i = 0; i < values.Length - 1; i++)
            {
                Vector3 first = VectorFromIndex(values, i, logarithm, normalize);
                Vector3 second = VectorFromIndex(values, i + 1, logarithm, normalize);
                // Copies the Y of the first vertex so the segment stays horizontal until the next
                // sample.
                second.Y = first.Y;

                positionVertices.Add(new PositionVertex(first));
                positionVertices.Add(new PositionVertex(second));
            }

            MonochromePrimitive alarmPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(positionVertices), 0, positionVertices.Count, color);
            Primitives.Add(alarmPrimitive);
            return alarmPrimitive;
        }

        /// <summary>
        /// By default the trend is a plain line strip; globalMinimum is not used here but is passed
        /// on for overrides.
        /// </summary>
        protected virtual PrimitiveBase CreateTrendPrimitive(double[] values, Tripel normalize, Logarithm logarithm, Color color, Tripel globalMinimum)
        {
            return CreateLineStripPrimitives(values, normalize, logarithm, color);
        }

        #region private member

        /// <summary>
        /// Backing arrays of the alarm properties. The primitive builders read them directly,
        /// bypassing the getters.
        /// </summary>
        private double[] lowerPreAlarm;
        private double[] lowerMainAlarm;
        private double[] mainAlarm;
        private double[] preAlarm;


        /// <summary>
        /// The alarm primitives are rebuilt by PrepareVertices and PrepareVerticesForPreview and
        /// are switched on or off together by SetAlarmsVisibility.
        /// </summary>
        private ColoredPrimitive lowerPreAlarmAreaPrimitive;
        private MonochromePrimitive lowerMainAlarmPrimitive;
        private MonochromePrimitive lowerPreAlarmPrimitive;
        private ColoredPrimitive preAlarmAreaPrimitive;
        private MonochromePrimitive preAlarmPrimitive;
        private MonochromePrimitive mainAlarmPrimitive;
        private PrimitiveBase trendPrimitive;

        /// <summary>
        /// At most one of these four is non-null at a time after ToggleAverage. Each owns a vertex
        /// buffer that is disposed when it is removed.
        /// </summary>
        private MonochromePrimitive averageValuesPrimitive;
        private MonochromePrimitive medianValuesPrimitive;
        private PrimitiveBase medianDaysPrimitive;
        private MonochromePrimitive averageDaysPrimitive;

        /// <summary>
        /// Drops the primitive references, lets the base class dispose, and releases the
        /// time-signal list last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lowerPreAlarmAreaPrimitive = null;
            lowerMainAlarmPrimitive = null;
            lowerPreAlarmPrimitive = null;
            preAlarmAreaPrimitive = null;
            mainAlarmPrimitive = null;
            preAlarmPrimitive = null;
            trendPrimitive = null;

            base.Dispose(disposing);
            TimeSignals = null;
        }

        /// <summary>
        /// The Z range collapses to the single measurement time, so minimum and maximum are equal.
        /// </summary>
        protected override void SetZMinMax()
        {
            InternalZMinimum = MeasureTime.ToOADate();
            InternalZMaximum = MeasureTime.ToOADate();
        }

        /// <summary>
        /// Starts from the base Y range and, only while alarms are visible, widens it with the
        /// alarm curves. For the upper alarms the lower bound is taken from the pre-alarm minimum
        /// and the upper bound from the main alarm maximum. For example, a data range of 0..45 with
        /// pre-alarm 30..80 and main alarm 40..90 becomes 0..90.
        /// </summary>
        protected override void SetYMinMax()
        {
            base.SetYMinMax();

            if (AlarmsVisible)
            {
                if (MainAlarm != null && PreAlarm != null)
                {
                    GetMinMax(MainAlarm, 0, MainAlarm.Length - 1, out double min, out double max);
                    GetMinMax(PreAlarm, 0, PreAlarm.Length - 1, out double min1, out double max1);

                    InternalYMinimum = Math.Min(InternalYMinimum, min1);
                    InternalYMaximum = Math.Max(InternalYMaximum, max);
                }

                // The lower pre-alarm is included whenever its array is non-empty, while the lower
                // main alarm needs LowerMainAlarmDefined.
                if (lowerPreAlarm?.Length > 0)
                {
                    GetMinMax(LowerPreAlarm, 0, LowerPreAlarm.Length - 1, out double min2, out double max2);

                    InternalYMinimum = Math.Min(InternalYMinimum, min2);
                    InternalYMaximum = Math.Max(InternalYMaximum, max2);
                }

                if (LowerMainAlarmDefined)
                {
                    GetMinMax(LowerMainAlarm, 0, LowerMainAlarm.Length - 1, out double min2, out double max2);

                    InternalYMinimum = Math.Min(InternalYMinimum, min2);
                    InternalYMaximum = Math.Max(InternalYMaximum, max2);
                }
            }
        }

        /// <summary>
        /// Appends start and end time, taken from MinX and MaxX as OA dates and converted to local
        /// time, plus the sample count, all formatted with the resource culture.
        /// </summary>
        protected override List<SignalInformation> GetInformation()
        {
            List<SignalInformation> returnInformation = base.GetInformation();

            returnInformation.Add(new SignalInformation(Strings.ViewerTrendBeginning, DateTime.FromOADate(MinX).ToLocalTime().ToString(ResourceHelperBase.Culture)));
            returnInformation.Add(new SignalInformation(Strings.ViewerTrendEnd, DateTime.FromOADate(MaxX).ToLocalTime().ToString(ResourceHelperBase.Culture)));
            returnInformation.Add(new SignalInformation(Strings.ViewerSamplesCountColon, Count.ToString(ResourceHelperBase.Culture)));

            return returnInformation;
        }

        /// <summary>
        /// Applies the shared alarmsVisible flag to all six alarm primitives. Primitives that were
        /// not built are null and are skipped.
        /// </summary>
        protected override void SetAlarmsVisibility()
        {
            SetAlarmPrimitiveVisiblity(lowerPreAlarmAreaPrimitive, alarmsVisible);
            SetAlarmPrimitiveVisiblity(lowerPreAlarmPrimitive, alarmsVisible);
            SetAlarmPrimitiveVisiblity(lowerMainAlarmPrimitive, alarmsVisible);
            SetAlarmPrimitiveVisiblity(mainAlarmPrimitive, alarmsVisible);
            SetAlarmPrimitiveVisiblity(preAlarmPrimitive, alarmsVisible);
            SetAlarmPrimitiveVisiblity(preAlarmAreaPrimitive, alarmsVisible);
        }

        /// <summary>
        /// Always false in this class, so with AveragingOptions.RunningOnly set, no sample
        /// qualifies for averaging unless a derived class overrides this.
        /// </summary>
        protected virtual bool IsRunning(double value)
        {
            return false;
        }

        private static void SetAlarmPrimitiveVisiblity(PrimitiveBase value, bool visible)
        {
            if (value != null)
            {
                value.Visible = visible;
            }
        }


        /// <summary>
        /// Creates a line strip primitive connecting the average values of consecutive periods, each placed at the center of its period
        /// </summary>
        /// <param name="periodDays">Number of Days where a new average will be calculated</param>
        /// <param name="threshold">The values of the trend is only considerd, if the value is higher than the threshold</param>
        private void CreateMovingAveragePrimitiveDaysCenter(Logarithm logarithm, double periodDays, double threshold)
        {
            if (averageDaysPrimitive != null)
            {
                Primitives.Remove(averageDaysPrimitive);
                averageDaysPrimitive.Binding.Buffer.Dispose();
                averageDaysPrimitive = null;
            }

            List<PositionVertex> avgLines = new List<PositionVertex>();
            // X and Y are scaled to 0..1 over the data range; Z gets no normalization.
            Tripel normalize = new Tripel(1 / (MaxX - MinX), 1 / (MaxY - MinY), 0);

            // Add first datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(0), double.NaN, double.NaN), logarithm, normalize)));

            double periodBeginning = Math.Floor(DateTime.FromOADate(MinX).ToOADate());
            double periodEnd = periodBeginning + periodDays;

            int i = 0;
            int sampleCounter = 0;
            double sum = 0;
            while (i < this.Count)
            {
                double xValue = this.XValue(i);

                // A sample counts only if it lies inside the current window and its Y is strictly
                // above the threshold.
                if (xValue >= periodBeginning && xValue < periodEnd && this.YValue(i) > threshold)
                {
                    if (AveragingOptions.RunningOnly == true)
                    {
                        if (IsRunning(xValue))
                        {
                            sum += YValue(i);
                            sampleCounter++;
                        }
                    }
                    else
                    {
                        sum += YValue(i);
                        sampleCounter++;
                    }
                }

                // The index advances before the period test, so i == Count marks the last sample
                // and closes the final period.
                i++;
                // The window moves forward by one period each time a sample at or past its end is
                // reached. That sample is tested against the old window, not the new one.
                if (xValue >= periodEnd || i == this.Count)
                {
                    if (sampleCounter > 0)
                    {
                        sum /= sampleCounter;
                        // For the example period [45000, 45007) the vertex goes at X 45003.5.
                        double xPosition = (periodBeginning + periodEnd) / 2;
                        if (AveragingOptions.RunningOnly == true)
                        {
                            // With RunningOnly, a center that falls on a non-running sample moves
                            // to the nearest running sample, searching left and right by index and
                            // choosing the side with fewer steps. Ties go to the right.
                            int mid = GetIndexAround(XValues, xPosition);
                            if (!IsRunning(XValue(mid)))
                            {
                                int directionLeft = mid;
                                int directionRight = mid;
                                while (directionLeft > 0 && !IsRunning(XValue(directionLeft)))
                                {
                                    directionLeft--;
                                }
                                while (directionRight < this.Count - 1 && !IsRunning(XValue(directionRight)))
                                {
                                    directionRight++;
                                }
                                xPosition = XValue(mid - directionLeft < directionRight - mid ? directionLeft : directionRight);
                            }
                        }
                        // Z is interpolated at the chosen X so the vertex lies on the trend's Z
                        // position.
                        Tripel point = new Tripel(xPosition, sum, Interpolate(xPosition).Z);
                        avgLines.Add(new PositionVertex(VectorFromTripel(point, logarithm, normalize)));
                    }
                    // The sum and counter reset for every period, including periods that had no
                    // qualifying samples and so added no vertex.
                    sampleCounter = 0;
                    sum = 0.0;
                    periodBeginning += periodDays;
                    periodEnd += periodDays;
                }
            }

            // Add last datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(this.Count - 1), double.NaN, double.NaN), logarithm, normalize)));

            averageDaysPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(avgLines), 0, avgLines.Count, GetSignalColor());
            Primitives.Add(averageDaysPrimitive);
        }

        /// <summary>
        /// Creates a line strip primitive connecting the median values of consecutive periods
        /// </summary>
        /// <param name="periodDays">Number of Days where a new median will be calculated</param>
        /// <param name="threshold">The values of the trend is only considerd, if the value is higher than the threshold</param>
        private void CreateMedianDays(Logarithm logarithm, double periodDays, double threshold)
        {
            if (medianDaysPrimitive != null)
            {
                Primitives.Remove(medianDaysPrimitive);
                medianDaysPrimitive.Binding.Buffer.Dispose();
                medianDaysPrimitive = null;
            }

            List<PositionVertex> avgLines = new List<PositionVertex>();
            Tripel normalize = new Tripel(1 / (MaxX - MinX), 1 / (MaxY - MinY), 0);

            // Add first datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(0), double.NaN, double.NaN), logarithm, normalize)));

            double periodBeginning = Math.Floor(DateTime.FromOADate(MinX).ToOADate());
            double periodEnd = periodBeginning + periodDays;

            int i = 0;
            List<Tripel> samples = new List<Tripel>();
            while (i < Count)
            {
                double xValue = this.XValue(i);

                if (xValue >= periodBeginning && xValue < periodEnd && this.YValue(i) > threshold)
                {
                    if (AveragingOptions.RunningOnly == true)
                    {
                        if (IsRunning(xValue))
                        {
                            samples.Add(GetTripelFromIndex(i));
                        }
                    }
                    else
                    {
                        samples.Add(GetTripelFromIndex(i));
                    }
                }

                // A period is emitted when a sample at or past its end is seen, or at the last sample.
                if (xValue >= periodEnd || i == Count - 1)
                {
                    if (samples.Count > 0)
                    {
                        // Samples are sorted by Y only. With an even count, the two middle samples
                        // are averaged in X, Y and Z; for Y values 1, 3, 5, 9 the vertex uses Y 4
                        // and the mean X of the samples with 3 and 5. With an odd count, such as
                        // 2, 4, 7, the sample with Y 4 is used as is.
                        samples.Sort((a, b) => a.Y.CompareTo(b.Y));
                        if (samples.Count % 2 == 0)
                        {
                            Tripel value = samples[samples.Count / 2 - 1] + samples[samples.Count / 2];
                            value.X /= 2;
                            value.Y /= 2;
                            value.Z /= 2;
                            avgLines.Add(new PositionVertex(VectorFromTripel(value, logarithm, normalize)));
                        }
                        else
                        {
                            Tripel value = samples[samples.Count / 2];
                            avgLines.Add(new PositionVertex(VectorFromTripel(value, logarithm, normalize)));
                        }
                    }
                    samples.Clear();
                    periodBeginning += periodDays;
                    periodEnd += periodDays;
                }

                i++;
            }

            // Add last datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(Count - 1), double.NaN, double.NaN), logarithm, normalize)));

            medianDaysPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(avgLines), 0, avgLines.Count, GetSignalColor());
            Primitives.Add(medianDaysPrimitive);
        }

        /// <summary>
        /// Groups qualifying samples into blocks of periodValues and adds the median of each full
        /// block. A trailing block with fewer samples adds no vertex, and a periodValues of 0 adds
        /// none at all.
        /// </summary>
        private void CreateMedianValues(Logarithm logarithm, int periodValues, double threshold)
        {

            if (medianValuesPrimitive != null)
            {
                Primitives.Remove(medianValuesPrimitive);
                medianValuesPrimitive.Binding.Buffer.Dispose();
                medianValuesPrimitive = null;
            }

            List<PositionVertex> avgLines = new List<PositionVertex>();
            Tripel normalize = new Tripel(1 / (MaxX - MinX), 1 / (MaxY - MinY), 0);

            // Add first datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(0), double.NaN, double.NaN), logarithm, normalize)));

            int i = 0;
            List<Tripel> samples = new List<Tripel>();
            while (i < Count)
            {
                // Samples at or below the threshold, or non-running ones under RunningOnly, are
                // skipped and do not count toward the block.
                if (samples.Count < periodValues && this.YValue(i) > threshold)
                {
                    if (AveragingOptions.RunningOnly == true)
                    {
                        if (IsRunning(XValue(i)))
                        {
                            samples.Add(GetTripelFromIndex(i));
                        }
                    }
                    else
                    {
                        samples.Add(GetTripelFromIndex(i));
                    }
                }

                // A full block is emitted and cleared right away, so blocks never overlap. The
                // median rule is the same as in CreateMedianDays.
                if (samples.Count == periodValues)
                {
                    if (samples.Count > 0)
                    {
                        samples.Sort((a, b) => a.Y.CompareTo(b.Y));
                        if (samples.Count % 2 == 0)
                        {
                            Tripel value = samples[samples.Count / 2 - 1] + samples[samples.Count / 2];
                            value.X /= 2;
                            value.Y /= 2;
                            value.Z /= 2;
                            avgLines.Add(new PositionVertex(VectorFromTripel(value, logarithm, normalize)));
                        }
                        else
                        {
                            Tripel value = samples[samples.Count / 2];
                            avgLines.Add(new PositionVertex(VectorFromTripel(value, logarithm, normalize)));
                        }
                    }
                    samples.Clear();
                }
                i++;
            }

            // Add last datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(Count - 1), double.NaN, double.NaN), logarithm, normalize)));

            this.medianValuesPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(avgLines), 0, avgLines.Count, GetSignalColor());
            Primitives.Add(medianValuesPrimitive);
        }

        /// <summary>
        /// Creates a line strip primitive connecting the average values of consecutive segments.
        /// periodValues describes the section length where the average calculation is based on
        /// </summary>
        /// <param name="periodValues">Number of values in each segment where the average value will be calculated</param>
        /// <param name="threshold">The values of the trend is only considerd, if the value is higher than the threshold</param>
        private void CreateMovingAveragePrimitiveValues(Logarithm logarithm, int periodValues, double threshold)
        {

            if (averageValuesPrimitive != null)
            {
                Primitives.Remove(averageValuesPrimitive);
                averageValuesPrimitive.Binding.Buffer.Dispose();
                averageValuesPrimitive = null;
            }

            List<PositionVertex> avgLines = new List<PositionVertex>();
            Tripel normalize = new Tripel(1 / (MaxX - MinX), 1 / (MaxY - MinY), 0);

            // Add first datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(0), double.NaN, double.NaN), logarithm, normalize)));

            int i = 0;
            int sampleCounter = 0;
            double sum = 0;
            while (i < this.Count)
            {
                // A sample qualifies when Y is above the threshold and, if RunningOnly is set,
                // IsRunning is true for its X.
                if (sampleCounter < periodValues && this.YValue(i) > threshold && (AveragingOptions.RunningOnly != true || IsRunning(XValue(i))))
                {
                    sum += YValue(i);
                    sampleCounter++;

                }

                if (sampleCounter == periodValues)
                {
                    sum /= sampleCounter;
                    // VectorFromIndex gets the averaged value together with the index of the
                    // closing sample, which supplies the vertex position along X.
                    avgLines.Add(new PositionVertex(VectorFromIndex(sum, i, logarithm, normalize)));

                    sampleCounter = 0;
                    sum = 0.0;
                }
                i++;
            }

            // Add last datapoint
            avgLines.Add(new PositionVertex(VectorFromTripel(new Tripel(XValue(this.Count - 1), double.NaN, double.NaN), logarithm, normalize)));

            averageValuesPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(avgLines), 0, avgLines.Count, GetSignalColor());
            Primitives.Add(averageValuesPrimitive);
        }





        /// <summary>
        /// Delete all average primitives
        /// </summary>
        private void ClearAveragePrimitives()
        {
            if (medianValuesPrimitive != null)
            {
                Primitives.Remove(medianValuesPrimitive);
                medianValuesPrimitive.Binding.Buffer.Dispose();
                medianValuesPrimitive = null;
            }

            if (medianDaysPrimitive != null)
            {
                Primitives.Remove(medianDaysPrimitive);
                medianDaysPrimitive.Binding.Buffer.Dispose();
                medianDaysPrimitive = null;
            }

            if (averageDaysPrimitive != null)
            {
                Primitives.Remove(averageDaysPrimitive);
                averageDaysPrimitive.Binding.Buffer.Dispose();
                averageDaysPrimitive = null;
            }

            if (averageValuesPrimitive != null)
            {
                Primitives.Remove(averageValuesPrimitive);
                averageValuesPrimitive.Binding.Buffer.Dispose();
                averageValuesPrimitive = null;
            }
        }

        /// <summary>
        /// Unlike the normal normalization, the X span runs from MinX to the current UTC time as an
        /// OA date, so the preview leaves room up to now. Y and Z use their data ranges.
        /// </summary>
        private Tripel GetNormalizeFactorsForPreview(Logarithm logarithm)
        {
            return new Tripel(
                BaseData.GetNormalizeFactor(MinX, DateTime.UtcNow.ToOADate(), logarithm.X),
                BaseData.GetNormalizeFactor(MinY, MaxY, logarithm.Y),
                BaseData.GetNormalizeFactor(MinZ, MaxZ, logarithm.Z));
        }

        #endregion
    }
}
