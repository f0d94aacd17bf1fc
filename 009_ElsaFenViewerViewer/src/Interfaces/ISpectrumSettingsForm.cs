namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
    using ElsaFen.Viewer.Viewer.Options;

    /// <summary>
    /// Represents a form to handle spectrum
    /// </summary>
    public interface ISpectrumSettingsForm : IToolWindowForm
    {
        /// <summary>
        /// Gets the spectrum
        /// </summary>
        Action<string> GetSpectrum { get; set; }

        /// <summary>
        /// Enough values selected
        /// </summary>
        bool EnoughValuesSelected { get; set; }

        /// <summary>
        /// Windowworks overlap
        /// </summary>
        int Overlap { get; }

        /// <summary>
        /// Samplecount
        /// </summary>
        int SampleCount { get; }

        /// <summary>
        /// Selectedrange
        /// </summary>
        TimeSignalRange SelectedRange { get; set; }

        /// <summary>
        /// FFT Window type
        /// </summary>
        FftWindowType FftWindowType { get; set; }

        /// <summary>
        /// Selected spectrum type
        /// </summary>
        SpectrumType SelectedSpectrumType { get; set; }

        /// <summary>
        /// Checks the spectrum
        /// </summary>
        Func<bool> CheckSpectrum { get; set; }

        /// <summary>
        /// Gets the settings
        /// </summary>
        /// <returns></returns>
        SpectrumOptions GetSpectrumOptions();

        /// <summary>
        /// Initializes the form from settings
        /// </summary>
        /// <param name="options"></param>
        void InitFromOptions(SpectrumOptions options);

        /// <summary>
        /// Sets the tabnames
        /// </summary>
        /// <param name="tabNames"></param>
        void SetTabNames(List<string> tabNames);

        /// <summary>
        /// Removes a tab
        /// </summary>
        /// <param name="text"></param>
        void RemoveTabName(string text);

        /// <summary>
        /// Signal of current view has changed
        /// </summary>
        void CurrentSignalChanged();
    }
}
