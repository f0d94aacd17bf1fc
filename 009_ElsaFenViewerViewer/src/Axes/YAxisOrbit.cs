/*
 * Draws the angular axis of the orbit plot. It renders a polar grid and puts degree labels on a
 * circle around the plot centre. Its labels are fixed and do not depend on any data values.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using SharpDX;
using System;
using System.Drawing;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public class YAxisOrbit : YAxis
    {
        public YAxisOrbit(AxisChanged axisChangeDelegate) : base(axisChangeDelegate)
        {
        }

        public override string Title { get => Strings.ViewerPhi; }

        public override void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd, Matrix rotationMatrix, System.Drawing.Color color, Vector3 extendedScale)
        {
            DX.Instance.AxisRenderer.RenderYAxisOrbit(extendedScale, translate, color);
            // The label centre is taken before scale is narrowed, so the labels centre on the full
            // plot area.
            Vector3 labelPosition = translate + new Vector3(scale.X / 2, scale.Y / 2, 0);
            scale.X = (scale.X - offsetStart.X - offsetEnd.X) / 3;
            translate.X += offsetStart.X;
            // Angle labels use the configured axis colour at alpha 100 rather than the colour
            // passed in, so they draw fainter than the axis.
            Labels.Render(scale, labelPosition, new Vector2(0, 0), rotationMatrix, Options.Options.Instance.ViewerOptions.AxisColor.NewAlpha(100));
        }

        public override void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale)
        {
            if (Labels != null)
            {
                Vector3 center = translate + new Vector3(scale.X / 2, scale.Y / 2, 0);
                // The angle grid spans 55% of the area, centred on the same point as the labels.
                DX.Instance.AxisRenderer.RenderAngleGrid(scale * 0.55f, center, 0, grayScale);
            }
        }

        public override void RenderTicks(Vector3 scale, Vector3 trans, bool grayScale)
        {
        }

        /// <summary>
        /// labelCount is ignored: twelve labels are always added, at 0°, 30° and so on up to 330°.
        /// The list is not cleared here.
        /// </summary>
        protected override void AddNormalLabels(int labelCount, float axisSize)
        {
            // The radius is multiplied by an aspect correction that shrinks the longer side. For
            // example, at 1600×800 ratioX is 0.5 and ratioY is 1, so the labels form a circle on
            // screen rather than an ellipse.
            float size = axisSize / 1.8f;
            float ratioX = 1;
            if (DX.Instance.WidthAsFloat > DX.Instance.HeightAsFloat)
                ratioX = DX.Instance.HeightAsFloat / DX.Instance.WidthAsFloat;
            float ratioY = 1;
            if (DX.Instance.HeightAsFloat > DX.Instance.WidthAsFloat)
                ratioY = DX.Instance.WidthAsFloat / DX.Instance.HeightAsFloat;
         
            for (int i = 0; i < 360; i += 30)
            {
                AxisLabel label = new AxisLabel(string.Format("{0}°", i), new Vector3((float)Math.Cos(ViewerMath.DegreeToRadian(i)) * size * ratioX, (float)Math.Sin(ViewerMath.DegreeToRadian(i)) * size * ratioY, 0), Consts.LabelCenterX, false);
                Labels.Add(label);
            }
        }
    }
}
