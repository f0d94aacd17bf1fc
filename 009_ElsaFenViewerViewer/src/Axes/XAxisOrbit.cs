/*
 * Turns a value axis into radial rings around a centre for an orbit plot. Label positions are
 * measured from the centre, and each label also gets a circular grid ring. Before a label is
 * placed, the original Y limits are passed through ScaleValue. Labels are built into the shared
 * Labels collection. RenderGrid then reads the same collection back, so the labels have to be
 * added before the grid is drawn.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using SharpDX;
using SharpDX.DirectWrite;
using System;
using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public class XAxisOrbit : XAxis
    {
        public XAxisOrbit(AxisChanged axisChangeDelegate) : base(axisChangeDelegate)
        {

        }

        public override string Title { get => Strings.ViewerRadius; }

        /// <summary>
        /// Exposed for callers; none of the code here reads it.
        /// </summary>
        public double NewMaxY { get; set; }

        public double NewMinY { get; set; }

        /// <summary>
        /// OriginalMinY and OriginalMaxY are the limits that label placement works from, once they
        /// have been passed through ScaleValue.
        /// </summary>
        public double OriginalMaxY { get; set; }

        public double OriginalMinY { get; set; }

        public override void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd, Matrix rotationMatrix, System.Drawing.Color color, Vector3 extendedScale)
        {
            // The plain X and Y axes are drawn before the orbit overlay, so the overlay is painted
            // over them.
            DX.Instance.AxisRenderer.RenderXAxis(scale, translate, color);
            DX.Instance.AxisRenderer.RenderYAxis(scale, translate, color);
            DX.Instance.AxisRenderer.RenderXAxisOrbit(scale, translate, color);
            // Vector3 is a struct, so scale and translate are local copies here. Narrowing them to
            // the span between the two offsets has no effect on the caller.
            scale.X = scale.X - offsetStart.X - offsetEnd.X;
            translate.X += offsetStart.X;
            Vector3 labelPosition = translate + new Vector3(scale.X / 2, scale.Y / 2, 0);
            Labels.Render(scale, labelPosition, LabelsAnchor, rotationMatrix, color);
            if (CurrentUnit != null && !SuppressRenderAxxisLabel)
            {
                // Puts the unit name at the right end of the full axis, beyond offsetEnd, at half
                // its height.
                Vector3 position = new Vector3(translate.X + scale.X + offsetEnd.X, translate.Y + scale.Y / 2, translate.Z);
                DX.Instance.TextRenderer.Render(CurrentUnit.LocalizedDisplayName(), position, UnitAnchor, rotationMatrix, color, true);
            }
        }

        public override void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale)
        {
            if (Labels != null)
            {
                Vector3 center = translate + new Vector3(scale.X / 2, scale.Y / 2, 0);
                // Each ring's radius is the label's X position. Y is multiplied by the aspect
                // ratio so the ring looks round on screen. For example, at 1600×800 the ratio is
                // 2, so a label at 0.25 gives a ring (0.25, 0.5). The line thickness is 8/1600 =
                // 0.005, which is about 8 pixels.
                float ratio = DX.Instance.WidthAsFloat / DX.Instance.HeightAsFloat;
                float thickness = 8f / DX.Instance.WidthAsFloat;
                for (int i = 0; i < Labels.Count; i++)
                {
                    var val = new Vector3(Labels[i].Position.X, Labels[i].Position.X * ratio, 0);
                    DX.Instance.AxisRenderer.RenderOrbitGrid(val, center, thickness, grayScale);
                }
            }
        }

        public override SharpDX.RectangleF GuessMaximumLabelSize()
        {
            // Both -Maximum and Maximum are measured because the minus sign can make the negative
            // label the wider one.
            SharpDX.RectangleF size = ViewerMath.GetBiggerRectangle(DX.Instance.MeasureText(ScaleValueString(-Maximum)), DX.Instance.MeasureText(ScaleValueString(Maximum)));
            if (CurrentUnit != null && !SuppressRenderAxxisLabel)
            {
                size = ViewerMath.GetBiggerRectangle(size, DX.Instance.MeasureText(CurrentUnit.LocalizedDisplayName(), TextAlignment.Leading, bold: true));
            }

            return size;
        }
        protected override void AddLabelsLinear(float axisSize, float textSize)
        {
            Labels.Clear();
            // Allows one label per four text widths. For example, an axis of 2 with text of 0.1
            // gives floor(5) = 5 labels.
            int labelCount = (int)Math.Floor(axisSize / 4 / textSize);
            if (labelCount > 1)
            {
                AddNormalLabels(labelCount, axisSize);
            }
            else
            {
                // When there is no room for more than one label, only two are shown: the scaled
                // minimum at a quarter of the axis (the midpoint of the radius) and the scaled
                // maximum at half the axis (the outer edge).
                double minimumValue = ScaleValue(OriginalMinY);
                double maximumValue = ScaleValue(OriginalMaxY);

                float halfAxisSize = axisSize / 2;
                double min = halfAxisSize * 0.5;
                Labels.Add(CreateValueLabel((float)min, minimumValue));
                Labels.Add(CreateValueLabel(halfAxisSize, maximumValue));
            }
            // Clears the flag so the labels are not rebuilt until something marks the axis as
            // changed again.
            Changed = false;
        }
        /// <summary>
        /// Adds labels without clearing Labels first, so the caller has to clear it
        /// (AddLabelsLinear does).
        /// </summary>
        protected override void AddNormalLabels(int labelCount, float axisSize)
        {
            double maximum = ScaleValue(OriginalMaxY);
            double minimum = ScaleValue(OriginalMinY);

            // The distance between two labels (the interval) is adjusted to the real limits: the decade around the range and the division count
            double valueRange = maximum - minimum;
            double decade = ViewerMath.GetDecade(valueRange);
            double interval = Math.Pow(10, decade);

            // The adjustment of the interval based on division count is done by this formula
            double divisor = GetDivisor(valueRange, interval, labelCount, DecimalPlaces, decade);

            if (divisor > 0)
            {
                interval /= divisor;
                // Steps run from -border to +border so they cover both sides of the range. Each
                // step is mapped so that the minimum sits at a quarter of the axis and the maximum
                // at half the axis.
                int border = (int)Math.Ceiling(maximum / interval);

                double halfAxisSize = axisSize / 2f;
                double halfAxisXSize = halfAxisSize * 0.5;

                for (int i = -border; i <= border; i++)
                {
                    // Worked example: with minimum 0, maximum 10 and interval 2.5, border is 4.
                    // The value 0 lands at a quarter of the axis, 10 at half, and -10 at 0. Any
                    // step with a negative position is dropped.
                    double factor = ((i * interval) - minimum) / valueRange;
                    double value = halfAxisXSize + (halfAxisXSize * factor);

                    if (value >= 0)
                    {
                        Labels.Add(CreateValueLabel((float)value, i * interval));
                    }
                }
            }
        }
    }
}
