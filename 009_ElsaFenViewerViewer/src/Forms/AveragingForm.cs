/*
 * Edits the averaging settings (moving average or moving median, period, threshold, running-only)
 * of one trend signal. SetCurrentSignal takes a trend, fills the unit list and copies the trend's
 * options into the controls through SetOptionsToGui. Every user edit goes through
 * PerformAveragingTasks, which reads the controls back into AveragingOptions, assigns them to the
 * signal and raises OptionsChanged. The threshold is kept in the Y axis's original unit but shown
 * in the unit picked in the unit combobox, and Scale converts between the two. The save and reload
 * buttons exchange options with a dictionary in the global Options, keyed by the signal's Guid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class AveragingForm : ToolWindowForm
    {
        /// <summary>
        /// Raised only after the edited options have been assigned to the current signal.
        /// </summary>
        public Action OptionsChanged { get; set; }

        /// <summary>
        /// Starts as a default instance so the constructor's SetOptionsToGui has values to show
        /// before any signal is set.
        /// </summary>
        public AveragingOptions AveragingOptions { get; private set; } = new AveragingOptions();

        /// <summary>
        /// Stays null until SetCurrentSignal receives an ITrend; while it is null, edits only
        /// update which controls are enabled.
        /// </summary>
        private ITrend currentSignal;
        
        public AveragingForm()
        {
            InitializeComponent();
            MakeBorderless();
            SetOptionsToGui();
        }

        /// <summary>
        /// Signals that are not ITrend are ignored, and the form keeps its previous signal.
        /// FillUnitCombobox must run before SetOptionsToGui, because the threshold conversion reads
        /// the selected unit's Tag.
        /// </summary>
        public void SetCurrentSignal(IBaseData signal)
        {
            if (signal is ITrend trend)
            {
                currentSignal = trend;
                FillUnitCombobox();
                viewerGroupBox.Text = signal.Model?.AssemblePathBackwards(3);
                AveragingOptions = trend.AveragingOptions;
                SetOptionsToGui();
                checkBoxRunning.Enabled = currentSignal.HasRunningInfo;
                // The whole group of controls is disabled when the signal does not allow
                // averaging.
                viewerGroupBox.Enabled = currentSignal.AllowAveraging;
            }
        }

        #region Overrides of ToolWindowForm

        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerAveragingOptions;

            infoControl.TextResource = "ViewerAveragingDescription";
            // Both button icons are drawn at the system icon size.
            svgButtonReload.SetSvg(ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName()), UiColor.Icon, UiColor.Background,
                                   GetSysIconSize());
            toolTip.SetToolTip(svgButtonReload, Strings.ViewerLoadAveragingSettings);
            svgButtonSave.SetSvg(ImageResourceHelper.GetSvg(ImageResourceHelper.DiskResourceName()), UiColor.Icon, UiColor.Background,
                                 GetSysIconSize());
            toolTip.SetToolTip(svgButtonSave, Strings.ViewerSaveAveragingSettings);
            labelFunction.Text = AddColon(Strings.ViewerAverageFunction);
            labelThreshold.Text = AddColon(Strings.ViewerThreshold);
            checkBoxRunning.Text = Strings.ViewerCalculateIfMachineRunning;
            labelPeriod.Text = AddColon(Strings.ViewerPeriod);
            radioButtonDays.Text = Strings.ViewerDaysCount;
            radioButtonValues.Text = Strings.ViewerValuesCount;
        }

        #endregion
        
        private void SetOptionsToGui()
        {
            if (AveragingOptions != null)
            {
                List<ComboBoxItemBase> items = new List<ComboBoxItemBase>{new EnumComboboxItem(AveragingFunction.MovingAverage), new EnumComboboxItem(AveragingFunction.MovingMedian)};

                viewerSimpleComboboxFunction.SetObjects(items);
                viewerSimpleComboboxFunction.SelectedIndex = AveragingOptions.Function == AveragingFunction.MovingAverage ? 0 : 1;
                radioButtonDays.Checked = AveragingOptions.PeriodType == PeriodType.Days;
                radioButtonValues.Checked = AveragingOptions.PeriodType == PeriodType.Values;
                doubleInputBoxValues.Value = AveragingOptions.PeriodValues;
                doubleInputBoxDays.Value = AveragingOptions.PeriodDays;
                // Slider ranges are 1 to 90 for days and 1 to 100 for values.
                viewerSliderDays.Init(1, 90, AveragingOptions.PeriodDays);
                viewerSliderValues.Init(1, 100, AveragingOptions.PeriodValues);
                // With no signal there is no unit to convert from, so the stored threshold is
                // shown as is.
                if (currentSignal == null)
                {
                    doubleInputBoxThreshold.Value = AveragingOptions.Threshold;
                }
                else
                {
                    // Converts the stored threshold from the axis's original unit into the unit
                    // currently selected in the combobox.
                    doubleInputBoxThreshold.Value = Scale(AveragingOptions.Threshold, currentSignal.CoordinateSystem.YAxis.OriginalUnit,
                                                          (LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit) viewerComboboxUnits.SelectedItem.Tag);
                }
                    
                checkBoxRunning.Checked = AveragingOptions.RunningOnly;
                // Runs after the radio buttons are set, so the enabled state matches the loaded
                // period type.
                UpdateActions();
            }
        }

        /// <summary>
        /// Requires a current signal and a selected unit, because both are dereferenced for the
        /// threshold; it is called only from PerformAveragingTasks after its null check.
        /// </summary>
        private void SetGuiToOptions()
        {
            if (viewerSimpleComboboxFunction.SelectedObject is EnumComboboxItem item)
            {
                AveragingOptions.Function = (AveragingFunction) item.Item;
            }
            AveragingOptions.PeriodType = radioButtonDays.Checked ? PeriodType.Days : PeriodType.Values;
            // Only the sliders are read, not the input boxes. Days are rounded while values are
            // cut off by the int cast, so a slider value of 12.7 gives 13 days but 12 values.
            AveragingOptions.PeriodDays = Math.Round(viewerSliderDays.Value);
            AveragingOptions.PeriodValues = (int) viewerSliderValues.Value;
            // Converts the shown threshold back from the selected unit into the original unit for
            // storage.
            AveragingOptions.Threshold = Scale(doubleInputBoxThreshold.Value, (LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit) viewerComboboxUnits.SelectedItem.Tag,
                                               currentSignal.CoordinateSystem.YAxis.OriginalUnit);
            AveragingOptions.RunningOnly = checkBoxRunning.Checked;
        }

        /// <summary>
        /// Only the slider and box of the checked period type are enabled.
        /// </summary>
        private void UpdateActions()
        {
            viewerSliderDays.Enabled = doubleInputBoxDays.Enabled = radioButtonDays.Checked;
            viewerSliderValues.Enabled = doubleInputBoxValues.Enabled = radioButtonValues.Checked;
        }

        private void OnRadioButtonDaysClick(object sender, EventArgs e)
        {
            PerformAveragingTasks();
        }

        private void OnRradioButtonValuesClick(object sender, EventArgs e)
        {
            PerformAveragingTasks();
        }

        /// <summary>
        /// Steps run in order so that listeners of OptionsChanged see the signal already holding
        /// the updated options.
        /// </summary>
        private void PerformAveragingTasks()
        {
            UpdateActions();
            if (currentSignal == null)
            {
                return;
            }
            SetGuiToOptions();
            currentSignal.AveragingOptions = AveragingOptions;
            OptionsChanged?.Invoke();
        }

        /// <summary>
        /// Mirrors the rounded slider value into the box before the options are read.
        /// </summary>
        private void OnViewerSliderDaysScroll(object sender, EventArgs e)
        {
            doubleInputBoxDays.Value = Math.Round(viewerSliderDays.Value);
            PerformAveragingTasks();
        }

        private void OnViewerSliderValuesScroll(object sender, EventArgs e)
        {
            doubleInputBoxValues.Value = Math.Round(viewerSliderValues.Value);
            PerformAveragingTasks();
        }
        
        /// <summary>
        /// Stores the current options object under the signal's Guid, replacing any earlier entry;
        /// a current signal is required.
        /// </summary>
        private void OnSvgButtonSaveClick(object sender, EventArgs e)
        {
            if (Options.Options.Instance.AveragingOptions.AveragingOptions.ContainsKey(currentSignal.Guid))
            {
                Options.Options.Instance.AveragingOptions.AveragingOptions[currentSignal.Guid] = AveragingOptions;
            }
            else
            {
                Options.Options.Instance.AveragingOptions.AveragingOptions.Add(currentSignal.Guid, AveragingOptions);
            }
        }

        private void OnSvgButtonReloadClick(object sender, EventArgs e)
        {
            // A stored entry is cloned before use, so later edits do not change the saved copy;
            // with no stored entry, defaults are used.
            AveragingOptions = Options.Options.Instance.AveragingOptions.AveragingOptions.ContainsKey(currentSignal.Guid)
                                   ? Options.Options.Instance.AveragingOptions.AveragingOptions[currentSignal.Guid].Clone()
                                   : new AveragingOptions();
            // The reloaded values are shown in the controls first and then pushed to the signal
            // from the controls.
            SetOptionsToGui();
            PerformAveragingTasks();
        }

        private void OnChcheckBoxRunningClick(object sender, EventArgs e)
        {
            PerformAveragingTasks();
        }

        private void OnViewerSimpleComboboxFunctionSelectionChanged(object sender, ComboBoxItemBase e)
        {
            PerformAveragingTasks();
        }

        /// <summary>
        /// Every typed threshold is accepted before being applied.
        /// </summary>
        private void OnDoubleInputBoxThresholdValueEdited(object sender, LibInternal.Basics.Generic.EventArgs<DoubleEdited> e)
        {
            e.Data.Accept = true;
            PerformAveragingTasks();
        }

        /// <summary>
        /// Lists the units from each group of the signal's unit type, skipping groups marked
        /// LiveViewDisable. Each item carries its Unit in Tag, and the axis's current unit is then
        /// selected by tag.
        /// </summary>
        private void FillUnitCombobox()
        {
            LibInternal.Tools.UnitConverter.Helpers.Definitions.UnitType ut = UnitConverter.Instance.GetUnitType(currentSignal.UnitY);
            List<ComboBoxItemBase> items = new List<ComboBoxItemBase>();
            foreach (LibInternal.Tools.UnitConverter.Helpers.Definitions.Group g in ut.Groups)
            {
                if (!g.LiveViewDisable)
                {
                    foreach (LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit u in g.Units)
                    {
                        ViewerComboBoxItem item = new ViewerComboBoxItem(u.DisplayName, string.Empty){Tag = u};
                        items.Add(item);
                    }
                }
            }

            viewerComboboxUnits.SetObjects(items);
            viewerComboboxUnits.SelectByTag(currentSignal.CoordinateSystem.YAxis.CurrentUnit);
        }

        /// <summary>
        /// Passes the value to UnitConverter as the variable "$v" and reads the numeric result back
        /// from the returned operand.
        /// </summary>
        private double Scale(double value, LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit from, LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit to)
        {
            LibInternal.Tools.FormulaParser.Helpers.Variables v = new LibInternal.Tools.FormulaParser.Helpers.Variables
                                                                  {
                                                                      {"$v", new NumericOperand {Value = value}}
                                                                  };
            return ((NumericOperand)UnitConverter.Instance.Scale(v, from, to)).Value;
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label labelThreshold;
        private System.Windows.Forms.Label labelFunction;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.RadioButton radioButtonDays;
        private System.Windows.Forms.RadioButton radioButtonValues;

        /// <summary>
        /// Texts starting with "##" are placeholders; SetResources overwrites the label, radio
        /// button and checkbox texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelThreshold = new System.Windows.Forms.Label();
            this.labelFunction = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.radioButtonDays = new System.Windows.Forms.RadioButton();
            this.radioButtonValues = new System.Windows.Forms.RadioButton();
            this.viewerGroupBox = new Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.viewerComboboxUnits = new Viewer.UserControls.ViewerCombobox();
            this.doubleInputBoxThreshold = new Viewer.UserControls.DoubleInputBox();
            this.viewerSimpleComboboxFunction = new Viewer.UserControls.ViewerSimpleCombobox();
            this.checkBoxRunning = new System.Windows.Forms.CheckBox();
            this.viewerSliderValues = new Viewer.Controls.ViewerSlider();
            this.viewerSliderDays = new Viewer.Controls.ViewerSlider();
            this.doubleInputBoxValues = new Viewer.UserControls.DoubleInputBox();
            this.doubleInputBoxDays = new Viewer.UserControls.DoubleInputBox();
            this.svgButtonSave = new Viewer.Controls.SvgButton();
            this.svgButtonReload = new Viewer.Controls.SvgButton();
            this.infoControl = new Viewer.UserControls.InfoControl();
            this.viewerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(450, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // labelThreshold
            // 
            this.labelThreshold.Location = new System.Drawing.Point(210, 35);
            this.labelThreshold.Name = "labelThreshold";
            this.labelThreshold.Size = new System.Drawing.Size(120, 20);
            this.labelThreshold.TabIndex = 14;
            this.labelThreshold.Text = "##Threshold";
            this.labelThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFunction
            // 
            this.labelFunction.Location = new System.Drawing.Point(20, 35);
            this.labelFunction.Name = "labelFunction";
            this.labelFunction.Size = new System.Drawing.Size(180, 20);
            this.labelFunction.TabIndex = 16;
            this.labelFunction.Text = "##Function";
            this.labelFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Location = new System.Drawing.Point(20, 125);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(54, 13);
            this.labelPeriod.TabIndex = 19;
            this.labelPeriod.Text = "##Period:";
            // 
            // radioButtonDays
            // 
            this.radioButtonDays.AutoSize = true;
            this.radioButtonDays.Location = new System.Drawing.Point(20, 145);
            this.radioButtonDays.Name = "radioButtonDays";
            this.radioButtonDays.Size = new System.Drawing.Size(63, 17);
            this.radioButtonDays.TabIndex = 20;
            this.radioButtonDays.TabStop = true;
            this.radioButtonDays.Text = "##Days";
            this.radioButtonDays.UseVisualStyleBackColor = true;
            this.radioButtonDays.Click += new System.EventHandler(this.OnRadioButtonDaysClick);
            // 
            // radioButtonValues
            // 
            this.radioButtonValues.AutoSize = true;
            this.radioButtonValues.Location = new System.Drawing.Point(20, 205);
            this.radioButtonValues.Name = "radioButtonValues";
            this.radioButtonValues.Size = new System.Drawing.Size(71, 17);
            this.radioButtonValues.TabIndex = 21;
            this.radioButtonValues.TabStop = true;
            this.radioButtonValues.Text = "##Values";
            this.radioButtonValues.UseVisualStyleBackColor = true;
            this.radioButtonValues.Click += new System.EventHandler(this.OnRradioButtonValuesClick);
            // 
            // viewerGroupBox
            // 
            this.viewerGroupBox.Controls.Add(this.viewerComboboxUnits);
            this.viewerGroupBox.Controls.Add(this.doubleInputBoxThreshold);
            this.viewerGroupBox.Controls.Add(this.viewerSimpleComboboxFunction);
            this.viewerGroupBox.Controls.Add(this.checkBoxRunning);
            this.viewerGroupBox.Controls.Add(this.viewerSliderValues);
            this.viewerGroupBox.Controls.Add(this.viewerSliderDays);
            this.viewerGroupBox.Controls.Add(this.doubleInputBoxValues);
            this.viewerGroupBox.Controls.Add(this.doubleInputBoxDays);
            this.viewerGroupBox.Controls.Add(this.radioButtonValues);
            this.viewerGroupBox.Controls.Add(this.radioButtonDays);
            this.viewerGroupBox.Controls.Add(this.labelPeriod);
            this.viewerGroupBox.Controls.Add(this.labelThreshold);
            this.viewerGroupBox.Controls.Add(this.labelFunction);
            this.viewerGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerGroupBox.HeaderImage = null;
            this.viewerGroupBox.Location = new System.Drawing.Point(10, 120);
            this.viewerGroupBox.Mode = LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.viewerGroupBox.Name = "viewerGroupBox";
            this.viewerGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.viewerGroupBox.Retract = LibInternal.Basics.Enumerations.Viewer.RetractMode.Vertical;
            this.viewerGroupBox.Retracted = false;
            this.viewerGroupBox.Size = new System.Drawing.Size(460, 278);
            this.viewerGroupBox.TabIndex = 23;
            this.viewerGroupBox.TabStop = false;
            this.viewerGroupBox.Text = "viewerGroupBox1";
            // 
            // viewerComboboxUnits
            // 
            this.viewerComboboxUnits.BackColor = System.Drawing.Color.Transparent;
            this.viewerComboboxUnits.CheckBoxes = false;
            this.viewerComboboxUnits.Location = new System.Drawing.Point(340, 55);
            this.viewerComboboxUnits.Margin = new System.Windows.Forms.Padding(1);
            this.viewerComboboxUnits.MaximumSize = new System.Drawing.Size(2048, 25);
            this.viewerComboboxUnits.MinimumSize = new System.Drawing.Size(10, 25);
            this.viewerComboboxUnits.Name = "viewerComboboxUnits";
            this.viewerComboboxUnits.Padding = new System.Windows.Forms.Padding(1);
            this.viewerComboboxUnits.Size = new System.Drawing.Size(60, 25);
            this.viewerComboboxUnits.TabIndex = 33;
            this.viewerComboboxUnits.TabStop = false;
            // 
            // doubleInputBoxThreshold
            // 
            this.doubleInputBoxThreshold.AllowNegativeValues = true;
            this.doubleInputBoxThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxThreshold.DecimalPlaces = 3;
            this.doubleInputBoxThreshold.Location = new System.Drawing.Point(210, 55);
            this.doubleInputBoxThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxThreshold.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBoxThreshold.Name = "doubleInputBoxThreshold";
            this.doubleInputBoxThreshold.ReadOnly = false;
            this.doubleInputBoxThreshold.Size = new System.Drawing.Size(120, 25);
            this.doubleInputBoxThreshold.TabIndex = 32;
            this.doubleInputBoxThreshold.TooltipResourceName = null;
            this.doubleInputBoxThreshold.UnitString = "";
            this.doubleInputBoxThreshold.Value = 0D;
            this.doubleInputBoxThreshold.ValueEdited += new Viewer.Delegates.DoubleValueEdited(this.OnDoubleInputBoxThresholdValueEdited);
            // 
            // viewerSimpleComboboxFunction
            // 
            this.viewerSimpleComboboxFunction.BackColor = System.Drawing.Color.Transparent;
            this.viewerSimpleComboboxFunction.Location = new System.Drawing.Point(20, 55);
            this.viewerSimpleComboboxFunction.Margin = new System.Windows.Forms.Padding(0);
            this.viewerSimpleComboboxFunction.Name = "viewerSimpleComboboxFunction";
            this.viewerSimpleComboboxFunction.Padding = new System.Windows.Forms.Padding(1);
            this.viewerSimpleComboboxFunction.SelectedIndex = 0;
            this.viewerSimpleComboboxFunction.SelectedObject = null;
            this.viewerSimpleComboboxFunction.Size = new System.Drawing.Size(180, 25);
            this.viewerSimpleComboboxFunction.SummaryAsImages = false;
            this.viewerSimpleComboboxFunction.TabIndex = 31;
            this.viewerSimpleComboboxFunction.SelectionChanged += new System.EventHandler<Viewer.UserControls.ComboBoxItemBase>(this.OnViewerSimpleComboboxFunctionSelectionChanged);
            // 
            // checkBoxRunning
            // 
            this.checkBoxRunning.Location = new System.Drawing.Point(20, 90);
            this.checkBoxRunning.Name = "checkBoxRunning";
            this.checkBoxRunning.Size = new System.Drawing.Size(310, 25);
            this.checkBoxRunning.TabIndex = 30;
            this.checkBoxRunning.Text = "##Running";
            this.checkBoxRunning.UseVisualStyleBackColor = true;
            this.checkBoxRunning.Click += new System.EventHandler(this.OnChcheckBoxRunningClick);
            // 
            // viewerSliderValues
            // 
            this.viewerSliderValues.Location = new System.Drawing.Point(20, 225);
            this.viewerSliderValues.Name = "viewerSliderValues";
            this.viewerSliderValues.Padding = new System.Windows.Forms.Padding(10);
            this.viewerSliderValues.Size = new System.Drawing.Size(310, 40);
            this.viewerSliderValues.TabIndex = 29;
            this.viewerSliderValues.Text = "viewerSliderValues";
            this.viewerSliderValues.Scroll += new System.EventHandler(this.OnViewerSliderValuesScroll);
            // 
            // viewerSliderDays
            // 
            this.viewerSliderDays.Location = new System.Drawing.Point(20, 165);
            this.viewerSliderDays.Name = "viewerSliderDays";
            this.viewerSliderDays.Padding = new System.Windows.Forms.Padding(10);
            this.viewerSliderDays.Size = new System.Drawing.Size(310, 40);
            this.viewerSliderDays.TabIndex = 28;
            this.viewerSliderDays.Text = "viewerSliderDays";
            this.viewerSliderDays.Scroll += new System.EventHandler(this.OnViewerSliderDaysScroll);
            // 
            // doubleInputBoxValues
            // 
            this.doubleInputBoxValues.AllowNegativeValues = true;
            this.doubleInputBoxValues.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxValues.DecimalPlaces = 0;
            this.doubleInputBoxValues.Location = new System.Drawing.Point(340, 235);
            this.doubleInputBoxValues.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxValues.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBoxValues.Name = "doubleInputBoxValues";
            this.doubleInputBoxValues.ReadOnly = false;
            this.doubleInputBoxValues.Size = new System.Drawing.Size(60, 25);
            this.doubleInputBoxValues.TabIndex = 27;
            this.doubleInputBoxValues.TooltipResourceName = null;
            this.doubleInputBoxValues.UnitString = "";
            this.doubleInputBoxValues.Value = double.NaN;
            // 
            // doubleInputBoxDays
            // 
            this.doubleInputBoxDays.AllowNegativeValues = true;
            this.doubleInputBoxDays.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxDays.DecimalPlaces = 0;
            this.doubleInputBoxDays.Location = new System.Drawing.Point(340, 175);
            this.doubleInputBoxDays.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxDays.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBoxDays.Name = "doubleInputBoxDays";
            this.doubleInputBoxDays.ReadOnly = false;
            this.doubleInputBoxDays.Size = new System.Drawing.Size(60, 25);
            this.doubleInputBoxDays.TabIndex = 26;
            this.doubleInputBoxDays.TooltipResourceName = null;
            this.doubleInputBoxDays.UnitString = "";
            this.doubleInputBoxDays.Value = double.NaN;
            // 
            // svgButtonSave
            // 
            this.svgButtonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.svgButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.svgButtonSave.Location = new System.Drawing.Point(420, 10);
            this.svgButtonSave.Name = "svgButtonSave";
            this.svgButtonSave.Size = new System.Drawing.Size(20, 20);
            this.svgButtonSave.TabIndex = 24;
            this.svgButtonSave.UseVisualStyleBackColor = true;
            this.svgButtonSave.Click += new System.EventHandler(this.OnSvgButtonSaveClick);
            // 
            // svgButtonReload
            // 
            this.svgButtonReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.svgButtonReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.svgButtonReload.Location = new System.Drawing.Point(395, 10);
            this.svgButtonReload.Name = "svgButtonReload";
            this.svgButtonReload.Size = new System.Drawing.Size(20, 20);
            this.svgButtonReload.TabIndex = 25;
            this.svgButtonReload.UseVisualStyleBackColor = true;
            this.svgButtonReload.Click += new System.EventHandler(this.OnSvgButtonReloadClick);
            // 
            // infoControl
            // 
            this.infoControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoControl.Location = new System.Drawing.Point(10, 40);
            this.infoControl.Margin = new System.Windows.Forms.Padding(0);
            this.infoControl.Name = "infoControl";
            this.infoControl.Size = new System.Drawing.Size(460, 80);
            this.infoControl.TabIndex = 33;
            this.infoControl.TextResource = "";
            // 
            // AveragingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 408);
            this.Controls.Add(this.svgButtonReload);
            this.Controls.Add(this.svgButtonSave);
            this.Controls.Add(this.viewerGroupBox);
            this.Controls.Add(this.infoControl);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "AveragingForm";
            this.Text = "AveragingForm";
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.infoControl, 0);
            this.Controls.SetChildIndex(this.viewerGroupBox, 0);
            this.Controls.SetChildIndex(this.svgButtonSave, 0);
            this.Controls.SetChildIndex(this.svgButtonReload, 0);
            this.viewerGroupBox.ResumeLayout(false);
            this.viewerGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox viewerGroupBox;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxValues;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxDays;
        private ElsaFen.Viewer.Viewer.Controls.SvgButton svgButtonSave;
        private ElsaFen.Viewer.Viewer.Controls.ViewerSlider viewerSliderDays;
        private Controls.ViewerSlider viewerSliderValues;
        private Controls.SvgButton svgButtonReload;
        private System.Windows.Forms.CheckBox checkBoxRunning;
        #endregion

        /// <summary>
        /// Shows the threshold in the unit selected in viewerComboboxUnits, not in the stored unit.
        /// </summary>
        private DoubleInputBox doubleInputBoxThreshold;

        private ViewerSimpleCombobox viewerSimpleComboboxFunction;
        private InfoControl infoControl;
        private ViewerCombobox viewerComboboxUnits;
    }
}
