namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    using System;
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Interfaces;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a container for multiple spectrums for spectrum container scope
    /// </summary>
    public interface ISpectrumContainer : ISignalContainerBase
    {
        #region Properties

        /// <summary>
        /// Spectrogrambandwdith
        /// </summary>
        double SpectrogramBandwidth { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Unites all spectrums with the silence that exists between the individual signals
        /// </summary>
        /// <param name="bandWidth">Band width</param>
        void Unite(double bandWidth);

        /// <summary>
        /// Adds all bearings to all spectrums in the given cache that can have bearings, if not already present in spectrum
        /// </summary>
        /// <param name="bearingsCache">The bearings cache</param>
        void AddForeignBearings(Dictionary<Guid, Bearings> bearingsCache);

        /// <summary>
        /// Removes all bearings that are not configured either in the signal or spectrum
        /// </summary>
        void RemoveNonConfigBearings();

        /// <summary>
        /// Fills the container with sample values.
        /// </summary>
        void FillWithSampleValues();

        /// <summary>
        /// Returns the largest delta across the contained spectra.
        /// </summary>
        double GetMaxDelta();

        #endregion Methods
    }
}
