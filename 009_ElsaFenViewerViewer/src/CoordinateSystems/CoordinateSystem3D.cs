/*
 * Extends the 2D coordinate system with a Z axis, so a 3D view gets the same operations across
 * three axes. Most overrides call the base class for X and Y and then apply the same step to
 * ZAxis. Methods that take a source axis do the reverse: they send a ZAxis to the Z handling and
 * any other axis to the base. Layout values come from the inherited Scale and Translation and from
 * each axis's CalculateAxisDimension. UpdatePlanes rebuilds the six bounding planes from those
 * same values.
 */
using System;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System.Windows.Forms;
using System.Drawing;
using ElsaFen.Viewer.Viewer.Planes;
using ElsaFen.LibInternal.Basics;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.CoordinateSystems
{
    public class CoordinateSystem3D : CoordinateSystem2D, ICoordinateSystem3D
    {
        /// <summary>
        /// All three units, the logarithm setting and the axis-change delegate go to the base
        /// constructor, and its last argument is passed as null.
        /// </summary>
        public CoordinateSystem3D(Unit unitX, Unit unitY, Unit unitZ, Logarithm logarithm, AxisChanged axisChangeDelegate) : base(unitX, unitY, unitZ, logarithm, axisChangeDelegate, null)
        {

        }

        /// <summary>
        /// The cursor marker uses one uniform size of 0.05 on all three components.
        /// </summary>
        public override Vector3 GetCursorScaleVector()
        {
            return new Vector3(0.05f);
        }

        public override void EnableClipping()
        {
            // The clip volume comes from fixed limits, one pair per axis. Each limit sits slightly
            // outside the ±2 and ±1 extents.
            DX.Instance.Enable3DClipping(-2.02f, 2.02f, 1.02f, -1.02f, -2.02f, 2.02f);
        }

        public override void FullUnzoom()
        {
            base.FullUnzoom();
            this.ZAxis.FullUnzoom();
        }

        public override void RenderGrid(bool grayScale, IBaseData currentSignal)
        {
            base.RenderGrid(grayScale, currentSignal);

            this.ZAxis.RenderGrid(this.Scale, this.Translation, grayScale);
        }

        /// <summary>
        /// The base class corrects X and Y first. Only the Z normalized range is then adjusted, so
        /// that a flat Z axis still has a range to draw.
        /// </summary>
        public override void CorrectBounds()
        {
            base.CorrectBounds();

            // Both extremes being zero is taken to mean there is no Z data. A signal whose only Z
            // value is 0 also takes this branch and gets the fixed range of -1 to 1.
            if (this.Signals.MinimumValues.Z == 0 && this.Signals.MaximumValues.Z == 0)
            {
                this.ZAxis.NormalizedMinimum = -1; //There are no values at all, we'll show a null intervall but at least there are two lines visible
                this.ZAxis.NormalizedMaximum = 1;
            }
            else
            {
                // A single nonzero Z value would give a zero-width range. The normalized bounds
                // are widened by the same small margin on each side so the value lies inside the
                // range.
                if (this.Signals.MinimumValues.Z == this.Signals.MaximumValues.Z)
                {
                    this.ZAxis.NormalizedMinimum -= 6.944444444444444e-05; //There are values but only one value in the axis, we'll show a null intervall including this value
                    this.ZAxis.NormalizedMaximum += 6.944444444444444e-05;
                }
            }
        }


        /// <summary>
        /// The text renderer flags are switched off before any axis is drawn, so every axis label
        /// in this pass uses the same settings. The highlight and currentSignal arguments are not
        /// used here.
        /// </summary>
        public override void Render(Matrix rotationMatrix, bool highlight, IBaseData currentSignal)
        {
            DX.Instance.TextRenderer.AlignToPixels = false;
            DX.Instance.TextRenderer.UseScreenRatio = false;

            this.XAxis.Render(this.Scale, this.Translation, this.DataDisplayOffsetStart, this.DataDisplayOffsetEnd, rotationMatrix, Color.Black, this.Scale);
            this.YAxis.Render(this.Scale, this.Translation, this.DataDisplayOffsetStart, this.DataDisplayOffsetEnd, rotationMatrix, Color.Black, this.Scale);
            this.ZAxis.Render(this.Scale, this.Translation, this.DataDisplayOffsetStart, this.DataDisplayOffsetEnd, rotationMatrix, Color.Black, this.Scale);
        }

        /// <summary>
        /// The click is projected onto a plane whose depth is placed at the given data z. Only the
        /// Z translation changes, and X and Y keep the system translation.
        /// </summary>
        public override Vector3 GetHitPosition(int x, int y, double z)
        {
            Vector3 iterationTranslation = this.Translation;
            Tripel minimumValuesValue = this.GetMinimumValues();
            Tripel maximumValuesValue = this.GetMaximumValues();

            // z is turned into its fraction of the data range, then scaled and offset. Example:
            // min 0, max 10, z 5, Scale.Z 2, Translation.Z -1 gives 0.5 * 2 - 1 = 0.
            iterationTranslation.Z = (float)(((z - minimumValuesValue.Z) / (maximumValuesValue.Z - minimumValuesValue.Z)) * this.Scale.Z + this.Translation.Z);

            return DX.Instance.GetPlaneHitPosition(this.Scale, iterationTranslation, x, y); ;
        }

        public override bool IsValueInsideBounds(Tripel value)
        {
            // Z is checked inclusively against the current ZAxis bounds, on top of the base
            // class's own checks.
            return base.IsValueInsideBounds(value) && value.Z >= this.ZAxis.Minimum && value.Z <= this.ZAxis.Maximum;
        }

        public override bool IsValueInsideHorizontalBounds(Tripel value)
        {
            return base.IsValueInsideHorizontalBounds(value) && value.Z >= this.ZAxis.Minimum && value.Z <= this.ZAxis.Maximum;
        }

        public override void ResetZBounds()
        {
            this.ZAxis.ResetBounds();
        }

        public override string GetUnitsAsString()
        {
            return base.GetUnitsAsString() + " / " + this.ZAxis.CurrentUnit.LocalizedDisplayName();
        }

        /// <summary>
        /// A ZAxis source gives only its normalized range to this system's ZAxis. Any other axis
        /// type is left to the base class.
        /// </summary>
        public override void Normalize(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is ZAxis)
            {
                this.ZAxis.NormalizedMinimum = sourceAxis.NormalizedMinimum;
                this.ZAxis.NormalizedMaximum = sourceAxis.NormalizedMaximum;
            }
            else
            {
                base.Normalize(sourceAxis);
            }
        }

        /// <summary>
        /// Only the decimal places and the logarithmic flag are copied for Z. Bounds are not copied
        /// here.
        /// </summary>
        public override void ApplySettingsToAllAxes(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is ZAxis)
            {
                this.ZAxis.DecimalPlaces = sourceAxis.DecimalPlaces;
                this.ZAxis.Logarithmic = sourceAxis.Logarithmic;
            }
            else
            {
                base.ApplySettingsToAllAxes(sourceAxis);
            }
        }

        public override void ResetBounds(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is ZAxis)
            {
                ZAxis.ResetBounds();
            }
            else
            {
                base.ResetBounds(sourceAxis);
            }
        }

        /// <summary>
        /// For Z, the normalized range is taken straight from the Z parts of the global extremes.
        /// globalMinimum.Z = 3 and globalMaximum.Z = 8 give a Z range of 3 to 8.
        /// </summary>
        public override void Normalize(Tripel globalMinimum, Tripel globalMaximum, AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is ZAxis)
            {
                this.ZAxis.NormalizedMinimum = globalMinimum.Z;
                this.ZAxis.NormalizedMaximum = globalMaximum.Z;
            }
            else
            {
                base.Normalize(globalMinimum, globalMaximum, sourceAxis);
            }
        }


        /// <summary>
        /// The base result is kept. Q with no modifier also scrolls Z and marks the key as handled.
        /// </summary>
        public override bool ScrollLess(Keys modifierKeys, Keys key)
        {
            bool returnValue = base.ScrollLess(modifierKeys, key);

            if ((modifierKeys == Keys.None) && key == Keys.Q)
            {
                this.ZAxis.ScrollLess();
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// E with no modifier scrolls Z the other way, matching Q in ScrollLess.
        /// </summary>
        public override bool ScrollMore(Keys modifierKeys, Keys key)
        {
            bool returnValue = base.ScrollMore(modifierKeys, key);

            if ((modifierKeys == Keys.None) && key == Keys.E)
            {
                this.ZAxis.ScrollMore();
                returnValue = true;
            }

            return returnValue;
        }

        public override void UndoZoom()
        {
            base.UndoZoom();

            this.ZAxis.UndoZoom();
        }

        public override void UpdateAxesLabels(Vector3 scale, bool force)
        {
            DX.Instance.TextRenderer.AlignToPixels = false;
            DX.Instance.TextRenderer.UseScreenRatio = false;

            this.XAxis.UpdateLabels(scale, false, force);
            this.YAxis.UpdateLabels(scale, false, force);
            this.ZAxis.UpdateLabels(scale, false, force);
        }

        /// <summary>
        /// The list is cleared and filled again, so calling this more than once never adds
        /// duplicates. Each plane is given the Scale and Translation values current at this moment,
        /// so it must be called again after they change.
        /// </summary>
        public override void UpdatePlanes()
        {
            this.Planes.Clear();

            {
                // Front and back planes span X and Y. Left and right span Z and Y. Top and bottom
                // span X and Z.
                PlaneBase newPlane = new FrontPlane(this.XAxis, this.YAxis, 0, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);

                newPlane = new BackPlane(this.XAxis, this.YAxis, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);
            }

            {
                PlaneBase newPlane = new LeftPlane(this.ZAxis, this.YAxis, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);

                newPlane = new RightPlane(this.ZAxis, this.YAxis, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);
            }

            {
                PlaneBase newPlane = new TopPlane(this.XAxis, this.ZAxis, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);

                newPlane = new BottomPlane(this.XAxis, this.ZAxis, this);
                newPlane.SetScaleTranslate(this.Scale, this.Translation);
                this.Planes.Add(newPlane);
            }
        }

        /// <summary>
        /// Each component is the axis's own dimension scale times the matching component of the
        /// system Scale.
        /// </summary>
        public override Vector3 GetDataScaleVector()
        {
            AxisDimension xAsAxisDimension = this.XAxis.CalculateAxisDimension(); ;
            AxisDimension yAsAxisDimension = this.YAxis.CalculateAxisDimension();
            AxisDimension zAsAxisDimension = this.ZAxis.CalculateAxisDimension();

            return new Vector3(xAsAxisDimension.Scale * this.Scale.X, yAsAxisDimension.Scale * this.Scale.Y, zAsAxisDimension.Scale * this.Scale.Z);
        }

        /// <summary>
        /// Each component is Translation plus the axis offset scaled by Scale. Example:
        /// Translation.X 1, Translate 0.5, Scale.X 2 gives 1 + 0.5 * 2 = 2.
        /// </summary>
        public override Vector3 GetDataTranslationVector()
        {
            AxisDimension xAsAxisDimension = this.XAxis.CalculateAxisDimension();
            AxisDimension yAsAxisDimension = this.YAxis.CalculateAxisDimension();
            AxisDimension zAsAxisDimension = this.ZAxis.CalculateAxisDimension();

            return new Vector3(this.Translation.X + xAsAxisDimension.Translate * this.Scale.X, this.Translation.Y + yAsAxisDimension.Translate * this.Scale.Y, this.Translation.Z + zAsAxisDimension.Translate * this.Scale.Z);
        }

        /// <summary>
        /// Depth zoom goes to the Z axis through IAxisBase. Every other zoom type goes to the base
        /// class.
        /// </summary>
        public override void Zoom(AxisZoom type, Vector3 start, Vector3 end)
        {
            if (type == AxisZoom.ZoomDepth)
            {
                ((IAxisBase)this.ZAxis).Zoom(start, end);
            }
            else
            {
                base.Zoom(type, start, end);
            }
        }

        /// <summary>
        /// Z zooms in only when the base did not handle the input and Control is the sole modifier.
        /// </summary>
        public override bool ZoomIn(Keys modifierKeys)
        {
            bool returnValue = base.ZoomIn(modifierKeys);

            if (returnValue == false && modifierKeys == Keys.Control)
            {
                this.ZAxis.ZoomIn(); ;
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// With Control as the sole modifier, the Z axis is zoomed out as well and the call reports
        /// handled, whatever the base returned.
        /// </summary>
        public override bool ZoomOut(Keys modifierKeys)
        {
            bool returnValue = base.ZoomOut(modifierKeys);

            if (modifierKeys == Keys.Control)
            {
                this.ZAxis.ZoomOut();
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// The empty body means the 3D view draws no top text from the base implementation.
        /// </summary>
        protected override void RenderTopText(Matrix rotationMatrix, bool highlight, IBaseData currentSignal)
        {

        }

        /// <summary>
        /// Zooming out is possible if the base axes allow it or the Z axis alone still can.
        /// </summary>
        protected override bool CheckCanZoomOut()
        {
            return base.CheckCanZoomOut() || this.ZAxis.CanZoomOut;
        }
    }
}
