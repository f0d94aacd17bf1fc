/*
 * Options page for time-signal viewer settings, reading from and writing to the shared options
 * instance. The constructor builds the designer layout, fills texts and combobox items in
 * SetResources, then loads the stored values in SetOptionsToControl. SaveOptions writes the
 * selections back. The limitationEnabled field mirrors the checkbox and decides whether the
 * signal-count field can be edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls;

/// <summary>
/// Control for the timesignal options.
/// </summary>
public partial class TimesignalOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
{
    #region Constants

    /// <summary>
    /// Same bounds as the designer's NumericUpDown; stored counts are clamped to them before
    /// display.
    /// </summary>
    private const int MaximumSignalCount = 512;
    private const int MinimumSignalCount = 1;

    #endregion

    #region Fields

    private readonly IOptions optionsInstance = Options.Options.Instance;
    private bool limitationEnabled;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of time signal options control.
    /// </summary>
    public TimesignalOptionsControl()
    {
        // SetResources runs first so the comboboxes already hold their items when
        // SetOptionsToControl selects the stored values.
        InitializeComponent();
        SetResources();
        SetOptionsToControl();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the title of the control.
    /// </summary>
    public string Title => Strings.TimesignalOptions;

    #endregion

    #region Public Methods

    /// <summary>
    /// Saves the options that are in this control.
    /// </summary>
    public void SaveOptions()
    {
        // The null-forgiving access throws a NullReferenceException if a combobox has no
        // selection; each Item is cast back to the enum the combobox was filled with.
        optionsInstance.StartupOptions.TimesignalDisplayType = (DisplayTypes)enumComboboxDisplayTypes.SelectedValue!.Item;
        optionsInstance.TimeSignalImportOptions.MaxSignalsToLoad = numericUpDownLoadSignals.Value;
        // Saves the field, not the checkbox, which holds the same value because every
        // CheckedChanged and every load refreshes it.
        optionsInstance.TimeSignalImportOptions.LimitSignals = limitationEnabled;
        Options.Options.Instance.StartupOptions.TimesignalDragMode = (DragMode)enumComboboxCursorPlacement.SelectedValue!.Item;
        Options.Options.Instance.StartupOptions.TimesignalDefaultCursor = (CursorFunction)enumComboboxCursorType.SelectedValue!.Item;
    }

    /// <summary>
    /// Sets all options to the corresponding controls in this control.
    /// </summary>
    public void SetOptionsToControl()
    {
        enumComboboxDisplayTypes.SelectedValue = new EnumComboboxItem(Options.Options.Instance.StartupOptions.TimesignalDisplayType);

        checkBoxLoadSignals.Checked = optionsInstance.TimeSignalImportOptions.LimitSignals;
        // Called directly because CheckedChanged fires only on a real change; without it, loading
        // false would leave the count field enabled.
        UpdateCheckbox();
        // Bounds are set before Value because NumericUpDown rejects values outside Minimum and
        // Maximum.
        numericUpDownLoadSignals.Maximum = MaximumSignalCount;
        numericUpDownLoadSignals.Minimum = MinimumSignalCount;
        // Clamps the stored count, e.g. 1000 becomes Min(512, 1000) = 512, and 0 becomes Max(1, 0)
        // = 1.
        numericUpDownLoadSignals.Value =
            Math.Max(MinimumSignalCount,
                Math.Min(MaximumSignalCount, optionsInstance.TimeSignalImportOptions.MaxSignalsToLoad));
    }

    #endregion

    #region Protected Methods

    /// <inheritdoc />
    protected override sealed void SetResources()
    {
        base.SetResources();

        controlContainer.Text = Title;
        controlContainerDisplayTypes.Text = Strings.ViewerOptionsDisplayTypes;
        infoControl1.TextResource = "TimesignalInfo";

        // Only these display types can be chosen as the time-signal default.
        enumComboboxDisplayTypes.FillComboboxSelective(typeof(DisplayTypes),
            Options.Options.Instance.StartupOptions.TimesignalDisplayType,
            new List<Enum> { DisplayTypes.Overlap, DisplayTypes.MultipleYAxes, DisplayTypes.Stack, DisplayTypes.Matrix, DisplayTypes.SmartMatrix, DisplayTypes.Orbit });

        checkBoxLoadSignals.Text = Strings.ViewerEnableSignalLimitation;
        controlContainerLoadSignals.Text = Strings.ViewerSignalLimitation;

        // Offers every DragMode value, while the cursor-type combobox below is limited to three
        // functions.
        enumComboboxCursorPlacement.FillCombobox(typeof(DragMode),
            Options.Options.Instance.StartupOptions.TimesignalDragMode);

        enumComboboxCursorType.FillComboboxSelective(typeof(CursorFunction),
            Options.Options.Instance.StartupOptions.TimesignalDefaultCursor, [
                CursorFunction.Basic, CursorFunction.Harmonics, CursorFunction.Speed
            ]);

        controlContainerCursors.Text = Strings.ViewerCursorSettings;
        // The colon is appended here, so the localized strings do not carry it.
        labelCursorType.Text = Strings.ViewerCursorFunctionToolTip + @":";
        labelDragMode.Text = Strings.ViewerCursorDragMode + @":";
    }

    #endregion

    #region Event Handling 

    /// <summary>
    /// Wired to CheckedChanged in InitializeComponent.
    /// </summary>
    private void OnCheckBoxLoadSignalsCheckedChanged(object? sender, EventArgs e)
    {
        UpdateCheckbox();
    }

    #endregion

    #region Private Methods

    private void UpdateCheckbox()
    {
        // Also enables or disables the count field, so it can only be edited while limiting is on.
        limitationEnabled = checkBoxLoadSignals.Checked;
        numericUpDownLoadSignals.Enabled = limitationEnabled;
    }

    #endregion
}
