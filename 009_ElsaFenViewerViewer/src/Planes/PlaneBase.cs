/*
 * Provides the shared state and zoom logic for picking planes: two axes, a coordinate system, and
 * a Scale and Translation pair that subclasses turn into a SharpDX plane. SetScaleTranslate is the
 * only place here that calls UpdatePlane, so Plane holds its default value until that call. Zoom
 * requests are dispatched by ZoomType. Primary and Secondary delegate to the matching axis, and
 * every other value falls to the subclass's combined matrices. Render only draws a preview box
 * through the shared DX zoom box renderer. Zoom applies the change to the axes themselves.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Planes
{
    public abstract class PlaneBase : IPlaneBase
    {
        protected PlaneBase(IAxisBase primary, IAxisBase secondary, ICoordinateSystemBase coordinateSystem)
        {
            PrimaryAxis = primary;
            SecondaryAxis = secondary;
            CoordinateSystem = coordinateSystem;
        }

        public abstract IAxisBase GetAxis(Vector3 point);
        public abstract bool IsInside(Vector3 point);
        public abstract void UpdatePlane();

        protected abstract Matrix GetCombinedScaleMatrix(Vector3 start, Vector3 end);

        protected abstract Matrix GetCombinedTranslationMatrix(Vector3 start, Vector3 end);

        public ICoordinateSystemBase CoordinateSystem { get; }

        public IAxisBase PrimaryAxis { get; }

        public Vector3 Scale
        {
            get;
            private set;
        }

        public IAxisBase SecondaryAxis { get; }

        public Vector3 Translation { get; private set; }

        /// <summary>
        /// Set only by UpdatePlane implementations; GetRawCoordinates intersects picking rays with
        /// it.
        /// </summary>
        protected Plane Plane { get; set; }

        /// <summary>
        /// Unprojects the pixel at the viewport's minimum and maximum depth to get a world-space
        /// ray through it. It then returns what DX.Instance.PlaneIntersectLine reports for that ray
        /// against Plane, with point holding the hit.
        /// </summary>
        public bool GetRawCoordinates(int x, int y, out Vector3 point)
        {
            var unprojectStart = DX.Instance.Unproject(new Vector3(x, y, DX.Instance.ViewPort.MinDepth));
            var unprojectEnd = DX.Instance.Unproject(new Vector3(x, y, DX.Instance.ViewPort.MaxDepth));

            return DX.Instance.PlaneIntersectLine(Plane, unprojectStart, unprojectEnd, out point);
        }

        /// <summary>
        /// Any ZoomType other than Primary or Secondary, including Both, uses the subclass's
        /// combined scale. The translation method below splits the cases the same way.
        /// </summary>
        public Matrix GetScaleMatrix(ZoomType zoomType, Vector3 start, Vector3 end)
        {
            switch (zoomType)
            {
                case ZoomType.Primary:
                    return Matrix.Scaling(PrimaryAxis.GetZoomScaleVector(start, end, Scale));

                case ZoomType.Secondary:
                    return Matrix.Scaling(SecondaryAxis.GetZoomScaleVector(start, end, Scale));

                default:
                    return GetCombinedScaleMatrix(start, end);
            }
        }

        public Matrix GetTranslationMatrix(ZoomType zoomType, Vector3 start, Vector3 end)
        {
            switch (zoomType)
            {
                case ZoomType.Primary:
                    return Matrix.Translation(PrimaryAxis.GetZoomTranslationVector(start, end, Translation));

                case ZoomType.Secondary:
                    return Matrix.Translation(SecondaryAxis.GetZoomTranslationVector(start, end, Translation));

                default:
                    return GetCombinedTranslationMatrix(start, end);
            }
        }

        /// <summary>
        /// Both counts as zooming when either axis reports a zoom for the span. Any ZoomType that
        /// is not Primary, Secondary or Both gives false.
        /// </summary>
        public bool IsZooming(ZoomType zoomType, Vector3 start, Vector3 end)
        {
            return (zoomType == ZoomType.Primary || zoomType == ZoomType.Both) && PrimaryAxis.IsZooming(start, end) ||
                              (zoomType == ZoomType.Secondary || zoomType == ZoomType.Both) && SecondaryAxis.IsZooming(start, end);
        }

        /// <summary>
        /// Swapping first means both matrices are built from the same reordered pair. Zoom, by
        /// contrast, passes its points on unswapped.
        /// </summary>
        public void Render(ZoomType zoomType, Vector3 start, Vector3 end)
        {
            ViewerMath.SwapVectorsIfNecessary(ref start, ref end);

            var scaleMatrix = GetScaleMatrix(zoomType, start, end);
            var translateMatrix = GetTranslationMatrix(zoomType, start, end);

            DX.Instance.ZoomBoxRenderer.Render(scaleMatrix, translateMatrix);
        }

        /// <summary>
        /// Scale and Translation have private setters and change only here. Plane is rebuilt right
        /// after both are set, so hit tests and ray intersection use the latest geometry.
        /// </summary>
        public void SetScaleTranslate(Vector3 scale, Vector3 translation)
        {
            Scale = scale;
            Translation = translation;
            UpdatePlane();
        }

        /// <summary>
        /// Unlike the matrix methods, a ZoomType outside Primary, Secondary and Both does nothing
        /// here.
        /// </summary>
        public void Zoom(ZoomType zoomType, Vector3 start, Vector3 end)
        {
            switch (zoomType)
            {
                case ZoomType.Primary:
                    PrimaryAxis.Zoom(start, end);
                    break;

                case ZoomType.Secondary:
                    SecondaryAxis.Zoom(start, end);
                    break;

                case ZoomType.Both:
                    PrimaryAxis.Zoom(start, end);
                    SecondaryAxis.Zoom(start, end);
                    break;
            }
        }
    }
}
