/*
 * Defines the orbit view's 2D coordinate system, which reads a point's X/Y as a polar position:
 * the angle is shown with the Y axis title and the radius with the X axis title. The constructor
 * builds orbit-specific X and Y axes and a plain Z axis, each with a display unit chosen by
 * UnitConverter. UpdateOffsets stores DataDisplayOffsetStart/End, and RenderGrid and
 * UpdateAxesLabels shrink and shift the drawing area by whatever values it last stored. Radii are
 * mapped back through the signals' new and original Y ranges, which UpdateAxesLabels also copies
 * onto the X axis. Scrolling and zooming are turned off.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.CoordinateSystems
{
    public class CoordinateSystemOrbit : CoordinateSystem2D
    {
        /// <summary>
        /// Label margin in pixels; UpdateOffsets divides it by the window size and doubles it,
        /// giving units in which the full width or height spans 2.
        /// </summary>
        private const float LabelsOffset = 50f;

        public CoordinateSystemOrbit(Unit unitX, Unit unitY, Unit unitZ, Logarithm logarithm,
            AxisChanged axisChangeDelegate,
            IToolTipWrapper tooltip)
            : base(unitX, unitY, unitZ, logarithm, axisChangeDelegate, tooltip)
        {
            // Each axis keeps its source unit as OriginalUnit and gets the display unit and
            // auto-scale flag chosen by the converter; newUnit and autoScale are reused across all
            // three calls.
            Unit newUnit;
            bool autoScale;
            UnitConverter.Instance.GetDisplayUnit(unitX, out newUnit, out autoScale);
            XAxis = new XAxisOrbit(axisChangeDelegate)
            {
                OriginalUnit = unitX, CurrentUnit = newUnit, AutoScale = autoScale, Logarithmic = logarithm.X
            };

            UnitConverter.Instance.GetDisplayUnit(unitY, out newUnit, out autoScale);
            YAxis = new YAxisOrbit(axisChangeDelegate)
            {
                OriginalUnit = unitY, CurrentUnit = newUnit, AutoScale = autoScale, Logarithmic = logarithm.Y
            };

            UnitConverter.Instance.GetDisplayUnit(unitZ, out newUnit, out autoScale);
            ZAxis = new ZAxis(axisChangeDelegate)
            {
                OriginalUnit = unitZ, CurrentUnit = newUnit, AutoScale = autoScale, Logarithmic = logarithm.Z
            };
        }

        public void UpdateOffsets()
        {
            // Half the scaled window size in pixels on each side; fDif is half their difference,
            // the extra space of the longer side that is split between its two ends.
            float scaleWidth = DX.Instance.WidthAsFloat * Scale.X / 2;
            float scaleHeight = DX.Instance.HeightAsFloat * Scale.Y / 2;
            float fDif = Math.Abs(scaleHeight - scaleWidth) / 2;
            // Example: width 800, height 600, scale 1 gives 400 against 300 and fDif 50;
            // offsetWidth is 50/800*2 = 0.125, offsetHeight about 0.167, and xOffset is 50/800*2 +
            // 0.125 = 0.25, so X loses 0.25 at each end while Y loses only the label margin.
            if (scaleWidth > scaleHeight)
            {
                float offsetWidth = LabelsOffset / DX.Instance.WidthAsFloat * 2;
                float offsetHeight = LabelsOffset / DX.Instance.HeightAsFloat * 2;
                float xOffset = (fDif) / DX.Instance.WidthAsFloat * 2 + offsetWidth;
                DataDisplayOffsetStart = new Vector3(xOffset, offsetHeight, 0.0f);
                DataDisplayOffsetEnd = new Vector3(xOffset, offsetHeight, 0.0f);
                return;
            }

            // Taller than wide, or equal (then fDif is 0 and both offsets are just the label
            // margin): the vertical side absorbs the difference instead.
            float offsetWidth2 = LabelsOffset / DX.Instance.WidthAsFloat * 2;
            float offsetHeight2 = LabelsOffset / DX.Instance.HeightAsFloat * 2;
            float yOffset = (fDif) / DX.Instance.HeightAsFloat * 2 + offsetHeight2;
            DataDisplayOffsetStart = new Vector3(offsetWidth2, yOffset, 0.0f);
            DataDisplayOffsetEnd = new Vector3(offsetWidth2, yOffset, 0.0f);
        }

        public override string GetMouseText(int mouseX, int mouseY, double zValue, DisplayTypes displayType)
        {
            Tripel values = GetValuesAt(mouseX, mouseY, zValue);
            (double xPhi, double xRadius) = CalculatePhiAndRadius(values);
            // The angle is printed with three decimals in degrees, and the X axis formats the
            // radius together with its unit.
            return $"{YAxis.Title}: {xPhi.ToString("0.000")}° / {XAxis.Title}: {XAxis.ScaleValueStringWithUnit(xRadius)}";
        }

        public Tuple<double, double> CalculatePhiAndRadius(Tripel value)
        {
            // Radius is the distance from the origin; Atan2 gives -180° to 180°, and the check
            // below shifts negatives into 0° to 360°, so -90° becomes 270°.
            double radius = Math.Sqrt(Math.Pow(value.X, 2) + Math.Pow(value.Y, 2));
            double phi = ViewerMath.RadianToDegree(Math.Atan2(value.Y, value.X));

            // Linear map of the radius from the scaled range [NewMinY, NewMaxY] back to the
            // signal's original range; with new 0..1 and original 10..110, a radius of 0.5 becomes
            // 60.
            radius = (radius - Signals.NewMinY) / (Signals.NewMaxY - Signals.NewMinY) *
                     (Signals.OriginalMaxY - Signals.OriginalMinY) + Signals.OriginalMinY;
            if (phi < 0)
            {
                phi = 360 + phi;
            }

            return new Tuple<double, double>(phi, radius);
        }

        public override void RenderGrid(bool grayScale, IBaseData currentSignal)
        {
            // Clipping covers the full extended area, while the grids below are drawn inside it
            // after removing the offsets.
            DX.Instance.Enable2DClipping(ExtendedScale, Translation);

            Vector3 newScale = ExtendedScale;
            newScale.X = newScale.X - DataDisplayOffsetStart.X - DataDisplayOffsetEnd.X;
            Vector3 newTranslation = Translation;
            newTranslation.X += DataDisplayOffsetStart.X;
            // && binds tighter than ||: the X grid is drawn for any non-orbit display type, and in
            // the orbit display only when currentSignal belongs to this system's signals.
            if (Signals.Contains(currentSignal) &&
                Signals.CurrentDisplayType == DisplayTypes.Orbit ||
                Signals.CurrentDisplayType != DisplayTypes.Orbit)
            {
                XAxis.RenderGrid(newScale, newTranslation, grayScale);
            }

            // The Y grid removes the offsets on both axes, while the X grid above was narrowed
            // only horizontally.
            newTranslation = Translation;
            newTranslation += DataDisplayOffsetStart;
            newScale = ExtendedScale;
            newScale.X -= DataDisplayOffsetStart.X + DataDisplayOffsetEnd.X;
            newScale.Y -= DataDisplayOffsetStart.Y + DataDisplayOffsetEnd.Y;
            if (Signals.Contains(currentSignal) &&
                Signals.CurrentDisplayType == DisplayTypes.Orbit ||
                Signals.CurrentDisplayType != DisplayTypes.Orbit)
            {
                YAxis.RenderGrid(newScale, newTranslation, grayScale);
            }

            // Ticks are drawn outside the signal check, so they appear even when both grids are
            // skipped.
            YAxis.RenderTicks(newScale, newTranslation + AxisOffset, grayScale);
        }

        public override void UpdateAxesLabels(Vector3 scale, bool force)
        {
            // Labels are laid out on the stored Scale minus both offsets.
            Vector3 newScale = Scale - DataDisplayOffsetStart - DataDisplayOffsetEnd;

            // update min/max y for axis text
            if (XAxis is XAxisOrbit)
            {
                // Copies the same four range values that CalculatePhiAndRadius uses to map radii.
                var ax = (XAxisOrbit) XAxis;
                ax.OriginalMinY = Signals.OriginalMinY;
                ax.OriginalMaxY = Signals.OriginalMaxY;
                ax.NewMinY = Signals.NewMinY;
                ax.NewMaxY = Signals.NewMaxY;
            }

            XAxis.UpdateLabels(newScale, true, force);
            YAxis.UpdateLabels(newScale, true, force);
        }

        /// <summary>
        /// Returning false disables key scrolling in this view; the zoom checks below likewise
        /// always refuse.
        /// </summary>
        public override bool ScrollMore(Keys modifierKeys, Keys key)
        {
            return false;
        }

        public override bool ScrollLess(Keys modifierKeys, Keys key)
        {
            return false;
        }

        protected override bool CheckCanZoomIn()
        {
            return false;
        }

        protected override bool CheckCanZoomOut()
        {
            return false;
        }
    }
}
