/*
 * Connects a presenter plugin and the GUI. Seventeen constructor delegates are stored in readonly
 * fields, and each public method forwards its arguments unchanged to one of them. They cover the
 * signal container, display types, turning frequency, signal cycling, single-signal toggling and a
 * set of enable flags. The many settable Action properties run the other way and stay null until
 * assigned. The constructor stores its arguments without null checks, so a missing delegate shows
 * up as a NullReferenceException only when its method is called.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class PresenterPluginGuiWrapper : GuiWrapperBase, IPresenterPluginGuiWrapper
    {
        /// <summary>
        /// These settable callbacks take an IBaseData; this class never invokes them or any other
        /// settable property.
        /// </summary>
        public Action<IBaseData> CurrentSignalChanged { get; set; }
        public Action<IBaseData> HoverSignal { get; set; }

        public Action<DisplayTypes> DisplayTypeChanged { get; set; }

        public Action<bool> ShowAlarms { get; set; }
        public Action<bool> ShowTimeSignalMarkers { get; set; }
        public Action<bool> ShowSingleSignal { get; set; }

        public Action<bool> NormalizeCoordinateSystems { get; set; }

        public Action CalculateDemodulation { get; set; }

        public Action ShowAxisSettings { get; set; }

        public Action<RemoveSignalAction> RemoveSignals { get; set; }
        /// <summary>
        /// Unlike SetTurningFrequency, which forwards only a double to its constructor callback,
        /// this settable action takes a double and a bool.
        /// </summary>
        public Action<double, bool> TurningFrequencyEdited { get; set; }
        public Action<bool> ResetTurningFrequency { get; set; }
        public Action ShowSpectrogramSettings { get; set; }
        public Action CreateOrderSpectrums { get; set; }

        public Action ShowIntegrationForm { get; set; }
        public Action ShowDifferentiationForm { get; set; }

        public Action ShowFrequencyBands { get; set; }

        public Action<bool> ToggleAverage { get; set; }
        public Action ShowAveragingOptions { get; set; }

        public void SetTurningFrequency(double value)
        {
            setTurningFrequency.Invoke(value);
        }

        /// <summary>
        /// Hands the container and the current signal to the callback in one call rather than in
        /// two separate updates.
        /// </summary>
        public void SetSignalContainer(ISignalContainerBase signals, IBaseData currentSignal)
        {
            setSignalContainer.Invoke(signals, currentSignal);
        }

        /// <summary>
        /// Both arguments are DisplayTypes, so swapping allowed and current still compiles; keep
        /// the order matching the constructor callback's parameters.
        /// </summary>
        public void SetDisplayTypes(DisplayTypes allowed, DisplayTypes current)
        {
            setDisplayTypes.Invoke(allowed, current);
        }

        /// <summary>
        /// CylcleSignalsUp and CycleSignalsDown each invoke a parameterless callback and pass no
        /// state, so any signal position lives outside this class.
        /// </summary>
        public void CylcleSignalsUp()
        {
            cycleSignalsUp.Invoke();
        }
        public void CycleSignalsDown()
        {
            cycleSignalsDown.Invoke();
        }

        /// <summary>
        /// Each Enable method passes its flag unchanged to its own callback. No last value is kept,
        /// so repeated calls with the same flag reach the callback again.
        /// </summary>
        public void EnableIntegration(bool enable)
        {
            enableIntegration.Invoke(enable);
        }

        public void EnableDifferentiation(bool enable)
        {
            enableDifferentiation.Invoke(enable);
        }

        public void EnableOrders(bool enable)
        {
            enableOrders.Invoke(enable);
        }

        public void EnableAutoNormalize(bool enable)
        {
            enableAutoNormalize.Invoke(enable);
        }

        public void EnableBearingDB(bool enable)
        {
            enableBearingDB.Invoke(enable);
        }

        public void EnableComments(bool enable)
        {
            enableComments.Invoke(enable);
        }

        public void EnableExpertFeedback(bool enable)
        {
            enableExpertFeedback.Invoke(enable);
        }

        public void EnableMaximo(bool enable)
        {
            enableMaximo.Invoke(enable);
        }
        
        /// <summary>
        /// Forwards to the field enableConditionAnalyser, filled from the
        /// enableConditionAnalyserDelegate parameter.
        /// </summary>
        public void EnableConditionanalyser(bool enable)
        {
            enableConditionAnalyser.Invoke(enable);
        }

        public void EnableSpectrogramSettings(bool enable)
        {
            enableSpectrogramSettings.Invoke(enable);
        }

        public void EnableDemodulation(bool enable)
        {
            enableDemodulation.Invoke(enable);
        }

        /// <summary>
        /// Takes no flag, unlike ShowSingleSignal; whatever is toggled is held by the callback's
        /// side, not by this class.
        /// </summary>
        public void ToggleSingleSignal()
        {
            toggleSingleSignal.Invoke();
        }

        public PresenterPluginGuiWrapper(Action<ISignalContainerBase, IBaseData> setSignalContainerDelegate,
            Action<DisplayTypes, DisplayTypes> setDisplayTypesDelegate, Action cycleSignalsUpDelegate,
            Action cycleSignalsDowenDelegate, Action<double> setTurningFrequencyDelegate,
            Action<bool> enableIntegrationDelegate, Action<bool> enableDifferentiationDelegate,
            Action toggleSingleSignalDelegate, Action<bool> enableSpectrogramSettingsDelegate,
            Action<bool> enableOrdersDelegate,
            Action<bool> enableDemodulationDelegate,
            Action<bool> enableAutoNormalizeDelegate,
            Action<bool> enableBearingDBdelegate,
            Action<bool> enableCommentsDelegate,
            Action<bool> enableConditionAnalyserDelegate, 
            Action<bool> enableExpertFeedbackDelegate,
            Action<bool> enableMaximoDelegate)
        {
            // Assignment order differs from field declaration order, but each field takes its
            // matching parameter, so reordering these lines changes nothing.
            setSignalContainer = setSignalContainerDelegate;
            setDisplayTypes = setDisplayTypesDelegate;
            cycleSignalsUp = cycleSignalsUpDelegate;
            cycleSignalsDown = cycleSignalsDowenDelegate;
            setTurningFrequency = setTurningFrequencyDelegate;
            enableIntegration = enableIntegrationDelegate;
            enableDifferentiation = enableDifferentiationDelegate;
            toggleSingleSignal = toggleSingleSignalDelegate;
            enableSpectrogramSettings = enableSpectrogramSettingsDelegate;
            enableOrders = enableOrdersDelegate;
            enableDemodulation = enableDemodulationDelegate;
            enableAutoNormalize = enableAutoNormalizeDelegate;
            enableBearingDB = enableBearingDBdelegate;
            enableComments = enableCommentsDelegate;
            enableConditionAnalyser = enableConditionAnalyserDelegate;
            enableExpertFeedback = enableExpertFeedbackDelegate;
            enableMaximo = enableMaximoDelegate;
        }

        /// <summary>
        /// All fields are readonly, so the callbacks fixed at construction cannot be replaced
        /// later; a different GUI target needs a new wrapper.
        /// </summary>
        private readonly Action<ISignalContainerBase, IBaseData> setSignalContainer;
        private readonly Action<DisplayTypes, DisplayTypes> setDisplayTypes;
        private readonly Action<double> setTurningFrequency;
        private readonly Action cycleSignalsUp;
        private readonly Action cycleSignalsDown;
        private readonly Action<bool> enableIntegration;
        private readonly Action<bool> enableSpectrogramSettings;
        private readonly Action toggleSingleSignal;
        private readonly Action<bool> enableOrders;
        private readonly Action<bool> enableDifferentiation;
        private readonly Action<bool> enableDemodulation;
        private readonly Action<bool> enableAutoNormalize;
        private readonly Action<bool> enableBearingDB;
        private readonly Action<bool> enableComments;
        private readonly Action<bool> enableExpertFeedback;
        private readonly Action<bool> enableConditionAnalyser;
        private readonly Action<bool> enableMaximo;
    }
}
