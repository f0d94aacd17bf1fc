namespace ElsaFen.Viewer.Viewer.Planes
{
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.Interfaces;
    using ElsaFen.Viewer.Viewer.Axes;

    using SharpDX;

    /// <summary>
    /// Represents a plane
    /// </summary>
    public interface IPlaneBase
    {
        #region Properties

        /// <summary>
        /// Coordinatesystem
        /// </summary>
        ICoordinateSystemBase CoordinateSystem { get; }

        /// <summary>
        /// Primary axis
        /// </summary>
        IAxisBase PrimaryAxis { get; }

        /// <summary>
        /// Scale
        /// </summary>
        Vector3 Scale { get; }

        /// <summary>
        /// Secondary axis
        /// </summary>
        IAxisBase SecondaryAxis { get; }

        /// <summary>
        /// Translation
        /// </summary>
        Vector3 Translation { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets an axis for given point
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        IAxisBase GetAxis(Vector3 point);

        /// <summary>
        /// Gets raw coordinates
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        bool GetRawCoordinates(int x, int y, out Vector3 point);

        /// <summary>
        /// Gets the scale matrix
        /// </summary>
        /// <param name="zoomType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        Matrix GetScaleMatrix(ZoomType zoomType, Vector3 start, Vector3 end);

        /// <summary>
        /// Gets the translation matrix
        /// </summary>
        /// <param name="zoomType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        Matrix GetTranslationMatrix(ZoomType zoomType, Vector3 start, Vector3 end);

        /// <summary>
        /// Indicates whether a given points is inside the plane
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        bool IsInside(Vector3 point);

        /// <summary>
        /// Indicates whether the plane is zooming
        /// </summary>
        /// <param name="zoomType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        bool IsZooming(ZoomType zoomType, Vector3 start, Vector3 end);

        /// <summary>
        /// Renders the plane
        /// </summary>
        /// <param name="zoomType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        void Render(ZoomType zoomType, Vector3 start, Vector3 end);

        /// <summary>
        /// Sets scale and translation
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="translation"></param>
        void SetScaleTranslate(Vector3 scale, Vector3 translation);

        /// <summary>
        /// Updates the plane
        /// </summary>
        void UpdatePlane();

        /// <summary>
        /// Zooms
        /// </summary>
        /// <param name="zoomType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        void Zoom(ZoomType zoomType, Vector3 start, Vector3 end);

        #endregion Methods
    }
}
