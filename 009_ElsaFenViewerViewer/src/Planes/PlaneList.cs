/*
 * Keeps the planes of a view and answers mouse questions against them. For a screen pixel, each
 * plane casts its own ray, and among the planes that are hit, the one whose hit point is closest
 * to the camera wins. Distances are compared squared. Ties go to the later plane in the list
 * because of the <= test. ZoomByPlaneType passes a zoom done on one plane on to other planes of
 * the same concrete type.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public class PlaneList : List<IPlaneBase>, IPlaneList
    {
        /// <summary>
        /// Example: if planes 0 and 2 contain their hit points at squared distances 9 and 4, md
        /// drops to 9 and then to 4, so plane 2 is returned. The result is null when no plane
        /// contains its hit point.
        /// </summary>
        public IPlaneBase GetNearestPlane(int x, int y, Vector3 cameraPosition)
        {
            IPlaneBase result = null;
            var md = float.MaxValue;
            for (var i = 0; i < Count; i++)
            {
                // A missed ray is skipped before its point reaches the inside test.
                if (this[i].GetRawCoordinates(x, y, out var worldPoint) && this[i].IsInside(worldPoint))
                {
                    var distance = worldPoint.CalculateSquaredDistance(cameraPosition);
                    if (distance <= md)
                    {
                        md = distance;
                        result = this[i];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Only planes whose GetAxis finds an axis band at the hit point compete. GetAxis is called
        /// a second time to fetch the winning axis. The result is null when no band is hit.
        /// </summary>
        public IAxisBase GetAxis(int x, int y, Vector3 cameraPosition)
        {
            IAxisBase result = null;
            var md = float.MaxValue;
            for (var i = 0; i < Count; i++)
            {
                if (!this[i].GetRawCoordinates(x, y, out var worldPoint))
                {
                    continue;
                }
                if (this[i].GetAxis(worldPoint) != null)
                {
                    var distance = worldPoint.CalculateSquaredDistance(cameraPosition);
                    if (distance <= md)
                    {
                        md = distance;
                        result = this[i].GetAxis(worldPoint);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Does nothing for a null plane. The source plane itself is skipped, and planes of another
        /// runtime type are never zoomed, even if their axes match.
        /// </summary>
        public void ZoomByPlaneType(IPlaneBase plane, ZoomType zoomType, Vector3 start, Vector3 end)
        {
            if (plane != null)
            {
                var zoomTypePlane = plane.GetType();
                foreach (var p in this)
                {
                    if (ReferenceEquals(p, plane))//don't zoom yourself
                    {
                        continue;
                    }

                    if (zoomTypePlane == p.GetType())
                    {
                        if (zoomType == ZoomType.Primary || zoomType == ZoomType.Both)
                        {
                            // The units are compared by reference, so separate but equal unit
                            // instances do not sync.
                            if (ReferenceEquals(p.PrimaryAxis.OriginalUnit, plane.PrimaryAxis.OriginalUnit))
                            {
                                p.Zoom(ZoomType.Primary, start, end);
                            }
                        }
                        if (zoomType == ZoomType.Secondary || zoomType == ZoomType.Both)
                        {
                            // Vertical sync is decided by the coordinate systems rather than by
                            // the axes.
                            if (p.CoordinateSystem.CanSyncVertical(plane.CoordinateSystem))
                            {
                                p.Zoom(ZoomType.Secondary, start, end);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same search as the other GetAxis overload but also reports the plane that owns
        /// the winning axis. Both outputs stay null when no axis band is hit.
        /// </summary>
        public void GetAxis(int x, int y, Vector3 cameraPosition, out IPlaneBase plane, out IAxisBase axis)
        {
            plane = null;
            axis = null;
            var md = float.MaxValue;
            for (var i = 0; i < Count; i++)
            {
                if (!this[i].GetRawCoordinates(x, y, out var worldPoint))
                {
                    continue;
                }
                if (this[i].GetAxis(worldPoint) != null)
                {
                    var distance = worldPoint.CalculateSquaredDistance(cameraPosition);
                    if (distance <= md)
                    {
                        md = distance;
                        plane = this[i];
                        axis = this[i].GetAxis(worldPoint);
                    }
                }
            }
        }
    }
}
