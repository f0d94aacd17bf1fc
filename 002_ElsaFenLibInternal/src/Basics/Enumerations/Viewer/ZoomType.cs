namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Axes affected by a zoom.
    /// </summary>
    public enum ZoomType
    {
        /// <summary>
        /// Primary axis.
        /// </summary>
        Primary = 0,

        /// <summary>
        /// Secondary axis.
        /// </summary>
        Secondary = 1,

        /// <summary>
        /// Both axes.
        /// </summary>
        Both = 2
    }
}
