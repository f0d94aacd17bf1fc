/*
 * Models the top X/Z face of the box given by Translation and Scale, at Translation.Y + Scale.Y,
 * with an X axis as primary and a Z axis as secondary. BottomPlane derives from it and changes
 * only the plane's height, so edits here affect both faces.
 */
using System.Drawing;

using SharpDX;

using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using RectangleF = System.Drawing.RectangleF;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class TopPlane : PlaneBase
    {
        public TopPlane(IXAxis primary,
            IZAxis secondary,
            ICoordinateSystemBase coordinateSystem)
            : base(primary,
                secondary,
                coordinateSystem)
        {
        }

        public override IAxisBase GetAxis(Vector3 point)
        {
            return null;
        }

        /// <summary>
        /// Projects the point onto X/Z and ignores Y; lower edges count as inside, upper edges do
        /// not, and a negative Scale gives an empty rectangle.
        /// </summary>
        public override bool IsInside(Vector3 point)
        {
            RectangleF rect = new RectangleF(Translation.X,
                Translation.Z,
                Scale.X,
                Scale.Z);

            return rect.Contains(point.X,
                point.Z);
        }

        public override void UpdatePlane()
        {
            Plane = new Plane(new Vector3(Translation.X,
                    Translation.Y + Scale.Y,
                    Translation.Z),
                new Vector3(Translation.X + Scale.X,
                    Translation.Y + Scale.Y,
                    Translation.Z),
                new Vector3(Translation.X + Scale.X,
                    Translation.Y + Scale.Y,
                    Translation.Z + Scale.Z));
        }

        protected override Matrix GetCombinedScaleMatrix(Vector3 start,
            Vector3 end)
        {
            // Width and depth come from the span, e.g. start.X 1 and end.X 3 give 2, while height
            // keeps the face's Scale.Y.
            return Matrix.Scaling(end.X - start.X,
                Scale.Y,
                end.Z - start.Z);
        }

        protected override Matrix GetCombinedTranslationMatrix(Vector3 start,
            Vector3 end)
        {
            return Matrix.Translation(start.X,
                Translation.Y,
                start.Z);
        }
    }
}
