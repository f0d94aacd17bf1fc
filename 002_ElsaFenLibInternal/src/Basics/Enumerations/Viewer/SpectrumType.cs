namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;

    /// <summary>
    /// Type of spectrum/spectrogram.
    /// </summary>
    public enum SpectrumType
    {
        /// <summary>
        /// We have a spectrum.
        /// </summary>
        [Translator("ViewerSpectrum")]
        Spectrum = 0,

        /// <summary>
        /// We have a spectrogram.
        /// </summary>
        [Translator("ViewerSpectogram")] 
        Spectogram = 1
    }
}
