/*
 * Models the bottom X/Z face of the box given by Translation and Scale, reusing TopPlane's hit
 * test and span matrices but placing its plane at Translation.Y.
 */
using SharpDX;

using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class BottomPlane : TopPlane
    {
        public BottomPlane(IXAxis primary,
            IZAxis secondary,
            ICoordinateSystemBase coordinateSystem)
            : base(primary,
                secondary,
                coordinateSystem)
        {
        }
        
        public override void UpdatePlane()
        {
            // These are three corners at height Translation.Y; if Scale.X or Scale.Z is zero they
            // fall on one line and define no plane.
            Plane = new Plane(Translation,
                new Vector3(Translation.X + Scale.X,
                    Translation.Y,
                    Translation.Z),
                new Vector3(Translation.X + Scale.X,
                    Translation.Y,
                    Translation.Z + Scale.Z));
        }

        public override IAxisBase GetAxis(Vector3 point)
        {
            return null;
        }
    }
}
