/*
 * Base for signals drawn over time from characteristic-value data. It builds display texts from
 * CharacValueName, ConfigurationAndJobName and the X range, which it reads as OLE Automation
 * dates. Cursor deltas come out as a time span plus a scaled Y value. CreateAlarmPrimitives turns
 * two per-sample series into a filled band primitive. ZValue returns MeasureTime for every index,
 * so all samples share one depth unless a subclass overrides it, and SetAlarmsVisibility is an
 * empty hook for subclasses that hold alarm primitives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class CharValBase : BaseData, ICharValBase
    {
        #region consts

        private const int PreviewTextLength = 45;
        #endregion

        #region Propertys

        public override string TypeAsString => string.Empty;

        /// <summary>
        /// Yields "name / configuration" when CharacValueName is set, otherwise just
        /// ConfigurationAndJobName; for example "Temp" and "Job1" give "Temp / Job1".
        /// </summary>
        public override string CombinedName
        {
            get
            {
                string result = string.Empty;
                if (!string.IsNullOrEmpty(this.CharacValueName))
                {
                    result += this.CharacValueName + " / ";
                }
                result += this.ConfigurationAndJobName;
                return result;
            }
        }

        public override string SignalComboboxText => this.CombinedName;

        /// <summary>
        /// The second line shows the X range: MinX and MaxX are read as OA dates, shifted to local
        /// time and formatted with the resource culture.
        /// </summary>
        public override string DiagramTopText
        {
            get
            {
                return (!string.IsNullOrEmpty(this.CharacValueName) ? this.CharacValueName + " / " : string.Empty) + this.ConfigurationAndJobName + "\n" + DateTime.FromOADate(this.MinX).ToLocalTime().ToString(ResourceHelperBase.Culture) + " - " + DateTime.FromOADate(this.MaxX).ToLocalTime().ToString(ResourceHelperBase.Culture);
            }
        }

        public override string PreviewText1
        {
            get
            {
                String addToText = this.CharacValueName;
                return String.Format("{0} {1} {2}", Strings.ViewerTrend,
                    Strings.Colon, addToText);
            }
        }

        /// <summary>
        /// diff.Days truncates, so the suffix appears only once MaxX is at least one full day
        /// behind now: 1.9 days adds "1", and 0.9 days adds nothing. FromOADate yields an
        /// unspecified kind, which ToUniversalTime treats as local time.
        /// </summary>
        public override string PreviewText2
        {
            get
            {
                String result = base.PreviewText2;
                TimeSpan diff = DateTime.UtcNow - DateTime.FromOADate(this.MaxX).ToUniversalTime();
                if (diff.Days > 0)
                    result += " / " + String.Format(Strings.ViewerTrendPreviewDaysWithoutData, diff.Days);

                return result;
            }
        }

        public override Bitmap SmallIcon => ImageResourceHelper.GetViewerTrendSmallResourceBitmap();

        #endregion
        /// <summary>
        /// Every index maps to the same depth, MeasureTime as an OA date; Distribution overrides
        /// this to read per-point values.
        /// </summary>
        public override double ZValue(int index)
        {
            return this.MeasureTime.ToOADate();
        }

        public override BaseData NewInstance()
        {
            return new CharValBase();
        }

        /// <summary>
        /// deltaX is the absolute time between the two cursors' X values taken as OA dates, shown
        /// as a TimeSpan string; deltaY formats the absolute Y difference with the Y axis unit.
        /// </summary>
        public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
        {
            var delta = Tripel.Abs(baseCursor - measureCursor);
            deltaX = (DateTime.FromOADate(baseCursor.X) - DateTime.FromOADate(measureCursor.X)).Duration().ToString();
            deltaY = this.CoordinateSystem.YAxis.ScaleValueStringWithUnit(delta.Y);
        }

        /// <summary>
        /// Builds a filled band between two per-sample series and appends the primitive to
        /// Primitives as well as returning it. DistributionTrend uses it for the pre-alarm to
        /// main-alarm band.
        /// </summary>
        protected ColoredPrimitive CreateAlarmPrimitives(double[] first, Color firstColor, double[] last, Color lastColor, Logarithm logarithm, Tripel normalize)
        {
            // With one sample there is no segment to fill, so only a two-vertex strip from the
            // first to the last value at that sample is emitted.
            if (this.Count == 1)
            {
                var vertices = new List<PositionColored>();
                for (int index = 0; index < this.Count; index++)
                {
                    vertices.Add(new PositionColored(VectorFromIndex(first, index, logarithm, normalize), firstColor));
                    vertices.Add(new PositionColored(VectorFromIndex(last, index, logarithm, normalize), lastColor));
                }
                var createPrimitive = new ColoredPrimitive(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
                Primitives.Add(createPrimitive);
                return createPrimitive;
            }
            else
            {
                var vertices = new List<PositionColored>();
                // With zero samples the loop does not run and the list stays empty. For n samples
                // it emits n-1 quads of six vertices each, so 4 samples give 18 vertices.
                for (int index = 0; index < this.Count - 1; index++)
                {
                    var first0 = VectorFromIndex(first, index, logarithm, normalize);
                    var last0 = VectorFromIndex(last, index, logarithm, normalize);
                    var first1 = VectorFromIndex(first, index + 1, logarithm, normalize);
                    // Setting the right edge to the left sample's values makes each segment hold
                    // its value until the next sample, giving a step-shaped band instead of a
                    // sloped one.
                    first1.Y = first0.Y;
                    var last1 = VectorFromIndex(last, index + 1, logarithm, normalize);
                    last1.Y = last0.Y;
                    //First triangle is first0 - last0 - first1
                    vertices.Add(new PositionColored(first0, firstColor));
                    vertices.Add(new PositionColored(last0, lastColor));
                    vertices.Add(new PositionColored(first1, lastColor));
                    //Second triangle is first1 - last0 - last1
                    vertices.Add(new PositionColored(first1, firstColor));
                    vertices.Add(new PositionColored(last0, lastColor));
                    vertices.Add(new PositionColored(last1, lastColor));

                }

                var createPrimitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
                Primitives.Add(createPrimitive);
                return createPrimitive;
            }
        }

        /// <summary>
        /// Empty here; subclasses that keep alarm primitives override it to apply their visibility
        /// flag.
        /// </summary>
        protected virtual void SetAlarmsVisibility()
        {
        }

    }
}
