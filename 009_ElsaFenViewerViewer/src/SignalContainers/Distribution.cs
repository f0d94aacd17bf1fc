/*
 * Scatter-type signal: each sample becomes one point at (X, Y) with depth taken from its own entry
 * in ZValues, and points fade by Z so lower Z values draw more transparently. PrepareVertices
 * clears earlier primitives, records the display type and logarithm setting, and calls
 * CreateDistributionPrimitives, which subclasses also use for extra point series. Cursor texts and
 * deltas use the scaled X, Y and Z axis units instead of the time-based texts of CharValBase.
 * SetZMinMax derives the Z range from the per-point values.
 */
using System;
using System.Drawing;

using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;

using SharpDX.Direct3D;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class Distribution : CharValBase
    {
        public override string PreviewText1 => string.Empty;

        public override Bitmap SmallIcon => ImageResourceHelper.GetViewerTrendSmallResourceBitmap();

        public override string TypeAsString => Strings.ViewerDistribution;

        public override BaseData NewInstance()
        {
            return new Distribution();
        }

        /// <summary>
        /// Unlike the base class, X is a plain axis value here, so deltaX is scaled with the X axis
        /// unit instead of being shown as a time span.
        /// </summary>
        public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
        {
            var delta = Tripel.Abs(baseCursor - measureCursor);
            deltaX = this.CoordinateSystem.XAxis.ScaleValueStringWithUnit(delta.X);
            deltaY = this.CoordinateSystem.YAxis.ScaleValueStringWithUnit(delta.Y);
        }

        /// <summary>
        /// Three lines, matching the three values from CreateCursorInfo and the three icons
        /// returned by the icon methods below.
        /// </summary>
        public override string CreateCursorInfoNames()
        {
            return Strings.ViewerXColon + "\n" + Strings.ViewerYColon + "\n" + Strings.ViewerZColon;
        }

        public override string CreateCursorInfo(Tripel cursor)
        {
            return CoordinateSystem.XAxis.ScaleValueStringWithUnit(cursor.X) + "\n" +
                   CoordinateSystem.YAxis.ScaleValueStringWithUnit(cursor.Y) + "\n" +
                   CoordinateSystem.ZAxis.ScaleValueStringWithUnit(cursor.Z);
        }

        public override SmallIcons[] CreateMeasureCursorInfoIcons()
        {
            return new SmallIcons[] { SmallIcons.MeasureCursor, SmallIcons.MeasureCursor, SmallIcons.MeasureCursor };
        }

        public override SmallIcons[] CreateBaseCursorInfoIcons()
        {
            return new SmallIcons[] { SmallIcons.BaseCursor, SmallIcons.BaseCursor, SmallIcons.BaseCursor };
        }

        /// <summary>
        /// Earlier primitives are cleared first, so a repeated call replaces the points instead of
        /// adding a second set; globalMinimum is not used here.
        /// </summary>
        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            this.CleanupPrimitives();

            this.Logarithmic = logarithm;
            this.CurrentDisplayType = displayType;

            Tripel normalize = GetNormalizeFactors(logarithm);

            CreateDistributionPrimitives(CurrentYValues, normalize, logarithm, GetSignalColor());
        }

        /// <summary>
        /// Sample X values become OA dates ten hours apart, starting at the old MeasureTime;
        /// MeasureTime is replaced with the current time only afterwards.
        /// </summary>
        public override void FillWithSampleValues()
        {
            base.FillWithSampleValues();
            this.ZValues = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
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
            this.MeasureTime = System.DateTime.UtcNow;
        }

        public override double ZValue(int index)
        {
            return this.ZValues[index];
        }

        public override void Render(bool setSignalMaterial)
        {
            base.Render(setSignalMaterial);
        }

        internal ColoredPrimitive CreateDistributionPrimitives(double[] values, Tripel normalize, Logarithm logarithm, Color color)
        {
            var vertices = new System.Collections.Generic.List<PositionColored>();

            //The lower the Z value, the lower the alpha value
            var factor = 1 / (this.MaxZ - this.MinZ);
            // Alpha grows linearly with Z from MinZ to MaxZ but never drops below 50. With MinZ 0
            // and MaxZ 9, Z 0 gives 50, Z 4.5 gives 127 after the byte cast, and Z 9 gives 255. If
            // MaxZ is not greater than MinZ, every point gets alpha 255 and factor is not used.
            for (int index = 0; index < this.Count; index++)
            {
                color = color.NewAlpha((byte)(this.MaxZ > this.MinZ ? System.Math.Max(50, (this.ZValue(index) - this.MinZ) * factor * 255) : 255));
                var v = VectorFromIndex(values, index, logarithm, normalize);
                vertices.Add(new PositionColored(v, color));
            }
            // The point list is added to Primitives and also returned, so callers such as
            // DistributionTrend can keep it to switch its visibility.
            var createPrimitive = new ColoredPrimitive(PrimitiveTopology.PointList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
            Primitives.Add(createPrimitive);
            return createPrimitive;
        }

        /// <summary>
        /// With no ZValues the range collapses to 0..0. Otherwise the min and max positions are
        /// searched in CurrentZValues and their values are read back through ZValue, which reads
        /// ZValues.
        /// </summary>
        protected override void SetZMinMax()
        {
            if (this.ZValues == null)
            {
                this.InternalZMinimum = 0;
                this.InternalZMaximum = 0;
            }
            else
            {
                int minIndex;
                int maxIndex;
                GetMinMaxIndex(this.CurrentZValues, 0, this.CurrentZValues.Length - 1, out minIndex, out maxIndex);
                this.InternalZMinimum = ZValue(minIndex);
                this.InternalZMaximum = ZValue(maxIndex);
            }
        }



    }
}
