/*
 * Extends a trend with alarm curves, a running lookup and time-ranged status thresholds. LoadData
 * fills X, Y, the alarm arrays and the running map from the first result item. Status labels,
 * appended at load or replaced by UpdateMachineStatus, then shape drawing. When labels exist, each
 * trend segment is drawn in full colour above the threshold in force and tinted below it, split
 * where it crosses. PrepareVertices then adds a black line for each label's threshold.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using SharpDX;
using SharpDX.Direct3D;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using Color = System.Drawing.Color;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.InterOp.OpTime
{
    public class WapiceTrend : Trend
    {
        /// <summary>
        /// Only the MachineStatusLabel entries supply thresholds and lines.
        /// </summary>
        private readonly List<FeedbackBase> statusLabels = new List<FeedbackBase>();

        private ColoredPrimitive runningPrimitive;

        /// <summary>
        /// Keyed by the OLE Automation date of a sample. IsRunning needs an exact key match with a
        /// positive value.
        /// </summary>
        public Dictionary<double, double> MachineRunning { get; protected set; } = new Dictionary<double, double>();

        public override bool HasRunningInfo => MachineRunning.Count > 0;

        public bool LoadData(IoTTicketData dataValues, List<Tuple<double, double>> mainAlarmValues,
            List<Tuple<double, double>> preAlarmValues, List<Tuple<double, double>> running,
            List<MachineStatusLabel> status)
        {
            // Appended before the try, so the labels stay even if loading fails.
            statusLabels.AddRange(status);
            try
            {
                UnitX = DefaultUnits.TrendX;
                UnitZ = DefaultUnits.TrendX;

                // Results are ordered by their raw time strings using ordinal comparison.
                // DateTime.Parse then reads them with the current culture, and each is stored as
                // an OLE Automation date.
                dataValues.Items[0].Result.Sort((a, b) => string.Compare(a.Time, b.Time, StringComparison.Ordinal));
                var datesOfMeasurements = dataValues.Items.FirstOrDefault()?.Result.Select(a => DateTime.Parse(a.Time))
                    .Select(a => a.ToOADate()).ToArray();
                if (datesOfMeasurements?.Length > 0)
                {
                    // The alarm arrays start as NaN, so samples before every line's start have no
                    // alarm. Each line sets all samples at or after its start, which lets later
                    // lines overwrite earlier ones. Example: lines (10, 5) and (20, 7) over dates
                    // 5, 15, 25 give NaN, 5, 7.
                    double[] mainAlarm = Enumerable.Repeat(double.NaN, datesOfMeasurements.Length).ToArray();
                    double[] preAlarm = Enumerable.Repeat(double.NaN, datesOfMeasurements.Length).ToArray();
                    foreach (var alarmline in mainAlarmValues)
                    {
                        for (int y = 0; y < mainAlarm.Length; y++)
                        {
                            if (datesOfMeasurements[y] >= alarmline.Item1)
                            {
                                mainAlarm[y] = alarmline.Item2;
                            }
                        }
                    }

                    foreach (var alarmline in preAlarmValues)
                    {
                        for (int y = 0; y < preAlarm.Length; y++)
                        {
                            if (datesOfMeasurements[y] >= alarmline.Item1)
                            {
                                preAlarm[y] = alarmline.Item2;
                            }
                        }
                    }

                    MainAlarm = mainAlarm;
                    PreAlarm = preAlarm;
                    MeasureTime = DateTime.FromOADate(datesOfMeasurements[0]);

                    XValues = datesOfMeasurements;
                    // Values are parsed with invariant culture, so a dot is the decimal separator.
                    YValues = dataValues.Items.FirstOrDefault()?.Result
                        .Select(a => Convert.ToDouble(a.Value, NumberFormatInfo.InvariantInfo)).ToArray();

                    // A fresh map replaces the old one. For a duplicate key, the first value in
                    // the list is kept.
                    MachineRunning = new Dictionary<double, double>();
                    foreach (var tuple in running)
                    {
                        if (!MachineRunning.ContainsKey(tuple.Item1))
                        {
                            MachineRunning.Add(tuple.Item1, tuple.Item2);
                        }
                    }
                }

                // True only when at least one sample was loaded. A thrown exception is logged and
                // reported as false.
                return datesOfMeasurements?.Length > 0;
            }
            catch (Exception ex)
            {
                GlobalChangeDelegator.Instance.LogException(ex, "Error in WapiceTrend.Load", true);
            }

            return false;
        }

        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            base.PrepareVertices(displayType, logarithm, globalMinimum);
            PrepareRunningPrimitive(logarithm, globalMinimum);
        }

        public void UpdateMachineStatus(List<FeedbackBase> feedback)
        {
            statusLabels.Clear();
            statusLabels.AddRange(feedback);
        }

        protected override PrimitiveBase CreateTrendPrimitive(double[] values, Tripel normalize,
            Logarithm logarithm,
            Color color, Tripel globalMinimum)
        {
            // Without status labels, the base trend line is used unchanged.
            if (statusLabels.Count == 0)
            {
                return base.CreateTrendPrimitive(values, normalize, logarithm, color, globalMinimum);
            }

            var points = new List<PositionColored>();
            // A single sample becomes a two-vertex line strip collapsed onto that point.
            if (Count == 1)
            {
                points.Add(new PositionColored(VectorFromIndex(values, 0, logarithm, normalize), color));
                points.Add(new PositionColored(VectorFromIndex(values, 0, logarithm, normalize), color));
                var pointPrimitive2 = new MonochromePrimitive(PrimitiveTopology.LineStrip,
                    DX.Instance.CreateVertexBuffer(points), 0, points.Count, color);
                Primitives.Add(pointPrimitive2);
                return pointPrimitive2;
            }

            // tint the colors with alpha for the insufficient parts.
            var alphaColor = color.NewAlpha(32);

            // A sample keeps the full colour only when strictly above its threshold, so a sample
            // equal to it is tinted. At a crossing, two vertices at the intersection are inserted,
            // one per colour, so the colour switches there instead of blending along the segment.
            // Both ends are compared with sample i's threshold.
            for (int i = 0; i < Count - 1; i++)
            {
                double threshold = GetMachineStatusThreshold(i);
                points.Add(new PositionColored(VectorFromIndex(values, i, logarithm, normalize),
                    YValue(i) > threshold ? color : alphaColor));
                // Both (i, i+1) on different sides
                if (YValue(i) < threshold && YValue(i + 1) > threshold)
                {
                    var intersect = Intersect(normalize, logarithm, globalMinimum, i, threshold);
                    points.Add(new PositionColored(intersect, alphaColor));
                    points.Add(new PositionColored(intersect, color));
                }
                // Both (i, i+1) on different sides reversed
                else if (YValue(i) > threshold && YValue(i + 1) < threshold)
                {
                    var intersect = Intersect(normalize, logarithm, globalMinimum, i, threshold);
                    points.Add(new PositionColored(intersect, color));
                    points.Add(new PositionColored(intersect, alphaColor));
                }
            }

            points.Add(new PositionColored(VectorFromIndex(values, Count - 1, logarithm, normalize),
                YValue(Count - 1) > GetMachineStatusThreshold(Count - 1) ? color : color.NewAlpha(32)));
            var pointPrimitive = new ColoredPrimitive(PrimitiveTopology.LineStrip,
                DX.Instance.CreateVertexBuffer(points), 0, points.Count);
            Primitives.Add(pointPrimitive);
            return pointPrimitive;
        }

        protected override bool IsRunning(double value)
        {
            return MachineRunning.ContainsKey(value) && MachineRunning[value] > 0;
        }

        /// <summary>
        /// Intersects segment k to k+1 with the horizontal threshold line over the same X span, in
        /// data units. The point is then mapped into drawing space with the trend's minimum,
        /// logarithm and normalization, taking Z from sample k.
        /// </summary>
        private Vector3 Intersect(Tripel normalize, Logarithm logarithm, Tripel globalMinimum, int k, double threshold)
        {
            Tripel a = new Tripel(XValue(k), YValue(k), 0);
            Tripel b = new Tripel(XValue(k + 1), YValue(k + 1), 0);
            Tripel lineThresholdA = new Tripel(XValue(k), threshold, 0);
            Tripel lineThresholdB = new Tripel(XValue(k + 1), threshold, 0);
            Tripel intersect = BaseData.IntersectLineSegment(a, b, lineThresholdA, lineThresholdB);

            return new Vector3(BaseData.MakeValue(intersect.X, globalMinimum.X, logarithm.X, normalize.X),
                BaseData.MakeValue(intersect.Y, globalMinimum.Y, logarithm.Y, normalize.Y),
                BaseData.MakeValue(ZValue(k), globalMinimum.Z, logarithm.Z, normalize.Z));
        }

        private double GetMachineStatusThreshold(int index)
        {
            // Defaults to MinY when no label covers the sample. Otherwise the first label whose
            // start-inclusive, end-exclusive date range contains the sample's X decides.
            double value = MinY;
            if (index < Count)
            {
                double x = XValue(index);
                foreach (var valueStatus in statusLabels)
                {
                    if (valueStatus is MachineStatusLabel status)
                    {
                        if (x >= valueStatus.RangeStartDate.ToOADate() && x < valueStatus.RangeEndDate.ToOADate())
                        {
                            value = status.Threshold;
                            break;
                        }
                    }
                }
            }

            return value;
        }

        private void PrepareRunningPrimitive(Logarithm logarithm, Tripel globalMinimum)
        {
            if (statusLabels.Count > 0)
            {
                // The normalization factors are computed here from the logarithm settings.
                var n = GetNormalizeFactors(logarithm);

                var points = new List<PositionColored>();
                foreach (var valueStatus in statusLabels)
                {
                    if (valueStatus is MachineStatusLabel status)
                    {
                        float x1 = BaseData.MakeValue(status.RangeStartDate.ToOADate(), globalMinimum.X,
                            logarithm.X, n.X);
                        float x2 = BaseData.MakeValue(status.RangeEndDate.ToOADate(), globalMinimum.X,
                            logarithm.X, n.X);
                        float y = BaseData.MakeValue(status.Threshold, globalMinimum.Y, logarithm.Y, n.Y);

                        // Each label adds a black vertex pair at its threshold height, from start
                        // to end date. LineList draws every pair as a separate segment.
                        points.Add(new PositionColored(x1, y, 0, Color.Black));
                        points.Add(new PositionColored(x2, y, 0, Color.Black));
                    }
                }

                runningPrimitive = new ColoredPrimitive(PrimitiveTopology.LineList,
                    DX.Instance.CreateVertexBuffer(points),
                    0, points.Count);

                Primitives.Add(runningPrimitive);
            }
        }
    }
}
