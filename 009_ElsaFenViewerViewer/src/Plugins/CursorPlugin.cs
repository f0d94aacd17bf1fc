namespace ElsaFen.Viewer.Viewer.Plugins
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Axes;
    using Classes;
    using CoordinateSystems;
    using Cursors;
    using Delegates;
    using Interfaces;
    using LibInternal.Basics.Attributes;
    using LibInternal.Basics.Constants;
    using LibInternal.Basics.Enumerations.Viewer;
    using LibInternal.Basics.Generic;
    using LibInternal.Globalization;
    using LibInternal.Tools.UnitConverter;
    using Options;
    using Plugins.Changes;
    using SignalContainers;
    using UserControls;
    using Matrix = SharpDX.Matrix;
    using Vector3 = SharpDX.Vector3;

    /// <summary>
    /// The CursorPlugin displays a vertical line inside the <see cref="View"/> and when the
    /// mouse cursor moves over this line it can be dragged within the ViewControl. It reacts on
    /// special shortcut key combinations.
    /// Besides that it is also possible to display a dialog with two numeric up down controls,
    /// which can be used to move the cursor to the data value which matches the value of the controls.
    /// </summary>
    public class CursorPlugin : BasePlugin
    {
        #region Private constants

        /// <summary>
        /// Shortcut for setting the turning frequency
        /// </summary>
        private const Keys ShortCutSetTurningFrequencyKeys = Keys.T | Keys.Shift | Keys.Control;

        #endregion Private constants

        #region Private fields

        /// <summary>
        /// The <see cref="BasicOptions"/> which are valid for this plugin.
        /// </summary>
        private readonly BasicOptions basicOptions;

        /// <summary>
        /// Rangeinfo to display min, max and delta values from all cursors
        /// </summary>
        private InfoItem rangeInfo;

        /// <summary>
        /// Info item for alarm values
        /// </summary>
        private InfoItem alarmInfo;

        /// <summary>
        /// The currently selected cursor
        /// </summary>
        private ISignalCursor currentCursor;

        /// <summary>
        /// The current <see cref="IView"/>
        /// </summary>
        private IView currentView;

        /// <summary>
        /// The currently selected cursor function
        /// </summary>
        private CursorFunction cursorFunction;

        /// <summary>
        /// The last selected location of the <see cref="ICursorForm"/>
        /// </summary>
        private Point? lastCursorFormLocation;

        /// <summary>
        /// The last selected location of the <see cref="ISpectrumSettingsForm"/>
        /// </summary>
        private Point? lastSpectrumFormLocation;

        /// <summary>
        /// The last state of retracted property of the <see cref="ICursorForm"/>
        /// </summary>
        private bool lastCursorFormRetracted;

        /// <summary>
        /// The currently opened <see cref="ISpectrumSettingsForm"/> - if any.
        /// </summary>
        private ISpectrumSettingsForm spectrumSettingsForm;

        /// <summary>
        /// The currently selected <see cref="GearMeshOptions"/> for this plugin.
        /// </summary>
        private GearMeshOptions gearMeshOptions;

        /// <summary>
        /// The currently selected <see cref="HarmonicsOptions"/> for this plugin.
        /// </summary>
        private HarmonicsOptions harmonicsOptions;

        /// <summary>
        /// The currently selected <see cref="HarmonicsWithSidebandsOptions"/> for this plugin.
        /// </summary>
        private HarmonicsWithSidebandsOptions harmonicsWithSidebandsOptions;

        /// <summary>
        /// The rotation matrix
        /// </summary>
        private Matrix rotationMatrix;

        /// <summary>
        /// The view matrix
        /// </summary>
        private Matrix viewMatrix;

        /// <summary>
        /// The projection matrix
        /// </summary>
        private Matrix projectionMatrix;

        /// <summary>
        /// The currently selected <see cref="SidebandOptions"/> for this plugin.
        /// </summary>
        private SidebandOptions sidebandOptions;

        /// <summary>
        /// The currently selected <see cref="SpeedOptions"/> for this plugin.
        /// </summary>
        private SpeedOptions speedOptions;

        /// <summary>
        /// Dictionary to connect signals with calculated values.
        /// </summary>
        private readonly Dictionary<IBaseData, ValuesList> calculatedValues = new Dictionary<IBaseData, ValuesList>();

        /// <summary>
        /// Dictionary with all <see cref="ISignalCursor"/>
        /// (currently the BaseCursor und the MeasureCursor).
        /// </summary>
        private readonly Dictionary<CursorType, ISignalCursor> cursors = new Dictionary<CursorType, ISignalCursor>();

        /// <summary>
        /// Visualization info for the cursor plugin
        /// </summary>
        private InfoItem cursorInfo;

        /// <summary>
        /// The directX instance used
        /// </summary>
        private DX directXInstance = DX.Instance;

        /// <summary>
        /// The instance of the <see cref="ICursorPluginGuiWrapper"/>.
        /// </summary>
        private ICursorPluginGuiWrapper wrapper;

        /// <summary>
        /// The opened cursor form - if any - It offers support to enter values.
        /// </summary>
        private ICursorForm cursorForm;

        /// <summary>
        /// Holds the current <see cref="SpectrumOptions"/>. Will be loaded from <see cref="Options.Options"/>
        /// at startup and saved at application exit.
        /// </summary>
        private SpectrumOptions spectrumOptions = Options.Instance.SpectrumOptions.Clone();

        /// <summary>
        /// Holds the current <see cref="ViewerOptions"/>. Will be loaded from <see cref="Options.Options"/>
        /// at startup and saved at application exit.
        /// </summary>
        private readonly ViewerOptions viewerOptions = Options.Instance.ViewerOptions.Clone();

        /// <summary>
        /// The used object factory
        /// </summary>
        private readonly IObjectFactory objectFactory = new ObjectFactory();

        /// <summary>
        /// The rtf helper (to avoid nugets)
        /// </summary>
        private IRtfHelper rtfHelper;

        /// <summary>
        /// Flag for showing or hiding cursors
        /// </summary>
        private bool showCursors = true;

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Default constructor for the <see cref="CursorPlugin"/>.
        /// </summary>
        /// <param name="pluginChanged">plugin changed event</param>
        /// <param name="renderControl">The <see cref="System.Windows.Forms.Control" /> where to render the scene.</param>
        /// <param name="signalContainer">The container with either <see cref="ISignalItem" />. or <see cref="IOneShot" />s</param>
        public CursorPlugin(PluginChangedDelegate pluginChanged, Control renderControl, ISignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
            // Both cursors share OnCursorMove, so dragging one cursor can move the other one by
            // the same delta.
            cursors.Add(CursorType.BaseCursor, new BaseCursor(renderControl) { CursorMove = OnCursorMove });
            cursors.Add(CursorType.MeasureCursor, new MeasureCursor(renderControl) { CursorMove = OnCursorMove });
            cursorFunction = CursorFunction.Basic;

            // Each container type gets its own copies of the cursor function options. Time signals
            // get no gear mesh, sideband or harmonics-with-sidebands options. Trend, distribution
            // and alarm trend containers get only basic options. Any other container leaves every
            // options field null, so InitFromOptions checks each one.
            if (signalContainer is TimeSignalContainer)
            {
                this.basicOptions = Options.Instance.BasicOptionsTimesignal.Clone();
                this.speedOptions = Options.Instance.SpeedOptionsTimesignal.Clone();
                this.harmonicsOptions = Options.Instance.HarmonicsOptionsTimesignal.Clone();
            }
            else if (signalContainer is SpectrumContainer)
            {
                this.basicOptions = Options.Instance.BasicOptionsSpectrum.Clone();
                this.speedOptions = Options.Instance.SpeedOptionsSpectrum.Clone();
                this.harmonicsOptions = Options.Instance.HarmonicsOptionsSpectrum.Clone();
                this.gearMeshOptions = Options.Instance.GearMeshOptionsSpectrum.Clone();
                this.harmonicsWithSidebandsOptions = Options.Instance.HarmonicsWithSidebandsOptionsSpectrum.Clone();
                this.sidebandOptions = Options.Instance.SidebandOptionsSpectrum.Clone();
            }
            else if (signalContainer is TrendContainer || signalContainer is DistributionContainer || signalContainer is AlarmTrendContainer)
            {
                this.basicOptions = Options.Instance.BasicOptionsTrend.Clone();
            }
        }
        #endregion Constructors

        #region Internal properties

        /// <summary>
        /// Gets or sets the rtf helper - only used from testcode
        /// </summary>
        internal IRtfHelper RtfHelper
        {
            // The helper is created lazily on first use, so a test can set its own helper before
            // any values are filled.
            get { return this.rtfHelper ?? (this.rtfHelper = new RtfHelper()); }

            set { this.rtfHelper = value; }
        }
        #endregion Internal properties

        #region Public methods

        /// <summary>
        /// Calls all UI elements to update their language to the <see cref="Culture.CurrentCulture" /> culture.
        /// </summary>
        public override void NotifyCultureChanged()
        {
            if (this.rangeInfo != null)
            {
                this.rangeInfo.Title = Strings.ViewerBasicValues;
                this.SetupCalcInfoNames();
            }

            if (this.cursorInfo != null)
            {
                this.cursorInfo.Title = Strings.ViewerCursors;
                this.SetupCursorInfoNames();
            }

            if (this.alarmInfo != null)
            {
                this.alarmInfo.Title = Strings.Alarms;
                this.SetupAlarmInfoNames();
            }

            this.RefreshFromValues();
            this.RefreshCoordinates();

            this.ShowFunctionValues();
        }

        /// <summary>
        /// Handles the keydown event for cursors.
        /// </summary>
        /// <param name="keys">The key code (may contain a Ctrl or Shift modifier).</param>
        /// <param name="modifierKeys">The modifiers (also to be checked for additional plugins)</param>
        /// <param name="cancelOtherPlugins">Indicates whether other plugins shall be cancelled (eg if we are in special mode or need to block other plugin action).</param>
        /// <param name="needsRedrawing">Indicates whether the <see cref="IRenderScene" /> shall be re-rendered. For speed reasons it would be nice to redraw the <see cref="IRenderScene" /> only
        /// if something has changed (will reduce CPU usage/load).</param>
        public override void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            // Both out flags start false, so a key that nothing handles lets the other plugins
            // process it and causes no redraw.
            needsRedrawing = false;
            cancelOtherPlugins = false;
            // While cursors are hidden, every key, including the turning frequency shortcut, is
            // left to the other plugins.
            if (!this.showCursors)
            {
                return;
            }

            // Ctrl+Shift+T takes the base cursor X as the turning frequency. This applies only to
            // a Spectrum. The key then still runs through the cursor and function checks below.
            if (keys == ShortCutSetTurningFrequencyKeys)
            {
                // call directly change function
                if (this.CurrentSignal is Spectrum spectrum)
                {
                    // The spectrum gets the new frequency before the change is broadcast, so
                    // listeners read the updated value.
                    spectrum.CurrentTurningFrequency = this.cursors[CursorType.BaseCursor].Values.X;
                    var change = new TurningFrequencyChange(this.cursors[CursorType.BaseCursor].Values.X);
                    this.DoPluginChangeCallback(this, change);
                    this.DoRedrawCallback();
                }
            }

            var handled = false;

            // check cursors for keydown
            foreach (var keyValue in this.cursors)
            {
                // The first cursor that takes the key wins, in the order the cursors were added
                // (base cursor first). The other cursor never sees that key.
                handled = keyValue.Value.KeyDown(keys);

                // if cursor handled it, move on
                if (handled)
                {
                    break;
                }
            }

            // if a cursor handled it...
            if (handled)
            {
                // call directly change functions
                if (this.spectrumSettingsForm != null)
                {
                    // Moving a cursor can change how many samples lie between the cursors, so the
                    // FFT form's enable state is checked again.
                    this.spectrumSettingsForm.EnoughValuesSelected = this.OnCheckSpectrum();
                }

                // Control the cursor plugin
                this.RefreshFromValues();

                needsRedrawing = true;
                cancelOtherPlugins = true;

                this.ShowFunctionValues();
            }
            else
            {
                // Check for a cursor function
                foreach (CursorFunction value in Enum.GetValues(typeof(CursorFunction)))
                {
                    // AllowedCursorFunctions is a flag set. A function whose bits are not all
                    // allowed is skipped, so its shortcut does nothing for this container.
                    if ((this.SignalContainer.AllowedCursorFunctions & value) != value)
                    {
                        continue;
                    }

                    // Cursor function
                    if (keys == ShortcutAttribute.GetKey(value))
                    {
                        // The cursor form shortcut only opens the form. It leaves the active
                        // cursor function as it was.
                        if (value == CursorFunction.MoreOptions)
                        {
                            this.ShowCursorForm();
                        }
                        else
                        {
                            this.cursorFunction = value;
                        }

                        // The combobox is re-synced even when only the form was opened, so it
                        // keeps showing the active function.
                        this.wrapper?.SetCursorFunction(this.cursorFunction);

                        needsRedrawing = true;
                        cancelOtherPlugins = true;
                    }
                }

                foreach (DragMode value in Enum.GetValues(typeof(DragMode)))
                {
                    // Drag modes are filtered against AllowedDragModes in the same flag-set way as
                    // the cursor functions.
                    if ((this.SignalContainer.AllowedDragModes & value) != value)
                    {
                        continue;
                    }

                    // Drag mode
                    if (keys == ShortcutAttribute.GetKey(value))
                    {
                        // Both cursors always share one drag mode, so OnCursorMove couples them in
                        // a consistent way.
                        this.cursors[CursorType.BaseCursor].DragMode = value;
                        this.cursors[CursorType.MeasureCursor].DragMode = value;
                        this.wrapper?.SetDragMode(value);

                        needsRedrawing = true;
                        cancelOtherPlugins = true;
                    }
                }
            }

            // A CursorChange is broadcast only when this plugin handled the key.
            // CreateCursorChange returns null without a current signal, hence the null check.
            if (cancelOtherPlugins)
            {
                var change = this.CreateCursorChange();
                if (change != null)
                {
                    // Modifier keys are attached so receiving plugins can tell which combination
                    // triggered the change.
                    change.ModifierKeys = modifierKeys;
                    this.DoPluginChangeCallback(this, change);
                }
            }
        }

        /// <summary>
        /// Used by MultiCursorPlugin to notify the plugin that it must move itself to the front.
        /// Is only needed in combination with plugins which do show dialogs on the screen.
        /// </summary>
        public override void MoveToForeground()
        {
            // BringToFrontWithoutActivation keeps keyboard focus in the viewer while both dialogs
            // are raised.
            this.cursorForm?.BringToFrontWithoutActivation();
            this.spectrumSettingsForm?.BringToFrontWithoutActivation();
        }

        /// <summary>
        /// Called when a tab was removed from the spectrum view
        /// </summary>
        /// <param name="text">The tab name</param>
        public override void SpectrumTabRemoved(string text)
        {
            this.spectrumSettingsForm?.RemoveTabName(text);
        }

        /// <summary>
        /// Renders the axis using DirectX.
        /// </summary>
        public override void Render()
        {
            // Without a coordinate system there is nothing to project cursors onto, so nothing is
            // drawn.
            if (this.CurrentSignal?.CoordinateSystem == null)
            {
                return;
            }

            // The base cursor's visibility gates all drawing, including the calculated function
            // markers. SetCursorVisiblity always sets both cursors together.
            if (this.cursors[CursorType.BaseCursor].Visible)
            {
                // One scale vector is used for the cursor lines and for every marker, so all
                // markers have the same on-screen size.
                var cursorScaleVector = this.CurrentSignal.CoordinateSystem.GetCursorScaleVector();
                if (this.CurrentSignal.Visible && this.CurrentSignal.CoordinateSystem.Visible)
                {
                    // Cursor is drawn without clipping.
                    this.directXInstance.DisableClipping();

                    // (m-4146) Also the cursor has to be hidden if the signal is hidden
                    foreach (var keyValue in this.cursors)
                    {
                        // Hidden signals and hidden coordinate systems also hide their cursors.
                        if (this.CurrentSignal.CoordinateSystem.Visible && this.CurrentSignal.Visible)
                        {
                            keyValue.Value.Render(this.rotationMatrix, cursorScaleVector);
                        }
                    }
                }

                // Display calculated cursor values.
                if (this.calculatedValues != null)
                {
                    // Every BeginBatch must be matched by the EndBatch after the loop. An early
                    // return between the two would leave the batch open.
                    this.directXInstance.CursorRenderer.BeginBatch();

                    // render items on coordinate system which contains cursor
                    foreach (var keyValue in this.calculatedValues)
                    {
                        // translation and scale variation of datas
                        var translationVector = keyValue.Key.CoordinateSystem.GetDataTranslationVector();
                        var dataScaleVector = keyValue.Key.CoordinateSystem.GetDataScaleVector();
                        for (var index = 0; index < keyValue.Value.Count; index++)
                        {
                            // don't render cursor on main cursor signal (it is drawn already by cursors)
                            if (keyValue.Value[index].Render && keyValue.Key.Visible)
                            {
                                var point = translationVector + keyValue.Value[index].Coordinates.MultiplyComponents(dataScaleVector);

                                // Guide lines span the extended scale height at the marker's X.
                                // They are drawn only when DrawGuides is on and the value lies
                                // inside the horizontal bounds.
                                if (this.viewerOptions.DrawGuides && keyValue.Key.CoordinateSystem.IsValueInsideHorizontalBounds(keyValue.Value[index].Value))
                                {
                                    this.directXInstance.CursorRenderer.RenderSolidLine(
                                       keyValue.Key.CoordinateSystem.ExtendedScale,
                                       new Vector3(point.X, keyValue.Key.CoordinateSystem.Translation.Y, point.Z));
                                }

                                // A marker is drawn only when its value lies inside the full
                                // bounds. A guide can still appear for a value that is above or
                                // below the visible range.
                                if (keyValue.Key.CoordinateSystem.IsValueInsideBounds(keyValue.Value[index].Value))
                                {
                                    this.directXInstance.CursorRenderer.RenderCursor(
                                       keyValue.Value[index].CursorStyle,
                                       cursorScaleVector,
                                       point,
                                       this.rotationMatrix);
                                }
                            }

                            // Also all "related values" must have the same style.
                            foreach (var valueItem in keyValue.Value[index].AdditionalValues)
                            {
                                // Is the signal visible in the coordinate system
                                if (!(valueItem.Render && keyValue.Key.Visible && keyValue.Key.CoordinateSystem.Visible))
                                {
                                    continue;
                                }

                                var subpoint = translationVector + valueItem.Coordinates.MultiplyComponents(dataScaleVector);

                                if (this.viewerOptions.DrawGuides && keyValue.Key.CoordinateSystem.IsValueInsideHorizontalBounds(valueItem.Value))
                                {
                                    this.directXInstance.CursorRenderer.RenderSolidLine(
                                        keyValue.Key.CoordinateSystem.ExtendedScale,
                                        new Vector3(subpoint.X, keyValue.Key.CoordinateSystem.Translation.Y, subpoint.Z));
                                }

                                if (keyValue.Key.CoordinateSystem.IsValueInsideBounds(valueItem.Value))
                                {
                                    this.directXInstance.CursorRenderer.RenderCursor(
                                       valueItem.CursorStyle,
                                       cursorScaleVector,
                                       subpoint,
                                       this.rotationMatrix);
                                }
                            }
                        }
                    }

                    this.directXInstance.CursorRenderer.EndBatch();
                }
            }
        }

        /// <summary>
        /// Handles the mouse up events for any MouseMode
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs" /> for the Mouse.</param>
        /// <param name="modifierKeys">The modifiers (also to be checked for additional plugins)</param>
        /// <param name="cancelOtherPlugins">Indicates whether other plugins shall be cancelled (eg if we are in special mode or need to block other plugin action).</param>
        /// <param name="needsRedrawing">Indicates whether the <see cref="IRenderScene" /> shall be re-rendered. For speed reasons it would be nice to redraw the <see cref="IRenderScene" /> only
        /// if something has changed (will reduce CPU usage/load).</param>
        protected override void MouseUp(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;

            // Mouse up matters only when a mouse down or move has picked a cursor.
            if (this.currentCursor == null)
            {
                return;
            }

            // The DirectX instance is shared. The camera matrices from the last CameraChange are
            // applied before any hit test, so screen-to-data conversion uses this view.
            this.directXInstance.SetViewAndProjectionMatrix(this.viewMatrix, this.projectionMatrix);
            // A cursor that does not finish a drag leaves the flags false, so other plugins get
            // the event.
            if (!this.currentCursor.MouseUp(e, modifierKeys))
            {
                return;
            }

            // The pointer stays a split cursor while it is still over the line after release.
            // Otherwise it goes back to the default pointer.
            this.DoPluginChangeCallback(
                this,
                this.currentCursor.IsMouseInLineRange(e.X, e.Y)
                    ? new MouseCursorChange(Cursors.VSplit)
                    : new MouseCursorChange(Cursors.Default));

            // Control the cursor plugin
            this.RefreshFromValues();
            this.UpdateCursorForm();
            this.ShowFunctionValues();

            // The final position is broadcast after the values and the form are refreshed, so
            // listeners and the form agree.
            this.DoPluginChangeCallback(this, this.CreateCursorChange());

            cancelOtherPlugins = true;
            needsRedrawing = true;
            // The drag ends here. The next mouse down must pick a cursor again.
            this.currentCursor = null;

            if (this.spectrumSettingsForm != null)
            {
                // The range between the cursors may have changed, so the FFT form's enable state
                // is checked again.
                this.spectrumSettingsForm.EnoughValuesSelected = this.OnCheckSpectrum();
            }
        }

        /// <summary>
        /// Handles the mouse move events for any MouseMode.
        /// </summary>
        /// <param name="e">The <see cref="MouseEventArgs " /> instance containing the event data.</param>
        /// <param name="modifierKeys">The modifiers (also to be checked for additional plugins)</param>
        /// <param name="cancelOtherPlugins">Indicates whether other plugins shall be cancelled (eg if we are in special mode or need to block other plugin action).</param>
        /// <param name="needsRedrawing">Indicates whether the <see cref="IRenderScene" /> shall be re-rendered. For speed reasons it would be nice to redraw the <see cref="IRenderScene" /> only
        /// if something has changed (will reduce CPU usage/load).</param>
        protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            needsRedrawing = false;
            cancelOtherPlugins = false;

            // No signal means no cursor can react, so hover and drag are ignored.
            if (this.CurrentSignal == null)
            {
                return;
            }

            this.directXInstance.SetViewAndProjectionMatrix(this.viewMatrix, this.projectionMatrix);

            foreach (var keyValue in this.cursors)
            {
                // Only the first cursor that reacts to the move is handled. Its cursor takes over
                // for the rest of this event.
                if (!keyValue.Value.MouseMove(e, modifierKeys))
                {
                    continue;
                }

                cancelOtherPlugins = true;
                this.currentCursor = keyValue.Value;

                // The split pointer is shown while a cursor is moving, even if the pointer has
                // left the line's hit range.
                if (this.currentCursor.CursorAction == CursorActions.Drag || this.currentCursor.IsMouseInLineRange(e.X, e.Y))
                {
                    this.DoPluginChangeCallback(this, new MouseCursorChange(Cursors.VSplit));
                }
                else
                {
                    this.DoPluginChangeCallback(this, new MouseCursorChange(Cursors.Default));
                }

                // Without the left button this is only hover feedback. No values change and no
                // redraw is requested.
                if (e.Button != MouseButtons.Left)
                {
                    break;
                }

                // During a left-button drag the change is broadcast on every move so synchronized
                // views follow live.
                this.DoPluginChangeCallback(this, this.CreateCursorChange());
                this.RefreshFromValues();
                this.UpdateCursorForm();

                needsRedrawing = true;
                return;
            }
        }

        /// <summary>
        /// Handles the mouse button down events.
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs"/> for the Mouse.</param>
        /// <param name="modifierKeys">The modifiers (also to be checked for additional plugins)</param>
        /// <param name="cancelOtherPlugins">Indicates whether other plugins shall be cancelled (eg if we are in special mode or need to block other plugin action).</param>
        /// <param name="needsRedrawing">Indicates whether the <see cref="IRenderScene" /> shall be re-rendered. For speed reasons it would be nice to redraw the <see cref="IRenderScene" /> only
        /// if something has changed (will reduce CPU usage/load).</param>
        protected override void MouseDown(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            // Clicks are hit-tested in the coordinate system, so without one the event is passed
            // on.
            if (this.CurrentSignal?.CoordinateSystem == null)
            {
                return;
            }

            this.directXInstance.SetViewAndProjectionMatrix(this.viewMatrix, this.projectionMatrix);

            // Clicks outside the plot area never pick a cursor.
            if (!this.CurrentSignal.CoordinateSystem.CheckInside(e.X, e.Y))
            {
                return;
            }

            this.currentCursor = null;
            foreach (var keyValue in this.cursors)
            {
                // check over cursor lines (not "near" is not sufficient for overlapping cursors)
                if (!keyValue.Value.IsMouseInLineRange(e.X, e.Y))
                {
                    continue;
                }

                this.currentCursor = keyValue.Value;
                cancelOtherPlugins = true;
                break;
            }

            if (this.currentCursor != null)
            {
                this.DoPluginChangeCallback(this, new MouseCursorChange(Cursors.VSplit));
                // When the cursor accepts the press, cancelOtherPlugins is reset to false, so
                // other plugins still receive this mouse down.
                if (this.currentCursor.MouseDown(e, modifierKeys))
                {
                    cancelOtherPlugins = false;
                }
            }
            else
            {
                this.DoPluginChangeCallback(this, new MouseCursorChange(Cursors.Default));

                // check over cursor max (not must no more be inside line, but may still be near line)
                foreach (var keyValue in this.cursors)
                {
                    if (!keyValue.Value.MouseDown(e, modifierKeys))
                    {
                        continue;
                    }

                    this.currentCursor = keyValue.Value;
                    cancelOtherPlugins = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the plugin change event.
        /// </summary>
        /// <param name="sender">The sender plugin.</param>
        /// <param name="change">The change object.</param>
        public override void PluginChange(object sender, BasePluginChange change)
        {
            // The base class handles the change first, so CurrentSignal and SignalContainer are
            // already up to date below.
            base.PluginChange(sender, change);
            if (change == null)
            {
                return;
            }

            switch (change)
            {
                case SignalContainerChange _:
                    this.SetSignalContainer(this.SignalContainer);
                    this.SetCursorVisiblity(this.showCursors);
                    break;
                case CurrentSignalChange _:
                    this.SetupCalcInfoNames();
                    break;
                // The cursors are only repositioned here. No CursorChange is sent back, which
                // avoids echoing the initialization to its sender.
                case CursorInitChange cursorInitChange:
                    {
                        // set base cursor x value
                        this.cursors[CursorType.BaseCursor].SetPosition(cursorInitChange.BaseCursorX);

                        // set measure cursor x value
                        this.cursors[CursorType.MeasureCursor].SetPosition(cursorInitChange.MeasureCursorX);

                        // Control the cursor plugin
                        this.RefreshFromValues();

                        this.ShowFunctionValues();
                        this.DoRedrawCallback();

                        break;
                    }

                // Only the base cursor is forced. The measure cursor keeps its position.
                case ForceCursorChange forceCursorChange:
                    // set base cursor x value
                    this.cursors[CursorType.BaseCursor].SetPosition(forceCursorChange.XValue);

                    // Control the cursor plugin
                    this.RefreshFromValues();

                    this.ShowFunctionValues();
                    this.DoRedrawCallback();
                    break;
                case PresenterChange presenterChange:
                    // remember current view and set it to corresponding cursor - in case view has been switched
                    this.currentView = presenterChange.CurrentView;
                    this.SetView(this.currentView);

                    this.SetupCursorInfoNames();
                    this.SetupCalcInfoNames();
                    this.SetupAlarmInfoNames();
                    this.RefreshFromValues();
                    break;
                case SignalVisibilityChange _:
                case CoordinateSystemVisibilityChange _:
                // A changed turning frequency, or changed signal or axis visibility, alters the
                // function results. A CursorChange is sent so the cursor form and listeners
                // refresh too.
                case TurningFrequencyChange _:
                    // Control the cursor plugin
                    this.RefreshFromValues();
                    this.ShowFunctionValues();

                    // refresh also cursor form
                    this.DoPluginChangeCallback(this, this.CreateCursorChange());
                    break;
                case CameraChange cameraChangeEventArgs:
                    // The matrices are only stored here. They are applied to DirectX before each
                    // mouse hit test.
                    this.rotationMatrix = cameraChangeEventArgs.RotationMatrix;
                    this.viewMatrix = cameraChangeEventArgs.ViewMatrix;
                    this.projectionMatrix = cameraChangeEventArgs.ProjectionMatrix;
                    break;
                case AxisPropertiesChange propertiesChange:
                    switch (propertiesChange.Axis)
                    {
                        case XAxis xAxis:
                            this.cursorForm?.SetXDecimalPlaces(xAxis.DecimalPlaces);
                            break;
                        case YAxis yAxis:
                            this.cursorForm?.SetYDecimalPlaces(yAxis.DecimalPlaces);
                            break;
                    }

                    // Update min and max values for cursors due change of date range
                    foreach (var cursor in this.cursors)
                    {
                        cursor.Value.SetSignal(this.CurrentSignal);
                        cursor.Value.RefreshCoordinates();
                    }

                    this.RefreshFromValues();
                    this.ShowFunctionValues();
                    break;
            }
        }
        #endregion Public methods

        #region Protected methods

        /// <summary>
        /// Called when the <see cref="BasePlugin.CurrentSignal"/> has changed.
        /// </summary>
        /// <param name="newSignal">true when a new signal opened, otherwise false</param>
        protected override void CurrentSignalChanged(bool newSignal)
        {
            base.CurrentSignalChanged(newSignal);

            // The cursors are bound to the new signal before any values are read from them.
            this.SetSignal(this.CurrentSignal);

            // Only a newly opened trend jumps to its last sample, and only when the startup option
            // asks for it. The measure cursor keeps its position.
            if (newSignal && this.CurrentSignal is ITrend && Options.Instance.StartupOptions.SetTrendCursorToEnd)
            {
                // (m-7238) Only set base cursor to end. Do not alter the measure cursor
                this.cursors[CursorType.BaseCursor].Values = this.CurrentSignal.GetTripelFromIndex(this.CurrentSignal.Count - 1);
            }

            this.RefreshFromValues();

            this.SetupCursorInfoNames();
            this.SetupAlarmInfoNames();
            this.SetupCalcInfoNames();
            this.ShowFunctionValues();
            // Visibility is applied again because AreSignalsAssigned may have changed with the new
            // signal.
            this.SetCursorVisiblity(this.showCursors);

            this.DoPluginChangeCallback(this, this.CreateCursorChange());

            this.spectrumSettingsForm?.CurrentSignalChanged();

            this.UpdateCursorForm();
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Connects the gui wrapper with the cursor functions and drag modes of this plugin.
        /// </summary>
        protected override void SetupContextMenuAndTools()
        {
            // Without a cursor GUI wrapper no combobox or menu is connected. Keyboard shortcuts
            // still work.
            this.wrapper = this.GetGuiWrapper() as ICursorPluginGuiWrapper;
            if (this.wrapper == null)
            {
                return;
            }

            this.wrapper.CursorFunctionChanged = this.OnCursorFunctionChangedInCombobox;
            this.wrapper.CursorDragModeChanged = this.OnCursorDragModeChanged;
            this.wrapper.CalculateFft = this.OnCalculateFft;
            this.wrapper.ShowCursors = this.OnShowCursors;
            // The combobox lists only the functions and drag modes the container allows, matching
            // the shortcut filtering in KeyDown.
            this.wrapper.FillCursorFunctions(this.SignalContainer.AllowedCursorFunctions);
            this.wrapper.SetCursorFunction(CursorFunction.Basic);
            this.wrapper.FillDragModes(this.SignalContainer.AllowedDragModes);
            this.wrapper.SetDragMode(DragMode.Free);
            // The FFT command is offered only for time signal containers.
            this.wrapper.ShowFFt(this.SignalContainer is TimeSignalContainer);
        }

        /// <summary>
        /// Creates the info items of this plugin.
        /// </summary>
        protected override void SetupMisc()
        {
            base.SetupMisc();
            // The info items must exist before SetCursorVisiblity, which sets Visible on all three
            // without null checks.
            this.CreateValueInfo();
            this.CreateAlarmInfo();
            this.CreateCalcInfo();
            this.SetCursorVisiblity(true);
        }

        /// <summary>
        /// Sets the icons and names of the cursor info.
        /// </summary>
        private void SetupCursorInfoNames()
        {
            if (this.CurrentSignal == null)
            {
                return;
            }

            // Index 0 is always the base cursor and index 1 the measure cursor in all three info
            // items.
            this.cursorInfo[0].Icons = this.CurrentSignal.CreateBaseCursorInfoIcons();
            this.cursorInfo[0].Names = this.CurrentSignal.CreateCursorInfoNames();
            this.cursorInfo[1].Icons = this.CurrentSignal.CreateMeasureCursorInfoIcons();
            this.cursorInfo[1].Names = this.CurrentSignal.CreateCursorInfoNames();
        }

        /// <summary>
        /// Sets the icons and names of the alarm info.
        /// </summary>
        private void SetupAlarmInfoNames()
        {
            if (this.CurrentSignal == null)
            {
                return;
            }

            this.alarmInfo[0].Icons = new[] { SmallIcons.BaseCursor, SmallIcons.BaseCursor };
            // Each column shows main alarm on the first line and pre-alarm on the second, matching
            // UpdateAlarmInfo.
            this.alarmInfo[0].Names = Strings.LabelMainAlarmAbbreviation + "\n" + Strings.LabelPreAlarmAbbreviation;
            this.alarmInfo[1].Icons = new[] { SmallIcons.MeasureCursor, SmallIcons.MeasureCursor };
            this.alarmInfo[1].Names = Strings.LabelMainAlarmAbbreviation + "\n" + Strings.LabelPreAlarmAbbreviation;
        }

        /// <summary>
        /// Calculates the basic values of the current signal (and of the other signals of the same type when synchronous).
        /// </summary>
        private void CalculateBasicValues()
        {
            // Old results are cleared first, so a hidden or missing signal leaves no stale markers
            // to render.
            this.calculatedValues.Clear();
            if (this.currentView == null || this.CurrentSignal == null || !this.CurrentSignal.Visible
                || this.CurrentSignal.CoordinateSystem == null || !this.CurrentSignal.CoordinateSystem.Visible)
            {
                return;
            }

            // The current signal is calculated with the synchronous flag false. Other signals get
            // true below.
            var values = this.CurrentSignal.GetBasicValues(
                this.cursors[CursorType.BaseCursor].Values,
                this.cursors[CursorType.MeasureCursor].Values,
                this.basicOptions.CalculateAverageValues,
                false,
                false);
            this.calculatedValues.Add(this.CurrentSignal, values);

            // Without synchronous mode only the current signal is evaluated.
            if (!this.viewerOptions.Synchronous)
            {
                return;
            }

            for (var index = 0; index < this.currentView.CoordinateSystemsCount; index++)
            {
                var signals = this.currentView[index].Signals;
                if (signals == null)
                {
                    continue;
                }

                foreach (IBaseData signal in signals)
                {
                    // Synchronous basic values are limited to visible signals of exactly the same
                    // runtime type. The current signal is skipped because it is already a
                    // dictionary key and Add would throw on a duplicate.
                    if (signal != this.CurrentSignal && this.currentView[index].Visible && signal.Visible && signal.GetType() == this.CurrentSignal.GetType())
                    {
                        var signalValues = signal.GetBasicValues(
                            this.cursors[CursorType.BaseCursor].Values,
                            this.cursors[CursorType.MeasureCursor].Values,
                            this.basicOptions.CalculateAverageValues,
                            false,
                            true);
                        this.calculatedValues.Add(signal, signalValues);
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the gear mesh values.
        /// </summary>
        private void CalculateGearMesh()
        {
            // The third argument is passed as a fixed zero, and the gear mesh is driven only by
            // the two cursor X values and the options.
            this.CalculateFunctionValues(
                (signal, synchronous) => signal.GetGearMesh(
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.cursors[CursorType.MeasureCursor].Values.X,
                    0d,
                    this.gearMeshOptions.DriveTeeth,
                    this.gearMeshOptions.Harmonics,
                    this.gearMeshOptions.Neighbours,
                    this.gearMeshOptions.TransMissionRatio,
                    synchronous));
        }

        /// <summary>
        /// Calculates the harmonics.
        /// </summary>
        private void CalculateHarmonics()
        {
            // The fundamental is the base cursor X for a spectrum. For other signals it is the
            // distance between the cursors, for example base 0.05 s and measure 0.03 s give a
            // period of 0.02 s.
            this.CalculateFunctionValues(
                (signal, synchronous) => signal.GetHarmonics(
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.cursors[CursorType.MeasureCursor].Values.X,
                    this.CurrentSignal is ISpectrum
                        ? this.cursors[CursorType.BaseCursor].Values.X
                        : this.cursors[CursorType.BaseCursor].Values.X - this.cursors[CursorType.MeasureCursor].Values.X,
                    this.harmonicsOptions.Harmonics,
                    this.harmonicsOptions.Neighbours,
                    this.harmonicsOptions.SubHarmonics,
                    Strings.ViewerBaseCursor,
                    synchronous));
        }

        /// <summary>
        /// Calculates the harmonics with sidebands.
        /// </summary>
        private void CalculateHarmonicsWithSidebands()
        {
            // The base cursor X is passed for both of the first two parameters. The measure cursor
            // X goes in the sideband position.
            this.CalculateFunctionValues(
                (signal, synchronous) => signal.GetHarmonicsWithSideBands(
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.harmonicsWithSidebandsOptions.Harmonics,
                    this.cursors[CursorType.MeasureCursor].Values.X,
                    this.harmonicsWithSidebandsOptions.Sidebands,
                    this.harmonicsWithSidebandsOptions.Neighbours,
                    0,
                    synchronous));
        }

        /// <summary>
        /// Calculates the sidebands.
        /// </summary>
        private void CalculateSidebands()
        {
            this.CalculateFunctionValues(
                (signal, synchronous) => signal.GetSideBands(
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.cursors[CursorType.MeasureCursor].Values.X,
                    this.sidebandOptions.Sidebands,
                    this.sidebandOptions.Neighbours,
                    synchronous));
        }

        /// <summary>
        /// Calculates the speed values.
        /// </summary>
        private void CalculateSpeed()
        {
            this.CalculateFunctionValues(
                (signal, synchronous) => signal.GetSpeed(
                    this.cursors[CursorType.BaseCursor].Values.X,
                    this.cursors[CursorType.MeasureCursor].Values.X,
                    this.speedOptions.Harmonics,
                    this.speedOptions.Neighbours,
                    synchronous));
        }

        /// <summary>
        /// Calculates the values of a cursor function for the current signal and, when synchronous,
        /// for all other visible signals of the current view.
        /// </summary>
        /// <param name="calculate">Calculates the values of a signal; the flag tells whether it is a synchronous signal.</param>
        private void CalculateFunctionValues(Func<ISignalItem, bool, ValuesList> calculate)
        {
            this.calculatedValues.Clear();
            // Cursor functions work only on ISignalItem. Any other current signal leaves
            // calculatedValues empty.
            var signalItem = this.CurrentSignal as ISignalItem;
            if (signalItem == null || !signalItem.Visible || signalItem.CoordinateSystem == null || !signalItem.CoordinateSystem.Visible)
            {
                return;
            }

            this.calculatedValues.Add(signalItem, calculate(signalItem, false));

            if (this.viewerOptions.Synchronous)
            {
                // Unlike the basic values, synchronous function values include every visible
                // ISignalItem in the view, whatever its type.
                for (var index = 0; index < this.currentView.CoordinateSystemsCount; index++)
                {
                    if (this.currentView[index].Signals == null)
                    {
                        continue;
                    }

                    foreach (IBaseData signal in this.currentView[index].Signals)
                    {
                        if (signal == signalItem || !this.currentView[index].Visible || !signal.Visible)
                        {
                            continue;
                        }

                        if (signal is ISignalItem otherItem)
                        {
                            this.calculatedValues.Add(otherItem, calculate(otherItem, true));
                        }
                    }
                }
            }

            this.RefreshCoordinates();
        }

        /// <summary>
        /// Shows the spectrum settings form (called from the gui wrapper).
        /// </summary>
        /// <remarks>The spectrum itself is calculated when the form requests it.</remarks>
        private void OnCalculateFft()
        {
            // Only one spectrum form exists at a time. A second request just raises it.
            if (this.spectrumSettingsForm == null)
            {
                this.spectrumSettingsForm = this.objectFactory.CreateSpectrumSettingsForm();
                // The Closed handler clears the field, so the next request builds a fresh form
                // with the last options and location.
                this.spectrumSettingsForm.Closed += this.OnSpectrumSettingsFormClosed;
                this.spectrumSettingsForm.Activated += this.OnSpectrumSettingsFormActivated;
                this.spectrumSettingsForm.GetSpectrum += this.OnGetSpectrum;
                this.spectrumSettingsForm.CheckSpectrum += this.OnCheckSpectrum;
                this.spectrumSettingsForm.InitFromOptions(this.spectrumOptions);
                // The tab names let the user choose which spectrum viewer receives the result.
                this.spectrumSettingsForm.SetTabNames(this.GetSpectrumTabs());
                this.spectrumSettingsForm.Show(this.lastSpectrumFormLocation);
            }
            else
            {
                this.spectrumSettingsForm.BringToFront();
            }
        }

        /// <summary>
        /// Called when [spectrum settings form activated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnSpectrumSettingsFormActivated(object sender, EventArgs e)
        {
            this.FocusedCallback?.Invoke(this, new EventArgs<bool>(false));
        }

        /// <summary>
        /// Called after the user clicked on the "Do FFT" button of the <see cref="ISpectrumSettingsForm"/>.
        /// </summary>
        /// <param name="tabTitle">The tab title to which the FFT shall be added</param>
        private void OnGetSpectrum(string tabTitle)
        {
            // Get the options from the form as they have been set by the user
            this.spectrumOptions = this.spectrumSettingsForm.GetSpectrumOptions();

            if (this.CurrentSignal is TimeSignal)
            {
                // The target page is looked up, with the second argument true, under the chosen
                // tab title. A null page cancels the calculation.
                var page = this.GetViewer<ISpectrum>(tabTitle, true);

                // check if tab exists
                if (page == null)
                {
                    return;
                }

                // Check which type of FFT the user wants to have. Single or multiple form one time signal
                if (this.spectrumOptions.SpectrumType == SpectrumType.Spectrum)
                {
                    var spectrumList = new List<ISpectrum>();

                    // calculate spectrum for the whole signal of the time signal
                    if (this.SignalContainer is TimeSignalContainer timeSignalContainer)
                    {
                        // Single mode computes one spectrum per time signal in the container, not
                        // just for the current signal.
                        foreach (ITimeSignal timeSignal in timeSignalContainer)
                        {
                            // Calculate the spectrum of the time signal based on base and measure cursor position
                            ISpectrum spectrum = null;
                            switch (this.spectrumOptions.TimeSignalRange)
                            {
                                case TimeSignalRange.Full:
                                    // Cursors are not yet being used
                                    spectrum = timeSignal.CalculateSpectrum(this.spectrumOptions.FftWindowType, true);
                                    break;
                                case TimeSignalRange.CursorRange:
                                    spectrum = timeSignal.CalculateSpectrum(this.spectrumOptions.FftWindowType, this.cursors[CursorType.BaseCursor].Values.X, this.cursors[CursorType.MeasureCursor].Values.X);
                                    break;
                            }

                            if (spectrum != null)
                            {
                                // Calculated spectra have no source to store a comment in, so
                                // saving comments is disabled.
                                spectrum.AllowSaveComment = false;

                                // (m-4893) assign an guid to the spectrum
                                spectrum.Guid = Guid.NewGuid().ToString();
                                spectrumList.Add(spectrum);
                            }
                        }

                        // All spectra of one run are added in a single call.
                        page.Add(spectrumList);
                    }
                }
                else if (this.spectrumOptions.SpectrumType == SpectrumType.Spectogram)
                {
                    // waterfall plot
                    List<ISpectrum> spectrums = null;
                    switch (this.spectrumOptions.TimeSignalRange)
                    {
                        case TimeSignalRange.Full:
                            // Series mode works only on the current signal, cut into Samples-long
                            // blocks with the given Overlap.
                            spectrums = ((TimeSignal)this.CurrentSignal).CalculateSpectrums(
                                this.spectrumOptions.FftWindowType,
                                this.spectrumOptions.Samples,
                                this.spectrumOptions.Overlap);
                            break;
                        case TimeSignalRange.CursorRange:
                            // The cursors are turned into sample indices and sorted, so their
                            // order does not matter. For example, base index 900 and measure index
                            // 100 give the range 100 to 900.
                            var baseIndex = this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.BaseCursor].Values.X);
                            var measureIndex = this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.MeasureCursor].Values.X);
                            spectrums = ((TimeSignal)this.CurrentSignal).CalculateSpectrums(
                                this.spectrumOptions.FftWindowType,
                                this.spectrumOptions.Samples,
                                this.spectrumOptions.Overlap,
                                Math.Min(baseIndex, measureIndex),
                                Math.Max(baseIndex, measureIndex));
                            break;
                    }

                    if (spectrums != null)
                    {
                        foreach (var spectrum in spectrums)
                        {
                            spectrum.AllowSaveComment = false;
                        }

                        page.Add(spectrums);
                    }
                }
            }
        }

        /// <summary>
        /// Called when the spectrum settings form is closed.
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="eventArgs">The event arguments</param>
        private void OnSpectrumSettingsFormClosed(object sender, EventArgs eventArgs)
        {
            // The form's options are copied back on close, so the next form opens with them.
            this.spectrumOptions = this.spectrumSettingsForm.GetSpectrumOptions();

            // remember location of fft window
            this.lastSpectrumFormLocation = this.spectrumSettingsForm.Location;

            // A null field signals that no form is open. OnCheckSpectrum and the change handlers
            // rely on this.
            this.spectrumSettingsForm = null;
        }

        /// <summary>
        /// Called when [check spectrum].
        /// </summary>
        private bool OnCheckSpectrum()
        {
            var ok = false;

            // only time signals (beside orbit signal) can calculate a spectrum
            if (this.spectrumSettingsForm != null && this.CurrentSignal is ITimeSignal && !(this.CurrentSignal is OrbitSignal))
            {
                if (this.spectrumSettingsForm.SelectedSpectrumType == SpectrumType.Spectrum)
                {
                    if (this.spectrumSettingsForm.SelectedRange == TimeSignalRange.Full)
                    {
                        // single fft calculation of x dir need at least 64 samples and no more than 524288
                        ok = this.CurrentSignal.Count >= 64 && this.CurrentSignal.Count <= 524288;
                    }
                    else if (this.spectrumSettingsForm.SelectedRange == TimeSignalRange.CursorRange)
                    {
                        // check if it can calculate spectrum
                        ok = ((TimeSignal)this.CurrentSignal).CanCalculateSpectrum(
                            this.cursors[CursorType.BaseCursor].Values.X,
                            this.cursors[CursorType.MeasureCursor].Values.X);
                    }
                }
                else if (this.spectrumSettingsForm.SelectedSpectrumType == SpectrumType.Spectogram)
                {
                    if (this.spectrumSettingsForm.SelectedRange == TimeSignalRange.Full)
                    {
                        // single fft calculation of x dir need at least 64 samples
                        ok = this.CurrentSignal.Count >= 64 && !(this.CurrentSignal.Count < this.spectrumSettingsForm.SampleCount);
                    }
                    else if (this.spectrumSettingsForm.SelectedRange == TimeSignalRange.CursorRange)
                    {
                        // check if it can calculate spectrum
                        ok = ((SignalItem)this.CurrentSignal).GetSampleCountBetween(
                                 this.cursors[CursorType.BaseCursor].Values.X,
                                 this.cursors[CursorType.MeasureCursor].Values.X)
                             >= this.spectrumSettingsForm.SampleCount;
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// Creates the range info <see cref="InfoItem"/> which will be displayed on the <see cref="ViewControl"/>.
        /// </summary>
        private void CreateCalcInfo()
        {
            // Three columns: deltas, min/max, and RMS. UpdateCalcInfo and SetupCalcInfoNames index
            // 0 to 2.
            this.rangeInfo = new InfoItem(3) { Title = Strings.ViewerBasicValues };
            this.DoPluginChangeCallback(this, new InfoItemChange(new[] { this.rangeInfo }, -1, Setup.Add));
        }

        /// <summary>
        /// Creates the alarm info
        /// </summary>
        private void CreateAlarmInfo()
        {
            // Alarm info starts hidden. SetCursorVisiblity shows it only for trend and
            // distribution containers.
            this.alarmInfo = new InfoItem(2) { Title = Strings.Alarms, Visible = false };
            this.DoPluginChangeCallback(this, new InfoItemChange(new[] { this.alarmInfo }, -1, Setup.Add));
        }

        /// <summary>
        /// Creates the cursor change function
        /// </summary>
        /// <returns>The <see cref="CursorChange"/> </returns>
        private CursorChange CreateCursorChange()
        {
            if (this.CurrentSignal == null)
            {
                // Callers receive null when there is no signal. KeyDown checks for this.
                return null;
            }

            // Nearest sample indices are sent along with the values, so receivers need not look
            // them up again.
            return new CursorChange(
                this.cursors[CursorType.BaseCursor].Values,
                this.cursors[CursorType.MeasureCursor].Values,
                this.cursors[CursorType.BaseCursor].Coordinates,
                this.cursors[CursorType.MeasureCursor].Coordinates,
                this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.BaseCursor].Values.X),
                this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.MeasureCursor].Values.X),
                this.cursors[CursorType.BaseCursor].DragMode);
        }

        /// <summary>
        /// Creates the value info
        /// </summary>
        private void CreateValueInfo()
        {
            // Two columns: base cursor and measure cursor.
            this.cursorInfo = new InfoItem(2) { Title = Strings.ViewerCursors };
            this.DoPluginChangeCallback(this, new InfoItemChange(new[] { this.cursorInfo }, -1, Setup.Add));
        }

        /// <summary>
        /// Handles the drag mode changed from the combobox
        /// </summary>
        /// <param name="dragMode">the new drag mode</param>
        private void OnCursorDragModeChanged(DragMode dragMode)
        {
            // Focus goes back to the render control, so keyboard shortcuts work right after using
            // the combobox.
            this.RenderControl.Focus();
            foreach (var keyValue in this.cursors)
            {
                // The drag mode is set on both cursors, as in KeyDown, so both always share it.
                keyValue.Value.DragMode = dragMode;
            }

            this.DoPluginChangeCallback(this, this.CreateCursorChange());
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Handles the cursor function changed event from the combobox
        /// </summary>
        /// <param name="function">the new function</param>
        private void OnCursorFunctionChangedInCombobox(CursorFunction function)
        {
            this.RenderControl.Focus();
            this.HandleCursorFunction(function);
        }

        /// <summary>
        /// Handles the cursor function change
        /// </summary>
        /// <param name="function">the new function</param>
        private void HandleCursorFunction(CursorFunction function)
        {
            if (function == CursorFunction.MoreOptions)
            {
                this.ShowCursorForm();
                return;
            }

            // forces cursor visiblity TRUE. It may happens that all cursors are being hidden (e.g. select orbit signal in xy or xz...)
            this.SetCursorVisiblity(true);

            // hold function
            this.cursorFunction = function;

            // refresh values (and redraw cursors)
            this.RefreshFromValues();
            this.DoRedrawCallback();

            // and update/refresh function values
            this.ShowFunctionValues();
        }

        /// <summary>
        /// Shows the cursor form
        /// </summary>
        private void ShowCursorForm()
        {
            // The form is built from the current signal, so without one nothing opens.
            if (this.CurrentSignal == null)
            {
                return;
            }

            if (this.cursorForm == null)
            {
                this.cursorForm = this.CreateAndInitCursorForm();
                // Values are calculated before Show, so the form opens with filled results.
                this.UpdateFunction();
                this.ShowFunctionValues();
                this.cursorForm.Show(this.lastCursorFormLocation);
            }
            else
            {
                this.cursorForm.BringToFront();
            }
        }

        /// <summary>
        /// Creates and initializes the cursor form.
        /// </summary>
        /// <returns>Returns the ICursorForm</returns>
        private ICursorForm CreateAndInitCursorForm()
        {
            var form = this.objectFactory.CreateCursorForm(
                this.CurrentSignal,
                this.cursors[CursorType.BaseCursor].Values,
                this.cursors[CursorType.MeasureCursor].Values,
                this.SignalContainer.DescriptionResourceName);
            // The function list follows the container's allowed functions. The flag tells the form
            // whether this is a spectrum container.
            form.EnableFunctions(this.SignalContainer.AllowedCursorFunctions, this.SignalContainer is SpectrumContainer);
            form.SetOrbitMode(this.CurrentSignal is OrbitSignal);

            this.InitFromOptions(form);
            this.SetEventHandlers(form);

            // The retracted state from the last form is restored.
            form.Retracted = this.lastCursorFormRetracted;

            return form;
        }

        /// <summary>
        /// Sets the event handlers to the cursor form
        /// </summary>
        /// <param name="form">the for to set the handlers to</param>
        private void SetEventHandlers(ICursorForm form)
        {
            form.FormClosed += this.OnCursorFormClosed;
            form.Activated += this.OnCursorFormActivated;
            // The page is selected before CursorFunctionChanged is subscribed, so this initial
            // selection does not call back into the plugin.
            form.SelectCursorFunctionPage(this.cursorFunction);
            form.BaseCursorXValueEdited += this.OnBaseCursorXValueEdited;
            form.MeasureCursorXValueEdited += this.OnMeasureCursorXValueEdited;
            form.SynchronousFunctionsChanged += this.OnSynchronousFunctionsChanged;
            form.HarmonicsOptionsChanged += this.OnHarmonicsOptionsChanged;
            form.SidebandOptionsChanged += this.OnSidebandOptionsChanged;
            form.HarmonicsWithSidebandOptionsChanged += this.OnHarmonicsWithSidebandOptionsChanged;
            form.CursorFunctionChanged += this.OnCursorFunctionChangedInForm;
            form.CalculateAverageValuesChanged += this.OnCalculateAverageValuesChanged;
            form.GearMeshOptionsChanged += this.OnGearMeshChanged;
            form.SpeedOptionsChanged += this.OnSpeedChanged;
            form.DrawLinesChanged += this.OnDrawLinesChanged;
            form.CursorFunctionOptionsSaved += this.OnCursorFunctionOptionsSaved;
        }

        /// <summary>
        /// Handles the cursor function options saved event
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void OnCursorFunctionOptionsSaved(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            // Saved options go to the global store slot for the container type. Basic options from
            // a distribution or alarm trend container are not stored.
            switch (e.Data)
            {
                case BasicOptions _:
                    if (this.SignalContainer is TimeSignalContainer)
                    {
                        // A clone is stored, so later edits in this plugin do not change the saved
                        // options.
                        Options.Instance.BasicOptionsTimesignal = (e.Data as BasicOptions)?.Clone();
                    }
                    else if (this.SignalContainer is SpectrumContainer)
                    {
                        Options.Instance.BasicOptionsSpectrum = (e.Data as BasicOptions)?.Clone();
                    }
                    else if (this.SignalContainer is TrendContainer)
                    {
                        Options.Instance.BasicOptionsTrend = (e.Data as BasicOptions)?.Clone();
                    }

                    break;
                case HarmonicsOptions _:
                    if (this.SignalContainer is TimeSignalContainer)
                    {
                        Options.Instance.HarmonicsOptionsTimesignal = (e.Data as HarmonicsOptions)?.Clone();
                    }
                    else if (this.SignalContainer is SpectrumContainer)
                    {
                        Options.Instance.HarmonicsOptionsSpectrum = (e.Data as HarmonicsOptions)?.Clone();
                    }

                    break;
                case SpeedOptions _:
                    if (this.SignalContainer is TimeSignalContainer)
                    {
                        Options.Instance.SpeedOptionsTimesignal = (e.Data as SpeedOptions)?.Clone();
                    }
                    else if (this.SignalContainer is SpectrumContainer)
                    {
                        Options.Instance.SpeedOptionsSpectrum = (e.Data as SpeedOptions)?.Clone();
                    }

                    break;
                case HarmonicsWithSidebandsOptions _:
                    // Sideband-related and gear mesh options exist only for spectra, so they are
                    // stored without a container check.
                    Options.Instance.HarmonicsWithSidebandsOptionsSpectrum = (e.Data as HarmonicsWithSidebandsOptions)?.Clone();
                    break;
                case GearMeshOptions _:
                    Options.Instance.GearMeshOptionsSpectrum = (e.Data as GearMeshOptions)?.Clone();
                    break;
                case SidebandOptions _:
                    Options.Instance.SidebandOptionsSpectrum = (e.Data as SidebandOptions)?.Clone();
                    break;
            }
        }

        /// <summary>
        /// Handles the form activation event
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="eventArgs">the event args</param>
        private void OnCursorFormActivated(object sender, EventArgs eventArgs)
        {
            // Activating a dialog reports focus false to the host, as
            // OnSpectrumSettingsFormActivated does.
            this.FocusedCallback?.Invoke(this, new EventArgs<bool>(false));
        }

        /// <summary>
        /// Handles the cursor for closing event
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="formClosedEventArgs">The event args</param>
        private void OnCursorFormClosed(object sender, FormClosedEventArgs formClosedEventArgs)
        {
            if (this.cursorForm != null)
            {
                // Location and retracted state are saved before the field is cleared, so the next
                // form reopens the same way.
                this.lastCursorFormLocation = this.cursorForm.Location;
                this.lastCursorFormRetracted = this.cursorForm.Retracted;

                // unsubscribe events
                this.cursorForm.BaseCursorXValueEdited -= this.OnBaseCursorXValueEdited;
                this.cursorForm.MeasureCursorXValueEdited -= this.OnMeasureCursorXValueEdited;
                this.cursorForm.SynchronousFunctionsChanged -= this.OnSynchronousFunctionsChanged;
                this.cursorForm.HarmonicsOptionsChanged -= this.OnHarmonicsOptionsChanged;
                this.cursorForm.SidebandOptionsChanged -= this.OnSidebandOptionsChanged;
                this.cursorForm.HarmonicsWithSidebandOptionsChanged -= this.OnHarmonicsWithSidebandOptionsChanged;
                this.cursorForm.CursorFunctionChanged -= this.OnCursorFunctionChangedInForm;
                this.cursorForm.CalculateAverageValuesChanged -= this.OnCalculateAverageValuesChanged;
                this.cursorForm.GearMeshOptionsChanged -= this.OnGearMeshChanged;
                this.cursorForm.SpeedOptionsChanged -= this.OnSpeedChanged;
                this.cursorForm.DrawLinesChanged -= this.OnDrawLinesChanged;
                this.cursorForm.CursorFunctionOptionsSaved -= this.OnCursorFunctionOptionsSaved;
                // After this, FillBasic and the other fill methods skip the form through the
                // null-conditional calls.
                this.cursorForm = null;

                // The names and values are refreshed once the form is gone.
                this.SetupCalcInfoNames();
                this.RefreshFromValues();

                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Fills the given basic values into a richtextbox to display the calculation result...
        /// </summary>
        private void FillBasic()
        {
            if (this.CurrentSignal != null)
            {
                // The same calculatedValues are rendered for every function. The flag switches the
                // layout to Z display.
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D);
                this.cursorForm?.FillBasic(rtf);
            }
        }

        /// <summary>
        /// Fills the gear mesh values into a richtextbox to display the calculation result...
        /// </summary>
        private void FillGearMesh()
        {
            if (this.CurrentSignal != null)
            {
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));
                this.cursorForm?.FillGearMesh(rtf);
            }
        }

        /// <summary>
        /// Fills the harmonics into a richtextbox to display the calculation result...
        /// </summary>
        private void FillHarmonics()
        {
            if (this.CurrentSignal != null)
            {
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));
                this.cursorForm?.FillHarmonics(rtf);
            }
        }

        /// <summary>
        /// Fills the harmonics with sidebands into a richtextbox to display the calculation result...
        /// </summary>
        private void FillHarmonicsWithSidebands()
        {
            if (this.CurrentSignal != null)
            {
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));
                this.cursorForm?.FillHarmonicsWithSidebands(rtf);
            }
        }

        /// <summary>
        /// Fills the sidebands into a richtextbox to display the calculation result...
        /// </summary>
        private void FillSidebands()
        {
            if (this.CurrentSignal != null)
            {
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));
                this.cursorForm?.FillSidebands(rtf);
            }
        }

        /// <summary>
        /// Fills the speed into a richtextbox to display the calculation result...
        /// </summary>
        private void FillSpeed()
        {
            if (this.CurrentSignal != null)
            {
                var rtf = this.RtfHelper.FillDocument(this.calculatedValues, (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));
                this.cursorForm?.FillSpeed(rtf);
            }
        }

        /// <summary>
        /// Handles the edited event from the base cursor x value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnBaseCursorXValueEdited(object sender, EventArgs<DoubleEdited> e)
        {
            if (e?.Data == null)
            {
                return;
            }

            // Input is rejected by default. It is accepted only when a visible signal and
            // coordinate system exist and the value is in range.
            e.Data.Accept = false;
            if (this.CurrentSignal != null && this.CurrentSignal.Visible && this.CurrentSignal.CoordinateSystem != null
                && this.CurrentSignal.CoordinateSystem.Visible)
            {
                if (this.CurrentSignal is OrbitSignal)
                {
                    // For orbit signals the input is an angle in degrees within [0, 360). 360
                    // itself is rejected.
                    e.Data.Accept = e.Data.Value >= 0d && e.Data.Value < 360d;
                    double value = e.Data.Value;
                    if (e.Data.Accept)
                    {
                        // Cursor
                        this.cursors[CursorType.BaseCursor].SetPositionDirect(value);

                        // Control the cursor plugin
                        this.RefreshFromValues();
                        this.RefreshCoordinates();
                        this.ShowFunctionValues();
                        this.UpdateCursorForm();
                        this.DoRedrawCallback();
                    }
                }
                else
                {
                    var coordinateSystem = this.CurrentSignal.CoordinateSystem;

                    // Convert the value to source
                    e.Data.Value = coordinateSystem.XAxis.UnscaleValue(e.Data.Value);
                    if (coordinateSystem.XAxis.IsDateTime)
                    {
                        var min = DateTime.FromOADate(this.CurrentSignal.MinX);
                        var max = DateTime.FromOADate(this.CurrentSignal.MaxX);

                        // Because the accessing values will be in utc time add this here also
                        e.Data.Accept = e.Data.DateTimeValue.ToUniversalTime() >= min && e.Data.DateTimeValue.ToUniversalTime() <= max;
                    }
                    else
                    {
                        // Limits are inclusive, so values exactly on MinX or MaxX are accepted.
                        e.Data.Accept = e.Data.Value >= this.CurrentSignal.MinX && e.Data.Value <= this.CurrentSignal.MaxX;
                    }

                    if (e.Data.Accept)
                    {
                        // Cursor
                        this.cursors[CursorType.BaseCursor].SetPosition(e.Data.Value);

                        // Control the cursor plugin
                        this.RefreshFromValues();
                        this.RefreshCoordinates();
                        this.ShowFunctionValues();
                        this.UpdateCursorForm();
                        this.DoRedrawCallback();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the calculate average values changed event.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCalculateAverageValuesChanged(object sender, EventArgs<bool> e)
        {
            // The plugin's own basic options copy is changed. The global options are changed only
            // on an explicit save.
            this.basicOptions.CalculateAverageValues = e.Data;

            // Notify plugin: RMS is now available
            this.SetupCalcInfoNames();

            this.RefreshFromValues();
            this.RefreshCoordinates();
            this.ShowFunctionValues();
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Sets the RMS Name to the RTF names
        /// </summary>
        private void SetupCalcInfoNames()
        {
            if (this.CurrentSignal == null)
            {
                return;
            }

            // Export names
            this.rangeInfo[0].Names = this.CurrentSignal.CreateDeltaInfoNames();
            this.rangeInfo[1].Names = Strings.ViewerMin + "\n" + Strings.ViewerMax;
            // Orbit signals never show RMS. Spectra show only one RMS line, with no "without DC"
            // line.
            if (this.basicOptions.CalculateAverageValues && !(this.CurrentSignal is OrbitSignal))
            {
                this.rangeInfo[2].Names = Strings.ViewerRms;
                if (!(this.CurrentSignal is Spectrum))
                {
                    this.rangeInfo[2].Names += Strings.Colon + "\n" + Strings.ViewerRmsNoDc;
                }

                this.rangeInfo[2].Names += Strings.Colon;
            }
            else
            {
                this.rangeInfo[2].Names = string.Empty;
            }
        }

        /// <summary>
        /// Handles the function change from the cursor form
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">the event args</param>
        private void OnCursorFunctionChangedInForm(object sender, EventArgs<CursorFunction> e)
        {
            // The wrapper handler is detached while the combobox is synced, so SetCursorFunction
            // does not come back through OnCursorFunctionChangedInCombobox. It is reattached at
            // once.
            if (this.wrapper != null)
            {
                // remove event to avoid recusiv calls
                this.wrapper.CursorFunctionChanged = null;
                this.wrapper.SetCursorFunction(e.Data);

                this.wrapper.CursorFunctionChanged = this.OnCursorFunctionChangedInCombobox;
            }

            this.HandleCursorFunction(e.Data);
        }

        /// <summary>
        /// Handles the cursor move.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="delta">The value change.</param>
        /// <param name="canMove">if set to <c>true</c> [b can move].</param>
        private void OnCursorMove(object sender, double delta, out bool canMove)
        {
            // Test each cursor if it can move
            canMove = true;
            // A cursor move succeeds only if every other cursor can move by the same delta. For
            // example, if the measure cursor would pass the end of the signal at +0.5, neither
            // cursor moves.
            foreach (var cursor in this.cursors)
            {
                if (cursor.Value != sender)
                {
                    canMove = canMove && cursor.Value.CanMove(delta);
                }
            }

            // If all cursors can move do so
            if (!canMove)
            {
                return;
            }

            // The sender moves itself. Only the other cursors are shifted here, which keeps their
            // distance fixed.
            foreach (var cursor in this.cursors)
            {
                if (cursor.Value != sender)
                {
                    cursor.Value.MoveByValue(delta);
                }
            }
        }

        /// <summary>
        /// Sets the drawing of guidelines for cursor
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">the event args</param>
        private void OnDrawLinesChanged(object sender, EventArgs<bool> e)
        {
            // Only the local viewer options copy is changed. A redraw is enough because guides are
            // drawn at render time.
            this.viewerOptions.DrawGuides = e.Data;
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Called when the gear meshing options changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnGearMeshChanged(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            // Options of another type are ignored. The object is stored as given, not cloned, so
            // later edits by the form affect it directly.
            if (e.Data is GearMeshOptions options)
            {
                this.gearMeshOptions = options;

                // Control the cursor plugin
                this.RefreshFromValues();
                this.RefreshCoordinates();
                this.ShowFunctionValues();
                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Called when the harmonic options changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnHarmonicsOptionsChanged(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            if (e.Data is HarmonicsOptions options)
            {
                this.harmonicsOptions = options;

                // Control the cursor plugin
                this.RefreshFromValues();
                this.RefreshCoordinates();
                this.ShowFunctionValues();
                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Called when the harmonic with sideband options changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnHarmonicsWithSidebandOptionsChanged(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            if (e.Data is HarmonicsWithSidebandsOptions options)
            {
                this.harmonicsWithSidebandsOptions = options;

                // Control the cursor plugin
                this.RefreshFromValues();
                this.RefreshCoordinates();
                this.ShowFunctionValues();
                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Handles the edited event from the measure cursor x value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnMeasureCursorXValueEdited(object sender, EventArgs<DoubleEdited> e)
        {
            if (e?.Data == null)
            {
                return;
            }

            e.Data.Accept = false;
            if (this.CurrentSignal != null && this.CurrentSignal.Visible && this.CurrentSignal.CoordinateSystem != null
                && this.CurrentSignal.CoordinateSystem.Visible)
            {
                if (this.CurrentSignal is OrbitSignal)
                {
                    // There is no change when the new value is out of range
                    e.Data.Accept = e.Data.Value >= 0d && e.Data.Value < 360d;
                    var value = e.Data.Value;
                    if (e.Data.Accept)
                    {
                        // Cursor
                        this.cursors[CursorType.MeasureCursor].SetPositionDirect(value);

                        // Control the cursor plugin
                        this.RefreshFromValues();
                        this.RefreshCoordinates();
                        this.ShowFunctionValues();
                        this.UpdateCursorForm();
                        this.DoRedrawCallback();
                    }
                }
                else
                {
                    var coordinateSystem = this.CurrentSignal.CoordinateSystem;

                    // Convert the value to source
                    e.Data.Value = coordinateSystem.XAxis.UnscaleValue(e.Data.Value);

                    // There is no change when the new value is out of range
                    e.Data.Accept = e.Data.Value >= this.CurrentSignal.MinX && e.Data.Value <= this.CurrentSignal.MaxX;
                    if (e.Data.Accept)
                    {
                        // Cursor
                        this.cursors[CursorType.MeasureCursor].SetPosition(e.Data.Value);

                        // Control the cursor plugin
                        this.RefreshFromValues();
                        this.RefreshCoordinates();
                        this.ShowFunctionValues();
                        this.UpdateCursorForm();
                        this.DoRedrawCallback();
                    }
                }
            }
        }

        /// <summary>
        /// Called when the sideband options changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnSidebandOptionsChanged(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            if (e.Data is SidebandOptions options)
            {
                this.sidebandOptions = options;

                // Control the cursor plugin
                this.RefreshFromValues();
                this.RefreshCoordinates();
                this.ShowFunctionValues();
                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Called when the speed options changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnSpeedChanged(object sender, EventArgs<CursorFunctionOptionsBase> e)
        {
            if (e.Data is SpeedOptions options)
            {
                this.speedOptions = options;

                // Control the cursor plugin
                this.RefreshFromValues();
                this.RefreshCoordinates();
                this.ShowFunctionValues();
                this.DoRedrawCallback();
            }
        }

        /// <summary>
        /// Called when the synchronous function is turned on or off.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnSynchronousFunctionsChanged(object sender, EventArgs<bool> e)
        {
            // A synchronous change alters which signals are in calculatedValues, so values,
            // coordinates and the form are rebuilt.
            this.viewerOptions.Synchronous = e.Data;

            // Control the cursor plugin
            this.RefreshFromValues();
            this.RefreshCoordinates();
            this.DoRedrawCallback();

            // Update functions cursor form
            this.ShowFunctionValues();
        }

        /// <summary>
        /// Refreshes the coordinates.
        /// </summary>
        private void RefreshCoordinates()
        {
            // Update the coordinate stored in this object based on the actually set options.
            if (this.calculatedValues == null)
            {
                return;
            }

            // Normalized marker coordinates depend on each signal's coordinate system min/max and
            // log settings. Signals without a coordinate system keep their old coordinates.
            foreach (var keyValue in this.calculatedValues)
            {
                if (keyValue.Key.CoordinateSystem?.Signals != null)
                {
                    keyValue.Value.RefreshCoordinates(
                        keyValue.Key.CoordinateSystem.Signals.MinimumValues,
                        keyValue.Key.CoordinateSystem.Signals.MaximumValues,
                        keyValue.Key.CoordinateSystem.GetLogSettings());
                }
            }
        }

        /// <summary>
        /// Update all kind of info you can show while doing cursor measurements.
        /// </summary>
        private void RefreshFromValues()
        {
            // Order: cursor values, deltas and RMS, alarms, then the function results that fill
            // calculatedValues.
            this.UpdateValuesInfo();

            this.UpdateCalcInfo();

            this.UpdateAlarmInfo();

            this.UpdateFunction();
        }

        /// <summary>
        /// Update the cursor form with new values
        /// </summary>
        private void UpdateCursorForm()
        {
            // The form is updated only when the signal and its coordinate system are visible.
            // Otherwise it keeps the last values.
            if (this.cursorForm == null || this.CurrentSignal == null || !this.CurrentSignal.Visible
                || this.CurrentSignal.CoordinateSystem == null || !this.CurrentSignal.CoordinateSystem.Visible)
            {
                return;
            }

            var coordinateSystem = this.CurrentSignal.CoordinateSystem;

            // Check for z mode
            if (this.CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D)
            {
                this.cursorForm.SetZMode(true);
                this.cursorForm.SetOrbitMode(false);
                this.cursorForm.SetUnits(coordinateSystem.XAxis.CurrentUnit, coordinateSystem.ZAxis.CurrentUnit);
                this.cursorForm.SetBaseCursorValues(
                    coordinateSystem.XAxis.ScaleValue(this.cursors[CursorType.BaseCursor].Values.X),
                    coordinateSystem.ZAxis.ScaleValue(this.cursors[CursorType.BaseCursor].Values.Z));
                this.cursorForm.SetMeasureCursorValues(
                    coordinateSystem.XAxis.ScaleValue(this.cursors[CursorType.MeasureCursor].Values.X),
                    coordinateSystem.ZAxis.ScaleValue(this.cursors[CursorType.MeasureCursor].Values.Z));
            }
            else
            {
                this.cursorForm.SetZMode(false);

                // Check if we have the OrbitSignal and create a PhiAndRadius instance to set the values right
                if (this.CurrentSignal is OrbitSignal orbitSignal
                    && this.CurrentSignal.CoordinateSystem is CoordinateSystemOrbit orbitCoordinateSystem)
                {
                    this.cursorForm.SetOrbitMode(true);
                    this.cursorForm.SetUnits(DefaultUnits.AngleSignalX, orbitCoordinateSystem.XAxis.CurrentUnit);
                    // Orbit cursors are shown as an angle and a radius. Only the radius is scaled,
                    // by the X axis unit. The angle stays in degrees.
                    var base1 = orbitCoordinateSystem.CalculatePhiAndRadius(this.cursors[CursorType.BaseCursor].Values);
                    var measure2 = orbitCoordinateSystem.CalculatePhiAndRadius(this.cursors[CursorType.MeasureCursor].Values);
                    this.cursorForm.SetBaseCursorValues(base1.Item1, orbitSignal.CoordinateSystem.XAxis.ScaleValue(base1.Item2));
                    this.cursorForm.SetMeasureCursorValues(measure2.Item1, orbitSignal.CoordinateSystem.XAxis.ScaleValue(measure2.Item2));
                }
                else
                {
                    this.cursorForm.SetOrbitMode(false);
                    this.cursorForm.SetUnits(coordinateSystem.XAxis.CurrentUnit, coordinateSystem.YAxis.CurrentUnit);
                    this.cursorForm.SetBaseCursorValues(
                        coordinateSystem.XAxis.ScaleValue(this.cursors[CursorType.BaseCursor].Values.X),
                        coordinateSystem.YAxis.ScaleValue(this.cursors[CursorType.BaseCursor].Values.Y));
                    this.cursorForm.SetMeasureCursorValues(
                        coordinateSystem.XAxis.ScaleValue(this.cursors[CursorType.MeasureCursor].Values.X),
                        coordinateSystem.YAxis.ScaleValue(this.cursors[CursorType.MeasureCursor].Values.Y));
                }
            }
        }

        /// <summary>
        /// Switch cursor visibility on or off.
        /// </summary>
        /// <param name="cursorsVisible">When set to true all cursors will be enabled.</param>
        private void SetCursorVisiblity(bool cursorsVisible)
        {
            // Cursors and info items are shown only when signals are assigned, whatever is
            // requested.
            var visible = cursorsVisible && this.AreSignalsAssigned;

            this.cursorInfo.Visible = visible;

            this.rangeInfo.Visible = visible;

            // alarm values are only visible for trends...
            this.alarmInfo.Visible = visible && (this.SignalContainer is TrendContainer || this.SignalContainer is DistributionContainer);

            foreach (var keyValue in this.cursors)
            {
                keyValue.Value.Visible = visible;
            }
        }

        /// <summary>
        /// Sets the current signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        private void SetSignal(IBaseData signal)
        {
            foreach (var cursor in this.cursors)
            {
                cursor.Value.SetSignal(signal);
            }
        }

        /// <summary>
        /// Sets the current signals.
        /// </summary>
        private void SetSignalContainer(ISignalContainerBase signals)
        {
            foreach (var cursor in this.cursors)
            {
                cursor.Value.SetSignals(signals);
            }
        }

        /// <summary>
        /// Sets the current view to cursors
        /// </summary>
        /// <param name="view">Current view</param>
        private void SetView(IView view)
        {
            foreach (var cursor in this.cursors)
            {
                cursor.Value.SetView(view);
            }
        }

        /// <summary>
        /// Calls the different calculations dependent on the selected cursor function.
        /// </summary>
        private void ShowFunctionValues()
        {
            switch (this.cursorFunction)
            {
                // CursorForm shows the basic values, because opening the form does not change the
                // active function.
                case CursorFunction.Basic:
                case CursorFunction.MoreOptions:
                    this.FillBasic();
                    break;
                case CursorFunction.Harmonics:
                    this.FillHarmonics();
                    break;
                case CursorFunction.Sidebands:
                    this.FillSidebands();
                    break;
                case CursorFunction.HarmonicsWithSidebands:
                    this.FillHarmonicsWithSidebands();
                    break;
                case CursorFunction.GearMesh:
                    this.FillGearMesh();
                    break;
                case CursorFunction.Speed:
                    this.FillSpeed();
                    break;
            }
        }

        /// <summary>
        /// Updates the alarm info.
        /// </summary>
        private void UpdateAlarmInfo()
        {
            // Alarms exist only on Trend. For any other signal the alarm info is left as it was.
            var trend = this.CurrentSignal as Trend;
            var infoAvailable = false;
            // Reading the columns may throw before the info is set up. Any failure simply means no
            // alarm info.
            try
            {
                infoAvailable = this.alarmInfo != null;
                infoAvailable = infoAvailable && this.alarmInfo.Columns.Count > 0;
                infoAvailable = infoAvailable && this.alarmInfo[0] != null;
                infoAvailable = infoAvailable && this.alarmInfo[1] != null;
            }
            catch (Exception)
            {
                // we already handled this exception
                infoAvailable = false;
            }

            if ((trend != null && trend.Visible && trend.CoordinateSystem != null && trend.CoordinateSystem.Visible) && infoAvailable)
            {
                // Both lines are reset to "not a number" first, so a trend without both alarm
                // series shows placeholders.
                var notNumber = Strings.ViewerNotANumber + "\n" + Strings.ViewerNotANumber;

                this.alarmInfo[0].Values = notNumber;
                this.alarmInfo[1].Values = notNumber;

                if (trend.MainAlarm != null && trend.PreAlarm != null)
                {
                    // Alarm series are indexed by the nearest sample to each cursor.
                    var baseIndex = this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.BaseCursor].Values.X);
                    var measureIndex = this.CurrentSignal.GetXIndexAround(this.cursors[CursorType.MeasureCursor].Values.X);
                    this.alarmInfo[0].Values = trend.CoordinateSystem.YAxis.ScaleValueStringWithUnit(trend.MainAlarm[baseIndex]) + "\n"
                                               + trend.CoordinateSystem.YAxis.ScaleValueStringWithUnit(trend.PreAlarm[baseIndex]);
                    this.alarmInfo[1].Values = trend.CoordinateSystem.YAxis.ScaleValueStringWithUnit(trend.MainAlarm[measureIndex]) + "\n"
                                               + trend.CoordinateSystem.YAxis.ScaleValueStringWithUnit(trend.PreAlarm[measureIndex]);
                }
            }
        }

        /// <summary>
        /// Updates the range info.
        /// </summary>
        private void UpdateCalcInfo()
        {
            var visualizationAvailable = this.CurrentSignal != null && this.CurrentSignal.Visible && this.CurrentSignal.CoordinateSystem != null
                                         && this.CurrentSignal.CoordinateSystem.Visible;

            // All three columns must exist before any are written.
            var infoAvailable = this.rangeInfo?[0] != null && this.rangeInfo[1] != null && this.rangeInfo[2] != null;

            if (visualizationAvailable && infoAvailable)
            {
                // minx, min y
                this.CurrentSignal.GetMinMaxValues(this.cursors[CursorType.BaseCursor].Values, this.cursors[CursorType.MeasureCursor].Values, out var minValues, out var maxValues);

                // deltax, deltay
                this.CurrentSignal.GetDeltaValues(this.cursors[CursorType.BaseCursor].Values, this.cursors[CursorType.MeasureCursor].Values, out var base1, out var measure2);

                this.rangeInfo[0].Values = base1 + "\n" + measure2;
                this.rangeInfo[1].Values = minValues + "\n" + maxValues;
                // Column 2 is cleared, so it stays empty when averages are off or the signal is an
                // orbit.
                this.rangeInfo[2].Values = string.Empty;
                if (this.basicOptions.CalculateAverageValues && !(this.CurrentSignal is OrbitSignal))
                {
                    this.rangeInfo[2].Values = this.GetRmsString(false);

                    // Next text to show is all keep traditional also at FFT signals
                    if (!(this.CurrentSignal is Spectrum))
                    {
                        // The second RMS line has the DC offset removed. Spectra show only the
                        // first line.
                        this.rangeInfo[2].Values += "\n" + this.GetRmsString(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the RMS string from current signal
        /// </summary>
        /// <param name="removeDcOffset">Set to true if the DC offset has to be removed for FFT signals</param>
        /// <returns>RMS value string</returns>
        private string GetRmsString(bool removeDcOffset)
        {
            var baseValues = this.cursors[CursorType.BaseCursor].Values.X;
            var measureValues = this.cursors[CursorType.MeasureCursor].Values.X;
            // RMS is calculated between the two cursor X values and formatted with the Y axis
            // unit.
            return ((IAxisBase)this.CurrentSignal.CoordinateSystem.YAxis).ScaleValueString(
                       this.CurrentSignal.GetRmsValue(
                           baseValues,
                           measureValues,
                           removeDcOffset)) + " " + this.CurrentSignal.CoordinateSystem.YAxis.CurrentUnit.LocalizedDisplayName();
        }

        /// <summary>
        /// Calculates the values from the current function
        /// </summary>
        private void UpdateFunction()
        {
            // only when view has been selected...
            if (this.currentView == null)
            {
                return;
            }

            switch (this.cursorFunction)
            {
                case CursorFunction.Harmonics:
                    this.CalculateHarmonics();
                    break;
                case CursorFunction.Sidebands:
                    this.CalculateSidebands();
                    break;
                case CursorFunction.HarmonicsWithSidebands:
                    this.CalculateHarmonicsWithSidebands();
                    break;
                case CursorFunction.GearMesh:
                    this.CalculateGearMesh();
                    break;
                case CursorFunction.Speed:
                    this.CalculateSpeed();
                    break;
                // BasicData, CursorForm and any other value all fall back to the basic values.
                default:
                    this.CalculateBasicValues();
                    break;
            }

            // Coordinates are refreshed after every recalculation, so new markers are placed with
            // the current scales.
            this.RefreshCoordinates();
        }

        /// <summary>
        /// Set the cursor related options (from options page) to the form
        /// </summary>
        /// <param name="form">The form to update</param>
        private void InitFromOptions(ICursorForm form)
        {
            // Viewer options are always passed. The others may be null, depending on the container
            // type chosen in the constructor.
            form.InitViewerOptions(this.viewerOptions);

            if (this.basicOptions != null)
            {
                form.InitBasicOptions(this.basicOptions);
            }

            if (this.harmonicsOptions != null)
            {
                form.InitHarmonics(this.harmonicsOptions);
            }

            if (this.sidebandOptions != null)
            {
                form.InitSidebands(this.sidebandOptions);
            }

            if (this.harmonicsWithSidebandsOptions != null)
            {
                form.InitHarmonicsWithSidebands(this.harmonicsWithSidebandsOptions);
            }

            if (this.gearMeshOptions != null)
            {
                form.InitGearMesh(this.gearMeshOptions);
            }

            if (this.speedOptions != null)
            {
                form.InitSpeed(this.speedOptions);
            }
        }

        /// <summary>
        /// Updates the values info.
        /// </summary>
        private void UpdateValuesInfo()
        {
            // Check if everything is available
            var visualizationAvailable = this.CurrentSignal != null && this.CurrentSignal.Visible && this.CurrentSignal.CoordinateSystem != null
                                         && this.CurrentSignal.CoordinateSystem.Visible;

            // Both cursor columns must exist before values are written.
            var infoAvailable = this.cursorInfo?[0] != null && this.cursorInfo[1] != null;

            if (visualizationAvailable && infoAvailable)
            {
                this.cursorInfo[0].Values =
                    this.CurrentSignal.CreateCursorInfo(this.cursors[CursorType.BaseCursor].Values);
                this.cursorInfo[1].Values =
                    this.CurrentSignal.CreateCursorInfo(this.cursors[CursorType.MeasureCursor].Values);
            }
        }

        /// <summary>
        /// Called when the show cursor changed
        /// </summary>
        /// <param name="value">true for show cursor otherwise false</param>
        private void OnShowCursors(bool value)
        {
            this.showCursors = value;

            // Only show/hide cursors - do leave choosen cursor function untouched
            this.SetCursorVisiblity(this.showCursors);

            // Select the data set again
            this.CurrentSignalChanged(false);

            // Control the cursor plugin
            this.RefreshFromValues();
            this.ShowFunctionValues();

            // Redraw cursor
            this.DoRedrawCallback();
        }
        #endregion Private methods
    }
}
