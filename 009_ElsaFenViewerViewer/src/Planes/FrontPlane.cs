/*
 * Implements a plane lying in X and Y at depth Translation.Z, used for mouse picking and zoom
 * boxes. IsInside and GetAxis test a world point against rectangles in X and Y only. Those
 * rectangles are built from the Scale and Translation set through PlaneBase.SetScaleTranslate.
 * UpdatePlane turns the same values into the SharpDX plane that picking rays are intersected with.
 */
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;
using System.Drawing;
using RectangleF = System.Drawing.RectangleF;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class FrontPlane : PlaneBase
    {
        public FrontPlane(IAxisBase primary, IAxisBase secondary, float topOffset, ICoordinateSystemBase coordinateSystem) : base(primary, secondary, coordinateSystem)
        {
            TopOffset = topOffset;
        }

        /// <summary>
        /// A pixel height. IsInside divides it by the DX height so that it adds to the hit
        /// rectangle's Y extent in the same units as Scale.Y.
        /// </summary>
        public float TopOffset { get; set; }

        public override bool IsInside(Vector3 point)
        {
            // Only X and Y are tested; the point's Z is ignored.
            var r = new RectangleF(Translation.X, Translation.Y, Scale.X, Scale.Y + TopOffset / DX.Instance.HeightAsFloat);
            return r.Contains(point.X, point.Y);
        }

        public override IAxisBase GetAxis(Vector3 point)
        {
            IAxisBase result = null;
            //x-axis
            float eps = 48.0f / DX.Instance.HeightAsFloat;
            var r = new RectangleF(Translation.X, Translation.Y - eps, Scale.X, eps);
            if (r.Contains(point.X, point.Y))
            {
                result = PrimaryAxis;
            }
            //y-axis
            eps = 48.0f / DX.Instance.WidthAsFloat;
            r = new RectangleF(Translation.X - eps, Translation.Y, eps, Scale.Y);
            if (r.Contains(point.X, point.Y))
            {
                result = SecondaryAxis;
            }

            return result;
        }

        public override void UpdatePlane()
        {
            Plane = new Plane(Translation, new Vector3(Translation.X, Translation.Y + Scale.Y, Translation.Z), new Vector3(Translation.X + Scale.X, Translation.Y + Scale.Y, Translation.Z));
        }

        /// <summary>
        /// For a combined zoom, the box spans start to end in X and Y but keeps the plane's own Z
        /// scale.
        /// </summary>
        protected override Matrix GetCombinedScaleMatrix(Vector3 start, Vector3 end)
        {
            return Matrix.Scaling(end.X - start.X, end.Y - start.Y, Scale.Z);
        }

        /// <summary>
        /// The box is placed at start in X and Y and keeps the plane's own depth.
        /// </summary>
        protected override Matrix GetCombinedTranslationMatrix(Vector3 start, Vector3 end)
        {
            return Matrix.Translation(start.X, start.Y, Translation.Z);
        }
    }
}
