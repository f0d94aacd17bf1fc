/*
 * Distribution that also carries three per-point alarm series (lower pre-alarm, pre-alarm and main
 * alarm) aligned with its samples. LoadData pairs samples of two trends by nearly equal
 * timestamps, orders them by the X trend's value, and copies the Y trend's alarm limits along with
 * each kept point. PrepareVertices draws the alarms either as point clouds or as line strips with
 * a translucent band, then draws the signal points. It stores the alarm primitives so
 * AlarmsVisible can show or hide them later. Setting any alarm array resets the Y range, and
 * SetYMinMax widens that range to the alarm values while they are visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;

using SharpDX.Direct3D;
using SharpDX.Mathematics.Interop;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class DistributionTrend : Distribution
    {
        #region properties
        /// <summary>
        /// The primitive fields are rebuilt in each PrepareVertices and kept only to switch
        /// visibility; preAlarmAreaPrimitives is set only outside Distribution3D.
        /// </summary>
        private bool alarmsVisible;
        private double[] lowerPreAlarm;
        private double[] mainAlarm;
        private double[] preAlarm;
        private PrimitiveBase lowerPreAlarmPrimitives;
        private PrimitiveBase preAlarmPrimitives;
        private PrimitiveBase mainAlarmPrimitives;
        private PrimitiveBase preAlarmAreaPrimitives;

        /// <summary>
        /// Unlike the base, the time range comes from MinZ and MaxZ, because after LoadData Z holds
        /// the timestamps and X holds values.
        /// </summary>
        public override string DiagramTopText
           => this.ConfigurationAndJobName + " / " + this.CharacValueName + "\n" + DateTime.FromOADate(this.MinZ).ToLocalTime().ToString(ResourceHelperBase.Culture) + " - " + DateTime.FromOADate(this.MaxZ).ToLocalTime().ToString(ResourceHelperBase.Culture);

        /// <summary>
        /// A NaN in the first entry counts as no lower pre-alarm, so a series that starts with NaN
        /// is skipped both when drawing and when LoadData copies it.
        /// </summary>
        public bool LowerPreAlarmDefined => this.LowerPreAlarm != null && this.LowerPreAlarm.Length > 0 && !double.IsNaN(this.LowerPreAlarm[0]);

        public bool AlarmsVisible
        {
            get { return alarmsVisible; }
            // Order matters: primitives are shown or hidden first, then the Y range is recomputed,
            // because SetYMinMax includes alarm values only while alarms are visible.
            set
            {
                alarmsVisible = value;
                SetAlarmsVisibility();
                this.SetYMinMax();
            }
        }

        public double[] LowerPreAlarm
        {
            get
            {
                return this.lowerPreAlarm;
            }
            // Each alarm setter resets the Y range so it is computed again against the new limits.
            set
            {
                this.lowerPreAlarm = value;
                this.ResetYMinMax();
            }
        }

        public double[] MainAlarm
        {
            get
            {
                return this.mainAlarm;
            }
            set
            {
                this.mainAlarm = value;
                this.ResetYMinMax();
            }
        }

        public double[] PreAlarm
        {
            get
            {
                return this.preAlarm;
            }
            set
            {
                this.preAlarm = value;
                this.ResetYMinMax();
            }
        }
        #endregion properties

        #region public
        /// <summary>
        /// Sample data: ten points where the lower pre-alarm stays below the pre-alarm, which stays
        /// below the main alarm, at every index, with alarms shown and main-alarm status.
        /// </summary>
        public override void FillWithSampleValues()
        {
            base.FillWithSampleValues();
            this.ZValues = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            this.LowerPreAlarm = new double[] { 2, 2, 3, 4, 4, 4, 5, 6, 7, 7 };
            this.PreAlarm = new double[] { 30, 30, 40, 50, 50, 50, 60, 70, 80, 80 };
            this.MainAlarm = new double[] { 40, 40, 50, 60, 60, 60, 70, 80, 90, 90 };
            DateTime dateTime = this.MeasureTime;
            for (int i = 0; i < this.XValues.Length; i++)
            {
                this.XValues[i] = dateTime.ToOADate();
                dateTime = dateTime.AddHours(10);
            }
            this.UnitX = DefaultUnits.TrendX;
            this.UnitY = UnitConverter.Instance.GetUnitByGuid(new System.Guid("399D14D3-22DC-461E-9B3C-22FEA92FE784"));
            this.UnitZ = UnitConverter.Instance.GetUnitByGuid(new System.Guid("F28456BF-BE45-4BC4-AD64-86737622FF26"));
            this.ConfigurationAndJobName = "Trend test configuration";
            this.CharacValueName = "Test Charac value";
            this.AlarmStatus = AlarmStatus.MainAlarm;
            this.AlarmsVisible = true;
            this.MeasureTime = System.DateTime.UtcNow;
        }

        /// <summary>
        /// Returns true when at least one paired point survives. The data and all alarm arrays are
        /// replaced either way, so earlier alarm limits are lost even when the result is empty.
        /// </summary>
        public bool LoadData(ITrend xTrend, ITrend yTrend, List<DistributionFilterModel> filter, double startDate, double endDate)
        {
            // Every x point is searched for a partner among all y points.
            int nCount = xTrend.Count;

            List<Tuple<int, int>> tuples = new List<Tuple<int, int>>();

            // combine both result lists
            int start = 0;
            // The inner scan resumes at the y index of the last match, so pairing assumes both
            // trends are in ascending X order, and an x point whose partner lies before that index
            // is dropped. Because start is j rather than j+1, one y point can pair with several
            // consecutive x points.
            for (int i = 0; i < nCount; i++)
            {
                for (int j = start; j < yTrend.Count; j++)
                {
                    // Timestamps pair when they differ by less than the fixed tolerance. The break
                    // ends the search after the first match, so each x index yields at most one
                    // tuple.
                    if (i < xTrend.Count && j < yTrend.Count && Math.Abs(xTrend.XValues[i] - yTrend.XValues[j]) < 2.3148149921325967e-05)
                    {
                        tuples.Add(new Tuple<int, int>(i, j));
                        start = j;
                        break;
                    }
                }
            }

            // create sort index
            Tuple<int, int>[] indices = tuples.ToArray();

            // sort x-axis
            double[] sortedXAxis = new double[indices.Length];
            for (int i = 0; i < sortedXAxis.Length; i++)
            {
                sortedXAxis[i] = xTrend.YValues[indices[i].Item1];
            }
            // Sorting by the x values carries the index pairs along, so the loop below visits
            // points in ascending xTrend value order.
            System.Array.Sort<double, Tuple<int, int>>(sortedXAxis, indices);

            List<double> x = new List<double>();
            List<double> y = new List<double>();
            List<double> z = new List<double>();
            List<double> lowerPreAlarm = new List<double>();
            List<double> preAlarm = new List<double>();
            List<double> mainAlarm = new List<double>();

            bool b = false;
            foreach (var item in filter)
            {
                b |= item.Filter;
            }

            // apply data
            foreach (var index in indices)
            {
                // The window is inclusive and is checked against xTrend's timestamp at Item1, in
                // the same units as XValues.
                if (xTrend.XValues[index.Item1] >= startDate && xTrend.XValues[index.Item1] <= endDate)
                {
                    if (b)
                    {
                        bool filtered = false;
                        foreach (var item in filter)
                        {
                            // Filters read their trend at the y index Item2, so each filter trend
                            // must be aligned with yTrend; the point passes if any active filter
                            // accepts it.
                            filtered |= item.Filter && item.Trend.YValues[index.Item2] >= item.Minimum && item.Trend.YValues[index.Item2] <= item.Maximum;
                        }

                        if (filtered)
                        {
                            x.Add(xTrend.YValues[index.Item1]);
                            y.Add(yTrend.YValues[index.Item2]);
                            z.Add(xTrend.XValues[index.Item1]);

                            // The lower pre-alarm is copied only when yTrend defines one.
                            if (yTrend.LowerPreAlarmDefined)
                            {
                                lowerPreAlarm.Add(yTrend.LowerPreAlarm[index.Item2]);
                            }

                            // PreAlarm and MainAlarm are read at the y index without a check, so
                            // yTrend must carry both arrays at least as long as its values.
                            preAlarm.Add(yTrend.PreAlarm[index.Item2]);
                            mainAlarm.Add(yTrend.MainAlarm[index.Item2]);
                        }
                    }
                    else
                    {
                        x.Add(xTrend.YValues[index.Item1]);
                        y.Add(yTrend.YValues[index.Item2]);
                        z.Add(xTrend.XValues[index.Item1]);

                        if (yTrend.LowerPreAlarmDefined)
                        {
                            lowerPreAlarm.Add(yTrend.LowerPreAlarm[index.Item2]);
                        }

                        preAlarm.Add(yTrend.PreAlarm[index.Item2]);
                        mainAlarm.Add(yTrend.MainAlarm[index.Item2]);
                    }
                }
            }

            this.XValues = x.ToArray();
            this.YValues = y.ToArray();
            this.ZValues = z.ToArray();
            // When yTrend has no lower pre-alarm, this becomes an empty array, which makes
            // LowerPreAlarmDefined false.
            this.LowerPreAlarm = lowerPreAlarm.ToArray();
            this.PreAlarm = preAlarm.ToArray();
            this.MainAlarm = mainAlarm.ToArray();
            this.ResetMinMax();

            // set meta data
            this.UnitX = xTrend.UnitY;
            this.UnitY = yTrend.UnitY;
            this.UnitZ = yTrend.UnitX;
            this.CharacValueName = yTrend.CharacValueName;
            this.ConfigurationAndJobName = yTrend.ConfigurationAndJobName;

            return XValues.Length != 0;
        }


        /// <summary>
        /// The alarm fields are nulled after CleanupPrimitives, so SetAlarmsVisibility never
        /// reaches a primitive from an earlier pass that is not rebuilt now, such as the band in
        /// Distribution3D or a lower pre-alarm that is no longer defined.
        /// </summary>
        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            this.CleanupPrimitives();
            this.lowerPreAlarmPrimitives = null;
            this.preAlarmAreaPrimitives = null;
            this.preAlarmPrimitives = null;
            this.mainAlarmPrimitives = null;

            this.Logarithmic = logarithm;
            this.CurrentDisplayType = displayType;

            Tripel normalize = GetNormalizeFactors(logarithm);

            // In Distribution3D the alarms become point clouds faded by Z like the signal.
            // Otherwise they become line strips, plus a yellow band at alpha 32 filling the space
            // between PreAlarm and MainAlarm.
            if (displayType == DisplayTypes.Distribution3D)
            {
                if (this.LowerPreAlarmDefined)
                {
                    this.lowerPreAlarmPrimitives = CreateDistributionPrimitives(this.LowerPreAlarm, normalize, logarithm, Color.Navy);
                }
                this.preAlarmPrimitives = CreateDistributionPrimitives(this.PreAlarm, normalize, logarithm, Color.Yellow);
                this.mainAlarmPrimitives = CreateDistributionPrimitives(this.MainAlarm, normalize, logarithm, Color.Red);
            }
            else
            {
                if (this.LowerPreAlarmDefined)
                {
                    this.lowerPreAlarmPrimitives = CreateLineStripPrimitives(this.LowerPreAlarm, normalize, logarithm, Color.Navy);
                }
                this.preAlarmAreaPrimitives = CreateAlarmPrimitives(this.PreAlarm, Color.Yellow.NewAlpha(32), this.MainAlarm, Color.Yellow.NewAlpha(32), logarithm, normalize);
                this.preAlarmPrimitives = CreateLineStripPrimitives(this.PreAlarm, normalize, logarithm, Color.Yellow);
                this.mainAlarmPrimitives = CreateLineStripPrimitives(this.MainAlarm, normalize, logarithm, Color.Red);
            }

            // The signal points are built after the alarms; their primitive is not stored because
            // AlarmsVisible does not affect it.
            CreateDistributionPrimitives(CurrentYValues, normalize, logarithm, GetSignalColor());

            // Applies the current flag to the newly built alarm primitives.
            SetAlarmsVisibility();
        }

        protected override void SetYMinMax()
        {
            base.SetYMinMax();
            // The range is widened only when all three arrays exist and alarms are visible. For
            // example, data spanning 10..55 with alarm values spanning 2..90 gives a Y range of
            // 2..90.
            if (mainAlarm != null && this.preAlarm != null && this.LowerPreAlarm != null && AlarmsVisible)
            {
                double mainMinAlarm;
                double mainMaxAlarm;
                GetMinMax(this.mainAlarm, 0, this.mainAlarm.Length - 1, out mainMinAlarm, out mainMaxAlarm);
                double preMinAlarm;
                double preMaxAlarm;
                GetMinMax(this.preAlarm, 0, this.preAlarm.Length - 1, out preMinAlarm, out preMaxAlarm);
                double lowerPreMinAlarm;
                double lowerPreMaxAlarm;
                GetMinMax(this.LowerPreAlarm, 0, this.LowerPreAlarm.Length - 1, out lowerPreMinAlarm, out lowerPreMaxAlarm);

                var minAlarm = Math.Min(Math.Min(lowerPreMinAlarm, preMinAlarm), mainMinAlarm);
                var maxAlarm = Math.Max(Math.Max(lowerPreMaxAlarm, preMaxAlarm), mainMaxAlarm);
                this.InternalYMinimum = Math.Min(this.InternalYMinimum, minAlarm);
                this.InternalYMaximum = Math.Max(this.InternalYMaximum, maxAlarm);
            }
        }

        /// <summary>
        /// Each primitive is checked for null because the last PrepareVertices may not have built
        /// every series.
        /// </summary>
        protected override void SetAlarmsVisibility()
        {
            if (lowerPreAlarmPrimitives != null)
            {
                lowerPreAlarmPrimitives.Visible = AlarmsVisible;
            }
            if (preAlarmPrimitives != null)
            {
                preAlarmPrimitives.Visible = AlarmsVisible;
            }
            if (mainAlarmPrimitives != null)
            {
                mainAlarmPrimitives.Visible = AlarmsVisible;
            }
            if (preAlarmAreaPrimitives != null)
            {
                preAlarmAreaPrimitives.Visible = AlarmsVisible;
            }
        }
        #endregion public
    }
}
