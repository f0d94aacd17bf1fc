/*
 * A list of planes that maps a screen point plus camera position to the nearest plane or an axis,
 * and zooms a plane between two 3D points.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Planes;
using SharpDX;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IPlaneList : IList<IPlaneBase>
  {
    IPlaneBase GetNearestPlane(int x, int y, Vector3 cameraPosition);

    IAxisBase GetAxis(int x, int y, Vector3 cameraPosition);

    void ZoomByPlaneType(IPlaneBase plane, ZoomType zoomType, Vector3 start, Vector3 end);

    void GetAxis(int x, int y, Vector3 cameraPosition, out IPlaneBase plane, out IAxisBase axis);
  }
}
