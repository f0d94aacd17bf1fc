/*
 * Turns JSON condition-monitoring results into a trend and draws each result as a translucent bar
 * coloured by its alarm flag, with training timestamps shown as cursor markers. LoadData fills the
 * X, Y, alarm-limit and alarm-state lists and stores the training timestamps. CreateTrendPrimitive
 * builds the bars. PrepareVertices converts the training timestamps into marker positions, and
 * Render draws them. Render indexes trainingPositions with the training timestamp index, so
 * PrepareVertices must run after LoadData and before Render. SetXMinMax widens the X range so the
 * training timestamps fit.
 */
using ElsaFen.LibInternal.Basics;
namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using ElsaFen.LibInternal.Basics.Constants;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Delegates;
    using ElsaFen.Viewer.Viewer.InterOp.OpTime;
    using ElsaFen.Viewer.Viewer.Structs;
    using MathNet.Numerics.Statistics;
    using Newtonsoft.Json;
    using SharpDX;
    using SharpDX.Direct3D;
    using Color = System.Drawing.Color;

    /// <summary>
    /// Contains Muva data.
    /// </summary>
    public class MuvaTrend : WapiceTrend
    {
        /// <summary>
        /// The training timestamps.
        /// </summary>
        private readonly List<double> trainingTimestamps = new List<double>();

        /// <summary>
        /// The states fields list.
        /// </summary>
        private readonly List<bool> stateValues = new List<bool>();

        /// <summary>
        /// The training positions list.
        /// </summary>
        private readonly List<Vector3> trainingPositions = new List<Vector3>();

        /// <summary>
        /// Loads the data and fills arrays.
        /// </summary>
        /// <param name="dataValues">Data value.</param>
        /// <param name="trainingData">The training data.</param>
        /// <returns>True if success.</returns>
        public bool LoadData(IoTTicketData dataValues, List<double> trainingData)
        {
            bool success = true;
            try
            {
                this.UnitX = DefaultUnits.TrendX;
                this.UnitY = DefaultUnits.Unknown;
                this.UnitZ = DefaultUnits.TrendX;

                // Only the first item's result list is sorted, ordering the entries by their Time
                // strings with an ordinal (character-code) comparison.
                dataValues.Items[0].Result.Sort((a, b) => string.Compare(a.Time, b.Time, StringComparison.Ordinal));

                this.trainingTimestamps.Clear();
                // The caller's list is copied, so later changes to it do not alter the trend.
                this.trainingTimestamps.AddRange(trainingData);

                this.stateValues.Clear();
                List<double> xvalues = new List<double>();
                List<double> aThr = new List<double>();
                List<double> yValue = new List<double>();
                foreach (ItemsItem item in dataValues.Items)
                {
                    foreach (ResItem res in item.Result)
                    {
                        // Each result value is a JSON document holding a list of entries. Each
                        // entry appends one X, Y, limit and alarm flag, so the four lists stay
                        // index-aligned, and CreateTrendPrimitive relies on that when it reads
                        // stateValues[i].
                        MuvaResult muvaResultData = JsonConvert.DeserializeObject<MuvaResult>(res.Value);
                        foreach (MuvaCmResultsItem data in muvaResultData.muvaCmResults)
                        {
                            // ToOADate turns the parsed time into fractional days, so 6 hours
                            // equals 0.25.
                            xvalues.Add(DateTime.Parse(data.timestampUtc).ToOADate());
                            yValue.Add(data.score);
                            aThr.Add(data.alarmScoreLimit);
                            this.stateValues.Add(data.alarm);
                        }
                    }
                }

                // Both alarm levels get the same limits, but each ToArray call makes its own
                // array.
                this.MainAlarm = aThr.ToArray();
                this.PreAlarm = aThr.ToArray();
                // If no entries were read, xvalues[0] throws, and the catch turns that into a
                // false return.
                this.MeasureTime = DateTime.FromOADate(xvalues[0]);
                this.XValues = xvalues.ToArray();
                this.YValues = yValue.ToArray();
            }
            catch (Exception exc)
            {
                // Fields assigned before the failure, such as the units and training timestamps,
                // keep their new values.
                GlobalChangeDelegator.Instance.LogException(exc, "Error in MuvaTrend.Load", true);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Prepare positions.
        /// </summary>
        /// <param name="logarithm">The logarithm.</param>
        /// <param name="normalize">The normalize.</param>
        /// <param name="minimum">The minimum.</param>
        public void PrepareTrainingPositions(Logarithm logarithm, Tripel normalize, Tripel minimum)
        {
            // Positions are rebuilt in timestamp order, one per timestamp. Y and Z pass the global
            // minimum as the value, so every marker shares the same Y and Z.
            this.trainingPositions.Clear();
            foreach (double timestamp in this.trainingTimestamps)
            {
                Vector3 position = new Vector3(
                    BaseData.MakeValue(timestamp, minimum.X, logarithm.X, normalize.X),
                    BaseData.MakeValue(minimum.Y, minimum.Y, logarithm.Y, normalize.Y),
                    BaseData.MakeValue(minimum.Z, minimum.Z, logarithm.Z, normalize.Z));

                this.trainingPositions.Add(position);
            }
        }

        /// <inheritdoc />
        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            base.PrepareVertices(displayType, logarithm, globalMinimum);

            // The markers use the same normalization, logarithm and global minimum as the trend,
            // so they line up with the bars.
            Tripel normalize = this.GetNormalizeFactors(logarithm);
            this.PrepareTrainingPositions(logarithm, normalize, globalMinimum);
        }

        /// <inheritdoc />
        public override void Render(bool setSignalMaterial)
        {
            base.Render(setSignalMaterial);

            // Markers are drawn only when a coordinate system exists and timestamp markers are
            // enabled.
            if (this.CoordinateSystem != null && this.trainingTimestamps != null && this.ShowTimesignalMarkers)
            {
                DX.Instance.CursorRenderer.BeginBatch();
                DX.Instance.DisableClipping();

                Vector3 dataTranslationVector = this.CoordinateSystem.GetDataTranslationVector();
                Vector3 dataScaleVector = this.CoordinateSystem.GetDataScaleVector();

                for (int i = 0; i < this.trainingTimestamps.Count; i++)
                {
                    // Timestamps outside the visible X axis bounds are skipped. Their positions
                    // stay in the list, so the indexes remain aligned.
                    if (!this.CoordinateSystem.IsValueInsideXAxisBounds(this.trainingTimestamps[i]))
                    {
                        continue;
                    }

                    // The normalized position is scaled component-wise and then translated into
                    // scene space.
                    Vector3 position = dataTranslationVector + this.trainingPositions[i].MultiplyComponents(dataScaleVector);
                    DX.Instance.CursorRenderer.RenderCursor(ViewerCursors.MuvaMarker, this.CoordinateSystem.GetCursorScaleVector(), position, Matrix.Identity);
                }

                DX.Instance.CursorRenderer.EndBatch();
            }
        }

        /// <inheritdoc />
        public override void PrepareVerticesForPreview()
        {
            // Preview uses no display type, a default logarithm and a zero global minimum.
            this.PrepareVertices(DisplayTypes.None, default(Logarithm), default(Tripel));
        }

        /// <inheritdoc />
        protected override PrimitiveBase CreateTrendPrimitive(double[] values, Tripel normalize, Logarithm logarithm, Color color, Tripel globalMinimum)
        {
            // Despite its name, meanDelta ends up as the smallest gap between consecutive X
            // values. With fewer than two points it stays at MaxValue until it is capped below.
            double meanDelta = double.MaxValue;
            for (int i = 0; i < this.Count - 1; i++)
            {
                double delta = this.XValue(i + 1) - this.XValue(i);
                if (delta < meanDelta)
                {
                    meanDelta = delta;
                }
            }

            // The gap is capped at 1 and divided by 2.01, which gives a half-width just under half
            // the smallest gap, so neighbouring bars never touch. For example, X values 10, 10.5
            // and 12 give a gap of 0.5 and a half-width of about 0.249, so the first two bars span
            // 9.751–10.249 and 10.251–10.749.
            meanDelta = Math.Min(1, meanDelta);
            meanDelta /= 2.01;

            List<PositionColored> positions = new List<PositionColored>();
            for (int i = 0; i < this.Count; i++)
            {
                // Each bar rises from the trend's MinY to the sample's value.
                float minY = BaseData.MakeValue(this.MinY, globalMinimum.Y, logarithm.Y, normalize.Y);
                float maxY = BaseData.MakeValue(this.YValue(i), globalMinimum.Y, logarithm.Y, normalize.Y);

                float minX = BaseData.MakeValue(this.XValue(i) - meanDelta, globalMinimum.X, logarithm.X, normalize.X);
                float maxX = BaseData.MakeValue(this.XValue(i) + meanDelta, globalMinimum.X, logarithm.X, normalize.X);

                float z = BaseData.MakeValue(this.ZValue(i), globalMinimum.Z, logarithm.Z, normalize.Z);

                // Alarmed samples are orange and the others sea green, both at alpha 128, so
                // overlapping geometry stays visible.
                Color useColor = this.stateValues[i] ? Color.Orange.NewAlpha(128) : Color.SeaGreen.NewAlpha(128);

                // Two triangles, (minX,minY)-(minX,maxY)-(maxX,maxY) and
                // (minX,minY)-(maxX,maxY)-(maxX,minY), form one rectangle of six vertices per
                // sample.
                positions.Add(new PositionColored(new Vector3(minX, minY, z), useColor));
                positions.Add(new PositionColored(new Vector3(minX, maxY, z), useColor));
                positions.Add(new PositionColored(new Vector3(maxX, maxY, z), useColor));

                positions.Add(new PositionColored(new Vector3(minX, minY, z), useColor));
                positions.Add(new PositionColored(new Vector3(maxX, maxY, z), useColor));
                positions.Add(new PositionColored(new Vector3(maxX, minY, z), useColor));
            }

            // All bars share one triangle-list vertex buffer. The primitive is added to Primitives
            // and also returned to the caller.
            ColoredPrimitive primitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, DX.Instance.CreateVertexBuffer(positions), 0, positions.Count);
            this.Primitives.Add(primitive);
            return primitive;
        }

        /// <inheritdoc />
        protected override void SetXMinMax()
        {
            base.SetXMinMax();

            // The MathNet Minimum and Maximum of the training timestamps widen the X range beyond
            // the data, so markers outside the measured span still fall inside the axis.
            if (this.trainingTimestamps.Count > 0)
            {
                this.InternalXMinimum = Math.Min(this.InternalXMinimum, this.trainingTimestamps.Minimum());
                this.InternalXMaximum = Math.Max(this.InternalXMaximum, this.trainingTimestamps.Maximum());
            }
        }
    }
}
