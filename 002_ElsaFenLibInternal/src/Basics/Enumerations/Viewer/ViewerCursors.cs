namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;

    /// <summary>
    ///     Publishes the different kind of viewer cursors
    /// </summary>
    [ProtoBuf.ProtoContract]
    public enum ViewerCursors
    {
        /// <summary>
        ///     Visual marker , which aren't a cursors
        /// </summary>
        [Translator("ViewerCursorsBase")]
        Base = 0,

        /// <summary>
        ///     Normal cursors to measure differences
        /// </summary>
        [Translator("ViewerCursorsMeasure")]
        Measure = 1,

        /// <summary>
        ///     Harmonic Cursors for Spectrums
        /// </summary>
        [Translator("ViewerCursorsHarmonic")]
        Harmonic = 2,

        /// <summary>
        ///     SideBandCursors for Spectrums
        /// </summary>
        [Translator("ViewerCursorsSideBand")]
        SideBand = 3,

        /// <summary>
        ///     Contains Speed cursor with its speed labels
        /// </summary>
        [Translator("ViewerCursorsSpeed")]
        Speed = 4,

        /// <summary>
        ///     Visual marker with shaft and rotor frequencies for gear teeth
        /// </summary>
        [Translator("ViewerCursorsGearMesh")]
        GearMesh = 5,

        /// <summary>
        ///     Marker for markers found in a timesignal
        /// </summary>
        [Translator("ViewerCursorsTimeSignalMarker")]
        TimeSignalMarker = 6,

        /// <summary>
        /// Line to mark the highest Peaks
        /// </summary>
        [Translator("ViewerCursorsHighestPeaks")]
        HighestPeaks = 7,

        /// <summary>
        /// Muva marker
        /// </summary>
        [Translator("ViewerMuvaMarker")]
        MuvaMarker = 8
    }
}
