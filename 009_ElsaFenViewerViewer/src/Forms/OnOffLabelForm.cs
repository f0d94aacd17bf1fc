/*
 * Edits a MachineStatusLabel in place through a borderless tool window. The constructor stores the
 * display unit, fills the unit combobox from that unit's type, copies the label's values into the
 * controls and sets whether OK is enabled. The label keeps its threshold in m/s², which is
 * converted to the chosen unit for display and back again when OK is clicked. Clicking OK writes
 * every control back into the label, turning the local dates into UTC. OK stays disabled while the
 * certainty control reports confidence 0, and its Change event re-checks this.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.Feedback;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class OnOffLabelForm : ToolWindowForm
    {
        /// <summary>
        /// Unit the threshold is first shown in; it also selects the unit type whose groups fill
        /// the combobox.
        /// </summary>
        private readonly Unit currentUnit;

        #region controls

        private System.Windows.Forms.Label labelStartDate;
        private DoubleInputBox doubleInputBoxStartDate;
        private System.Windows.Forms.CheckBox checkBoxInternal;
        private System.Windows.Forms.TextBox textBoxComment;
        private OkCancel okCancel;
        private System.Windows.Forms.Label labelThreshold;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelEndDate;
        private DoubleInputBox doubleInputBoxEndDate;
        private DoubleInputBox doubleInputThreshold;
        private ViewerCombobox viewerComboboxUnits;
        private CertaintyControl certaintyControl;

        #endregion

        #region constructor/destructor

        public OnOffLabelForm()
        {
            InitializeComponent();
            MakeBorderless();
        }

        /// <summary>
        /// currentUnit must be set before FillUnitCombobox and UpdateGui, because both read it.
        /// </summary>
        public OnOffLabelForm(MachineStatusLabel value, Unit unit) : this()
        {
            currentUnit = unit;

            MachineStatusLabel = value;

            FillUnitCombobox();

            UpdateGui();
            UpdateActions();
        }

        #endregion

        #region properties

        /// <summary>
        /// Getter-only; UpdateFeedback writes the edited values into the object assigned here.
        /// </summary>
        public MachineStatusLabel MachineStatusLabel { get; }

        #endregion

        #region methods

        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerAddMachineStatus;
            labelStartDate.Text = Strings.ViewerLabelStartDate + ":";
            labelEndDate.Text = Strings.ViewerLabelEndDate + ":";
            labelComment.Text = Strings.Comment + ":";
            labelThreshold.Text = Strings.ViewerThreshold + ":";
            checkBoxInternal.Text = Strings.ViewerInternalFeedback;
        }

        private void UpdateGui()
        {
            // Dates are stored in UTC but shown as local OLE Automation dates; UpdateFeedback
            // reverses both steps.
            doubleInputBoxStartDate.Value = MachineStatusLabel.RangeStartDate.ToLocalTime().ToOADate();
            doubleInputBoxEndDate.Value = MachineStatusLabel.RangeEndDate.ToLocalTime().ToOADate();

            doubleInputThreshold.Value = Scale(MachineStatusLabel.Threshold, LibInternal.Basics.Constants.DefaultUnits.Accelerationms2, currentUnit);

            certaintyControl.DamageConfidence = MachineStatusLabel.ExpertConfidence;

            textBoxComment.Text = MachineStatusLabel.Text;

            // Both ExpertsOnly and CustomerOnly tick the box; Shared and Unset leave it clear.
            checkBoxInternal.Checked = MachineStatusLabel.Visibility == FeedbackVisibility.ExpertsOnly || MachineStatusLabel.Visibility == FeedbackVisibility.CustomerOnly;
        }

        private double Scale(double value, Unit from, Unit to)
        {
            // The value is handed to the converter as the variable "$v".
            var variables = new Variables { { "$v", new NumericOperand { Value = value } } };

            // If the converter returns null or a non-numeric operand, the result is 0.
            return ((UnitConverter.Instance.Scale(variables, from, to) as NumericOperand)?.Value).GetValueOrDefault();
        }

        private void UpdateFeedback()
        {
            MachineStatusLabel.RangeStartDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
            MachineStatusLabel.RangeEndDate = doubleInputBoxEndDate.DateTimeValue.ToUniversalTime();


            // Converts from the unit selected in the combobox rather than from currentUnit, so a
            // unit the user switched to is read correctly.
            MachineStatusLabel.Threshold = Scale(doubleInputThreshold.Value, viewerComboboxUnits.SelectedItem.Tag as Unit, LibInternal.Basics.Constants.DefaultUnits.Accelerationms2);

            MachineStatusLabel.ExpertConfidence = certaintyControl.DamageConfidence;
            MachineStatusLabel.Text = textBoxComment.Text;
            MachineStatusLabel.Visibility = GetVisibility();
        }

        /// <summary>
        /// With the box checked, the customer-feedback right wins over the expert right, and with
        /// neither right the result is Unset. With the box unchecked the result is Shared whatever
        /// the license allows.
        /// </summary>
        private FeedbackVisibility GetVisibility()
        {
            if (checkBoxInternal.Checked)
            {
                if (ViewerLicense.CanSeeInternalCustomerFeedback)
                {
                    return FeedbackVisibility.CustomerOnly;
                }

                return ViewerLicense.CanSeeInternalExpertFeedback ? FeedbackVisibility.ExpertsOnly : FeedbackVisibility.Unset;
            }

            return FeedbackVisibility.Shared;
        }

        private void UpdateActions()
        {
            // The designer starts the certainty at Unset with OK disabled, and this check runs
            // again on every certainty change.
            okCancel.EnableButtonOk = certaintyControl.DamageConfidence != 0;
        }

        private void FillUnitCombobox()
        {
            var unitType = UnitConverter.Instance.GetUnitType(currentUnit);

            var comboBoxItems = new List<ComboBoxItemBase>();
            foreach (var group in unitType.Groups)
            {
                // Groups flagged LiveViewDisable add no units to the list.
                if (group.LiveViewDisable)
                {
                    continue;
                }

                foreach (var unit in group.Units)
                {
                    var item = new ViewerComboBoxItem(unit.DisplayName, string.Empty) { Tag = unit };

                    comboBoxItems.Add(item);
                }
            }

            viewerComboboxUnits.SetObjects(comboBoxItems);

            //marks the currentUnit
            viewerComboboxUnits.SelectByTag(currentUnit);
        }

        #endregion

        #region events

        private void OkCancel_OnClickButtonOk(object sender, EventArgs e)
        {
            UpdateFeedback();
        }

        private void CertaintyControl_Change(object sender, DamageConfidence e)
        {
            UpdateActions();
        }

        /// <summary>
        /// Accepts every edit of the threshold box; this handler is only attached to that box.
        /// </summary>
        private void OnDoubleInputBoxRpmValueEdited(object sender, EventArgs<DoubleEdited> e)
        {
            e.Data.Accept = true;
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the layout, starts OK disabled and attaches the OK, certainty Change and
        /// threshold ValueEdited handlers; the threshold box starts at NaN and permits negative
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            labelThreshold = new System.Windows.Forms.Label();
            checkBoxInternal = new System.Windows.Forms.CheckBox();
            textBoxComment = new System.Windows.Forms.TextBox();
            labelStartDate = new System.Windows.Forms.Label();
            okCancel = new OkCancel();
            doubleInputBoxStartDate = new DoubleInputBox();
            labelComment = new System.Windows.Forms.Label();
            labelEndDate = new System.Windows.Forms.Label();
            doubleInputBoxEndDate = new DoubleInputBox();
            doubleInputThreshold = new DoubleInputBox();
            viewerComboboxUnits = new ViewerCombobox();
            certaintyControl = new CertaintyControl();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Location = new System.Drawing.Point(390, 10);
            toolTip.SetToolTip(buttonClose, "Schließen");
            // 
            // labelThreshold
            // 
            labelThreshold.Location = new System.Drawing.Point(10, 90);
            labelThreshold.Margin = new System.Windows.Forms.Padding(0);
            labelThreshold.Name = "labelThreshold";
            labelThreshold.Size = new System.Drawing.Size(160, 15);
            labelThreshold.TabIndex = 15;
            // 
            // checkBoxInternal
            // 
            checkBoxInternal.Location = new System.Drawing.Point(10, 325);
            checkBoxInternal.Name = "checkBoxInternal";
            checkBoxInternal.Size = new System.Drawing.Size(250, 20);
            checkBoxInternal.TabIndex = 5;
            checkBoxInternal.UseVisualStyleBackColor = true;
            // 
            // textBoxComment
            // 
            textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxComment.Location = new System.Drawing.Point(10, 160);
            textBoxComment.Multiline = true;
            textBoxComment.Name = "textBoxComment";
            textBoxComment.Size = new System.Drawing.Size(400, 155);
            textBoxComment.TabIndex = 0;
            // 
            // labelStartDate
            // 
            labelStartDate.BackColor = System.Drawing.Color.Transparent;
            labelStartDate.Location = new System.Drawing.Point(10, 45);
            labelStartDate.Name = "labelStartDate";
            labelStartDate.Size = new System.Drawing.Size(160, 15);
            labelStartDate.TabIndex = 6;
            // 
            // okCancel
            // 
            okCancel.BackColor = System.Drawing.Color.Transparent;
            okCancel.ButtonCancelIsNo = false;
            okCancel.ButtonOkIsYes = false;
            okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            okCancel.EnableButtonCancel = true;
            okCancel.EnableButtonHelp = true;
            okCancel.EnableButtonOk = false;
            okCancel.Location = new System.Drawing.Point(10, 355);
            okCancel.Margin = new System.Windows.Forms.Padding(0);
            okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            okCancel.Name = "okCancel";
            okCancel.ShowButtonCancel = true;
            okCancel.ShowButtonHelp = true;
            okCancel.ShowButtonOk = true;
            okCancel.Size = new System.Drawing.Size(400, 25);
            okCancel.TabIndex = 13;
            okCancel.TabStop = false;
            okCancel.TextButtonCancel = "Abbrechen";
            okCancel.TextButtonHelp = "Hilfe";
            okCancel.TextButtonOk = "OK";
            okCancel.OnClickButtonOk += OkCancel_OnClickButtonOk;
            // 
            // doubleInputBoxStartDate
            // 
            doubleInputBoxStartDate.AllowNegativeValues = false;
            doubleInputBoxStartDate.BackColor = System.Drawing.SystemColors.Window;
            doubleInputBoxStartDate.DecimalPlaces = 0;
            doubleInputBoxStartDate.Location = new System.Drawing.Point(10, 60);
            doubleInputBoxStartDate.Margin = new System.Windows.Forms.Padding(0);
            doubleInputBoxStartDate.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
            doubleInputBoxStartDate.ReadOnly = false;
            doubleInputBoxStartDate.Size = new System.Drawing.Size(160, 21);
            doubleInputBoxStartDate.TabIndex = 1;
            doubleInputBoxStartDate.TabStop = false;
            doubleInputBoxStartDate.TooltipResourceName = null;
            doubleInputBoxStartDate.UnitString = "";
            doubleInputBoxStartDate.Value = 0D;
            // 
            // labelComment
            // 
            labelComment.BackColor = System.Drawing.Color.Transparent;
            labelComment.Location = new System.Drawing.Point(10, 145);
            labelComment.Name = "labelComment";
            labelComment.Size = new System.Drawing.Size(335, 15);
            labelComment.TabIndex = 18;
            // 
            // labelEndDate
            // 
            labelEndDate.BackColor = System.Drawing.Color.Transparent;
            labelEndDate.Location = new System.Drawing.Point(175, 45);
            labelEndDate.Name = "labelEndDate";
            labelEndDate.Size = new System.Drawing.Size(160, 15);
            labelEndDate.TabIndex = 20;
            // 
            // doubleInputBoxEndDate
            // 
            doubleInputBoxEndDate.AllowNegativeValues = false;
            doubleInputBoxEndDate.BackColor = System.Drawing.SystemColors.Window;
            doubleInputBoxEndDate.DecimalPlaces = 0;
            doubleInputBoxEndDate.Location = new System.Drawing.Point(175, 60);
            doubleInputBoxEndDate.Margin = new System.Windows.Forms.Padding(0);
            doubleInputBoxEndDate.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
            doubleInputBoxEndDate.ReadOnly = false;
            doubleInputBoxEndDate.Size = new System.Drawing.Size(160, 21);
            doubleInputBoxEndDate.TabIndex = 19;
            doubleInputBoxEndDate.TabStop = false;
            doubleInputBoxEndDate.TooltipResourceName = null;
            doubleInputBoxEndDate.UnitString = "";
            doubleInputBoxEndDate.Value = 0D;
            // 
            // doubleInputThreshold
            // 
            doubleInputThreshold.AllowNegativeValues = true;
            doubleInputThreshold.BackColor = System.Drawing.SystemColors.Window;
            doubleInputThreshold.DecimalPlaces = 3;
            doubleInputThreshold.Location = new System.Drawing.Point(10, 105);
            doubleInputThreshold.Margin = new System.Windows.Forms.Padding(0);
            doubleInputThreshold.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            doubleInputThreshold.Name = "doubleInputThreshold";
            doubleInputThreshold.ReadOnly = false;
            doubleInputThreshold.Size = new System.Drawing.Size(100, 21);
            doubleInputThreshold.TabIndex = 21;
            doubleInputThreshold.TabStop = false;
            doubleInputThreshold.TooltipResourceName = null;
            doubleInputThreshold.UnitString = "";
            doubleInputThreshold.Value = double.NaN;
            doubleInputThreshold.ValueEdited += OnDoubleInputBoxRpmValueEdited;
            // 
            // viewerComboboxUnits
            // 
            viewerComboboxUnits.BackColor = System.Drawing.Color.Transparent;
            viewerComboboxUnits.CheckBoxes = false;
            viewerComboboxUnits.Location = new System.Drawing.Point(115, 105);
            viewerComboboxUnits.Margin = new System.Windows.Forms.Padding(1);
            viewerComboboxUnits.MaximumSize = new System.Drawing.Size(2048, 22);
            viewerComboboxUnits.MinimumSize = new System.Drawing.Size(10, 22);
            viewerComboboxUnits.Name = "viewerComboboxUnits";
            viewerComboboxUnits.Padding = new System.Windows.Forms.Padding(1);
            viewerComboboxUnits.Size = new System.Drawing.Size(55, 22);
            viewerComboboxUnits.TabIndex = 22;
            viewerComboboxUnits.TabStop = false;
            // 
            // certaintyControl
            // 
            certaintyControl.DamageConfidence = DamageConfidence.Unset;
            certaintyControl.Location = new System.Drawing.Point(175, 90);
            certaintyControl.Margin = new System.Windows.Forms.Padding(0);
            certaintyControl.Name = "certaintyControl";
            certaintyControl.Size = new System.Drawing.Size(160, 40);
            certaintyControl.TabIndex = 23;
            certaintyControl.TabStop = false;
            certaintyControl.Change += CertaintyControl_Change;
            // 
            // OnOffLabelForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(420, 390);
            Controls.Add(certaintyControl);
            Controls.Add(viewerComboboxUnits);
            Controls.Add(doubleInputThreshold);
            Controls.Add(labelEndDate);
            Controls.Add(doubleInputBoxEndDate);
            Controls.Add(labelComment);
            Controls.Add(labelThreshold);
            Controls.Add(okCancel);
            Controls.Add(checkBoxInternal);
            Controls.Add(textBoxComment);
            Controls.Add(labelStartDate);
            Controls.Add(doubleInputBoxStartDate);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "OnOffLabelForm";
            Text = "ExpertAdviceEditorForm";
            Controls.SetChildIndex(buttonClose, 0);
            Controls.SetChildIndex(doubleInputBoxStartDate, 0);
            Controls.SetChildIndex(labelStartDate, 0);
            Controls.SetChildIndex(textBoxComment, 0);
            Controls.SetChildIndex(checkBoxInternal, 0);
            Controls.SetChildIndex(okCancel, 0);
            Controls.SetChildIndex(labelThreshold, 0);
            Controls.SetChildIndex(labelComment, 0);
            Controls.SetChildIndex(doubleInputBoxEndDate, 0);
            Controls.SetChildIndex(labelEndDate, 0);
            Controls.SetChildIndex(doubleInputThreshold, 0);
            Controls.SetChildIndex(viewerComboboxUnits, 0);
            Controls.SetChildIndex(certaintyControl, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
