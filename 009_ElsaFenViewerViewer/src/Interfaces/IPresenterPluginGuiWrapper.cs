/*
 * Links a presenter with a plugin GUI. The settable Action properties hold callbacks for signal
 * selection, hovering, display type, toggles, turning frequency edits and opening settings
 * dialogs. The methods push state the other way: turning frequency, signal container with its
 * current signal, allowed and current display types, signal cycling, and the enabled state of
 * integration, differentiation, spectrogram, demodulation, orders, auto-normalize, bearing
 * database, comments, expert feedback, condition analyser and Maximo.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.SignalContainers;
using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IPresenterPluginGuiWrapper
  {
    Action<IBaseData> CurrentSignalChanged { get; set; }

    Action<IBaseData> HoverSignal { get; set; }

    Action<DisplayTypes> DisplayTypeChanged { get; set; }

    Action<bool> ShowAlarms { get; set; }

    Action<bool> ShowTimeSignalMarkers { get; set; }

    Action<bool> ShowSingleSignal { get; set; }

    Action ShowAxisSettings { get; set; }

    Action<RemoveSignalAction> RemoveSignals { get; set; }

    Action<double, bool> TurningFrequencyEdited { get; set; }

    Action<bool> ResetTurningFrequency { get; set; }

    Action ShowSpectrogramSettings { get; set; }

    Action CreateOrderSpectrums { get; set; }

    Action ShowIntegrationForm { get; set; }

    Action ShowDifferentiationForm { get; set; }

    Action ShowFrequencyBands { get; set; }

    Action<bool> NormalizeCoordinateSystems { get; set; }

    Action CalculateDemodulation { get; set; }

    Action<bool> ToggleAverage { get; set; }

    Action ShowAveragingOptions { get; set; }

    /// <summary>
    /// Setter counterpart to the TurningFrequencyEdited callback, taking only the value.
    /// </summary>
    void SetTurningFrequency(double value);

    void SetSignalContainer(ISignalContainerBase signals, IBaseData currentSignal);

    void SetDisplayTypes(DisplayTypes allowed, DisplayTypes current);

    /// <summary>
    /// Spelled CylcleSignalsUp, unlike CycleSignalsDown; implementers must use this exact name.
    /// </summary>
    void CylcleSignalsUp();

    void CycleSignalsDown();

    void EnableIntegration(bool enable);

    void EnableDifferentiation(bool enable);

    void EnableSpectrogramSettings(bool enable);

    void EnableDemodulation(bool enable);

    void ToggleSingleSignal();

    void EnableOrders(bool enable);

    void EnableAutoNormalize(bool enable);

    void EnableBearingDB(bool enable);

    void EnableComments(bool enable);

    void EnableExpertFeedback(bool enable);

    void EnableConditionanalyser(bool enable);

    void EnableMaximo(bool enable);
  }
}
