/*
 * Models the Y/Z face at Translation.X + Scale.X, inheriting LeftPlane's hit test and span
 * matrices but reporting no axis for any point.
 */
using SharpDX;

using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class RightPlane : LeftPlane
    {
        public RightPlane(IZAxis primary,
            IYAxis secondary,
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

        public override void UpdatePlane()
        {
            // All three corners share X = Translation.X + Scale.X, so the plane lies on the far X
            // side of the box from LeftPlane's.
            Plane = new Plane(new Vector3(Translation.X + Scale.X,
                    Translation.Y,
                    Translation.Z),
                new Vector3(Translation.X + Scale.X,
                    Translation.Y,
                    Translation.Z + Scale.Z),
                new Vector3(Translation.X + Scale.X,
                    Translation.Y + Scale.Y,
                    Translation.Z + Scale.Z));
        }
    }
}
