/*
 * Implements the depth axis on the Z component of 3D vectors, matching XAxis and YAxis for zoom,
 * scroll, grid and label placement. Render draws the axis with the given scale and translation,
 * then the labels. When a unit is set, it adds the unit caption at translate.Z plus scale.Z. In
 * flat mode, the label spacing factor also depends on the current Z scale.
 */
using System;
using System.Drawing;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using SharpDX;
using ElsaFen.LibInternal.Tools.UnitConverter;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public class ZAxis : AxisBase, IZAxis
    {
        private static readonly Vector2 LabelsAnchor = new Vector2(0.0f, -0.5f);
        private static readonly Vector2 UnitAnchor = new Vector2(-1.0f, 0.5f);

        public ZAxis(AxisChanged axisChangeDelegate) : base(axisChangeDelegate)
        {
        }

        public override string Title => Strings.ViewerZ;

        public override double GetComponentFromVector(Vector3 point)
        {
            return point.Z;
        }

        public override Vector3 GetZoomScaleVector(Vector3 start, Vector3 end, Vector3 scale)
        {
            return new Vector3(scale.X, scale.Y, end.Z - start.Z);
        }

        public override Vector3 GetZoomTranslationVector(Vector3 start, Vector3 end, Vector3 translation)
        {
            return new Vector3(translation.X, translation.Y, start.Z);
        }

        public override void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale)
        {
            if (Labels == null)
            {
                return;
            }

            // The grid margin of 8 pixels is converted with the viewport height.
            var margin = 8.0f / DX.Instance.HeightAsFloat;

            for (var i = 0; i < Labels.Count; i++)
            {
                DX.Instance.AxisRenderer.RenderZGrid(scale, translate + Labels[i].Position, margin, grayScale);
            }
        }

        public override bool IsZooming(Vector3 start, Vector3 end)
        {
            // A drag counts as a zoom only when its Z extent exceeds 0.025.
            return Math.Abs(end.Z - start.Z) > 0.025f;
        }

        public override void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd,
          Matrix rotationMatrix, Color color, Vector3 extendedScale)
        {
            DX.Instance.AxisRenderer.RenderZAxis(scale, translate, color);

            Labels.Render(scale, translate, LabelsAnchor, rotationMatrix, color);

            if (CurrentUnit != null)
            {
                DX.Instance.TextRenderer.Render(CurrentUnit.LocalizedDisplayName(), new Vector3(translate.X, translate.Y, translate.Z + scale.Z), UnitAnchor,
                  rotationMatrix, color, true);
            }
        }

        public override void UpdateLabels(Vector3 axesScale, bool flat, bool force)
        {
            var size = GuessMaximumLabelSize();

            float labelHitFactor;
            if (flat)
            {
                // Flat: example label width 40, viewport width 1000 and axesScale.Z 0.5 give 48 /
                // 2000 = 0.024; a larger Z scale raises the factor.
                labelHitFactor = (size.Width + 8) / (DX.Instance.WidthAsFloat / axesScale.Z);
            }
            else
            {
                // The same aspect-based factor as the X axis: width × 1.05 / height².
                labelHitFactor = 1.0f / size.Height / size.Height * (size.Width * 1.05f);
            }

            UpdateInternal(axesScale.Z, labelHitFactor, force);
        }

        protected override double CalculateScrollFactor(Vector3 newPosition, Vector3 oldPosition)
        {
            // Scales the Z drag delta by GetFactor.
            return (newPosition.Z - oldPosition.Z) * GetFactor();
        }

        protected override AxisLabel CreateValueLabel(float pos, double value)
        {
            return new AxisLabel(FormatValueStringForAxis(value, DecimalPlacesFormat), CreateVector(pos), Consts.LabelCenterZ);
        }

        protected override Vector3 CreateVector(float position)
        {
            // Label vectors lie on Z only, with no offset.
            return new Vector3(0, 0, position);
        }
    }
}
