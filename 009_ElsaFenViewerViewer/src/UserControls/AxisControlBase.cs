/*
 * Provides an axis settings panel that shows and edits one axis's unit, autoscale, logarithmic
 * flag, decimal places, outer bounds and zoomed range, and reports user edits through events. Init
 * or UpdateValues copy values from an IAxisBase into the editors, and each value passes through
 * the axis's ScaleValue before display. The four value-edit handlers accept an edit only if it
 * keeps the bounds and zoom ordered, and only then raise the matching event. EnableCallbacks is
 * the shared gate: while it is false, programmatic changes to the checkboxes, unit list, decimal
 * field and value boxes raise none of the public events.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls.OptionControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
  /// <summary>
  /// Implements IAxisControlBase, and inherits SetResources and ScaleX from
  /// UserControlGlobalization.
  /// </summary>
  public class AxisControlBase : UserControlGlobalization, IAxisControlBase
  {
    #region Properties
    /// <summary>
    /// Raised with the new checkbox state when autoscale is toggled while callbacks are enabled.
    /// </summary>
    public event StateChanged AutoScaleChanged;

    public event IntValueChanged DecimalPlacesChanged;

    public event StateChanged LogChanged;

    public event DoubleValueChanged MaxBoundChanged;

    public event DoubleValueChanged MaxZoomChanged;

    public event DoubleValueChanged MinBoundChanged;

    public event DoubleValueChanged MinZoomChanged;

    /// <summary>
    /// Raised by the Reset and Normalize menu items without checking EnableCallbacks.
    /// </summary>
    public event PerformAxisAction PerformAxisAction;

    public event UnitChanged UnitChanged;

    #endregion

    #region Fields

    /// <summary>
    /// Owns both context menus and is disposed together with them in Dispose.
    /// </summary>
    IContainer components = null;

    Label labelZoomMax;

    Label labelZoomMin;

    Label labelMax;

    Label labelMin;

    public CheckBox checkBoxLog;

    NumericUpDown numericUpDownDecimals;

    Label labelDecimalPlaces;

    ComboBox groupedComboboxUnit;

    public CheckBox checkBoxAutoScale;

    DoubleInputBox doubleInputBoxZoomMax;

    DoubleInputBox doubleInputBoxZoomMin;

    DoubleInputBox doubleInputBoxBoundMin;

    DoubleInputBox doubleInputBoxBoundMax;

    DropDownButton dropDownButtonZoom;

    ContextMenuStrip contextMenuStripBounds;

    ToolStripMenuItem toolStripMenuItemReset;

    ToolStripMenuItem toolStripMenuItemNormalize;

    DropDownButton dropDownButtonBounds;

    ContextMenuStrip contextMenuStripZoom;

    Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerUnit;

    Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerMain;

    Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerAxisScale;

    Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerZoom;

    Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerAxisBounds;
    #endregion

    #region Constructor

    public AxisControlBase()
    {
      // Init of controls
      InitializeComponent();

      // The decimal places are capped at 9, the same cap that InitDecimalPlaces applies.
      numericUpDownDecimals.Maximum = 9;
    }

    #endregion

    #region Methods

    public AxisType AxisType { get; set; }

    /// <summary>
    /// Init sets this to false while it fills the editors and back to true at its end. Each handler
    /// checks it before raising an event.
    /// </summary>
    public bool EnableCallbacks { get; set; }

    public bool AutoScale { get { return checkBoxAutoScale.Checked; } }

    /// <summary>
    /// Returns null when nothing is selected, for example when FillUnitsList found no item equal to
    /// the axis's current unit.
    /// </summary>
    public Unit CurrentUnit { get { return (groupedComboboxUnit.SelectedItem as UnitComboboxItem)?.Unit; } }

    public int DecimalPlaces { get { return (int)numericUpDownDecimals.Value; } }

    public bool Logarithmic { get { return checkBoxLog.Checked; } }

    public double MaxBound { get { return doubleInputBoxBoundMax.Value; } }

    public double MaxZoom { get { return doubleInputBoxZoomMax.Value; } }

    public double MinBound { get { return doubleInputBoxBoundMin.Value; } }

    public double MinZoom { get { return doubleInputBoxZoomMin.Value; } }

    /// <summary>
    /// Counts the units that FillUnitsList added. It is not reset by Reset.
    /// </summary>
    public int UnitCount { get; private set; }

    public override string Text
    {
      get => base.Text;
      set
      {
        base.Text = value;

        // SetResources does not set the main group box's caption, so the text given here becomes
        // the visible title of the panel.
        controlContainerMain.Text = value;
      }
    }

    public void Init(IAxisBase axis, bool allowLog, bool allowValueEditing)
    {
      // Without this, the Checked, Value and unit-list changes below would raise events back to
      // the caller while the editors are still being filled.
      EnableCallbacks = false;

      checkBoxAutoScale.Checked = axis.AutoScale;
      // The unit can only be chosen by hand while autoscale is off.
      groupedComboboxUnit.Enabled = !checkBoxAutoScale.Checked;
      checkBoxLog.Checked = axis.Logarithmic;
      checkBoxLog.Enabled = allowLog;
      numericUpDownDecimals.Value = axis.DecimalPlaces;
      // FillUnitsList runs before SetMode because it throws on a null unit or unknown unit type.
      // SetMode reads the type's GUID without any such check.
      FillUnitsList(axis.OriginalUnit, axis.CurrentUnit);
      SetMode(axis.OriginalUnit);

      doubleInputBoxBoundMin.Value = axis.ScaleValue(axis.NormalizedMinimum);
      doubleInputBoxBoundMax.Value = axis.ScaleValue(axis.NormalizedMaximum);
      doubleInputBoxZoomMin.Value = axis.ScaleValue(axis.Minimum);
      doubleInputBoxZoomMax.Value = axis.ScaleValue(axis.Maximum);

      // Each of the four value boxes, and both menu buttons, share a single allowValueEditing
      // flag.
      doubleInputBoxBoundMin.Enabled = doubleInputBoxBoundMax.Enabled = doubleInputBoxZoomMin.Enabled = doubleInputBoxZoomMax.Enabled = allowValueEditing;
      dropDownButtonBounds.Enabled = allowValueEditing;
      dropDownButtonZoom.Enabled = allowValueEditing;

      EnableCallbacks = true;
    }

    /// <summary>
    /// Setting Value fires the decimal field's ValueChanged handler, which pushes the count to the
    /// four value boxes. For example, a count of 12 is stored as 9.
    /// </summary>
    public void InitDecimalPlaces(int count)
    {
      numericUpDownDecimals.Maximum = 9;
      numericUpDownDecimals.Value = Math.Min(count, 9);
    }

    /// <summary>
    /// Every bound and zoom comparison against NaN is false, so after this call the edit handlers
    /// reject every value until Init or UpdateValues fill the boxes again.
    /// </summary>
    public void Reset()
    {
      doubleInputBoxZoomMin.Value = Double.NaN;
      doubleInputBoxZoomMax.Value = Double.NaN;
      doubleInputBoxBoundMin.Value = Double.NaN;
      doubleInputBoxBoundMax.Value = Double.NaN;
      groupedComboboxUnit.Items.Clear();
    }

    /// <summary>
    /// Updates only the editors that the reported change affects. EnableCallbacks is left as it is,
    /// so selecting a unit here can raise UnitChanged.
    /// </summary>
    public void UpdateValues(IAxisBase axis, AxisChange change, bool allowIntegration)
    {
      if (axis == null)
      {
        throw new ArgumentNullException(nameof(axis));
      }

      switch (change)
      {
        case AxisChange.Minimum:
          doubleInputBoxZoomMin.Value = axis.ScaleValue(axis.Minimum);
          break;

        case AxisChange.Maximum:
          doubleInputBoxZoomMax.Value = axis.ScaleValue(axis.Maximum);
          break;

        case AxisChange.NormalizedMinimum:
          doubleInputBoxBoundMin.Value = axis.ScaleValue(axis.NormalizedMinimum);
          break;

        case AxisChange.NormalizedMaximum:
          doubleInputBoxBoundMax.Value = axis.ScaleValue(axis.NormalizedMaximum);
          break;

        // A unit change rebuilds the whole unit list and the box mode. All four values are
        // rescaled because the displayed numbers depend on the unit.
        case AxisChange.CurrentUnit:
          FillUnitsList(axis.OriginalUnit, axis.CurrentUnit);
          SetMode(axis.OriginalUnit);
          doubleInputBoxBoundMin.Value = axis.ScaleValue(axis.NormalizedMinimum);
          doubleInputBoxBoundMax.Value = axis.ScaleValue(axis.NormalizedMaximum);
          doubleInputBoxZoomMin.Value = axis.ScaleValue(axis.Minimum);
          doubleInputBoxZoomMax.Value = axis.ScaleValue(axis.Maximum);
          break;

        // Any other change reselects the current unit within the existing list and refreshes all
        // four values.
        default:
          SetCurrentUnit(axis.CurrentUnit);
          doubleInputBoxBoundMin.Value = axis.ScaleValue(axis.NormalizedMinimum);
          doubleInputBoxBoundMax.Value = axis.ScaleValue(axis.NormalizedMaximum);
          doubleInputBoxZoomMin.Value = axis.ScaleValue(axis.Minimum);
          doubleInputBoxZoomMax.Value = axis.ScaleValue(axis.Maximum);
          break;
      }
    }

    protected override void SetResources()
    {
      base.SetResources();

      // Icons are 20 pixels, scaled by ScaleX, so they match the control's DPI scaling.
      int iconSize = ScaleX(20);

      // These strings replace the placeholder captions set in InitializeComponent.
      controlContainerUnit.Text = Strings.Unit;
      checkBoxAutoScale.Text = Strings.Auto;

      controlContainerAxisBounds.Text = Strings.AxisBounds;
      labelMin.Text = Strings.Min;
      labelMax.Text = Strings.Max;
      controlContainerAxisScale.Text = Strings.AxisScale;
      checkBoxLog.Text = Strings.Log;
      labelDecimalPlaces.Text = Strings.DecimalPlaces;
      controlContainerZoom.Text = Strings.ZoomedArea;
      labelZoomMin.Text = Strings.Min;
      labelZoomMax.Text = Strings.Max;

      toolStripMenuItemReset.Text = Strings.Reset;
      toolStripMenuItemReset.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), iconSize, iconSize);
      toolStripMenuItemNormalize.Text = Strings.Normalize;
      toolStripMenuItemNormalize.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.SettingsEditMaxminaxes24dpResourceName(), iconSize, iconSize);

      dropDownButtonBounds.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.SettingsBlack24dpResourceName(), iconSize, iconSize);
    }

    void DoubleInputBoxBoundMaxValueChanged(object sender, EventArgs<DoubleEdited> e)
    {
      if (e == null || e.Data == null)
      {
        throw new ArgumentNullException(nameof(e) + ":DoubleEdited");
      }

      // The upper bound may equal the lower bound but not fall below it. For example, with a lower
      // bound of 10, an edit to 5 is rejected and an edit to 10 is accepted.
      e.Data.Accept = e.Data.Value >= doubleInputBoxBoundMin.Value;

      if (e.Data.Accept && MaxBoundChanged != null && EnableCallbacks)
      {
        MaxBoundChanged(this, new EventArgs<double>(e.Data.Value));
      }
    }

    void DoubleInputBoxBoundMinValueChanged(object sender, EventArgs<DoubleEdited> e)
    {
      if (e == null || e.Data == null)
      {
        throw new ArgumentNullException(nameof(e) + ":DoubleEdited");
      }

      // A lower bound of exactly 0 is also rejected while the log scale is checked. For example,
      // with log on and an upper bound of 100, the values 0 and 150 are both rejected.
      e.Data.Accept = e.Data.Value <= doubleInputBoxBoundMax.Value && !(e.Data.Value == 0 && Logarithmic);

      if (e.Data.Accept && MinBoundChanged != null && EnableCallbacks)
      {
        MinBoundChanged(this, new EventArgs<double>(e.Data.Value));
      }
    }

    void DoubleInputBoxZoomMaxValueChanged(object sender, EventArgs<DoubleEdited> e)
    {
      if (e == null || e.Data == null)
      {
        throw new ArgumentNullException(nameof(e) + ":DoubleEdited");
      }

      // The zoom maximum must lie between the zoom minimum and the upper bound. For example, with
      // a zoom minimum of 10 and an upper bound of 100, 120 is rejected and 50 is accepted.
      e.Data.Accept = e.Data.Value <= MaxBound && e.Data.Value >= MinZoom;

      if (e.Data.Accept && MaxZoomChanged != null && EnableCallbacks)
      {
        MaxZoomChanged(this, new EventArgs<double>(e.Data.Value));
      }
    }

    void DoubleInputBoxZoomMinValueChanged(object sender, EventArgs<DoubleEdited> e)
    {
      if (e == null || e.Data == null)
      {
        throw new ArgumentNullException(nameof(e) + ":DoubleEdited");
      }

      // The zoom minimum must lie between the lower bound and the zoom maximum. The check mirrors
      // the zoom-maximum rule.
      e.Data.Accept = e.Data.Value >= MinBound && e.Data.Value <= MaxZoom;

      if (e.Data.Accept && MinZoomChanged != null && EnableCallbacks)
      {
        MinZoomChanged(this, new EventArgs<double>(e.Data.Value));
      }
    }

    /// <summary>
    /// Lists the units of every group of the original unit's type whose LiveViewDisable is false,
    /// and selects the item equal to currentUnit. For example, groups of 3 and 2 units with the
    /// second disabled give three items and a UnitCount of 3.
    /// </summary>
    void FillUnitsList(Unit originalUnit, Unit currentUnit)
    {
      groupedComboboxUnit.Items.Clear();
      UnitCount = 0;

      if (originalUnit == null)
      {
        throw new ArgumentNullException(nameof(originalUnit));
      }

      UnitType currentUnitType = UnitConverter.Instance.GetUnitType(originalUnit);

      if (currentUnitType == null)
      {
        throw new NullReferenceException("Could not get the unit type of the given unit!");
      }

      foreach (Group group in currentUnitType.Groups)
      {
        if (!group.LiveViewDisable)
        {
          foreach (Unit unit in group.Units)
          {
            UnitComboboxItem item = new UnitComboboxItem(unit);
            groupedComboboxUnit.Items.Add(item);

            if (unit == currentUnit)
            {
              groupedComboboxUnit.SelectedItem = item;
            }

            UnitCount++;
          }
        }
      }
    }

    /// <summary>
    /// Selects the first item whose unit equals the given one. If no item matches, the current
    /// selection is kept.
    /// </summary>
    void SetCurrentUnit(Unit unit)
    {
      foreach (object item in groupedComboboxUnit.Items)
      {
        if (item is UnitComboboxItem current && current.Unit == unit)
        {
          groupedComboboxUnit.SelectedItem = current;
          return;
        }
      }
    }

    void SetDecimalPlacesToEditors(int count)
    {
      doubleInputBoxZoomMin.DecimalPlaces = count;
      doubleInputBoxZoomMax.DecimalPlaces = count;
      doubleInputBoxBoundMin.DecimalPlaces = count;
      doubleInputBoxBoundMax.DecimalPlaces = count;
    }

    void SetMode(Unit originalUnit)
    {
      // The value boxes switch to DateTime mode only when the unit type's GUID equals this fixed
      // value. Any other type uses Double mode.
      DoubleInputBoxMode mode = UnitConverter.Instance.GetUnitType(originalUnit).GUID.Equals(new Guid("9473AE9D-8776-498F-8FA8-3D67FE27D772")) ? DoubleInputBoxMode.DateTime : DoubleInputBoxMode.Double;
      doubleInputBoxBoundMin.Mode = mode;
      doubleInputBoxBoundMax.Mode = mode;

      doubleInputBoxZoomMin.Mode = mode;
      doubleInputBoxZoomMax.Mode = mode;

      // Decimal places can be edited only in Double mode.
      numericUpDownDecimals.Enabled = mode == DoubleInputBoxMode.Double;
    }

    void CheckBoxAutoScaleCheckedChanged(object sender, System.EventArgs e)
    {
      if (AutoScaleChanged != null && EnableCallbacks)
      {
        groupedComboboxUnit.Enabled = !checkBoxAutoScale.Checked;

        AutoScaleChanged(this, new EventArgs<bool>(checkBoxAutoScale.Checked));
      }
    }

    void CheckBoxLogCheckedChanged(object sender, EventArgs e)
    {
      if (LogChanged != null && EnableCallbacks)
      {
        LogChanged(this, new EventArgs<bool>(checkBoxLog.Checked));
      }
    }

    void NumericUpDownDecimalsDecimalsValueChanged(object sender, System.EventArgs e)
    {
      // The value boxes take the new count even while callbacks are off, so Init and
      // InitDecimalPlaces also update their formatting.
      SetDecimalPlacesToEditors((int)numericUpDownDecimals.Value);

      if (DecimalPlacesChanged != null && EnableCallbacks)
      {
        DecimalPlacesChanged(this, new EventArgs<int>(Convert.ToInt32(numericUpDownDecimals.Value)));
      }
    }

    void ToolStripMenuItemResetClick(object sender, EventArgs e)
    {
      PerformAxisAction?.Invoke(this, new EventArgs<AxisAction>(AxisAction.ResetBounds));
    }

    void ToolStripMenuItemNormalizeClick(object sender, EventArgs e)
    {
      PerformAxisAction?.Invoke(this, new EventArgs<AxisAction>(AxisAction.Normalize));
    }

    void GroupedComboboxUnitSelectedIndexChanged(object sender, EventArgs e)
    {
      // An event is raised only if the selected item is a UnitComboboxItem, so clearing the
      // selection reports nothing.
      if (UnitChanged != null && EnableCallbacks && groupedComboboxUnit.SelectedItem is UnitComboboxItem current)
      {
        UnitChanged(this, new EventArgs<Unit>(current.Unit));
      }
    }
    #endregion

    #region Methods - Control cycle
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      components = null;
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the nested group boxes for unit, scale, bounds and zoom. It wires the value-edit,
    /// checkbox, decimal and unit-selection handlers, and hooks Reset and Normalize to the bounds
    /// drop-down menu. The zoom drop-down button stays hidden.
    /// </summary>
    void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AxisControlBase));
      contextMenuStripBounds = new ContextMenuStrip(components);
      toolStripMenuItemReset = new ToolStripMenuItem();
      toolStripMenuItemNormalize = new ToolStripMenuItem();
      contextMenuStripZoom = new ContextMenuStrip(components);
      controlContainerMain = new ViewerGroupBox();
      controlContainerZoom = new ViewerGroupBox();
      labelZoomMin = new Label();
      labelZoomMax = new Label();
      doubleInputBoxZoomMin = new DoubleInputBox();
      doubleInputBoxZoomMax = new DoubleInputBox();
      dropDownButtonZoom = new DropDownButton();
      controlContainerAxisBounds = new ViewerGroupBox();
      doubleInputBoxBoundMax = new DoubleInputBox();
      labelMax = new Label();
      doubleInputBoxBoundMin = new DoubleInputBox();
      labelMin = new Label();
      dropDownButtonBounds = new DropDownButton();
      controlContainerAxisScale = new ViewerGroupBox();
      labelDecimalPlaces = new Label();
      numericUpDownDecimals = new NumericUpDown();
      checkBoxLog = new CheckBox();
      controlContainerUnit = new ViewerGroupBox();
      groupedComboboxUnit = new ComboBox();
      checkBoxAutoScale = new CheckBox();
      contextMenuStripBounds.SuspendLayout();
      controlContainerMain.SuspendLayout();
      controlContainerZoom.SuspendLayout();
      controlContainerAxisBounds.SuspendLayout();
      controlContainerAxisScale.SuspendLayout();
      ((ISupportInitialize)numericUpDownDecimals).BeginInit();
      controlContainerUnit.SuspendLayout();
      SuspendLayout();

      // contextMenuStripBounds
      contextMenuStripBounds.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      contextMenuStripBounds.Items.AddRange(new ToolStripItem[] { toolStripMenuItemReset, toolStripMenuItemNormalize });
      contextMenuStripBounds.Name = "contextMenuStripZoom";
      contextMenuStripBounds.Size = new Size(121, 48);

      // toolStripMenuItemReset
      toolStripMenuItemReset.ImageScaling = ToolStripItemImageScaling.None;
      toolStripMenuItemReset.Name = "toolStripMenuItemReset";
      toolStripMenuItemReset.Size = new Size(120, 22);
      toolStripMenuItemReset.Text = "Reset";
      toolStripMenuItemReset.Click += ToolStripMenuItemResetClick;

      // toolStripMenuItemNormalize
      toolStripMenuItemNormalize.ImageScaling = ToolStripItemImageScaling.None;
      toolStripMenuItemNormalize.Name = "toolStripMenuItemNormalize";
      toolStripMenuItemNormalize.Size = new Size(120, 22);
      toolStripMenuItemNormalize.Text = "Normalize";
      toolStripMenuItemNormalize.Click += ToolStripMenuItemNormalizeClick;

      // contextMenuStripZoom
      contextMenuStripZoom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      contextMenuStripZoom.Name = "contextMenuStripZoom";
      contextMenuStripZoom.Size = new Size(61, 4);

      // controlContainerMain
      controlContainerMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      controlContainerMain.Controls.Add(controlContainerZoom);
      controlContainerMain.Controls.Add(controlContainerAxisBounds);
      controlContainerMain.Controls.Add(controlContainerAxisScale);
      controlContainerMain.Controls.Add(controlContainerUnit);
      controlContainerMain.Location = new Point(0, 0);
      controlContainerMain.Mode = ContainerMode.Heavy;
      controlContainerMain.Name = "controlContainerMain";
      controlContainerMain.Size = new Size(595, 120);
      controlContainerMain.TabIndex = 50;
      controlContainerMain.TabStop = false;
      controlContainerMain.Text = "##Axis";

      // controlContainerZoom
      controlContainerZoom.Controls.Add(labelZoomMin);
      controlContainerZoom.Controls.Add(labelZoomMax);
      controlContainerZoom.Controls.Add(doubleInputBoxZoomMin);
      controlContainerZoom.Controls.Add(doubleInputBoxZoomMax);
      controlContainerZoom.Controls.Add(dropDownButtonZoom);
      controlContainerZoom.Location = new Point(195, 70);
      controlContainerZoom.Mode = ContainerMode.Light;
      controlContainerZoom.Name = "controlContainerZoom";
      controlContainerZoom.Size = new Size(400, 50);
      controlContainerZoom.TabIndex = 51;
      controlContainerZoom.TabStop = false;
      controlContainerZoom.Text = "##Zoom";

      // labelZoomMin
      labelZoomMin.Location = new Point(10, 20);
      labelZoomMin.Name = "labelZoomMin";
      labelZoomMin.Size = new Size(40, 20);
      labelZoomMin.TabIndex = 27;
      labelZoomMin.Text = "Min:";
      labelZoomMin.TextAlign = ContentAlignment.MiddleLeft;

      // labelZoomMax
      labelZoomMax.Location = new Point(185, 20);
      labelZoomMax.Name = "labelZoomMax";
      labelZoomMax.Size = new Size(40, 20);
      labelZoomMax.TabIndex = 31;
      labelZoomMax.Text = "Max:";
      labelZoomMax.TextAlign = ContentAlignment.MiddleLeft;

      // doubleInputBoxZoomMin
      doubleInputBoxZoomMin.AllowNegativeValues = true;
      doubleInputBoxZoomMin.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      doubleInputBoxZoomMin.BackColor = SystemColors.Window;
      doubleInputBoxZoomMin.DecimalPlaces = 0;
      doubleInputBoxZoomMin.Location = new Point(50, 20);
      doubleInputBoxZoomMin.Margin = new Padding(0);
      doubleInputBoxZoomMin.Mode = DoubleInputBoxMode.Double;
      doubleInputBoxZoomMin.Name = "doubleInputBoxZoomMin";
      doubleInputBoxZoomMin.ReadOnly = false;
      doubleInputBoxZoomMin.Size = new Size(130, 21);
      doubleInputBoxZoomMin.TabIndex = 45;
      doubleInputBoxZoomMin.TabStop = false;
      doubleInputBoxZoomMin.TooltipResourceName = null;
      doubleInputBoxZoomMin.UnitString = "";
      doubleInputBoxZoomMin.Value = 0D;
      doubleInputBoxZoomMin.ValueEdited += DoubleInputBoxZoomMinValueChanged;

      // doubleInputBoxZoomMax
      doubleInputBoxZoomMax.AllowNegativeValues = true;
      doubleInputBoxZoomMax.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      doubleInputBoxZoomMax.BackColor = SystemColors.Window;
      doubleInputBoxZoomMax.DecimalPlaces = 0;
      doubleInputBoxZoomMax.Location = new Point(225, 20);
      doubleInputBoxZoomMax.Margin = new Padding(0);
      doubleInputBoxZoomMax.Mode = DoubleInputBoxMode.Double;
      doubleInputBoxZoomMax.Name = "doubleInputBoxZoomMax";
      doubleInputBoxZoomMax.ReadOnly = false;
      doubleInputBoxZoomMax.Size = new Size(130, 21);
      doubleInputBoxZoomMax.TabIndex = 46;
      doubleInputBoxZoomMax.TabStop = false;
      doubleInputBoxZoomMax.TooltipResourceName = null;
      doubleInputBoxZoomMax.UnitString = "";
      doubleInputBoxZoomMax.Value = 0D;
      doubleInputBoxZoomMax.ValueEdited += DoubleInputBoxZoomMaxValueChanged;

      // dropDownButtonZoom
      dropDownButtonZoom.ContextMenuStrip = contextMenuStripZoom;
      dropDownButtonZoom.Image = (Image)resources.GetObject("dropDownButtonZoom.Image");
      dropDownButtonZoom.ImageAlign = ContentAlignment.MiddleRight;
      dropDownButtonZoom.Location = new Point(360, 20);
      dropDownButtonZoom.Margin = new Padding(0);
      dropDownButtonZoom.Name = "dropDownButtonZoom";
      dropDownButtonZoom.Size = new Size(30, 20);
      dropDownButtonZoom.TabIndex = 47;
      dropDownButtonZoom.Text = "More options...";
      dropDownButtonZoom.TextAlign = ContentAlignment.MiddleLeft;
      dropDownButtonZoom.UseVisualStyleBackColor = true;
      dropDownButtonZoom.Visible = false;

      // controlContainerAxisBounds
      controlContainerAxisBounds.Controls.Add(doubleInputBoxBoundMax);
      controlContainerAxisBounds.Controls.Add(labelMax);
      controlContainerAxisBounds.Controls.Add(doubleInputBoxBoundMin);
      controlContainerAxisBounds.Controls.Add(labelMin);
      controlContainerAxisBounds.Controls.Add(dropDownButtonBounds);
      controlContainerAxisBounds.Location = new Point(195, 20);
      controlContainerAxisBounds.Mode = ContainerMode.Light;
      controlContainerAxisBounds.Name = "controlContainerAxisBounds";
      controlContainerAxisBounds.Size = new Size(400, 50);
      controlContainerAxisBounds.TabIndex = 51;
      controlContainerAxisBounds.TabStop = false;
      controlContainerAxisBounds.Text = "##Bounds";

      // doubleInputBoxBoundMax
      doubleInputBoxBoundMax.AllowNegativeValues = true;
      doubleInputBoxBoundMax.BackColor = SystemColors.Window;
      doubleInputBoxBoundMax.DecimalPlaces = 0;
      doubleInputBoxBoundMax.Location = new Point(225, 20);
      doubleInputBoxBoundMax.Margin = new Padding(0);
      doubleInputBoxBoundMax.Mode = DoubleInputBoxMode.Double;
      doubleInputBoxBoundMax.Name = "doubleInputBoxBoundMax";
      doubleInputBoxBoundMax.ReadOnly = false;
      doubleInputBoxBoundMax.Size = new Size(130, 21);
      doubleInputBoxBoundMax.TabIndex = 43;
      doubleInputBoxBoundMax.TabStop = false;
      doubleInputBoxBoundMax.TooltipResourceName = null;
      doubleInputBoxBoundMax.UnitString = "";
      doubleInputBoxBoundMax.Value = 0D;
      doubleInputBoxBoundMax.ValueEdited += DoubleInputBoxBoundMaxValueChanged;

      // labelMax
      labelMax.Location = new Point(185, 20);
      labelMax.Name = "labelMax";
      labelMax.Size = new Size(40, 20);
      labelMax.TabIndex = 31;
      labelMax.Text = "Max:";
      labelMax.TextAlign = ContentAlignment.MiddleLeft;

      // doubleInputBoxBoundMin
      doubleInputBoxBoundMin.AllowNegativeValues = true;
      doubleInputBoxBoundMin.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      doubleInputBoxBoundMin.BackColor = SystemColors.Window;
      doubleInputBoxBoundMin.DecimalPlaces = 0;
      doubleInputBoxBoundMin.Location = new Point(50, 20);
      doubleInputBoxBoundMin.Margin = new Padding(0);
      doubleInputBoxBoundMin.Mode = DoubleInputBoxMode.Double;
      doubleInputBoxBoundMin.Name = "doubleInputBoxBoundMin";
      doubleInputBoxBoundMin.ReadOnly = false;
      doubleInputBoxBoundMin.Size = new Size(130, 21);
      doubleInputBoxBoundMin.TabIndex = 44;
      doubleInputBoxBoundMin.TabStop = false;
      doubleInputBoxBoundMin.TooltipResourceName = null;
      doubleInputBoxBoundMin.UnitString = "";
      doubleInputBoxBoundMin.Value = 0D;
      doubleInputBoxBoundMin.ValueEdited += DoubleInputBoxBoundMinValueChanged;

      // labelMin
      labelMin.Location = new Point(10, 20);
      labelMin.Name = "labelMin";
      labelMin.Size = new Size(40, 20);
      labelMin.TabIndex = 27;
      labelMin.Text = "Min:";
      labelMin.TextAlign = ContentAlignment.MiddleLeft;

      // dropDownButtonBounds
      dropDownButtonBounds.BackColor = SystemColors.Window;
      dropDownButtonBounds.ContextMenuStrip = contextMenuStripBounds;
      dropDownButtonBounds.FlatAppearance.BorderColor = SystemColors.Control;
      dropDownButtonBounds.FlatStyle = FlatStyle.Flat;
      dropDownButtonBounds.Image = (Image)resources.GetObject("dropDownButtonBounds.Image");
      dropDownButtonBounds.ImageAlign = ContentAlignment.MiddleRight;
      dropDownButtonBounds.Location = new Point(360, 20);
      dropDownButtonBounds.Margin = new Padding(0);
      dropDownButtonBounds.Name = "dropDownButtonBounds";
      dropDownButtonBounds.Size = new Size(30, 20);
      dropDownButtonBounds.TabIndex = 45;
      dropDownButtonBounds.TextAlign = ContentAlignment.MiddleLeft;
      dropDownButtonBounds.UseVisualStyleBackColor = false;

      // controlContainerAxisScale
      controlContainerAxisScale.Controls.Add(labelDecimalPlaces);
      controlContainerAxisScale.Controls.Add(numericUpDownDecimals);
      controlContainerAxisScale.Controls.Add(checkBoxLog);
      controlContainerAxisScale.Location = new Point(10, 70);
      controlContainerAxisScale.Mode = ContainerMode.Light;
      controlContainerAxisScale.Name = "controlContainerAxisScale";
      controlContainerAxisScale.Size = new Size(175, 50);
      controlContainerAxisScale.TabIndex = 51;
      controlContainerAxisScale.TabStop = false;
      controlContainerAxisScale.Text = "##Scale";

      // labelDecimalPlaces
      labelDecimalPlaces.Location = new Point(60, 20);
      labelDecimalPlaces.Name = "labelDecimalPlaces";
      labelDecimalPlaces.Size = new Size(60, 20);
      labelDecimalPlaces.TabIndex = 39;
      labelDecimalPlaces.Text = "Dec.:";
      labelDecimalPlaces.TextAlign = ContentAlignment.MiddleLeft;

      // numericUpDownDecimals
      numericUpDownDecimals.BorderStyle = BorderStyle.FixedSingle;
      numericUpDownDecimals.Location = new Point(120, 20);
      numericUpDownDecimals.Margin = new Padding(0);
      numericUpDownDecimals.Name = "numericUpDownDecimals";
      numericUpDownDecimals.Size = new Size(45, 20);
      numericUpDownDecimals.TabIndex = 40;
      numericUpDownDecimals.ValueChanged += NumericUpDownDecimalsDecimalsValueChanged;

      // checkBoxLog
      checkBoxLog.Location = new Point(10, 20);
      checkBoxLog.Name = "checkBoxLog";
      checkBoxLog.Size = new Size(50, 20);
      checkBoxLog.TabIndex = 35;
      checkBoxLog.Text = "Log";
      checkBoxLog.TextAlign = ContentAlignment.BottomLeft;
      checkBoxLog.CheckedChanged += CheckBoxLogCheckedChanged;

      // controlContainerUnit
      controlContainerUnit.Controls.Add(groupedComboboxUnit);
      controlContainerUnit.Controls.Add(checkBoxAutoScale);
      controlContainerUnit.Location = new Point(10, 20);
      controlContainerUnit.Mode = ContainerMode.Light;
      controlContainerUnit.Name = "controlContainerUnit";
      controlContainerUnit.Size = new Size(175, 50);
      controlContainerUnit.TabIndex = 49;
      controlContainerUnit.TabStop = false;
      controlContainerUnit.Text = "##Unit";

      // groupedComboboxUnit
      groupedComboboxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
      groupedComboboxUnit.Location = new Point(60, 20);
      groupedComboboxUnit.Margin = new Padding(0);
      groupedComboboxUnit.Name = "groupedComboboxUnit";
      groupedComboboxUnit.Size = new Size(107, 21);
      groupedComboboxUnit.TabIndex = 38;
      groupedComboboxUnit.SelectedIndexChanged += GroupedComboboxUnitSelectedIndexChanged;

      // checkBoxAutoScale
      checkBoxAutoScale.BackColor = Color.Transparent;
      checkBoxAutoScale.Location = new Point(10, 20);
      checkBoxAutoScale.Margin = new Padding(0);
      checkBoxAutoScale.Name = "checkBoxAutoScale";
      checkBoxAutoScale.Size = new Size(50, 20);
      checkBoxAutoScale.TabIndex = 36;
      checkBoxAutoScale.Text = "Auto";
      checkBoxAutoScale.UseVisualStyleBackColor = false;
      checkBoxAutoScale.CheckedChanged += CheckBoxAutoScaleCheckedChanged;

      // AxisControlBase
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(controlContainerMain);
      Name = "AxisControlBase";
      Size = new Size(595, 120);
      contextMenuStripBounds.ResumeLayout(false);
      controlContainerMain.ResumeLayout(false);
      controlContainerZoom.ResumeLayout(false);
      controlContainerAxisBounds.ResumeLayout(false);
      controlContainerAxisScale.ResumeLayout(false);
      ((ISupportInitialize)numericUpDownDecimals).EndInit();
      controlContainerUnit.ResumeLayout(false);
      ResumeLayout(false);
    }
    #endregion
  }
}
