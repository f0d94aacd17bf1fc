/*
 * Lets the user choose which signals to export as CSV and which delimiter to use, on top of the
 * file-name handling inherited from ExportControlBase. Initialize wraps each signal of the
 * container in a row object and shows the rows in a checkable ObjectListView, grouped by
 * configuration and job name. The radio buttons switch between exporting only the active signal
 * (index 0) and exporting the checked rows (index 1). UpdateActions and CanEnableOkButton keep the
 * list, the select buttons and OK in step with that mode and with the check count. On OK the
 * chosen signals are collected into SelectedSignals. Initialize creates that list, so it has to
 * run before OK or the select buttons are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Control for CSV export signal selection.
    /// </summary>
    public class CsvExportSelectionControl : ExportControlBase, ICsvExportSelectionControl
    {
        /// <summary>
        /// Data of signal to be exported as CSV.
        /// </summary>
        private IBaseData currentSignal;

        /// <summary>
        /// Panel holding the signal settings.
        /// </summary>
        private Panel panel;

        /// <summary>
        /// Button to invert the selection.
        /// </summary>
        private Button buttonInvert;

        /// <summary>
        /// Button to select no signal.
        /// </summary>
        private Button buttonSelectNone;

        /// <summary>
        /// Button to select all signals.
        /// </summary>
        private Button buttonSelectAll;

        /// <summary>
        /// Radio buttons to choose between active signal and selection.
        /// </summary>
        private RadioButtonControl radioButtonControlSetSignals;

        /// <summary>
        /// Label of the delimiter selection.
        /// </summary>
        private Label labelDelimiters;

        /// <summary>
        /// Combo box of the delimiters.
        /// </summary>
        private ComboBox comboEditorDelimiters;

        /// <summary>
        /// Container of the signal settings.
        /// </summary>
        private ViewerGroupBox controlContainerSignalSettings;

        /// <summary>
        /// List view of the signals.
        /// </summary>
        private ObjectListView welsavoObjectListViewSignals;

        /// <summary>
        /// Column used for grouping.
        /// </summary>
        private OLVColumn olvColumnSmartCheckGroup;

        /// <summary>
        /// Column of the signal names.
        /// </summary>
        private OLVColumn olvColumnSignals;

        /// <summary>
        /// Column of the check boxes.
        /// </summary>
        private OLVColumn olvColumnCheck;

        /// <summary>
        /// Tooltips used for select all, select none and invert selection buttons.
        /// </summary>
        private readonly ToolTip selectToolTip = new ToolTip();

        /// <summary>
        /// The <see cref="CsvExportSelectionControl"/> class constructor.
        /// </summary>
        public CsvExportSelectionControl()
            : base()
        {
            this.InitializeComponent();
            this.MakeBorderless();
            // The radio control starts with CheckedIndex -1, so UseActiveSignal reads false here.
            // With an empty list, enableSignalSettings is false and the list and all three buttons
            // start disabled.
            this.UpdateActions();
        }

        /// <summary>
        /// Gets the <see cref="ElsaFen.Viewer.Viewer.Options.CsvExportOptions"/> of this export component.
        /// </summary>
        public CsvExportOptions CsvExportOptions
        {
            get
            {
                // The as cast yields null when nothing is selected, and the Comma default below is
                // then used.
                CsvDelimiterComboItem delimiter = this.comboEditorDelimiters.SelectedItem as CsvDelimiterComboItem;
                CsvDelimiter del = CsvDelimiter.Comma;

                if (delimiter != null)
                {
                    del = delimiter.DelimiterEnum;
                }

                // A new options object is built from the current UI state on every get, and
                // SaveOptions stores exactly this snapshot.
                return new CsvExportOptions()
                {
                    Delimiter = del,
                    LastExportFilename = this.Filename,
                    SaveSettings = this.SaveSettings,
                    UseActiveSignal = this.UseActiveSignal
                };
            }
        }

        /// <summary>
        /// Gets the list of selected signals.
        /// </summary>
        public List<IBaseData> SelectedSignals { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the active signal or the selection shall be used.
        /// </summary>
        protected bool UseActiveSignal
        {
            get
            {
                // Index 0 is the "Active signal" entry added first in SetResources. Any other
                // value, including -1 for nothing checked, reads as selection mode.
                return this.radioButtonControlSetSignals.CheckedIndex == 0;
            }

            private set
            {
                // Maps true to index 0 and false to index 1, matching the order in which
                // SetResources adds the entries.
                this.radioButtonControlSetSignals.CheckedIndex = value ? 0 : 1;
            }
        }

        /// <summary>
        /// Initializes the component with the given signals.
        /// </summary>
        /// <param name="signals">The signals.</param>
        /// <param name="activeSignal">Current signal.</param>
        /// <exception cref="ArgumentNullException"><paramref name="signals"/> is null.</exception>
        public void Initialize(ISignalContainerBase signals, IBaseData activeSignal)
        {
            if (signals == null)
            {
                throw new ArgumentNullException("signals");
            }

            // The list is created before activeSignal is checked, so a throw on a null
            // activeSignal still leaves an empty, non-null SelectedSignals.
            this.SelectedSignals = new List<IBaseData>();

            if (activeSignal == null)
            {
                throw new ArgumentNullException(nameof(activeSignal));
            }

            this.currentSignal = activeSignal;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            List<CsvExportSignalListViewItem> signalList = new List<CsvExportSignalListViewItem>();

            // The getter and putter bind the checkbox state to IsActive on each row object, so the
            // check state lives in the items, where UpdateSelectedSignals reads it. The casts hold
            // because only CsvExportSignalListViewItem objects are passed to SetObjects.
            this.welsavoObjectListViewSignals.BooleanCheckStateGetter = delegate(object rowObject)
            {
                return ((CsvExportSignalListViewItem)rowObject).IsActive;
            };

            this.welsavoObjectListViewSignals.BooleanCheckStatePutter = delegate(object rowObject, bool newValue)
            {
                ((CsvExportSignalListViewItem)rowObject).IsActive = newValue;
                return newValue;
            };

            // Rows are grouped by the zero-width SmartCheckGroup column, whose aspect is
            // SmartCheckName. Signals sharing a ConfigurationAndJobName therefore appear under one
            // group header.
            this.welsavoObjectListViewSignals.AlwaysGroupByColumn = this.olvColumnSmartCheckGroup;

            // The finally block restores the default cursor even if enumerating the signals or
            // SetObjects throws.
            try
            {
                foreach (IBaseData signal in signals)
                {
                    signalList.Add(
                    new CsvExportSignalListViewItem
                    {
                        SignalName = signal.CombinedName,
                        SmartCheckName = signal.ConfigurationAndJobName,
                        SignalGuid = signal.Guid,
                        SignalData = signal
                    });
                }

                this.welsavoObjectListViewSignals.SetObjects(signalList);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Captions are cleared so the buttons show only their images; the same texts are given
            // as tooltips in SetResources.
            this.buttonInvert.Text = string.Empty;
            this.buttonSelectAll.Text = string.Empty;
            this.buttonSelectNone.Text = string.Empty;

            this.buttonInvert.Image = ImageResourceHelper.GetInvertSelectionResourceImage();
            this.buttonSelectAll.Image = ImageResourceHelper.GetSelectAllResourceImage();
            this.buttonSelectNone.Image = ImageResourceHelper.GetSelectNoneResourceImage();
            // Runs again now that the list has rows, because GetItemCount feeds into whether the
            // list and buttons are enabled.
            this.UpdateActions();
        }

        /// <summary>
        /// Shows the control as a dialog.
        /// </summary>
        /// <returns>The dialog result.</returns>
        DialogResult ICsvExportSelectionControl.ShowDialog()
        {
            // Explicit interface implementation that forwards to the form's own ShowDialog.
            return this.ShowDialog();
        }

        /// <summary>
        /// Check if the OK button can be enabled.
        /// </summary>
        /// <returns>True, if the OK button can be enabled, false otherwise.</returns>
        protected override bool CanEnableOkButton()
        {
            // Because && binds tighter than ||, this reads as base && ((checked > 0 && !active) ||
            // active). Example: in selection mode with 0 checked items OK stays disabled, while in
            // active-signal mode the check count does not matter.
            return base.CanEnableOkButton() && (this.welsavoObjectListViewSignals.CheckedItems.Count > 0 && !this.UseActiveSignal || this.UseActiveSignal);
        }

        /// <summary>
        /// Click ok event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        protected override void OkCancel_OnClickButtonOk(object sender, EventArgs e)
        {
            // SelectedSignals is filled from the current mode and check states before the base OK
            // handling runs.
            this.UpdateSelectedSignals();
            base.OkCancel_OnClickButtonOk(sender, e);
        }

        /// <summary>
        /// Loads the export options.
        /// </summary>
        protected override void LoadOptions()
        {
            base.LoadOptions();
            // The delimiter items must exist before the loop below tries to match the stored
            // delimiter.
            this.InitializeDelimiters();

            this.UseActiveSignal = Options.Options.Instance.CsvExportOptions.UseActiveSignal;
            // If several items match, the last one wins. If none match, the selection is unchanged
            // and the CsvExportOptions getter falls back to Comma.
            foreach (CsvDelimiterComboItem item in this.comboEditorDelimiters.Items)
            {
                if (item.DelimiterEnum == Options.Options.Instance.CsvExportOptions.Delimiter)
                {
                    this.comboEditorDelimiters.SelectedItem = item;
                }
            }

            this.Filename = Options.Options.Instance.CsvExportOptions.LastExportFilename;
            this.SaveSettings = Options.Options.Instance.CsvExportOptions.SaveSettings;
        }

        /// <summary>
        /// Updates the visual state of all controls dependent on the current active signal and depending skin.
        /// </summary>
        protected override void UpdateControls()
        {
            base.UpdateControls();

            // Moving the panel to the last z-order index makes it dock first. With DockStyle.Top
            // it then takes the topmost position above other docked children.
            this.Controls.SetChildIndex(this.panel, this.Controls.Count - 1);
            // Gives the radio buttons initial focus.
            this.ActiveControl = this.radioButtonControlSetSignals;
        }

        /// <summary>
        /// Sets all captions and texts of all controls depending on the current language setting of the application.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();

            this.FileDialogTitle = Strings.CsvExportSelectionControlFileDialogTitle;
            this.Filter = Strings.CsvExportSelectionControlFilter;
            this.DefaultExtension = FileExtensionConstants.Extension(".csv");

            this.selectToolTip.SetToolTip(this.buttonSelectAll, Strings.CsvExportSelectionControlSelectAll);
            this.selectToolTip.SetToolTip(this.buttonSelectNone, Strings.CsvExportSelectionControlSelectNone);
            this.selectToolTip.SetToolTip(this.buttonInvert, Strings.CsvExportSelectionControlInvertSelection);
            this.controlContainerSignalSettings.Text = Strings.CsvExportSelectionControlSignalSettings;
            this.labelDelimiters.Text = Strings.CsvExportSelectionControlDelimiter;

            // Clearing first keeps repeated SetResources calls from duplicating entries. The add
            // order fixes index 0 as the active signal, which UseActiveSignal depends on.
            this.radioButtonControlSetSignals.Items.Clear();
            this.radioButtonControlSetSignals.Items.Add(Strings.CsvExportSelectionControlActiveSignal);
            this.radioButtonControlSetSignals.Items.Add(Strings.CsvExportSelectionControlSelection);

            this.olvColumnSignals.Text = Strings.CsvExportSelectionControlSignals;
        }

        /// <summary>
        /// Saves the used options to the global settings.
        /// </summary>
        protected override void SaveOptions()
        {
            base.SaveOptions();
            // With SaveSettings off, only the stored flag is set to false and the other previously
            // saved CSV options stay as they were.
            if (this.SaveSettings)
            {
                Options.Options.Instance.CsvExportOptions = this.CsvExportOptions;
            }
            else
            {
                Options.Options.Instance.CsvExportOptions.SaveSettings = false;
            }
        }

        /// <summary>
        /// Do stuff before the filename is validated.
        /// </summary>
        protected override void DoStuffBeforeValidate()
        {
            base.DoStuffBeforeValidate();

            // Only InvalidCharacters stops here. Any other validation result still goes through
            // the extension check below.
            if (FilesAndFolders.IsFilenameValid(this.Filename) == FilenameValidationResult.InvalidCharacters)
            {
                // Let the savefiledialog handle that.
                return;
            }

            string extension = System.IO.Path.GetExtension(this.Filename);
            // GetExtension returns an empty string when the name has no extension, and null only
            // for a null path; both end up as empty here.
            if (string.IsNullOrEmpty(extension))
            {
                extension = string.Empty;
            }

            // The comparison ignores case. Example: "data.CSV" is kept, "data" becomes "data.csv",
            // and "data.txt" becomes "data.txt.csv".
            if (!extension.ToLower().Equals(".csv"))
            {
                this.Filename = this.Filename + ".csv";
            }
        }

        /// <summary>
        /// Update all actions.
        /// </summary>
        protected override void UpdateActions()
        {
            base.UpdateActions();

            // Example: in selection mode with 12 rows the list and buttons are enabled; in
            // active-signal mode, or with 0 rows, all are disabled.
            bool enableSignalSettings = !this.UseActiveSignal && this.welsavoObjectListViewSignals.GetItemCount() > 0;

            this.welsavoObjectListViewSignals.Enabled = enableSignalSettings;
            this.buttonSelectAll.Enabled = enableSignalSettings;
            this.buttonSelectNone.Enabled = enableSignalSettings;
            this.buttonInvert.Enabled = enableSignalSettings;
        }

        /// <summary>
        /// Updates the list of the selected signals.
        /// </summary>
        private void UpdateSelectedSignals()
        {
            // Cleared on each call so repeated OK clicks do not accumulate entries.
            this.SelectedSignals.Clear();

            if (this.UseActiveSignal)
            {
                // In active-signal mode the result is exactly the signal passed to Initialize,
                // whatever rows are checked.
                this.SelectedSignals.Add(this.currentSignal);
                return;
            }

            // Checked rows are added in the list's Objects order, using the IsActive flag kept
            // current by the check-state putter.
            foreach (CsvExportSignalListViewItem signalItem in this.welsavoObjectListViewSignals.Objects)
            {
                if (signalItem.IsActive)
                {
                    this.SelectedSignals.Add(signalItem.SignalData);
                }
            }
        }

        /// <summary>
        /// Changes the checked state of all signals.
        /// </summary>
        /// <param name="state">Checked state to set.</param>
        private void ChangeCheckedState(bool state)
        {
            if (state)
            {
                // CheckObjects and UncheckObjects go through the check-state putter, so IsActive
                // is updated on every row.
                this.welsavoObjectListViewSignals.CheckObjects(this.welsavoObjectListViewSignals.Objects);
            }
            else
            {
                this.welsavoObjectListViewSignals.UncheckObjects(this.welsavoObjectListViewSignals.Objects);
            }
        }

        /// <summary>
        /// Initialize the delimiters with the correct translations.
        /// </summary>
        private void InitializeDelimiters()
        {
            // Clearing keeps repeated LoadOptions calls from duplicating items. Items follow the
            // enumeration order of CsvDelimiterHelper.Delimiters.
            this.comboEditorDelimiters.Items.Clear();

            foreach (KeyValuePair<CsvDelimiter, CsvDelimiterPair> pair in CsvDelimiterHelper.Delimiters)
            {
                this.comboEditorDelimiters.Items.Add(new CsvDelimiterComboItem(pair.Key, pair.Value));
            }
        }

        /// <summary>
        /// Inverts the checkstate of signals.
        /// </summary>
        private void InvertCheckstate()
        {
            foreach (CsvExportSignalListViewItem item in this.welsavoObjectListViewSignals.Objects)
            {
                // Each row is toggled on its own, so checked rows become unchecked and vice versa.
                this.welsavoObjectListViewSignals.ToggleCheckObject(item);
            }
        }

        /// <summary>
        /// Click invert button event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void ButtonInvertClick(object sender, EventArgs e)
        {
            // Drops any earlier result; the list is rebuilt from the check states when OK is
            // clicked.
            this.SelectedSignals.Clear();
            this.InvertCheckstate();
            // Refreshes the enabled states, and through the base, whatever depends on
            // CanEnableOkButton after the check states change.
            this.UpdateActions();
        }

        /// <summary>
        /// Click select all button event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void ButtonSelectAllClick(object sender, EventArgs e)
        {
            this.SelectedSignals.Clear();
            // Checks every row, which can make OK available in selection mode.
            this.ChangeCheckedState(true);
            this.UpdateActions();
        }

        /// <summary>
        /// Click select none button event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void ButtonSelectNoneClick(object sender, EventArgs e)
        {
            this.SelectedSignals.Clear();
            // Unchecks every row, which leaves OK disabled in selection mode until something is
            // checked again.
            this.ChangeCheckedState(false);
            this.UpdateActions();
        }

        /// <summary>
        /// Set signals value changed event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void RadioButtonControlSetSignalsSetSignalsValueChanged(object sender, EventArgs e)
        {
            // The null-conditional call is needed because the radio selection can change before
            // Initialize has created the list.
            this.SelectedSignals?.Clear();
            this.UpdateActions();
        }

        /// <summary>
        /// Item checked event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void WelsavoObjectListViewSignalsItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Runs on every single check change, so the OK state follows the checked count as the
            // user clicks rows.
            this.UpdateActions();
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.controlContainerSignalSettings = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.welsavoObjectListViewSignals = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnCheck = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnSmartCheckGroup = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnSignals = new BrightIdeasSoftware.OLVColumn();
            this.comboEditorDelimiters = new System.Windows.Forms.ComboBox();
            this.radioButtonControlSetSignals = new RadioButtonControl();
            this.labelDelimiters = new System.Windows.Forms.Label();
            this.buttonInvert = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonSelectNone = new System.Windows.Forms.Button();
            this.controlContainerFile.SuspendLayout();
            this.panelFileSettings.SuspendLayout();
            this.panel.SuspendLayout();
            this.controlContainerSignalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.welsavoObjectListViewSignals).BeginInit();
            this.SuspendLayout();

            // panel
            this.panel.Controls.Add(this.controlContainerSignalSettings);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(10, 40);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(430, 374);
            this.panel.TabIndex = 15;

            // controlContainerSignalSettings
            this.controlContainerSignalSettings.Controls.Add(this.welsavoObjectListViewSignals);
            this.controlContainerSignalSettings.Controls.Add(this.comboEditorDelimiters);
            this.controlContainerSignalSettings.Controls.Add(this.radioButtonControlSetSignals);
            this.controlContainerSignalSettings.Controls.Add(this.labelDelimiters);
            this.controlContainerSignalSettings.Controls.Add(this.buttonInvert);
            this.controlContainerSignalSettings.Controls.Add(this.buttonSelectAll);
            this.controlContainerSignalSettings.Controls.Add(this.buttonSelectNone);
            this.controlContainerSignalSettings.HeaderImage = null;
            this.controlContainerSignalSettings.Location = new System.Drawing.Point(5, 7);
            this.controlContainerSignalSettings.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainerSignalSettings.Mode = ContainerMode.Light;
            this.controlContainerSignalSettings.Name = "controlContainerSignalSettings";
            this.controlContainerSignalSettings.Padding = new System.Windows.Forms.Padding(0);
            this.controlContainerSignalSettings.Retract = RetractMode.None;
            this.controlContainerSignalSettings.Retracted = false;
            this.controlContainerSignalSettings.Size = new System.Drawing.Size(430, 368);
            this.controlContainerSignalSettings.TabIndex = 1;
            this.controlContainerSignalSettings.TabStop = false;
            this.controlContainerSignalSettings.Text = "controlContainer1";

            // welsavoObjectListViewSignals
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnCheck);
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnSmartCheckGroup);
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnSignals);
            this.welsavoObjectListViewSignals.CheckBoxes = true;
            this.welsavoObjectListViewSignals.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
            {
                this.olvColumnCheck,
                this.olvColumnSmartCheckGroup,
                this.olvColumnSignals
            });
            this.welsavoObjectListViewSignals.Cursor = System.Windows.Forms.Cursors.Default;
            this.welsavoObjectListViewSignals.FullRowSelect = true;
            this.welsavoObjectListViewSignals.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.welsavoObjectListViewSignals.HideSelection = false;
            this.welsavoObjectListViewSignals.IsSearchOnSortColumn = false;
            this.welsavoObjectListViewSignals.Location = new System.Drawing.Point(5, 55);
            this.welsavoObjectListViewSignals.MultiSelect = false;
            this.welsavoObjectListViewSignals.Name = "welsavoObjectListViewSignals";
            this.welsavoObjectListViewSignals.OwnerDraw = true;
            this.welsavoObjectListViewSignals.OwnerDrawnHeader = true;
            this.welsavoObjectListViewSignals.RowHeight = 16;
            this.welsavoObjectListViewSignals.ShowHeaderInAllViews = false;
            this.welsavoObjectListViewSignals.ShowItemToolTips = true;
            this.welsavoObjectListViewSignals.ShowSortIndicators = false;
            this.welsavoObjectListViewSignals.Size = new System.Drawing.Size(418, 240);
            this.welsavoObjectListViewSignals.TabIndex = 2;
            this.welsavoObjectListViewSignals.UseCompatibleStateImageBehavior = false;
            this.welsavoObjectListViewSignals.UseHotItem = true;
            this.welsavoObjectListViewSignals.UseTranslucentSelection = true;
            this.welsavoObjectListViewSignals.View = System.Windows.Forms.View.Details;
            this.welsavoObjectListViewSignals.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.WelsavoObjectListViewSignalsItemChecked);

            // olvColumnCheck
            this.olvColumnCheck.AspectName = "IsActive";
            this.olvColumnCheck.CellPadding = null;
            this.olvColumnCheck.CheckBoxes = true;
            this.olvColumnCheck.ShowTextInHeader = false;
            this.olvColumnCheck.Text = string.Empty;
            this.olvColumnCheck.Width = 25;

            // olvColumnSmartCheckGroup
            this.olvColumnSmartCheckGroup.AspectName = "SmartCheckName";
            this.olvColumnSmartCheckGroup.CellPadding = null;
            this.olvColumnSmartCheckGroup.IsEditable = false;
            this.olvColumnSmartCheckGroup.ShowTextInHeader = false;
            this.olvColumnSmartCheckGroup.Text = string.Empty;
            this.olvColumnSmartCheckGroup.Width = 0;

            // olvColumnSignals
            this.olvColumnSignals.AspectName = "SignalName";
            this.olvColumnSignals.CellPadding = null;
            this.olvColumnSignals.FillsFreeSpace = true;
            this.olvColumnSignals.IsEditable = false;
            this.olvColumnSignals.IsTileViewColumn = true;
            this.olvColumnSignals.Text = "Signals";
            this.olvColumnSignals.Width = 295;

            // comboEditorDelimiters
            this.comboEditorDelimiters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEditorDelimiters.Location = new System.Drawing.Point(110, 335);
            this.comboEditorDelimiters.Name = "comboEditorDelimiters";
            this.comboEditorDelimiters.Size = new System.Drawing.Size(95, 21);
            this.comboEditorDelimiters.TabIndex = 9;

            // radioButtonControlSetSignals
            this.radioButtonControlSetSignals.CheckedIndex = -1;
            this.radioButtonControlSetSignals.ColumnStyle = false;
            this.radioButtonControlSetSignals.Horizontal = true;
            this.radioButtonControlSetSignals.HSpacing = 0;
            this.radioButtonControlSetSignals.Items.Add("Active signal");
            this.radioButtonControlSetSignals.Items.Add("Selection");
            this.radioButtonControlSetSignals.Location = new System.Drawing.Point(5, 25);
            this.radioButtonControlSetSignals.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonControlSetSignals.Name = "radioButtonControlSetSignals";
            this.radioButtonControlSetSignals.RadioButtonAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioButtonControlSetSignals.Size = new System.Drawing.Size(420, 22);
            this.radioButtonControlSetSignals.TabIndex = 4;
            this.radioButtonControlSetSignals.VSpacing = 0;
            this.radioButtonControlSetSignals.ValueChanged += new System.EventHandler(this.RadioButtonControlSetSignalsSetSignalsValueChanged);

            // labelDelimiters
            this.labelDelimiters.Location = new System.Drawing.Point(5, 335);
            this.labelDelimiters.Name = "labelDelimiters";
            this.labelDelimiters.Size = new System.Drawing.Size(100, 20);
            this.labelDelimiters.TabIndex = 8;
            this.labelDelimiters.Text = "Delimiter:";
            this.labelDelimiters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // buttonInvert
            this.buttonInvert.Location = new System.Drawing.Point(85, 300);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new System.Drawing.Size(30, 30);
            this.buttonInvert.TabIndex = 7;
            this.buttonInvert.Text = "Invert selection";
            this.buttonInvert.Click += new System.EventHandler(this.ButtonInvertClick);

            // buttonSelectAll
            this.buttonSelectAll.Location = new System.Drawing.Point(5, 300);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(35, 30);
            this.buttonSelectAll.TabIndex = 5;
            this.buttonSelectAll.Text = "Select all";
            this.buttonSelectAll.Click += new System.EventHandler(this.ButtonSelectAllClick);

            // buttonSelectNone
            this.buttonSelectNone.Location = new System.Drawing.Point(45, 300);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(35, 30);
            this.buttonSelectNone.TabIndex = 6;
            this.buttonSelectNone.Text = "Select none";
            this.buttonSelectNone.Click += new System.EventHandler(this.ButtonSelectNoneClick);

            // CsvExportSelectionControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(450, 550);
            this.Controls.Add(this.panel);
            this.Name = "CsvExportSelectionControl";
            this.controlContainerFile.ResumeLayout(false);
            this.panelFileSettings.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.controlContainerSignalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.welsavoObjectListViewSignals).EndInit();
            this.ResumeLayout(false);
        }
    }
}
