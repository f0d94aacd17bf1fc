/*
 * Defines the AxisChanged callback taken by the X, Y and Z axis constructors, and implements the
 * vertical axis on the Y component of 3D vectors. Unlike the X axis, it can be hidden via Visible
 * and draws a tick mark per label. It skips labels and the unit caption when no unit is set or the
 * unit is DefaultUnits.AlarmStatus, and UpdateLabels skips recalculation for that unit. Render
 * draws the line at the extended scale. It then shifts left by a fixed pixel amount and narrows
 * the Y span by the start and end offsets before placing labels.
 */
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using SharpDX;
using System;
using System.Drawing;
using ElsaFen.LibInternal.Tools.UnitConverter;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public delegate void AxisChanged(AxisBase axis, AxisChange change);

    public class YAxis : AxisBase, IYAxis
    {
        protected static readonly Vector2 LabelsAnchor = new Vector2(-1.0f, 0.1f);
        private static readonly Vector2 UnitAnchor = new Vector2(-1.0f, 2.0f);
        /// <summary>
        /// Pixel shift applied to the left of the axis before labels are drawn, converted by
        /// viewport width.
        /// </summary>
        private const float AxisTransition = 12.0f;

        public YAxis(AxisChanged axisChangeDelegate) : base(axisChangeDelegate)
        {
            // The axis is visible by default.
            Visible = true;
        }

        public bool Visible { get; set; }

        public override string Title => Strings.ViewerY;

        public virtual void RenderTicks(Vector3 scale, Vector3 trans, bool grayScale)
        {
            if (Labels == null)
            {
                return;
            }

            // The tick margin of 8 pixels is converted with the viewport width.
            var margin = 8.0f / DX.Instance.WidthAsFloat;

            for (var i = 0; i < Labels.Count; i++)
            {
                DX.Instance.AxisRenderer.RenderYTicks(scale, trans + Labels[i].Position, margin, grayScale);
            }
        }

        public override double GetComponentFromVector(Vector3 point)
        {
            return point.Y;
        }

        public override Vector3 GetZoomScaleVector(Vector3 start, Vector3 end, Vector3 scale)
        {
            return new Vector3(scale.X, end.Y - start.Y, scale.Z);
        }

        public override Vector3 GetZoomTranslationVector(Vector3 start, Vector3 end, Vector3 translation)
        {
            return new Vector3(translation.X, start.Y, translation.Z);
        }

        public override bool IsZooming(Vector3 start, Vector3 end)
        {
            return Math.Abs(end.Y - start.Y) > 0.025f;
        }

        public override void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd, Matrix rotationMatrix,
          Color color, Vector3 extendedScale)
        {
            if (Visible)
            {
                DX.Instance.AxisRenderer.RenderYAxis(extendedScale, translate, color);

                // Example: on a 1200-pixel-wide viewport, the 12-pixel shift moves translate.X
                // left by 0.01.
                translate.X -= AxisTransition / DX.Instance.WidthAsFloat;
                scale.Y -= offsetStart.Y + offsetEnd.Y;
                translate.Y += offsetStart.Y;

                // With the AlarmStatus unit, or with no unit, neither value labels nor the caption
                // are drawn, though the axis line still is.
                if ((CurrentUnit != null) && (CurrentUnit != DefaultUnits.AlarmStatus))
                {
                    Labels.Render(scale, translate, LabelsAnchor, rotationMatrix, color);

                    // The unit caption sits at the top of the reduced Y span.
                    DX.Instance.TextRenderer.Render(CurrentUnit.LocalizedDisplayName(), new Vector3(translate.X, translate.Y + scale.Y, translate.Z), UnitAnchor, rotationMatrix, color, true);
                }
            }
        }

        public override void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale)
        {
            if (Labels == null)
            {
                return;
            }

            var margin = 8.0f / DX.Instance.WidthAsFloat;

            for (var i = 0; i < Labels.Count; i++)
            {
                DX.Instance.AxisRenderer.RenderYGrid(scale, translate + Labels[i].Position, margin, grayScale);
            }
        }

        public override void UpdateLabels(Vector3 axesScale, bool flat, bool force)
        {
            // For the AlarmStatus unit, no label update takes place at all.
            if (CurrentUnit != DefaultUnits.AlarmStatus)
            {
                var size = GuessMaximumLabelSize();

                float labelHitFactor;
                if (flat)
                {
                    // Flat: the label height plus 8 pixels, as a fraction of viewport height,
                    // doubled; height 14 on an 800-pixel viewport gives 0.055.
                    labelHitFactor = ((size.Height + 8) / DX.Instance.HeightAsFloat) * 2.0f;
                }
                else
                {
                    labelHitFactor = 1.0f / size.Height / size.Height * (size.Height * 1.05f);
                }

                UpdateInternal(axesScale.Y, labelHitFactor, force);
            }
        }

        protected override double CalculateScrollFactor(Vector3 newPosition, Vector3 oldPosition)
        {
            // Scales the Y drag delta by GetFactor.
            return (newPosition.Y - oldPosition.Y) * GetFactor();
        }

        protected override AxisLabel CreateValueLabel(float pos, double value)
        {
            return new AxisLabel(FormatValueStringForAxis(value, DecimalPlacesFormat), CreateVector(pos), Consts.LabelCenterY);
        }

        protected override Vector3 CreateVector(float position)
        {
            // Label vectors lie on Y only, with no offset; the horizontal shift is applied in
            // Render instead.
            return new Vector3(0, position, 0);
        }
    }
}
