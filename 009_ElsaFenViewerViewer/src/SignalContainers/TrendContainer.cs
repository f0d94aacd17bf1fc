using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <inheritdoc />
    public class TrendContainer : SignalContainerBase
    {
        #region private constants

        /// <summary>
        ///     Allowed DragMode flags
        /// </summary>
        private const DragMode AllowedDragModeFlags = DragMode.Free | DragMode.NearestSample | DragMode.NearestPeak;

        #endregion

        #region constructors

        /// <summary>
        ///     Trend container constructor
        /// </summary>
        public TrendContainer()
        {
            // Line is the starting value for this container. It is separate from
            // DefaultDisplayType, which comes from the startup options.
            DefaultDisplay = TrendDisplay.Complete;
        }

        #endregion

        #region Implementation of ISignalContainer

        /// <summary>
        ///     Gets or sets the default display.
        /// </summary>
        /// <value>The default display.</value>
        public TrendDisplay DefaultDisplay { get; set; }

        /// <summary>
        ///     Gets the large icon for this signal container.
        /// </summary>
        /// <value>The large icon.</value>
        public override LargeIcons LargeIcon => LargeIcons.Trend;

        /// <summary>
        ///     Gets the allowed display types.
        /// </summary>
        /// <value>The allowed display types.</value>
        public override DisplayTypes AllowedDisplayTypes => DisplayTypes.Overlap | DisplayTypes.MultipleYAxes | DisplayTypes.Stack | DisplayTypes.Matrix | DisplayTypes.SmartMatrix;

        /// <summary>
        ///     Gets the default display type.
        /// </summary>
        /// <value>The default display type.</value>
        public override DisplayTypes DefaultDisplayType => Options.Options.Instance.StartupOptions.TrendDisplayType;

        /// <summary>
        ///     Gets the allowed drag modes.
        /// </summary>
        /// <value>The allowed drag modes.</value>
        public override DragMode AllowedDragModes => AllowedDragModeFlags;

        /// <summary>
        ///     Gets the name of the description resource.
        /// </summary>
        /// <value>The name of the description resource.</value>
        public override SignalDescription DescriptionResourceName => SignalDescription.ViewerTrends;

        /// <summary>
        ///     Gets the allowed cursor functions.
        /// </summary>
        /// <value>The allowed cursor functions.</value>
        public override CursorFunction AllowedCursorFunctions => CursorFunction.Basic;

        /// <summary>
        ///     Gets the trend with the specified index.
        /// </summary>
        /// <value></value>
        public new Trend this[int index] => (Trend)base[index];

        /// <summary>
        ///     Creates the new instance.
        /// </summary>
        /// <returns></returns>
        public override SignalContainerBase NewInstance()
        {
            // Returns a new trend container whose DefaultDisplay starts at Line again.
            return new TrendContainer();
        }

        /// <summary>
        ///     Fills this signal container with sample data.
        /// </summary>
        public override void FillWithSampleData()
        {
            // Dispose(true) runs before the update bracket opens. The sample trend is then added
            // inside BeginUpdate/EndUpdate.
            Dispose(true);
            BeginUpdate();
            var value = new Trend();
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
            // All count samples are added inside one BeginUpdate/EndUpdate pair. A count of zero
            // or less adds no trend.
            BeginUpdate();
            for (var i = 0; i < count; i++)
            {
                var value = new Trend();
                value.FillWithSampleValues();
                Add(value);
            }

            EndUpdate();
        }

        /// <summary>
        ///     Adds the range.
        /// </summary>
        /// <param name="signals">The signals.</param>
        /// <exception cref="System.ArgumentException">Argument must be of type TrendContainer!;signals</exception>
        public override void AddRange(SignalContainerBase signals)
        {
            // Only another TrendContainer may be merged. Null also fails the type test and throws
            // ArgumentException rather than ArgumentNullException.
            if (!(signals is TrendContainer))
            {
                throw new ArgumentException("Argument must be of type TrendContainer!", nameof(signals));
            }

            base.AddRange(signals);
        }

        /// <summary>
        ///     Adds the specified signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <exception cref="System.ArgumentException">Argument must be of type Trend!;signal</exception>
        public override void Add(IBaseData signal)
        {
            // Accepts any CharValBase, not only Trend. Null fails the test and throws
            // ArgumentException. AddTrend and both sample fills pass through this check.
            if (!(signal is CharValBase))
            {
                throw new ArgumentException("Argument must be of type Trend!", nameof(signal));
            }

            base.Add(signal);
        }

        /// <summary>
        ///     Adds a new trend.
        /// </summary>
        /// <returns></returns>
        public Trend AddTrend()
        {
            var result = new Trend();
            Add(result);
            return result;
        }

        /// <summary>
        ///     Prepares the time signal dependent data
        /// </summary>
        public void PrepareTimesignalMarkers()
        {
            // Items that are not Trend are skipped by the as-cast and the null-conditional call.
            // Each trend uses its own coordinate system's log settings, normalize factors and
            // minimum values.
            foreach (var signalBase in this)
            {
                var trend = signalBase as Trend;
                trend?.PrepareTimeSignalPositions(trend.Logarithmic,
                    trend.CoordinateSystem.Signals.GetNormalizeFactors(trend.CoordinateSystem.GetLogSettings()),
                    trend.CoordinateSystem.GetMinimumValues());
            }
        }

        public void ToggleAverage(bool value)
        {
            // Applies the same flag to every Trend and skips all other items.
            foreach (var signalBase in this)
            {
                var trend = signalBase as Trend;
                trend?.ToggleAverage(value);
            }
        }

        #endregion
    }
}
