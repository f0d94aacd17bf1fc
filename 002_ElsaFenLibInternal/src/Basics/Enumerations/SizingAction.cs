namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    ///     Window sizes
    /// </summary>
    public enum SizingAction
    {
        /// <summary>
        ///     Top
        /// </summary>
        Top = 3,

        /// <summary>
        ///     Bottom
        /// </summary>
        Bottom = 6,

        /// <summary>
        ///     Right
        /// </summary>
        Right = 2,

        /// <summary>
        ///     Left
        /// </summary>
        Left = 1,

        /// <summary>
        ///     Top right
        /// </summary>
        TopRight = 5,

        /// <summary>
        ///     Top left
        /// </summary>
        TopLeft = 4,

        /// <summary>
        ///     Bottom right
        /// </summary>
        BottomRight = 8,

        /// <summary>
        ///    Bottom left
        /// </summary>
        BottomLeft = 7
    }
}
