/*
 * Models the Y/Z face of the box given by Translation and Scale that lies at Translation.X, with a
 * Z axis as primary and a Y axis as secondary. IsInside tests a point against the face rectangle,
 * GetAxis checks two thin strips beside its edges, and the matrix overrides size and place a span
 * between two points on the face.
 */
using System.Drawing;

using SharpDX;

using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using RectangleF = System.Drawing.RectangleF;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class LeftPlane : PlaneBase
    {
        public LeftPlane(IZAxis primary,
            IYAxis secondary,
            ICoordinateSystemBase coordinateSystem)
            : base(primary,
                secondary,
                coordinateSystem)
        {
        }
        
        /// <summary>
        /// Contains includes the lower edges and excludes the upper ones, so Z equal to
        /// Translation.Z + Scale.Z is outside; X is ignored.
        /// </summary>
        public override bool IsInside(Vector3 point)
        {
            RectangleF rect = new RectangleF(Translation.Z,
                Translation.Y,
                Scale.Z,
                Scale.Y);

            return rect.Contains(point.Z,
                point.Y);
        }

        public override IAxisBase GetAxis(Vector3 point)
        {
            IAxisBase rc = null;
            
            // The strip below the face runs from Translation.Y - height up to Translation.Y, e.g.
            // height 0.05 when HeightAsFloat is 960; a hit selects the Z axis.
            float height = 48.0f / DX.Instance.HeightAsFloat;
            RectangleF rect = new RectangleF(Translation.Z,
                Translation.Y - height,
                Scale.Z,
                height);

            if (rect.Contains(point.Z,
                point.Y))
            {
                rc = PrimaryAxis;
            }

            // This strip lies at Z below Translation.Z and starts at Translation.Y, so it never
            // overlaps the first strip and cannot overwrite its result.
            float width = 48.0f / DX.Instance.WidthAsFloat;
            rect = new RectangleF(Translation.Z - width,
                Translation.Y,
                width,
                Scale.Y);

            if (rect.Contains(point.Z,
                point.Y))
            {
                rc = SecondaryAxis;
            }

            return rc;
        }

        public override void UpdatePlane()
        {
            Plane = new Plane(new Vector3(Translation.X,
                    Translation.Y,
                    Translation.Z + Scale.Z),
                Translation,
                new Vector3(Translation.X,
                    Translation.Y + Scale.Y,
                    Translation.Z));
        }

        protected override Matrix GetCombinedScaleMatrix(Vector3 start,
            Vector3 end)
        {
            // X keeps the face's Scale.X, while Y and Z span from start to end.
            return Matrix.Scaling(Scale.X,
                end.Y - start.Y,
                end.Z - start.Z);
        }

        protected override Matrix GetCombinedTranslationMatrix(Vector3 start,
            Vector3 end)
        {
            return Matrix.Translation(Translation.X,
                start.Y,
                start.Z);
        }
    }
}
