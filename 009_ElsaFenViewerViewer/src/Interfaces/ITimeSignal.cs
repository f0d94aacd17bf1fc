namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
    using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

    /// <summary>
    /// Represents a time signal
    /// </summary>
    public interface ITimeSignal : ISignalItem, IBaseData
    {
        /// <summary>
        /// Bearings of the signal
        /// </summary>
        List<NhBearing> Bearings { get; set; }

        /// <summary>
        /// Offset
        /// </summary>
        double Offset { get; set; }

        /// <summary>
        /// Original Signal type
        /// </summary>
        ElsaFen.LibInternal.Basics.Enumerations.SignalType OriginalSignalType { get; set; }

        /// <summary>
        /// Calculates a spectrum
        /// </summary>
        /// <param name="windowType">The window type</param>
        /// <returns>A spectrum</returns>
        ISpectrum CalculateSpectrum(FftWindowType windowType, bool removeDc = true);

        /// <summary>
        /// Calculates a spectrum for a given ranger
        /// </summary>
        /// <param name="windowType">The window type</param>
        /// <param name="start">The start</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        ISpectrum CalculateSpectrum(FftWindowType windowType, double start, double end);

        /// <summary>
        /// Calculates a spectrum for a given range
        /// </summary>
        /// <param name="windowType"></param>
        /// <param name="samples"></param>
        /// <param name="percentOverlap"></param>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap, int startIndex, int endIndex);

        /// <summary>
        /// CalculateSpectrums
        /// </summary>
        /// <param name="windowType"></param>
        /// <param name="samples"></param>
        /// <param name="percentOverlap"></param>
        /// <returns></returns>
        List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap);

        /// <summary>
        /// Determines whether enough data is present in a certain range to calculate a spectrum
        /// </summary>
        /// <param name="start">The start</param>
        /// <param name="end">The end.</param>
        /// <returns>true if enough data present; otherwise, false.</returns>
        bool CanCalculateSpectrum(double start, double end);

        /// <summary>
        /// Creates a sinus
        /// </summary>
        /// <param name="sampleCount">Samplecount</param>
        /// <param name="sampleRate">Samplerate</param>
        /// <param name="frequency">Frequency</param>
        /// <param name="amplitude">Amplitude</param>
        void CreateSinus(int sampleCount, double sampleRate, double frequency, double amplitude);

        /// <summary>
        /// Fills the signal with count random values at the given sample rate.
        /// </summary>
        void CreateRandomValues(int count, double sampleRate);

        /// <summary>
        /// Fills the signal with count samples of one value, for example count 4 and value 2.5
        /// gives 2.5, 2.5, 2.5, 2.5.
        /// </summary>
        void CreateConstant(int count, double sampleRate, double value);

        /// <summary>
        /// Gives how many spectra CalculateSpectrums makes for this window size and overlap
        /// percentage.
        /// </summary>
        int GetNumberOfSpectrums(int samples, int percentOverlap);

        /// <summary>
        /// Removes the DC offset
        /// </summary>
        /// <returns></returns>
        double[] RemoveDcOffset();

        /// <summary>
        /// Converts a time signal (this class) to a new TimeSignalItem class, serializable and used for ConditionAnalyzer (Analysis)
        /// </summary>
        /// <returns></returns>
        TimesignalsItem ToTimeSignalItem();

        /// <summary>
        /// Adds a door that signalized what is currently playing.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="position"></param>
        void UpdatePlayPosition(int start, int end, int position);

        /// <summary>
        /// Hides a door that signalized what is currently playing.
        /// </summary>
        void HidePlayPosition();

        /// <summary>
        /// Time signal offset
        /// </summary>
        float Delay { get; set; }
    }
}
