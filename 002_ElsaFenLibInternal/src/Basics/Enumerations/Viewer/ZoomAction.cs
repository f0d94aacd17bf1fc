namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Zoom actions of the viewer.
    /// </summary>
    public enum ZoomAction
    {
        /// <summary>
        /// Undefined action.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Zoom the primary axis.
        /// </summary>
        ZoomPrimaryAxis = 1,

        /// <summary>
        /// Zoom the secondary axis.
        /// </summary>
        ZoomSecondaryAxis = 2,

        /// <summary>
        /// Zoom the primary and the secondary axis.
        /// </summary>
        ZoomPrimaryAndSecondary = 3,

        /// <summary>
        /// Zoom out.
        /// </summary>
        ZoomOut = 4,

        /// <summary>
        /// Zoom out completely.
        /// </summary>
        ZoomOutFull = 5,

        /// <summary>
        /// Scroll.
        /// </summary>
        Scroll = 6
    }
}
