using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// The window of bearing frequencies and frequency bands of a spectrum.
    /// </summary>
    public interface IFrequencyBandsControl : IToolWindowForm
    {
        event NotifyDelegate VisibilityChanged;

        FrequencyBandView LastView { get; }

        void Setup();

        void SetSignalContainer(ISpectrumContainer signalContainer, ISpectrum signal);

        /// <summary>
        /// Shows the bands of another spectrum of the container.
        /// </summary>
        void SetCurrentSignal(ISpectrum signal);

        /// <summary>
        /// Builds the trees of the bands again (after bands were added, removed or changed).
        /// </summary>
        void RefreshTree();
    }
}
