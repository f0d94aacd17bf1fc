#region included namespaces

using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;

#endregion

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <inheritdoc />
    public class TimeSignalContainer : SignalContainerBase
    {
        #region private constants

        /// <summary>
        ///     Default display type
        /// </summary>
        private const DisplayTypes TimeSignalContainerDefaultDisplayType = DisplayTypes.Stack;

        /// <summary>
        ///     Allowed cursor functions
        /// </summary>
        private const CursorFunction AllowedCursorFunctionsConst =
            CursorFunction.Basic | CursorFunction.Harmonics | CursorFunction.Speed | CursorFunction.MoreOptions;

        /// <summary>
        ///     Allowed display types flags
        /// </summary>
        private const DisplayTypes AllowedDisplayTypesConst = DisplayTypes.Overlap | DisplayTypes.MultipleYAxes |
                                                              DisplayTypes.Stack | DisplayTypes.Matrix |
                                                              DisplayTypes.SmartMatrix | DisplayTypes.Orbit;

        #endregion

        #region constructors

        /// <summary>
        ///     Default constuctor
        /// </summary>
        public TimeSignalContainer()
        {
            // Starts in waveform view from the constant. DefaultDisplayType is not used here; it
            // reads the startup options instead.
            CurrentDisplayType = TimeSignalContainerDefaultDisplayType;
        }

        #endregion

        /// <summary>
        /// True as soon as one signal has SignalType.RawTimesignal. An empty container gives false.
        /// </summary>
        public bool HasRawData
        {
            get
            {
                var result = false;
                foreach (var signal in SignalList)
                {
                    result |= signal.SignalType == SignalType.RawTimesignal;
                    // Stops at the first raw signal, because the result can no longer turn false.
                    if (result)
                    {
                        break;
                    }
                }

                return result;
            }
        }

        #region Implementation of ISignalContainer

        /// <summary>
        ///     Gets the large icon for this signal container.
        /// </summary>
        /// <value>The large icon.</value>
        public override LargeIcons LargeIcon => LargeIcons.Timesignal;

        /// <summary>
        ///     Gets the allowed display types.
        /// </summary>
        /// <value>The allowed display types.</value>
        public override DisplayTypes AllowedDisplayTypes => AllowedDisplayTypesConst;

        /// <summary>
        ///     Gets the default display type.
        /// </summary>
        /// <value>The default display type.</value>
        public override DisplayTypes DefaultDisplayType =>
            Options.Options.Instance.StartupOptions.TimesignalDisplayType;

        /// <summary>
        ///     Gets the name of the description resource.
        /// </summary>
        /// <value>The name of the description resource.</value>
        public override SignalDescription DescriptionResourceName => SignalDescription.ViewerTimeSignals;

        /// <summary>
        ///     Gets the allowed cursor functions.
        /// </summary>
        /// <value>The allowed cursor functions.</value>
        public override CursorFunction AllowedCursorFunctions => AllowedCursorFunctionsConst;

        /// <summary>
        ///     Gets the TimeSignal with the specified index.
        /// </summary>
        /// <value></value>
        public new TimeSignal this[int index] => (TimeSignal)base[index];

        /// <summary>
        ///     Creates the new instance.
        /// </summary>
        /// <returns></returns>
        public override SignalContainerBase NewInstance()
        {
            // Returns a new container of the same type, which also starts in waveform view.
            return new TimeSignalContainer();
        }

        /// <summary>
        ///     Adds the time signal.
        /// </summary>
        /// <returns></returns>
        public TimeSignal AddTimeSignal()
        {
            var result = new TimeSignal();
            Add(result);
            return result;
        }

        /// <summary>
        ///     Fills this signal container with sample data.
        /// </summary>
        public override void FillWithSampleData()
        {
            // Dispose(true) runs before the update bracket opens. The sample signal is then added
            // inside BeginUpdate/EndUpdate.
            Dispose(true);
            BeginUpdate();
            var value = new TimeSignal();
            value.FillWithSampleValues();
            Add(value);
            EndUpdate();
        }

        /// <summary>
        ///     Fills this signal container with sample data.
        /// </summary>
        public override void FillWithSampleData(int count)
        {
            Dispose(true);
            // All count samples are added inside one BeginUpdate/EndUpdate pair, not one pair per
            // signal.
            BeginUpdate();
            // A count of zero or less adds no signal.
            for (var i = 0; i < count; i++)
            {
                var value = new TimeSignal();
                value.FillWithSampleValues();
                Add(value);
            }

            EndUpdate();
        }

        /// <summary>
        ///     Adds the range.
        /// </summary>
        /// <param name="signals">The signals.</param>
        /// <exception cref="System.ArgumentException">Argument must be of type TimeSignalContainer!;signals</exception>
        public override void AddRange(SignalContainerBase signals)
        {
            // Only another TimeSignalContainer may be merged. A null argument also fails the type
            // test, so it throws ArgumentException rather than ArgumentNullException.
            if (!(signals is TimeSignalContainer))
            {
                throw new ArgumentException("Argument must be of type TimeSignalContainer!", nameof(signals));
            }

            base.AddRange(signals);
        }

        /// <summary>
        ///     Adds the specified signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <exception cref="System.ArgumentException">Argument must be of type TimeSignal!;signal</exception>
        public override void Add(IBaseData signal)
        {
            // The test is against the ITimeSignal interface, so any implementation passes. Null
            // fails it and throws ArgumentException. AddTimeSignal and both sample fills pass
            // through this check.
            if (!(signal is ITimeSignal))
            {
                throw new ArgumentException("Argument must be of type TimeSignal!", nameof(signal));
            }

            base.Add(signal);
        }

        #endregion
    }
}
