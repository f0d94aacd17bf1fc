namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics;
    using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.SignalContainers;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a spectrum
    /// </summary>
    public interface ISpectrum : ISignalItem, IBaseData
    {
        #region Properties

        /// <summary>
        /// Time Signal Guid
        /// </summary>
        string TimeSignalGuid { get; set; }

        /// <summary>
        /// Window type
        /// </summary>
        FftWindowType WindowType { get; set; }

        /// <summary>
        /// Frequency Roots
        /// </summary>
        FrequencyRoots FrequencyRoots { get; set; }

        /// <summary>
        /// TextButtons from ConditionAnalyzer
        /// </summary>
        List<TextButton> AnalysisResultButtons { get; }

        /// <summary>
        /// ConditionAnalyzerComments where the comments can be assigned to PointsOfFailure included again to allow the 
        /// </summary>
        List<LibInternal.Basics.ServicePlatform.CloudComment> ConditionAnalyzerComments { get; }

        /// <summary>
        /// Condition analyser result.
        /// </summary>
        ConditionAnalyzerResult ConditonAnalyserResult { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Determines whether the spectrum can be transformed to orders or from orders to frequencies.
        /// </summary>
        /// <param name="toOrders">Indicates the direction of the transformation (to orders, from orders).</param>
        bool CheckCanTransformOrders(bool toOrders);

        /// <summary>
        /// Unites the spectrum data with the silence data
        /// </summary>
        /// <param name="globalMaxX">Global max x</param>
        /// <param name="bandWidth">Band width</param>
        void Unite(double globalMaxX, double bandWidth);

        /// <summary>
        /// Integrates the spectrum data
        /// </summary>
        /// <param name="once">Indicates wheter the s spectrum should be integrated once or twice</param>
        /// <returns>The new, integrated spectrum</returns>
        Spectrum Integrate(bool once);

        /// <summary>
        /// Prepares the Vertices for a spectrogram
        /// </summary>
        /// <param name="logarithm">Log data</param>
        /// <param name="normalizeForTexture">Normalize for texture</param>
        /// <param name="minimum">Minimum</param>
        void PrepareVerticesSingleSpectogram2D(Logarithm logarithm, Tripel normalizeForTexture, Tripel minimum);

        /// <summary>
        /// Adds all foreign bearings from the cache to the spectrum if not already present
        /// </summary>
        /// <param name="bearingsCache">The bearings cache</param>
        void AddForeignBearings(Dictionary<Guid, Bearings> bearingsCache, bool asOrders);

        /// <summary>
        /// Removes all bearings that are not configured
        /// </summary>
        void RemoveNonConfigBearings();

        /// <summary>
        /// Sets visibilites of all elements related to PointOfFailures for ConditionAnalyzer 
        /// (ViewerTextPath, Lineprimitives AboveBackground, BelowBackground)
        /// </summary>
        /// <param name="key">ViewerTextPath.key</param>
        /// <param name="visible">visibility for coupled elements</param>
        void SetConditionanalyzerPrimitivesVisible(object key, bool visible);
        #endregion Methods
    }
}
