/*
 * Describes a plane at the far depth of a plane box. It reuses the front plane's X/Y hit test with
 * a top offset of zero, but it never reports an axis.
 */
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class BackPlane : FrontPlane
    {
        public BackPlane(IXAxis primary, IYAxis secondary, ICoordinateSystemBase coordinateSystem) : base(primary, secondary, 0.0f, coordinateSystem)
        {
        }

        /// <summary>
        /// Because this returns null, PlaneList's axis searches never pick a back plane.
        /// </summary>
        public override IAxisBase GetAxis(Vector3 point)
        {
            return null;
        }

        public override void UpdatePlane()
        {
            // All three points lie at depth Translation.Z + Scale.Z and span the box's X and Y
            // extent there.
            Plane = new Plane(new Vector3(Translation.X + Scale.X, Translation.Y, Translation.Z + Scale.Z), new Vector3(Translation.X, Translation.Y, Translation.Z + Scale.Z), new Vector3(Translation.X, Translation.Y + Scale.Y, Translation.Z + Scale.Z));
        }
    }
}
