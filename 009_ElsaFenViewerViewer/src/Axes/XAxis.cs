/*
 * Implements the horizontal axis by mapping the shared AxisBase logic onto the X component of 3D
 * vectors for zoom, scroll and label positions. It draws through the DX singleton: the axis line,
 * value labels, optional start and end markers, and the unit caption. Render draws the line at the
 * extended scale first. It then narrows the X scale and shifts the translation by the start and
 * end offsets, so labels and markers use the padded span. UpdateLabels derives a spacing factor
 * from the estimated largest label and passes it with the X scale to UpdateInternal.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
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
    public class XAxis : AxisBase, IXAxis
    {
        /// <summary>
        /// Anchors passed to the text renderer. The value labels use LabelsAnchor, and the unit
        /// caption uses UnitAnchor.
        /// </summary>
        protected static readonly Vector2 LabelsAnchor = new Vector2(0.0f, -0.5f);
        protected static readonly Vector2 UnitAnchor = new Vector2(1.0f, 0.5f);

        /// <summary>
        /// These are pixel distances, divided by the viewport width or height before use.
        /// </summary>
        protected const float LabelsTranslation = 16.0f;
        protected const float UnitPixelOffset = 4.0f;
        /// <summary>
        /// Used as the Y offset of every label vector built by CreateVector.
        /// </summary>
        private const float AxisTransition = -16.0f;

        public XAxis(AxisChanged axisChangeDelegate)
            : base(axisChangeDelegate)
        {
        }

        public bool ShowStartEndMarkers { get; set; }

        public override string Title => Strings.ViewerX;

        public override void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd,
          Matrix rotationMatrix, Color color, Vector3 extendedScale)
        {
            // The line is drawn before scale is adjusted, so it spans the full extended width
            // while labels use the reduced span; Vector3 is a struct, so these changes stay local
            // to this call.
            DX.Instance.AxisRenderer.RenderXAxis(extendedScale, translate, color);

            // Example: scale.X 1.0 with offsetStart.X 0.05 and offsetEnd.X 0.05 gives scale.X 0.9
            // and moves translate.X right by 0.05.
            scale.X -= offsetStart.X + offsetEnd.X;
            translate.X += offsetStart.X;

            Labels.Render(scale, translate, LabelsAnchor, rotationMatrix, color);

            if (ShowStartEndMarkers)
            {
                // Distance of the data start from the visible start, clamped to 0 when the data
                // begins at or before the visible minimum.
                double offsetLeft = DataMinimum - NormalizedMinimum;
                if (DataMinimum <= NormalizedMinimum)
                {
                    offsetLeft = 0;
                }

                // Measured from NormalizedMinimum as well, and clamped to the full visible span
                // when the data ends at or beyond the visible maximum.
                double offsetRight = DataMaximum - NormalizedMinimum;
                if (DataMaximum >= NormalizedMaximum)
                {
                    offsetRight = NormalizedMaximum - NormalizedMinimum;
                }

                // Left
                var relBarLeft = (scale.X * offsetLeft) / (NormalizedMaximum - NormalizedMinimum);
                // Example: normalized range 0..100, DataMinimum 20, scale.X 0.9, translate.X 0.05
                // gives relBarLeft 0.18 and screenPosLeft 0.23.
                var screenPosLeft = relBarLeft + translate.X;
                // The marker anchor sits at the axis's Y translation plus its Y scale, at Z 0, and
                // is projected to 2D coordinates for drawing the icon.
                var iconAnchorLeft = DX.Instance.ProjectTo2D(new Vector3((float)screenPosLeft, translate.Y + scale.Y, 0));

                // Right
                var relBarRight = (scale.X * offsetRight) / (NormalizedMaximum - NormalizedMinimum);
                var screenPosRight = relBarRight + translate.X;
                var iconAnchorRight = DX.Instance.ProjectTo2D(new Vector3((float)screenPosRight, translate.Y + scale.Y, 0));

                DX.Instance.DrawStartEndIcon(StartEndMarker.MarkerStart, iconAnchorLeft.X, iconAnchorLeft.Y);
                DX.Instance.DrawStartEndIcon(StartEndMarker.MarkerEnd, iconAnchorRight.X, iconAnchorRight.Y);
            }

            // The unit caption appears only when a unit is set and SuppressRenderAxxisLabel is
            // false.
            if ((CurrentUnit != null) && !SuppressRenderAxxisLabel)
            {
                // Placed 4 pixels past the right end of the reduced span, converted into a width
                // fraction.
                var unitPos = new Vector3(translate.X + scale.X + UnitPixelOffset / DX.Instance.WidthAsFloat, translate.Y, translate.Z);

                DX.Instance.TextRenderer.Render(CurrentUnit.LocalizedDisplayName(), unitPos, UnitAnchor, rotationMatrix, color, true);
            }
        }

        public override void UpdateLabels(Vector3 axesScale, bool flat, bool force)
        {
            var size = GuessMaximumLabelSize();

            float labelHitFactor;
            // Flat: the label width plus 8 pixels, as a fraction of viewport width, doubled; width
            // 40 on a 1000-pixel viewport gives 0.096. Otherwise the factor is width × 1.05 /
            // height²; width 40 and height 10 give 0.42.
            if (flat)
            {
                labelHitFactor = ((size.Width + 8) / DX.Instance.WidthAsFloat) * 2.0f;
            }
            else
            {
                labelHitFactor = 1.0f / size.Height / size.Height * (size.Width * 1.05f);
            }

            UpdateInternal(axesScale.X, labelHitFactor, force);
        }

        public override double GetComponentFromVector(Vector3 point)
        {
            return point.X;
        }

        public override bool IsZooming(Vector3 start, Vector3 end)
        {
            return Math.Abs(end.X - start.X) > 0.025f;
        }

        public override Vector3 GetZoomScaleVector(Vector3 start, Vector3 end, Vector3 scale)
        {
            return new Vector3(end.X - start.X, scale.Y, scale.Z);
        }

        public override Vector3 GetZoomTranslationVector(Vector3 start, Vector3 end, Vector3 translation)
        {
            return new Vector3(start.X, translation.Y, translation.Z);
        }

        public override void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale)
        {
            // Nothing is drawn until labels exist.
            if (Labels == null)
            {
                return;
            }

            // Each grid line starts 16 pixels in Y from its label position, with an 8-pixel
            // margin, both converted by viewport height.
            var label = new Vector3(0, LabelsTranslation / DX.Instance.HeightAsFloat, 0);
            var margin = 8.0f / DX.Instance.HeightAsFloat;

            for (var i = 0; i < Labels.Count; i++)
            {
                DX.Instance.AxisRenderer.RenderXGrid(scale, translate + Labels[i].Position + label, margin, grayScale);
            }
        }

        protected override Vector3 CreateVector(float position)
        {
            // Label vectors carry the position on X and a fixed -16-pixel Y offset.
            return new Vector3(position, AxisTransition / DX.Instance.HeightAsFloat, 0);
        }

        protected override double CalculateScrollFactor(Vector3 newPosition, Vector3 oldPosition)
        {
            // Scales the X drag delta by GetFactor.
            return (newPosition.X - oldPosition.X) * GetFactor();
        }

        protected override AxisLabel CreateValueLabel(float pos, double value)
        {
            // Values are formatted with DecimalPlacesFormat and centred using Consts.LabelCenterX.
            var displayValue = FormatValueStringForAxis(value, DecimalPlacesFormat);
            return new AxisLabel(displayValue, CreateVector(pos), Consts.LabelCenterX);
        }
    }
}
