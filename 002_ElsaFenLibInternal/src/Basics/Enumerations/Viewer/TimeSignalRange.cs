namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;

    /// <summary>
    /// Defines the ranges of a timesignal.
    /// </summary>
    public enum TimeSignalRange
    {        
        /// <summary>
        /// Full timesignal range.
        /// </summary>
        [Translator("TimeSignalFullRange")]
        Full = 0,

        /// <summary>
        /// Range defined in viewer.
        /// </summary>
        [Translator("TimeSignalCursorRange")]
        CursorRange = 1
    }
}
