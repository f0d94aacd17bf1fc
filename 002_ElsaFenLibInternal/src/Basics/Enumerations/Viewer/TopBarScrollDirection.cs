namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Scroll directions of the top bar.
    /// </summary>
    public enum TopBarScrollDirection
    {
        /// <summary>
        /// No scrolling.
        /// </summary>
        None = 0,

        /// <summary>
        /// Scroll up.
        /// </summary>
        Up = 1,

        /// <summary>
        /// Scroll up immediately.
        /// </summary>
        ImmediateUp = 2,

        /// <summary>
        /// Scroll down.
        /// </summary>
        Down = 3
    }
}
