/*
 * Shows the base and measure cursor readouts of a signal view in a tool window, along with
 * settings check boxes and one tab page per cursor function. Each function page pairs an options
 * control with a read-only rich text box for results. The constructor builds the controls, fills
 * the readouts from the signal's coordinate system, tags each tab page with its CursorFunction
 * value and hooks the functions container's retract handler. Callers then trim the tabs with
 * EnableFunctions, push saved options through the Init methods and write computed results with the
 * Fill methods. User input flows back out through the events, most of which are forwarded straight
 * to the child controls, while lastClientHeight links the constructor and OnRetractChange so the
 * window can return to its height.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Control that provides information about cursor x and y values with alterable x axis unit and tab pages of possible cursor functions.
    /// </summary>
    public class CursorForm : ToolWindowForm, ICursorForm
    {
        #region Fields

        /// <summary>
        /// Client height to return to when the functions container expands again; it is set in the
        /// constructor and refreshed by OnRetractChange just before each retraction.
        /// </summary>
        private int lastClientHeight;
        /// <summary>
        /// Handler for the basic tab's save button, since that tab has no options control to carry
        /// the event; the CursorFunctionOptionsSaved accessors set and clear it, and BtnSaveClick
        /// invokes it.
        /// </summary>
        private CursorFunctionOptionsSaved basicOptionsSaved;

        private CheckBox checkBoxSynchronous;
        private CheckBox checkBoxCalculateAverageValues;
        /// <summary>
        /// Measure cursor readout; every setter in this form gives it the same units, decimal
        /// places, Z mode and orbit mode as the base readout, so the two columns stay comparable.
        /// </summary>
        private CursorInfoControl cursorInfoControlMeasureCursor;
        private CursorInfoControl cursorInfoControlBaseCursor;
        private RichTextBox richTextBoxHarmonics;
        private HarmonicsOptionsControl harmonicsOptionsControl;
        private HarmonicsWithSidebandsOptionsControl harmonicsWithSidebandsOptionsControl;
        private RichTextBox richTextBoxHarmonicsWithSidebands;
        private SidebandsOptionsControl sidebandsOptionsControl;
        private RichTextBox richTextBoxSidebands;
        private RichTextBox richTextBoxGearMesh;
        private GearMeshOptionsControl gearMeshOptionsControl;
        private SpeedOptionsControl speedOptionsControl;
        private RichTextBox richTextBoxSpeed;
        private RichTextBox richTextBoxBasicAnalysis;
        private CheckBox checkBoxLines;
        private ViewerGroupBox controlContainerSettings;
        private ViewerGroupBox controlContainerBasicOptions;
        /// <summary>
        /// Holds the six function pages in designer order with the basic page first;
        /// EnableFunctions relies on that page staying at index 0 and never removes it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private TabPage tabPageBasic;
        private TabPage tabPageHarmonics;
        private TabPage tabPageSidebands;
        private TabPage tabPageHarmonicsWithSidebands;
        private TabPage tabPageGearMesh;
        private TabPage tabPageSpeed;
        /// <summary>
        /// Retractable container around the tab control; its RetractChange event drives the window
        /// resizing in OnRetractChange.
        /// </summary>
        private ViewerGroupBox controlContainerFunctions;
        private SecondaryButton btnSave;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorForm"/> class.
        /// </summary>
        /// <param name="currentSignal">The current signal.</param>
        /// <param name="baseCursor">The base cursor.</param>
        /// <param name="measureCursor">The measure cursor.</param>
        /// <param name="titleResourceName">Name of the title resource.</param>
        public CursorForm(
            IBaseData currentSignal,
            Tripel baseCursor,
            Tripel measureCursor,
            SignalDescription titleResourceName)
        {
            // The controls must exist before anything below touches them; the readouts start at
            // the designer defaults of zero and no unit, and keep them when no signal or
            // coordinate system is given.
            InitializeComponent();

            TitleResourceName = titleResourceName;

            // Captures the designer height so that expanding before any retraction still has a
            // height to go back to.
            lastClientHeight = ClientSize.Height;

            // Without a signal or a coordinate system the readouts are not filled and
            // MakeBorderless is not called here.
            if (currentSignal != null && currentSignal.CoordinateSystem != null)
            {
                ICoordinateSystemBase coordinateSystem = currentSignal.CoordinateSystem;

                // Orbit displays pair the X axis with the Z axis; ZMode switches both readouts to
                // show Z in place of Y, and it is set before the values are written.
                if (currentSignal.CurrentDisplayType == DisplayTypes.Orbit)
                {
                    SetZMode(true);
                    SetUnits(coordinateSystem.XAxis.CurrentUnit, coordinateSystem.ZAxis.CurrentUnit);
                    // ScaleValue turns the raw cursor coordinates into values of each axis'
                    // current unit, which is the same unit passed to SetUnits just above.
                    SetBaseCursorValues(
                        coordinateSystem.XAxis.ScaleValue(baseCursor.X),
                        coordinateSystem.ZAxis.ScaleValue(baseCursor.Z));
                    SetMeasureCursorValues(
                        coordinateSystem.XAxis.ScaleValue(measureCursor.X),
                        coordinateSystem.ZAxis.ScaleValue(measureCursor.Z));
                }
                else
                {
                    // Every other display type pairs X with Y and leaves Z mode off.
                    SetZMode(false);
                    SetUnits(coordinateSystem.XAxis.CurrentUnit, coordinateSystem.YAxis.CurrentUnit);
                    SetBaseCursorValues(
                        coordinateSystem.XAxis.ScaleValue(baseCursor.X),
                        coordinateSystem.YAxis.ScaleValue(baseCursor.Y));
                    SetMeasureCursorValues(
                        coordinateSystem.XAxis.ScaleValue(measureCursor.X),
                        coordinateSystem.YAxis.ScaleValue(measureCursor.Y));
                }

                MakeBorderless();
            }

            // The tags must be in place before EnableFunctions, SelectCursorFunctionPage or a tab
            // selection reads them; those methods skip any page without a tag.
            AssignCursorFunctionsToTabPages();
            SetCursorImages();

            // Subscribed once here; the handler resizes the window each time the functions
            // container retracts or expands.
            controlContainerFunctions.RetractChange += OnRetractChange;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs if the base cursor x value was edited.
        /// </summary>
        public event DoubleValueEdited BaseCursorXValueEdited
        {
            // Subscribers attach directly to the base readout's event, so the form itself never
            // raises or filters it.
            add { cursorInfoControlBaseCursor.XValueEdited += value; }
            remove { cursorInfoControlBaseCursor.XValueEdited -= value; }
        }

        /// <summary>
        /// Occurs if the calculate average values check box was checked or unchecked.
        /// </summary>
        public event StateChanged CalculateAverageValuesChanged;

        /// <summary>
        /// Occurs if a new cursor function tab was selected.
        /// </summary>
        public event CursorFunctionChanged CursorFunctionChanged;

        /// <summary>
        /// Occurs if the draw lines check box was checked or unchecked.
        /// </summary>
        public event StateChanged DrawLinesChanged;

        /// <summary>
        /// Occurs if the options of the gearmesh cursor options were changed.
        /// </summary>
        public event CursorFunctionOptionsChanged GearMeshOptionsChanged
        {
            // Forwarded to the gear mesh options control in the same way; the other options events
            // below follow this pattern with their own controls.
            add { gearMeshOptionsControl.CursorFunctionOptionsChanged += value; }
            remove { gearMeshOptionsControl.CursorFunctionOptionsChanged -= value; }
        }

        /// <summary>
        /// Occurs if the options of the harmonics cursor options were changed.
        /// </summary>
        public event CursorFunctionOptionsChanged HarmonicsOptionsChanged
        {
            add { harmonicsOptionsControl.CursorFunctionOptionsChanged += value; }
            remove { harmonicsOptionsControl.CursorFunctionOptionsChanged -= value; }
        }

        /// <summary>
        /// Occurs if the options of the harmonics with sideband cursor options were changed.
        /// </summary>
        public event CursorFunctionOptionsChanged HarmonicsWithSidebandOptionsChanged
        {
            add { harmonicsWithSidebandsOptionsControl.CursorFunctionOptionsChanged += value; }
            remove { harmonicsWithSidebandsOptionsControl.CursorFunctionOptionsChanged -= value; }
        }

        /// <summary>
        /// Occurs if the measurecursor x value was edited.
        /// </summary>
        public event DoubleValueEdited MeasureCursorXValueEdited
        {
            add { cursorInfoControlMeasureCursor.XValueEdited += value; }
            remove { cursorInfoControlMeasureCursor.XValueEdited -= value; }
        }

        /// <summary>
        /// Occurs if the sideband options were changed.
        /// </summary>
        public event CursorFunctionOptionsChanged SidebandOptionsChanged
        {
            add { sidebandsOptionsControl.CursorFunctionOptionsChanged += value; }
            remove { sidebandsOptionsControl.CursorFunctionOptionsChanged -= value; }
        }

        /// <summary>
        /// Occurs if the speed options were changed.
        /// </summary>
        public event CursorFunctionOptionsChanged SpeedOptionsChanged
        {
            add { speedOptionsControl.CursorFunctionOptionsChanged += value; }
            remove { speedOptionsControl.CursorFunctionOptionsChanged -= value; }
        }

        /// <summary>
        /// Ocurrs if the synchronous check box was checked or unchecked.
        /// </summary>
        public event StateChanged SynchronousFunctionsChanged;

        /// <summary>
        /// Occurs if the options of any cursor function is changed.
        /// </summary>
        public event CursorFunctionOptionsSaved CursorFunctionOptionsSaved
        {
            // The same handler goes to all five options controls and is also stored for the basic
            // tab's save button; the stored field holds only the handler added last.
            add
            {
                harmonicsOptionsControl.CursorFunctionOptionsSaved += value;
                sidebandsOptionsControl.CursorFunctionOptionsSaved += value;
                harmonicsWithSidebandsOptionsControl.CursorFunctionOptionsSaved += value;
                speedOptionsControl.CursorFunctionOptionsSaved += value;
                gearMeshOptionsControl.CursorFunctionOptionsSaved += value;
                basicOptionsSaved = value;
            }
            // Detaches the handler from the five options controls and clears the stored basic save
            // handler.
            remove
            {
                harmonicsOptionsControl.CursorFunctionOptionsSaved -= value;
                sidebandsOptionsControl.CursorFunctionOptionsSaved -= value;
                harmonicsWithSidebandsOptionsControl.CursorFunctionOptionsSaved -= value;
                speedOptionsControl.CursorFunctionOptionsSaved -= value;
                gearMeshOptionsControl.CursorFunctionOptionsSaved -= value;
                basicOptionsSaved = null;
            }
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating if average values should be calculated.
        /// </summary>
        public bool CalculateAverageValues
        {
            get
            {
                return checkBoxCalculateAverageValues.Checked;
            }
            // Writing a value that differs from the current one raises CheckedChanged on the box,
            // so CalculateAverageValuesChanged fires for programmatic changes as well as for user
            // clicks.
            set
            {
                checkBoxCalculateAverageValues.Checked = value;
            }
        }

        /// <summary>
        /// Gets a value indicating the current visible tab page.
        /// </summary>
        public TabPage CurrentTabPage
        {
            // The returned page's Tag holds its CursorFunction value, as assigned in
            // AssignCursorFunctionsToTabPages.
            get { return tabControl.SelectedTab; }
        }

        /// <summary>
        /// Gets or sets if the functions window is retracted.
        /// </summary>
        public bool Retracted
        {
            get { return controlContainerFunctions.Retracted; }
            set
            {
                // Writes only on a real change, so setting the current state leaves the container
                // untouched.
                if (value != controlContainerFunctions.Retracted)
                {
                    controlContainerFunctions.Retracted = value;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Enables the requested functions and trigger handlers.
        /// </summary>
        /// <param name="function">The requested function.</param>
        /// <param name="isSpectrum">A value indicating if the harmonic cursor should be available.</param>
        public void EnableFunctions(CursorFunction function, bool isSpectrum)
        {
            // Walks backwards so that removing a page does not shift the indices still to be
            // visited, and stops before index 0 so the basic page is kept.
            for (int i = tabControl.TabPages.Count - 1; i > 0; i--)
            {
                TabPage tabPage = tabControl.TabPages[i];

                // Pages without a CursorFunction tag are left in place.
                if (tabPage.Tag is CursorFunction actFunction)
                {
                    // A page stays only if all bits of its function are set in the request. For
                    // example, with Basic and Harmonics requested, the Sidebands page fails the
                    // test and is removed. Removed pages are never added back by a later call.
                    if ((function & actFunction) != actFunction)
                    {
                        tabControl.TabPages.Remove(tabPage);
                    }
                }
            }

            // Sub-harmonics need both the Harmonics bit and a spectrum; with the bit set but
            // isSpectrum false, they stay off.
            harmonicsOptionsControl.EnableSubHarmonics =
                (function & CursorFunction.Harmonics) == CursorFunction.Harmonics && isSpectrum;
        }

        /// <summary>
        /// Fills The cursor function basic analysis with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillBasic(string rtfString)
        {
            // The string must be valid RTF, because the RichTextBox Rtf setter throws an
            // ArgumentException for text it cannot parse; the other Fill methods write their own
            // boxes the same way.
            richTextBoxBasicAnalysis.Rtf = rtfString;
        }

        /// <summary>
        /// Fills The cursor function GearMesh with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillGearMesh(string rtfString)
        {
            richTextBoxGearMesh.Rtf = rtfString;
        }

        /// <summary>
        /// Fills The cursor function harmonics with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillHarmonics(string rtfString)
        {
            richTextBoxHarmonics.Rtf = rtfString;
        }

        /// <summary>
        /// Fills The cursor function harmonics with sideband with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillHarmonicsWithSidebands(string rtfString)
        {
            richTextBoxHarmonicsWithSidebands.Rtf = rtfString;
        }

        /// <summary>
        /// Fills The cursor function sideband with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillSidebands(string rtfString)
        {
            richTextBoxSidebands.Rtf = rtfString;
        }

        /// <summary>
        /// Fills The cursor function speed analysis with the given rtftext.
        /// </summary>
        /// <param name="rtfString">The rtf text string.</param>
        public void FillSpeed(string rtfString)
        {
            richTextBoxSpeed.Rtf = rtfString;
        }

        /// <summary>
        /// Resets the window.
        /// </summary>
        public void Reset()
        {
            // The form stays disabled after a reset, so whoever shows new data must enable it
            // again.
            Enabled = false;

            // Only the result boxes, units and cursor values are cleared; the check boxes, options
            // controls and any removed tab pages keep their state.
            richTextBoxBasicAnalysis.Clear();
            richTextBoxGearMesh.Clear();
            richTextBoxHarmonics.Clear();
            richTextBoxHarmonicsWithSidebands.Clear();
            richTextBoxSidebands.Clear();
            richTextBoxSpeed.Clear();

            SetUnits(null, null);
            // NaN is used rather than zero, so a cleared readout does not hold the value that a
            // cursor at zero would also show.
            SetBaseCursorValues(double.NaN, double.NaN);
            SetMeasureCursorValues(double.NaN, double.NaN);
        }

        /// <summary>
        /// Selects the requested cursor function tab page.
        /// </summary>
        /// <param name="function">The cursor function that should be available.</param>
        public void SelectCursorFunctionPage(CursorFunction function)
        {
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                // Compares exact values rather than flags, so a combined request matches no page.
                // The null check skips untagged pages, and if EnableFunctions removed the
                // requested page, the selection stays as it was.
                if (tabPage.Tag != null && (CursorFunction)tabPage.Tag == function)
                {
                    // Changing the selection raises the tab control's Selected event, which
                    // reaches TabControlSelected and from there CursorFunctionChanged.
                    tabControl.SelectedTab = tabPage;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the base cursor values.
        /// </summary>
        /// <param name="xValue">The x value.</param>
        /// <param name="yValue">The y value.</param>
        public void SetBaseCursorValues(double xValue, double yValue)
        {
            // Values are stored as given, in the units set by SetUnits; the constructor scales
            // them with the axes before calling.
            cursorInfoControlBaseCursor.XValue = xValue;
            cursorInfoControlBaseCursor.YValue = yValue;
        }

        /// <summary>
        /// Sets the measure cursor values.
        /// </summary>
        /// <param name="xValue">The x value.</param>
        /// <param name="yValue">The y value.</param>
        public void SetMeasureCursorValues(double xValue, double yValue)
        {
            cursorInfoControlMeasureCursor.XValue = xValue;
            cursorInfoControlMeasureCursor.YValue = yValue;
        }

        /// <summary>
        /// Sets the used units.
        /// </summary>
        /// <param name="xUnit">The x unit.</param>
        /// <param name="yUnit">The y unit.</param>
        public void SetUnits(Unit xUnit, Unit yUnit)
        {
            // Both readouts share one pair of units; passing null, as Reset does, leaves them
            // without units.
            cursorInfoControlBaseCursor.XUnit = xUnit;
            cursorInfoControlMeasureCursor.XUnit = xUnit;
            cursorInfoControlBaseCursor.YUnit = yUnit;
            cursorInfoControlMeasureCursor.YUnit = yUnit;
        }

        /// <summary>
        ///  Sets the notation of the values to the given decimal places in x axis.
        /// </summary>
        /// <param name="places">The decimal places.</param>
        public void SetXDecimalPlaces(int places)
        {
            // Decimal places apply to both readouts alike; the designer starts them at 3 for each
            // axis.
            cursorInfoControlBaseCursor.XDecimalPlaces = places;
            cursorInfoControlMeasureCursor.XDecimalPlaces = places;
        }

        /// <summary>
        ///  Sets the notation of the values to the given decimal places in y axis.
        /// </summary>
        /// <param name="places">The decimal places.</param>
        public void SetYDecimalPlaces(int places)
        {
            cursorInfoControlBaseCursor.YDecimalPlaces = places;
            cursorInfoControlMeasureCursor.YDecimalPlaces = places;
        }

        /// <summary>
        /// Sets the z mode active / inactive.
        /// </summary>
        /// <param name="value">If set to <c>true</c> z values will be shown instead of the y values.</param>
        public void SetZMode(bool value)
        {
            // Z mode is set on both readouts at once, so they never disagree on whether they show
            // Y or Z.
            cursorInfoControlBaseCursor.ZMode = value;
            cursorInfoControlMeasureCursor.ZMode = value;
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The basic options.</param>
        public void InitBasicOptions(BasicOptions options)
        {
            // Setting Checked raises CalculateAverageValuesChanged whenever the option differs
            // from the box's current state, so loading options can notify subscribers.
            checkBoxCalculateAverageValues.Checked = options.CalculateAverageValues;
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The viewer options.</param>
        public void InitViewerOptions(ViewerOptions options)
        {
            // Either box raises its own changed event here when the option differs from its
            // current state, reaching SynchronousFunctionsChanged or DrawLinesChanged.
            checkBoxSynchronous.Checked = options.Synchronous;
            checkBoxLines.Checked = options.DrawGuides;
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The harmonics options.</param>
        public void InitHarmonics(HarmonicsOptions options)
        {
            // The options control reads the options itself; this form keeps no copy of them.
            harmonicsOptionsControl.InitFromOptions(options);
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The sideband options.</param>
        public void InitSidebands(SidebandOptions options)
        {
            sidebandsOptionsControl.InitFromOptions(options);
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The harmonics with sideband options.</param>
        public void InitHarmonicsWithSidebands(HarmonicsWithSidebandsOptions options)
        {
            harmonicsWithSidebandsOptionsControl.InitFromOptions(options);
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The gear mesh options.</param>
        public void InitGearMesh(GearMeshOptions options)
        {
            gearMeshOptionsControl.InitFromOptions(options);
        }

        /// <summary>
        /// Reads the given options.
        /// </summary>
        /// <param name="options">The speed options.</param>
        public void InitSpeed(SpeedOptions options)
        {
            speedOptionsControl.InitFromOptions(options);
        }

        /// <summary>
        /// Sets the orbit mode.
        /// </summary>
        /// <param name="value">A value indicating an orbit should be measured.</param>
        public void SetOrbitMode(bool value)
        {
            // Orbit mode goes to both readouts; the constructor sets only Z mode, even for orbit
            // displays, so callers set orbit mode separately.
            cursorInfoControlBaseCursor.IsOrbit = value;
            cursorInfoControlMeasureCursor.IsOrbit = value;
        }

        /// <summary>
        /// Sets the resources dependent on the current language.
        /// </summary>
        protected override void SetResources()
        {
            // Base texts come first, then this form's own captions, which replace the placeholder
            // texts set in InitializeComponent.
            base.SetResources();

            // The window title joins the settings caption with the localized text looked up from
            // TitleResourceName, which the constructor assigns right after InitializeComponent.
            Text = Strings.ViewerCursorSettings + " - " + StringResourceHelper.GetResourceString(TitleResourceName);
            controlContainerSettings.Text = Strings.ViewerCursorSettings;
            controlContainerFunctions.Text = Strings.ViewerCursorFunctionToolTip;
            checkBoxSynchronous.Text = Strings.ViewerSynchronousCursors;
            checkBoxLines.Text = Strings.ViewerDrawGuides;
            cursorInfoControlBaseCursor.Title = Strings.ViewerBaseCursorValues;
            cursorInfoControlMeasureCursor.Title = Strings.ViewerMeasureCursorValues;

            tabPageBasic.Text = Strings.ViewerBasicAnalysis;
            tabPageHarmonics.Text = Strings.ViewerHarmonics;
            tabPageSidebands.Text = Strings.ViewerSidebands;
            tabPageHarmonicsWithSidebands.Text = Strings.ViewerHarmonicsWithSidebands;
            tabPageGearMesh.Text = Strings.ViewerGearMesh;
            tabPageSpeed.Text = Strings.ViewerTurningSpeed;

            controlContainerBasicOptions.Text = Strings.ViewerOptionsNoDots;
            checkBoxCalculateAverageValues.Text = Strings.ViewerCalculateAverageValues;

            btnSave.Text = Strings.ViewerSaveCursorSettingsAsDefault;
        }

        /// <summary>
        /// Assigns cursor functions to tab pages.
        /// </summary>
        private void AssignCursorFunctionsToTabPages()
        {
            // Each tag holds a single CursorFunction value; EnableFunctions tests it as a bit set,
            // while SelectCursorFunctionPage and TabControlSelected compare or cast it directly.
            tabPageBasic.Tag = CursorFunction.Basic;
            tabPageHarmonics.Tag = CursorFunction.Harmonics;
            tabPageSidebands.Tag = CursorFunction.Sidebands;
            tabPageHarmonicsWithSidebands.Tag = CursorFunction.HarmonicsWithSidebands;
            tabPageSpeed.Tag = CursorFunction.Speed;
            tabPageGearMesh.Tag = CursorFunction.GearMesh;
        }

        /// <summary>
        /// Called when the functions container expands or retracts.
        /// </summary>
        /// <param name="size">The current size.</param>
        /// <param name="isRetracted">if set to <c>true</c> the functions window is retracted.</param>
        private void OnRetractChange(int size, bool isRetracted)
        {
            try
            {
                // Suspend and Resume are paired through finally, so Resume runs on the same handle
                // even if resizing throws.
                NativeMethods.Suspend(Handle);

                if (isRetracted)
                {
                    // The height is stored just before shrinking, so the next expand restores it.
                    // The new height is the bottom of the settings container plus 20 pixels plus
                    // the size the container reports. With the designer's top of 40, height of 80
                    // and a size of 30, that gives 40 + 80 + 20 + 30 = 170.
                    lastClientHeight = ClientSize.Height;
                    ClientSize = new Size(
                        ClientSize.Width,
                        controlContainerSettings.Top + controlContainerSettings.Height + 20 + size);
                }
                else
                {
                    // Expanding goes back to the stored height; without a prior retraction, that
                    // is the height captured in the constructor.
                    ClientSize = new Size(ClientSize.Width, lastClientHeight);
                }

                // Called again after each resize, as the constructor does after filling the
                // readouts.
                MakeBorderless();
            }
            finally
            {
                NativeMethods.Resume(Handle);
                // Passing true repaints the form together with all of its child controls.
                Invalidate(true);
            }
        }

        /// <summary>
        /// Called when the checked state of "Calculate Average Values" changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void CheckEditorCalculateAverageValuesCheckedChanged(object sender, System.EventArgs e)
        {
            // Sends the box's new checked state; nothing is raised when no one has subscribed.
            CalculateAverageValuesChanged?.Invoke(
                this,
                new EventArgs<bool>(checkBoxCalculateAverageValues.Checked));
        }

        /// <summary>
        /// Called when the checked state of "DrawLines" changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void CheckEditorLinesCheckedChanged(object sender, System.EventArgs e)
        {
            // Same pattern for the draw lines box, carrying its current checked state.
            DrawLinesChanged?.Invoke(this, new EventArgs<bool>(checkBoxLines.Checked));
        }

        /// <summary>
        /// Gets the cursor images for the current display type
        /// </summary>
        private void SetCursorImages()
        {
            // The images are looked up by ViewerCursors value in the Images table of
            // CursorRenderer.
            cursorInfoControlBaseCursor.CursorImage = DX.Instance.CursorRenderer.Images[ViewerCursors.Base];
            cursorInfoControlMeasureCursor.CursorImage = DX.Instance.CursorRenderer.Images[ViewerCursors.Measure];

            // Each options control loads its own images.
            harmonicsOptionsControl.SetImages();
            harmonicsWithSidebandsOptionsControl.SetImages();
            gearMeshOptionsControl.SetImages();
            speedOptionsControl.SetImages();
            sidebandsOptionsControl.SetImages();
        }

        /// <summary>
        /// Called when the checked state of "Synchronous" changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void CheckEditorSynchronousCheckedChanged(
            object sender,
            System.EventArgs e)
        {
            // Same pattern for the synchronous box, carrying its current checked state.
            SynchronousFunctionsChanged?.Invoke(
                this,
                new EventArgs<bool>(checkBoxSynchronous.Checked));
        }

        /// <summary>
        /// Gets called when a new tab was selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void TabControlSelected(object sender, TabControlEventArgs e)
        {
            // Skips the event when there are no subscribers, no page or an untagged page; the Tag
            // is unboxed straight to CursorFunction, so every tag must keep that type.
            if (CursorFunctionChanged != null && e.TabPage != null && e.TabPage.Tag != null)
            {
                CursorFunctionChanged.Invoke(this, new EventArgs<CursorFunction>((CursorFunction)e.TabPage.Tag));
            }
        }

        /// <summary>
        /// Saves the basic options.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void BtnSaveClick(object sender, System.EventArgs e)
        {
            // Only the average-values setting is saved for the basic tab, passed as a
            // CursorFunctionOptionsBase like the other controls' saves; with no stored handler the
            // click does nothing.
            basicOptionsSaved?.Invoke(this, new EventArgs<CursorFunctionOptionsBase>(
                new BasicOptions()
                {
                    CalculateAverageValues = checkBoxCalculateAverageValues.Checked,
                }));
        }

        /// <summary>
        /// Adds nothing to the base disposal; the child controls are part of the form's control
        /// tree, which Control disposal releases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlContainerFunctions = new ViewerGroupBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new TabPage();
            this.richTextBoxBasicAnalysis = new RichTextBox();
            this.controlContainerBasicOptions = new ViewerGroupBox();
            this.btnSave = new SecondaryButton();
            this.checkBoxCalculateAverageValues = new CheckBox();
            this.tabPageHarmonics = new TabPage();
            this.richTextBoxHarmonics = new RichTextBox();
            this.harmonicsOptionsControl = new HarmonicsOptionsControl();
            this.tabPageSidebands = new TabPage();
            this.richTextBoxSidebands = new RichTextBox();
            this.sidebandsOptionsControl = new SidebandsOptionsControl();
            this.tabPageHarmonicsWithSidebands = new TabPage();
            this.harmonicsWithSidebandsOptionsControl = new HarmonicsWithSidebandsOptionsControl();
            this.richTextBoxHarmonicsWithSidebands = new RichTextBox();
            this.tabPageGearMesh = new TabPage();
            this.richTextBoxGearMesh = new RichTextBox();
            this.gearMeshOptionsControl = new GearMeshOptionsControl();
            this.tabPageSpeed = new TabPage();
            this.richTextBoxSpeed = new RichTextBox();
            this.speedOptionsControl = new SpeedOptionsControl();
            this.cursorInfoControlBaseCursor = new CursorInfoControl();
            this.cursorInfoControlMeasureCursor = new CursorInfoControl();
            this.controlContainerSettings = new ViewerGroupBox();
            this.checkBoxLines = new CheckBox();
            this.checkBoxSynchronous = new CheckBox();
            this.controlContainerFunctions.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.controlContainerBasicOptions.SuspendLayout();
            this.tabPageHarmonics.SuspendLayout();
            this.tabPageSidebands.SuspendLayout();
            this.tabPageHarmonicsWithSidebands.SuspendLayout();
            this.tabPageGearMesh.SuspendLayout();
            this.tabPageSpeed.SuspendLayout();
            this.controlContainerSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainerFunctions
            // 
            this.controlContainerFunctions.Controls.Add(this.tabControl);
            this.controlContainerFunctions.HeaderImage = null;
            this.controlContainerFunctions.Location = new Point(10, 125);
            this.controlContainerFunctions.Margin = new Padding(0);
            this.controlContainerFunctions.Mode = ContainerMode.Heavy;
            this.controlContainerFunctions.Name = "controlContainerFunctions";
            this.controlContainerFunctions.Padding = new Padding(0, 10, 0, 0);
            this.controlContainerFunctions.Retract = RetractMode.Vertical;
            this.controlContainerFunctions.Retracted = false;
            this.controlContainerFunctions.Size = new Size(650, 415);
            this.controlContainerFunctions.TabIndex = 41;
            this.controlContainerFunctions.TabStop = false;
            this.controlContainerFunctions.Text = "controlContainer1";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageBasic);
            this.tabControl.Controls.Add(this.tabPageHarmonics);
            this.tabControl.Controls.Add(this.tabPageSidebands);
            this.tabControl.Controls.Add(this.tabPageHarmonicsWithSidebands);
            this.tabControl.Controls.Add(this.tabPageGearMesh);
            this.tabControl.Controls.Add(this.tabPageSpeed);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 23);
            this.tabControl.Margin = new Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new Point(0, 0);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(650, 392);
            this.tabControl.TabIndex = 40;
            this.tabControl.Selected += new TabControlEventHandler(this.TabControlSelected);
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.richTextBoxBasicAnalysis);
            this.tabPageBasic.Controls.Add(this.controlContainerBasicOptions);
            this.tabPageBasic.Location = new Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new Padding(13, 3, 3, 3);
            this.tabPageBasic.Size = new Size(642, 366);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "tabPage1";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // richTextBoxBasicAnalysis
            // 
            this.richTextBoxBasicAnalysis.BackColor = SystemColors.Window;
            this.richTextBoxBasicAnalysis.BorderStyle = BorderStyle.None;
            this.richTextBoxBasicAnalysis.Dock = DockStyle.Fill;
            this.richTextBoxBasicAnalysis.Location = new Point(235, 3);
            this.richTextBoxBasicAnalysis.Margin = new Padding(0);
            this.richTextBoxBasicAnalysis.Name = "richTextBoxBasicAnalysis";
            this.richTextBoxBasicAnalysis.ReadOnly = true;
            this.richTextBoxBasicAnalysis.Size = new Size(404, 360);
            this.richTextBoxBasicAnalysis.TabIndex = 22;
            this.richTextBoxBasicAnalysis.Text = "";
            // 
            // controlContainerBasicOptions
            // 
            this.controlContainerBasicOptions.BackColor = SystemColors.Window;
            this.controlContainerBasicOptions.Controls.Add(this.btnSave);
            this.controlContainerBasicOptions.Controls.Add(this.checkBoxCalculateAverageValues);
            this.controlContainerBasicOptions.Dock = DockStyle.Left;
            this.controlContainerBasicOptions.HeaderImage = null;
            this.controlContainerBasicOptions.Location = new Point(13, 3);
            this.controlContainerBasicOptions.Margin = new Padding(0);
            this.controlContainerBasicOptions.Mode = ContainerMode.Light;
            this.controlContainerBasicOptions.Name = "controlContainerBasicOptions";
            this.controlContainerBasicOptions.Padding = new Padding(0, 0, 10, 10);
            this.controlContainerBasicOptions.Retract = RetractMode.None;
            this.controlContainerBasicOptions.Retracted = false;
            this.controlContainerBasicOptions.Size = new Size(222, 360);
            this.controlContainerBasicOptions.TabIndex = 23;
            this.controlContainerBasicOptions.TabStop = false;
            this.controlContainerBasicOptions.Text = "controlContainer1";
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = ButtonType.Secondary;
            this.btnSave.DialogResult = DialogResult.None;
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Location = new Point(0, 325);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(212, 25);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save as default";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // checkBoxCalculateAverageValues
            // 
            this.checkBoxCalculateAverageValues.BackColor = SystemColors.Window;
            this.checkBoxCalculateAverageValues.Location = new Point(10, 25);
            this.checkBoxCalculateAverageValues.Name = "checkBoxCalculateAverageValues";
            this.checkBoxCalculateAverageValues.Size = new Size(200, 20);
            this.checkBoxCalculateAverageValues.TabIndex = 20;
            this.checkBoxCalculateAverageValues.Text = "Calculate average values";
            this.checkBoxCalculateAverageValues.UseVisualStyleBackColor = false;
            this.checkBoxCalculateAverageValues.CheckedChanged += new System.EventHandler(this.CheckEditorCalculateAverageValuesCheckedChanged);
            // 
            // tabPageHarmonics
            // 
            this.tabPageHarmonics.Controls.Add(this.richTextBoxHarmonics);
            this.tabPageHarmonics.Controls.Add(this.harmonicsOptionsControl);
            this.tabPageHarmonics.Location = new Point(4, 22);
            this.tabPageHarmonics.Name = "tabPageHarmonics";
            this.tabPageHarmonics.Padding = new Padding(3);
            this.tabPageHarmonics.Size = new Size(642, 366);
            this.tabPageHarmonics.TabIndex = 1;
            this.tabPageHarmonics.Text = "tabPage2";
            this.tabPageHarmonics.UseVisualStyleBackColor = true;
            // 
            // richTextBoxHarmonics
            // 
            this.richTextBoxHarmonics.BackColor = SystemColors.Window;
            this.richTextBoxHarmonics.BorderStyle = BorderStyle.None;
            this.richTextBoxHarmonics.Dock = DockStyle.Fill;
            this.richTextBoxHarmonics.Location = new Point(233, 3);
            this.richTextBoxHarmonics.Margin = new Padding(0);
            this.richTextBoxHarmonics.Name = "richTextBoxHarmonics";
            this.richTextBoxHarmonics.ReadOnly = true;
            this.richTextBoxHarmonics.Size = new Size(406, 360);
            this.richTextBoxHarmonics.TabIndex = 21;
            this.richTextBoxHarmonics.Text = "";
            // 
            // harmonicsOptionsControl
            // 
            this.harmonicsOptionsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.harmonicsOptionsControl.BackColor = SystemColors.Window;
            this.harmonicsOptionsControl.Dock = DockStyle.Left;
            this.harmonicsOptionsControl.EnableSubHarmonics = false;
            this.harmonicsOptionsControl.Location = new Point(3, 3);
            this.harmonicsOptionsControl.Margin = new Padding(0);
            this.harmonicsOptionsControl.MinimumSize = new Size(150, 0);
            this.harmonicsOptionsControl.Name = "harmonicsOptionsControl";
            this.harmonicsOptionsControl.Padding = new Padding(10, 0, 10, 10);
            this.harmonicsOptionsControl.Size = new Size(230, 360);
            this.harmonicsOptionsControl.TabIndex = 22;
            this.harmonicsOptionsControl.TabStop = false;
            // 
            // tabPageSidebands
            // 
            this.tabPageSidebands.Controls.Add(this.richTextBoxSidebands);
            this.tabPageSidebands.Controls.Add(this.sidebandsOptionsControl);
            this.tabPageSidebands.Location = new Point(4, 22);
            this.tabPageSidebands.Name = "tabPageSidebands";
            this.tabPageSidebands.Padding = new Padding(3);
            this.tabPageSidebands.Size = new Size(642, 366);
            this.tabPageSidebands.TabIndex = 2;
            this.tabPageSidebands.Text = "tabPage3";
            this.tabPageSidebands.UseVisualStyleBackColor = true;
            // 
            // richTextBoxSidebands
            // 
            this.richTextBoxSidebands.BackColor = SystemColors.Window;
            this.richTextBoxSidebands.BorderStyle = BorderStyle.None;
            this.richTextBoxSidebands.Dock = DockStyle.Fill;
            this.richTextBoxSidebands.Location = new Point(233, 3);
            this.richTextBoxSidebands.Margin = new Padding(0);
            this.richTextBoxSidebands.Name = "richTextBoxSidebands";
            this.richTextBoxSidebands.ReadOnly = true;
            this.richTextBoxSidebands.Size = new Size(406, 360);
            this.richTextBoxSidebands.TabIndex = 22;
            this.richTextBoxSidebands.Text = "";
            // 
            // sidebandsOptionsControl
            // 
            this.sidebandsOptionsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.sidebandsOptionsControl.BackColor = SystemColors.Window;
            this.sidebandsOptionsControl.Dock = DockStyle.Left;
            this.sidebandsOptionsControl.Location = new Point(3, 3);
            this.sidebandsOptionsControl.Margin = new Padding(0);
            this.sidebandsOptionsControl.MinimumSize = new Size(150, 0);
            this.sidebandsOptionsControl.Name = "sidebandsOptionsControl";
            this.sidebandsOptionsControl.Padding = new Padding(10, 0, 10, 10);
            this.sidebandsOptionsControl.Size = new Size(230, 360);
            this.sidebandsOptionsControl.TabIndex = 21;
            this.sidebandsOptionsControl.TabStop = false;
            // 
            // tabPageHarmonicsWithSidebands
            // 
            this.tabPageHarmonicsWithSidebands.Controls.Add(this.richTextBoxHarmonicsWithSidebands);
            this.tabPageHarmonicsWithSidebands.Controls.Add(this.harmonicsWithSidebandsOptionsControl);
            this.tabPageHarmonicsWithSidebands.Location = new Point(4, 22);
            this.tabPageHarmonicsWithSidebands.Name = "tabPageHarmonicsWithSidebands";
            this.tabPageHarmonicsWithSidebands.Padding = new Padding(3);
            this.tabPageHarmonicsWithSidebands.Size = new Size(642, 366);
            this.tabPageHarmonicsWithSidebands.TabIndex = 3;
            this.tabPageHarmonicsWithSidebands.Text = "tabPage4";
            this.tabPageHarmonicsWithSidebands.UseVisualStyleBackColor = true;
            // 
            // harmonicsWithSidebandsOptionsControl
            // 
            this.harmonicsWithSidebandsOptionsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.harmonicsWithSidebandsOptionsControl.BackColor = SystemColors.Window;
            this.harmonicsWithSidebandsOptionsControl.Dock = DockStyle.Left;
            this.harmonicsWithSidebandsOptionsControl.Location = new Point(3, 3);
            this.harmonicsWithSidebandsOptionsControl.Margin = new Padding(0);
            this.harmonicsWithSidebandsOptionsControl.MinimumSize = new Size(150, 0);
            this.harmonicsWithSidebandsOptionsControl.Name = "harmonicsWithSidebandsOptionsControl";
            this.harmonicsWithSidebandsOptionsControl.Padding = new Padding(10, 0, 10, 10);
            this.harmonicsWithSidebandsOptionsControl.Size = new Size(230, 360);
            this.harmonicsWithSidebandsOptionsControl.TabIndex = 23;
            this.harmonicsWithSidebandsOptionsControl.TabStop = false;
            // 
            // richTextBoxHarmonicsWithSidebands
            // 
            this.richTextBoxHarmonicsWithSidebands.BackColor = SystemColors.Window;
            this.richTextBoxHarmonicsWithSidebands.BorderStyle = BorderStyle.None;
            this.richTextBoxHarmonicsWithSidebands.Dock = DockStyle.Fill;
            this.richTextBoxHarmonicsWithSidebands.Location = new Point(233, 3);
            this.richTextBoxHarmonicsWithSidebands.Margin = new Padding(0);
            this.richTextBoxHarmonicsWithSidebands.Name = "richTextBoxHarmonicsWithSidebands";
            this.richTextBoxHarmonicsWithSidebands.ReadOnly = true;
            this.richTextBoxHarmonicsWithSidebands.Size = new Size(406, 360);
            this.richTextBoxHarmonicsWithSidebands.TabIndex = 22;
            this.richTextBoxHarmonicsWithSidebands.Text = "";
            // 
            // tabPageGearMesh
            // 
            this.tabPageGearMesh.Controls.Add(this.richTextBoxGearMesh);
            this.tabPageGearMesh.Controls.Add(this.gearMeshOptionsControl);
            this.tabPageGearMesh.Location = new Point(4, 22);
            this.tabPageGearMesh.Name = "tabPageGearMesh";
            this.tabPageGearMesh.Padding = new Padding(3);
            this.tabPageGearMesh.Size = new Size(642, 366);
            this.tabPageGearMesh.TabIndex = 4;
            this.tabPageGearMesh.Text = "tabPage5";
            this.tabPageGearMesh.UseVisualStyleBackColor = true;
            // 
            // richTextBoxGearMesh
            // 
            this.richTextBoxGearMesh.BackColor = SystemColors.Window;
            this.richTextBoxGearMesh.BorderStyle = BorderStyle.None;
            this.richTextBoxGearMesh.Dock = DockStyle.Fill;
            this.richTextBoxGearMesh.Location = new Point(233, 3);
            this.richTextBoxGearMesh.Margin = new Padding(0);
            this.richTextBoxGearMesh.Name = "richTextBoxGearMesh";
            this.richTextBoxGearMesh.ReadOnly = true;
            this.richTextBoxGearMesh.Size = new Size(406, 360);
            this.richTextBoxGearMesh.TabIndex = 23;
            this.richTextBoxGearMesh.Text = "";
            // 
            // gearMeshOptionsControl
            // 
            this.gearMeshOptionsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gearMeshOptionsControl.BackColor = SystemColors.Window;
            this.gearMeshOptionsControl.Dock = DockStyle.Left;
            this.gearMeshOptionsControl.Location = new Point(3, 3);
            this.gearMeshOptionsControl.Margin = new Padding(0);
            this.gearMeshOptionsControl.MinimumSize = new Size(150, 0);
            this.gearMeshOptionsControl.Name = "gearMeshOptionsControl";
            this.gearMeshOptionsControl.Padding = new Padding(10, 0, 10, 10);
            this.gearMeshOptionsControl.Size = new Size(230, 360);
            this.gearMeshOptionsControl.TabIndex = 21;
            this.gearMeshOptionsControl.TabStop = false;
            // 
            // tabPageSpeed
            // 
            this.tabPageSpeed.Controls.Add(this.richTextBoxSpeed);
            this.tabPageSpeed.Controls.Add(this.speedOptionsControl);
            this.tabPageSpeed.Location = new Point(4, 22);
            this.tabPageSpeed.Name = "tabPageSpeed";
            this.tabPageSpeed.Padding = new Padding(3);
            this.tabPageSpeed.Size = new Size(642, 366);
            this.tabPageSpeed.TabIndex = 6;
            this.tabPageSpeed.Text = "tabPage7";
            this.tabPageSpeed.UseVisualStyleBackColor = true;
            // 
            // richTextBoxSpeed
            // 
            this.richTextBoxSpeed.BackColor = SystemColors.Window;
            this.richTextBoxSpeed.BorderStyle = BorderStyle.None;
            this.richTextBoxSpeed.Dock = DockStyle.Fill;
            this.richTextBoxSpeed.Location = new Point(233, 3);
            this.richTextBoxSpeed.Margin = new Padding(0);
            this.richTextBoxSpeed.Name = "richTextBoxSpeed";
            this.richTextBoxSpeed.ReadOnly = true;
            this.richTextBoxSpeed.Size = new Size(406, 360);
            this.richTextBoxSpeed.TabIndex = 24;
            this.richTextBoxSpeed.Text = "";
            // 
            // speedOptionsControl
            // 
            this.speedOptionsControl.BackColor = SystemColors.Window;
            this.speedOptionsControl.Dock = DockStyle.Left;
            this.speedOptionsControl.Location = new Point(3, 3);
            this.speedOptionsControl.Margin = new Padding(0);
            this.speedOptionsControl.MinimumSize = new Size(150, 0);
            this.speedOptionsControl.Name = "speedOptionsControl";
            this.speedOptionsControl.Padding = new Padding(10, 0, 10, 10);
            this.speedOptionsControl.Size = new Size(230, 360);
            this.speedOptionsControl.TabIndex = 22;
            this.speedOptionsControl.TabStop = false;
            // 
            // cursorInfoControlBaseCursor
            // 
            this.cursorInfoControlBaseCursor.CursorImage = null;
            this.cursorInfoControlBaseCursor.Location = new Point(10, 40);
            this.cursorInfoControlBaseCursor.Margin = new Padding(0);
            this.cursorInfoControlBaseCursor.Name = "cursorInfoControlBaseCursor";
            this.cursorInfoControlBaseCursor.Size = new Size(210, 80);
            this.cursorInfoControlBaseCursor.TabIndex = 35;
            this.cursorInfoControlBaseCursor.TabStop = false;
            this.cursorInfoControlBaseCursor.Title = "Base cursor values";
            this.cursorInfoControlBaseCursor.XDecimalPlaces = 3;
            this.cursorInfoControlBaseCursor.XEditorReadonly = false;
            this.cursorInfoControlBaseCursor.XUnit = null;
            this.cursorInfoControlBaseCursor.XValue = 0D;
            this.cursorInfoControlBaseCursor.YDecimalPlaces = 3;
            this.cursorInfoControlBaseCursor.YUnit = null;
            this.cursorInfoControlBaseCursor.YValue = 0D;
            this.cursorInfoControlBaseCursor.ZMode = false;
            // 
            // cursorInfoControlMeasureCursor
            // 
            this.cursorInfoControlMeasureCursor.CursorImage = null;
            this.cursorInfoControlMeasureCursor.Location = new Point(230, 40);
            this.cursorInfoControlMeasureCursor.Margin = new Padding(0);
            this.cursorInfoControlMeasureCursor.Name = "cursorInfoControlMeasureCursor";
            this.cursorInfoControlMeasureCursor.Size = new Size(210, 80);
            this.cursorInfoControlMeasureCursor.TabIndex = 36;
            this.cursorInfoControlMeasureCursor.TabStop = false;
            this.cursorInfoControlMeasureCursor.Title = "Measure cursor values";
            this.cursorInfoControlMeasureCursor.XDecimalPlaces = 3;
            this.cursorInfoControlMeasureCursor.XEditorReadonly = false;
            this.cursorInfoControlMeasureCursor.XUnit = null;
            this.cursorInfoControlMeasureCursor.XValue = 0D;
            this.cursorInfoControlMeasureCursor.YDecimalPlaces = 3;
            this.cursorInfoControlMeasureCursor.YUnit = null;
            this.cursorInfoControlMeasureCursor.YValue = 0D;
            this.cursorInfoControlMeasureCursor.ZMode = false;
            // 
            // controlContainerSettings
            // 
            this.controlContainerSettings.Controls.Add(this.checkBoxLines);
            this.controlContainerSettings.Controls.Add(this.checkBoxSynchronous);
            this.controlContainerSettings.HeaderImage = null;
            this.controlContainerSettings.Location = new Point(450, 40);
            this.controlContainerSettings.Margin = new Padding(0);
            this.controlContainerSettings.Mode = ContainerMode.Heavy;
            this.controlContainerSettings.Name = "controlContainerSettings";
            this.controlContainerSettings.Padding = new Padding(0);
            this.controlContainerSettings.Retract = RetractMode.None;
            this.controlContainerSettings.Retracted = false;
            this.controlContainerSettings.Size = new Size(210, 80);
            this.controlContainerSettings.TabIndex = 39;
            this.controlContainerSettings.TabStop = false;
            this.controlContainerSettings.Text = "controlContainer1";
            // 
            // checkBoxLines
            // 
            this.checkBoxLines.Location = new Point(10, 50);
            this.checkBoxLines.Name = "checkBoxLines";
            this.checkBoxLines.Size = new Size(190, 20);
            this.checkBoxLines.TabIndex = 34;
            this.checkBoxLines.Text = "Draw lines";
            this.checkBoxLines.CheckedChanged += new System.EventHandler(this.CheckEditorLinesCheckedChanged);
            // 
            // checkBoxSynchronous
            // 
            this.checkBoxSynchronous.Location = new Point(10, 25);
            this.checkBoxSynchronous.Name = "checkBoxSynchronous";
            this.checkBoxSynchronous.Size = new Size(190, 20);
            this.checkBoxSynchronous.TabIndex = 30;
            this.checkBoxSynchronous.Text = "Synchronous cursors";
            this.checkBoxSynchronous.CheckedChanged += new System.EventHandler(this.CheckEditorSynchronousCheckedChanged);
            // 
            // CursorForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(670, 550);
            this.Controls.Add(this.controlContainerFunctions);
            this.Controls.Add(this.cursorInfoControlBaseCursor);
            this.Controls.Add(this.cursorInfoControlMeasureCursor);
            this.Controls.Add(this.controlContainerSettings);
            this.ForeColor = Color.FromArgb(23, 23, 23);
            this.Name = "CursorForm";
            this.Controls.SetChildIndex(this.controlContainerSettings, 0);
            this.Controls.SetChildIndex(this.cursorInfoControlMeasureCursor, 0);
            this.Controls.SetChildIndex(this.cursorInfoControlBaseCursor, 0);
            this.Controls.SetChildIndex(this.controlContainerFunctions, 0);
            this.controlContainerFunctions.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.controlContainerBasicOptions.ResumeLayout(false);
            this.tabPageHarmonics.ResumeLayout(false);
            this.tabPageSidebands.ResumeLayout(false);
            this.tabPageHarmonicsWithSidebands.ResumeLayout(false);
            this.tabPageGearMesh.ResumeLayout(false);
            this.tabPageSpeed.ResumeLayout(false);
            this.controlContainerSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
