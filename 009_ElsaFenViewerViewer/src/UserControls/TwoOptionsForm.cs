/*
 * Tool window where the user picks one of two options, checks signals from a signal container and
 * picks a target. A caller-supplied delegate is given each signal and whether option one is
 * selected, and decides whether that signal is listed. Accepted signals are wrapped in
 * IntegrationModel. The list is rebuilt on SetSignalContainer and on each radio switch. OK is
 * enabled only while at least one row is checked and the target text is non-empty. The TwoOptions
 * property and ListViewElements let the caller read or restore the choices.
 */
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Globalization = ElsaFen.LibInternal.Globalization;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class TwoOptionsForm : ToolWindowForm
    {
        #region Private Fields

        private readonly IHelpFileHelper helpFileHelper = new HelpFileHelper();

        /// <summary>
        /// Called as (signal, radioButtonOption1.Checked); true keeps the signal in the list.
        /// </summary>
        private readonly Func<IBaseData, bool, bool> fillDelegate;
        /// <summary>
        /// Stays null until SetSignalContainer; UpdateListView does nothing while it is null.
        /// </summary>
        private ISignalContainerBase signals;

        private Label labelTarget;
        private ComboBox comboBoxTarget;
        private OkCancel okCancel;
        /// <summary>
        /// Backs both the list view and ListViewElements. Every rebuild clears it and creates new
        /// models, so rows checked before a switch are not carried over.
        /// </summary>
        private readonly List<IntegrationModel> list = new List<IntegrationModel>();

        #endregion

        #region Constructors

        public TwoOptionsForm(SignalDescription title, string option1, string option2, Func<IBaseData, bool, bool> listviewFillDelegate, string prefixTitle = "")
        {
            InitializeComponent();
            TitleResourceName = title;
            Option1String = option1;
            Option2String = option2;
            fillDelegate = listviewFillDelegate;
            PrefixTitle = prefixTitle;
            olvColumnColor.RendererDelegate = OnRenderColorColumn;
            // The list is still empty here, so OK starts disabled.
            UpdateActions();
            MakeBorderless();
        }

        #endregion

        #region Public Properties

        public string PrefixTitle { get; }

        public string Option1String { get; }

        public string Option2String { get; }

        /// <summary>
        /// Each read builds a new snapshot of the radio state and the combo text.
        /// </summary>
        public TwoOptions TwoOptions
        {
            get => new TwoOptions
                   {
                       Option1Selected = radioButtonOption1.Checked,
                       LastTarget      = comboBoxTarget.Text
                   };
            // Both radios are set explicitly, and each change can trigger a rebuild. If the target
            // is not among the items, the first item is used: LastTarget "X" with items ["A","B"]
            // selects "A". With no items, the raw text stays. This means SetTargets must run first
            // for the fallback to apply.
            set
            {
                radioButtonOption1.Checked = value.Option1Selected;
                radioButtonOption2.Checked = !value.Option1Selected;
                comboBoxTarget.Text = value.LastTarget;
                if (comboBoxTarget.Items.Contains(value.LastTarget))
                {
                    comboBoxTarget.SelectedItem = value.LastTarget;
                }
                else if (comboBoxTarget.Items.Count > 0)
                {
                    comboBoxTarget.SelectedIndex = 0;
                }
            }
        }

        public IBaseData CurrentSignal { get; set; }

        public ICollection<IntegrationModel> ListViewElements => list;

        #endregion

        #region Public Methods

        public void SetTargets(List<string> getTimesignalTabs)
        {
            // Replaces the whole item set; duplicates in the input are added as-is.
            comboBoxTarget.Items.Clear();
            foreach (var target in getTimesignalTabs)
            {
                comboBoxTarget.Items.Add(target);
            }
        }

        public void SetSignalContainer(ISignalContainerBase signalContainer)
        {
            signals = signalContainer;
            // Rebuilds at once, filtering by whichever option is currently selected.
            UpdateListView();
        }

        #endregion

        #region Protected Methods

        protected override void SetResources()
        {
            base.SetResources();
            // The title is the prefix followed by the resource string looked up from
            // TitleResourceName.
            Text = PrefixTitle + StringResourceHelper.GetResourceString(TitleResourceName);
            labelTarget.Text = Globalization.Strings.LabelTarget;
            toolTip.SetToolTip(comboBoxTarget, Globalization.Strings.ToolTipTarget);
            radioButtonOption1.Text = Option1String;
            radioButtonOption2.Text = Option2String;
        }

        protected virtual void UpdateListView()
        {
            if (signals != null)
            {
                // BeginUpdate/EndUpdate suppress redraws while the rows are cleared and refilled.
                welsavoObjectListViewSignals.BeginUpdate();
                // The header names the kind of signals; any container other than
                // TimeSignalContainer is labelled as spectra.
                olvColumnName.Text = signals is TimeSignalContainer
                                         ? Globalization.Strings.ViewerTimeSignals
                                         : Globalization.Strings.ViewerSpectrums;
                welsavoObjectListViewSignals.ClearObjects();
                list.Clear();
                foreach (IBaseData iBaseData in signals)
                {
                    if (fillDelegate(iBaseData, radioButtonOption1.Checked))
                    {
                        list.Add(new IntegrationModel(iBaseData));
                    }
                }
                welsavoObjectListViewSignals.SetObjects(list);
                welsavoObjectListViewSignals.EndUpdate();
            }
        }

        #endregion

        #region Private Methods

        private void UpdateActions()
        {
            // Any typed text counts as a target, not only a listed item.
            okCancel.EnableButtonOk = welsavoObjectListViewSignals.CheckedObjects.Count > 0
                                      && comboBoxTarget.Text != String.Empty;
        }

        #endregion

        #region Event handlers

        private void WelsavoObjectListViewSignalsItemChecked(object sender, ItemCheckedEventArgs e)
        {
            UpdateActions();
        }

        private void RadioButtonOptionOneCheckedChanged(object sender, EventArgs e)
        {
            // A switch fires both radio handlers; this guard lets only the newly checked one
            // rebuild, so the rebuild runs once per switch.
            if (radioButtonOption1.Checked)
            {
                UpdateListView();
                UpdateActions();
            }
        }

        private void RadioButtonOptionTwoCheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOption2.Checked)
            {
                UpdateListView();
                UpdateActions();
            }
        }

        private void ComboBoxTargetTextChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            helpFileHelper.ShowHelp();
        }

        private bool OnRenderColorColumn(EventArgs e, Graphics g, Rectangle r, object rowobject)
        {
            // Clears the cell to the list's background first, so nothing is left behind when no
            // swatch is drawn.
            g.Clear(welsavoObjectListViewSignals.BackColor);

            IntegrationModel intModel = rowobject as IntegrationModel;
            if (intModel?.Signal != null)
            {
                // The colour comes from the global list colours, indexed by the signal's
                // ColorIndex.
                using (SolidBrush solidBrush = new SolidBrush(Options.Options.Instance.SignalsOptions.ListColors[intModel.Signal.ColorIndex]))
                {
                    // Insets the swatch by 5 px on each side, 2 px at the top and 4 px at the
                    // bottom. A 24×16 cell at (0,0) gives a 14×10 rectangle at (5,2).
                    g.FillRectangle(solidBrush, r.Left + 5, r.Top + 2, r.Width - 10, r.Height - 6);
                }
            }

            // Returning true tells ObjectListView the cell is fully drawn, so its default
            // rendering is skipped.
            return true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioButtonOption2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOption1 = new System.Windows.Forms.RadioButton();
            this.labelTarget = new System.Windows.Forms.Label();
            this.comboBoxTarget = new System.Windows.Forms.ComboBox();
            this.welsavoObjectListViewSignals = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnCheckbox = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnColor = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            ((System.ComponentModel.ISupportInitialize)(this.welsavoObjectListViewSignals)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonOption2
            // 
            this.radioButtonOption2.Location = new System.Drawing.Point(220, 40);
            this.radioButtonOption2.Name = "radioButtonOption2";
            this.radioButtonOption2.Size = new System.Drawing.Size(200, 17);
            this.radioButtonOption2.TabIndex = 1;
            this.radioButtonOption2.TabStop = true;
            this.radioButtonOption2.Text = "radioButtonIntegrateTwice";
            this.radioButtonOption2.UseVisualStyleBackColor = true;
            this.radioButtonOption2.CheckedChanged += new System.EventHandler(this.RadioButtonOptionTwoCheckedChanged);
            // 
            // radioButtonOption1
            // 
            this.radioButtonOption1.Location = new System.Drawing.Point(10, 40);
            this.radioButtonOption1.Name = "radioButtonOption1";
            this.radioButtonOption1.Size = new System.Drawing.Size(200, 17);
            this.radioButtonOption1.TabIndex = 0;
            this.radioButtonOption1.TabStop = true;
            this.radioButtonOption1.Text = "radioButtonIntegrateOnce";
            this.radioButtonOption1.UseVisualStyleBackColor = true;
            this.radioButtonOption1.CheckedChanged += new System.EventHandler(this.RadioButtonOptionOneCheckedChanged);
            // 
            // labelTarget
            // 
            this.labelTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTarget.Location = new System.Drawing.Point(295, 430);
            this.labelTarget.Margin = new System.Windows.Forms.Padding(0);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(260, 20);
            this.labelTarget.TabIndex = 22;
            this.labelTarget.Text = "Target:";
            this.labelTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTarget
            // 
            this.comboBoxTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTarget.FormattingEnabled = true;
            this.comboBoxTarget.Location = new System.Drawing.Point(560, 430);
            this.comboBoxTarget.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTarget.Name = "comboBoxTarget";
            this.comboBoxTarget.Size = new System.Drawing.Size(130, 21);
            this.comboBoxTarget.TabIndex = 3;
            this.comboBoxTarget.TextChanged += new System.EventHandler(this.ComboBoxTargetTextChanged);
            // 
            // welsavoObjectListViewSignals
            // 
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnCheckbox);
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnColor);
            this.welsavoObjectListViewSignals.AllColumns.Add(this.olvColumnName);
            this.welsavoObjectListViewSignals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.welsavoObjectListViewSignals.CheckBoxes = true;
            this.welsavoObjectListViewSignals.CheckedAspectName = "Checked";
            this.welsavoObjectListViewSignals.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCheckbox,
            this.olvColumnColor,
            this.olvColumnName});
            this.welsavoObjectListViewSignals.Cursor = System.Windows.Forms.Cursors.Default;
            this.welsavoObjectListViewSignals.FullRowSelect = true;
            this.welsavoObjectListViewSignals.HideSelection = false;
            this.welsavoObjectListViewSignals.Location = new System.Drawing.Point(10, 80);
            this.welsavoObjectListViewSignals.Name = "welsavoObjectListViewSignals";
            this.welsavoObjectListViewSignals.OwnerDraw = true;
            this.welsavoObjectListViewSignals.OwnerDrawnHeader = true;
            this.welsavoObjectListViewSignals.RowHeight = 16;
            this.welsavoObjectListViewSignals.SelectColumnsOnRightClick = false;
            this.welsavoObjectListViewSignals.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.welsavoObjectListViewSignals.ShowGroups = false;
            this.welsavoObjectListViewSignals.ShowItemToolTips = true;
            this.welsavoObjectListViewSignals.Size = new System.Drawing.Size(680, 350);
            this.welsavoObjectListViewSignals.TabIndex = 2;
            this.welsavoObjectListViewSignals.UseCompatibleStateImageBehavior = false;
            this.welsavoObjectListViewSignals.UseHotItem = true;
            this.welsavoObjectListViewSignals.UseTranslucentSelection = true;
            this.welsavoObjectListViewSignals.View = System.Windows.Forms.View.Details;
            this.welsavoObjectListViewSignals.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.WelsavoObjectListViewSignalsItemChecked);
            // 
            // olvColumnCheckbox
            // 
            this.olvColumnCheckbox.AspectName = "Checked";
            this.olvColumnCheckbox.CellPadding = null;
            this.olvColumnCheckbox.CheckBoxes = true;
            this.olvColumnCheckbox.Groupable = false;
            this.olvColumnCheckbox.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnCheckbox.Hideable = false;
            this.olvColumnCheckbox.MaximumWidth = 24;
            this.olvColumnCheckbox.MinimumWidth = 24;
            this.olvColumnCheckbox.Searchable = false;
            this.olvColumnCheckbox.Sortable = false;
            this.olvColumnCheckbox.Text = "";
            this.olvColumnCheckbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnCheckbox.Width = 24;
            // 
            // olvColumnColor
            // 
            this.olvColumnColor.CellPadding = null;
            this.olvColumnColor.Groupable = false;
            this.olvColumnColor.IsEditable = false;
            this.olvColumnColor.MaximumWidth = 24;
            this.olvColumnColor.MinimumWidth = 24;
            this.olvColumnColor.Searchable = false;
            this.olvColumnColor.ShowTextInHeader = false;
            this.olvColumnColor.Sortable = false;
            this.olvColumnColor.Text = "";
            this.olvColumnColor.Width = 24;
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "Name";
            this.olvColumnName.CellPadding = null;
            this.olvColumnName.FillsFreeSpace = true;
            this.olvColumnName.Groupable = false;
            this.olvColumnName.Hideable = false;
            this.olvColumnName.IsEditable = false;
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.Transparent;
            this.okCancel.ButtonCancelIsNo = false;
            this.okCancel.ButtonOkIsYes = false;
            this.okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.EnableButtonCancel = true;
            this.okCancel.EnableButtonHelp = true;
            this.okCancel.EnableButtonOk = true;
            this.okCancel.Location = new System.Drawing.Point(10, 465);
            this.okCancel.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(680, 25);
            this.okCancel.TabIndex = 25;
            this.okCancel.TabStop = false;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";
            // 
            // TwoOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.radioButtonOption2);
            this.Controls.Add(this.radioButtonOption1);
            this.Controls.Add(this.welsavoObjectListViewSignals);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.comboBoxTarget);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.MinimumSize = new System.Drawing.Size(320, 200);
            this.Name = "TwoOptionsForm";
            this.Text = "IntegrationForm";
            this.Controls.SetChildIndex(this.comboBoxTarget, 0);
            this.Controls.SetChildIndex(this.labelTarget, 0);
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.Controls.SetChildIndex(this.welsavoObjectListViewSignals, 0);
            this.Controls.SetChildIndex(this.radioButtonOption1, 0);
            this.Controls.SetChildIndex(this.radioButtonOption2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.welsavoObjectListViewSignals)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton radioButtonOption2;
        private RadioButton radioButtonOption1;
        private ObjectListView welsavoObjectListViewSignals;
        private OLVColumn olvColumnName;
        private OLVColumn olvColumnCheckbox;
        private OLVColumn olvColumnColor;
    }
}
