/*
 * Edits one RpmLabel in a borderless tool window. The constructor copies the label's values into
 * the controls, and the OK button writes them back into the same object. The label holds the
 * turning frequency in hertz, but the form can show it in revolutions per minute, so loading,
 * saving and switching units all scale by 60 while RPM is selected. Dates are stored as UTC on the
 * label and shown as local OLE Automation dates in the input boxes. UpdateActions keeps the OK
 * button and the speed inputs in step with the confidence and determinable choices after each
 * relevant change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class RpmLabelEditForm : ToolWindowForm
    {
        private Label labelStartDate;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxStartDate;
        private CheckBox checkBoxInternal;
        private TextBox textBoxComment;
        private ElsaFen.Viewer.Viewer.UserControls.OkCancel okCancel;
        private Label labelRpm;
        private ElsaFen.Viewer.Viewer.UserControls.Feedback.CertaintyControl certaintyControl;
        private Label labelComment;
        private Label labelEndDate;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxEndDate;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxRpm;
        private RadioButton radioButtonRpm;
        private RadioButton radioButtonHz;
        private Panel panelUnit;
        private Panel panelRpmDeterminable;
        private RadioButton radioButtonRpmNotDeterminable;
        private RadioButton radioButtonRpmDeterminable;
        private Panel panelRpm;
        private readonly List<FeedbackBase> model = new List<FeedbackBase>();

        public RpmLabelEditForm()
        {
            InitializeComponent();
            MakeBorderless();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the controls exist before UpdateGui fills
        /// them from value. The form keeps that same instance and edits it in place.
        /// </summary>
        public RpmLabelEditForm(RpmLabel value, List<FeedbackBase> existingModels)
            : this()
        {
            model.AddRange(existingModels);
            RpmLabel = value;
            UpdateGui();
            UpdateActions();
        }

        /// <summary>
        /// Set once by the constructor; callers read it after OK to get the edited values.
        /// </summary>
        public RpmLabel RpmLabel { get; }

        protected override void SetResources()
        {
            base.SetResources();
            Text = Strings.ViewerAddRpm;
            labelStartDate.Text = Strings.ViewerLabelStartDate + @":";
            labelEndDate.Text = Strings.ViewerLabelEndDate + @":";
            labelComment.Text = Strings.Comment + @":";
            labelRpm.Text = Strings.ViewerTurningSpeedFrequency + @":";
            checkBoxInternal.Text = Strings.ViewerInternalFeedback;
            radioButtonRpm.Text = Strings.ViewerRpm;
            radioButtonHz.Text = Strings.ViewerHz;
            radioButtonRpmDeterminable.Text = Strings.ViewerRpmDeterminable;
            radioButtonRpmNotDeterminable.Text = Strings.ViewerRpmNotDeterminable;
        }

        private void UpdateGui()
        {
            doubleInputBoxStartDate.Value = RpmLabel.RangeStartDate.ToLocalTime().ToOADate();
            doubleInputBoxEndDate.Value = RpmLabel.RangeEndDate.ToLocalTime().ToOADate();
            // RPM is the designer default, so a stored 25 Hz appears as 1500 unless Hz is
            // selected.
            doubleInputBoxRpm.Value = radioButtonHz.Checked? RpmLabel.TurningFrequency: RpmLabel.TurningFrequency*60;
            certaintyControl.DamageConfidence = RpmLabel.ExpertConfidence;
            textBoxComment.Text = RpmLabel.Text;
            // Both internal visibilities check the box; Shared and any other value leave it clear.
            checkBoxInternal.Checked = RpmLabel.Visibility == FeedbackVisibility.ExpertsOnly || RpmLabel.Visibility == FeedbackVisibility.CustomerOnly;
            radioButtonRpmDeterminable.Checked = RpmLabel.Determinable;
            UpdateActions();
        }

        private void UpdateFeedback()
        {
            RpmLabel.RangeStartDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
            RpmLabel.RangeEndDate = doubleInputBoxEndDate.DateTimeValue.ToUniversalTime();
            // Reverses the conversion in UpdateGui: 1500 entered in RPM mode is stored as 25 Hz.
            RpmLabel.TurningFrequency = radioButtonHz.Checked? doubleInputBoxRpm.Value : doubleInputBoxRpm.Value / 60;
            RpmLabel.ExpertConfidence = certaintyControl.DamageConfidence;
            RpmLabel.Text = textBoxComment.Text;
            RpmLabel.Determinable = radioButtonRpmDeterminable.Checked;
            RpmLabel.Visibility = GetVisibility();
        }

        /// <summary>
        /// Customer rights are checked before expert rights, so a license with both yields
        /// CustomerOnly. A checked box without either right yields Unset, and an unchecked box
        /// yields Shared.
        /// </summary>
        private FeedbackVisibility GetVisibility()
        {
            if (checkBoxInternal.Checked)
            {
                if(ViewerLicense.CanSeeInternalCustomerFeedback)
                {
                    return FeedbackVisibility.CustomerOnly;
                }

                if(ViewerLicense.CanSeeInternalExpertFeedback)
                {
                    return FeedbackVisibility.ExpertsOnly;
                }

                return FeedbackVisibility.Unset;

            }

            return FeedbackVisibility.Shared;
        }

        private void UpdateActions()
        {
            // OK stays disabled until a confidence other than Unset is picked. The speed input and
            // its unit buttons are usable only while the speed is marked determinable.
            okCancel.EnableButtonOk = certaintyControl.DamageConfidence != DamageConfidence.Unset;
            doubleInputBoxRpm.Enabled = radioButtonHz.Enabled = radioButtonRpm.Enabled = radioButtonRpmDeterminable.Checked;
        }

        private void OkCancel_OnClickButtonOk(object sender, EventArgs e)
        {
            UpdateFeedback();
        }

        private void CertaintyControl_Change(object sender, DamageConfidence e)
        {
            UpdateActions();
        }

        private void OnDoubleInputBoxRpmValueEdited(object sender, ElsaFen.LibInternal.Basics.Generic.EventArgs<ElsaFen.Viewer.Viewer.Classes.DoubleEdited> e)
        {
            e.Data.Accept = true;
        }

        /// <summary>
        /// Switching units fires CheckedChanged on both buttons, but only the one becoming checked
        /// converts, so the value is scaled once; for example, 25 Hz becomes 1500 RPM and back.
        /// </summary>
        private void RadioButtonRpm_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRpm.Checked)
            {
                doubleInputBoxRpm.Value *= 60;
            }

            UpdateActions();
        }

        private void RadioButtonHz_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonHz.Checked)
            {
                doubleInputBoxRpm.Value /= 60;
            }

            UpdateActions();
        }

        private void DoubleInputBoxStartDate_ValueEdited(object sender,
            ElsaFen.LibInternal.Basics.Generic.EventArgs<ElsaFen.Viewer.Viewer.Classes.DoubleEdited> e)
        {
            // Start may equal end but not pass it, and the end box applies the mirror check, so an
            // edit that would put start after end is rejected.
            e.Data.Accept = e.Data.DateTimeValue <= doubleInputBoxEndDate.DateTimeValue;
        }

        private void DoubleInputBoxEndDate_ValueEdited(object sender,
            ElsaFen.LibInternal.Basics.Generic.EventArgs<ElsaFen.Viewer.Viewer.Classes.DoubleEdited> e)
        {
            e.Data.Accept = e.Data.DateTimeValue >= doubleInputBoxStartDate.DateTimeValue;
        }

        /// <summary>
        /// Both determinable buttons share this handler, so a click on either refreshes which speed
        /// controls are enabled.
        /// </summary>
        private void OnRpmRadioButtonClick(object sender, EventArgs e)
        {
            UpdateActions();
        }

        /// <summary>
        /// OK starts disabled and the speed box starts at NaN. RPM and determinable start checked,
        /// which sets the unit UpdateGui first converts into.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRpm = new System.Windows.Forms.Label();
            this.checkBoxInternal = new System.Windows.Forms.CheckBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.doubleInputBoxStartDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.certaintyControl = new ElsaFen.Viewer.Viewer.UserControls.Feedback.CertaintyControl();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.doubleInputBoxEndDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.doubleInputBoxRpm = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.radioButtonRpm = new System.Windows.Forms.RadioButton();
            this.radioButtonHz = new System.Windows.Forms.RadioButton();
            this.panelUnit = new System.Windows.Forms.Panel();
            this.panelRpmDeterminable = new System.Windows.Forms.Panel();
            this.radioButtonRpmNotDeterminable = new System.Windows.Forms.RadioButton();
            this.radioButtonRpmDeterminable = new System.Windows.Forms.RadioButton();
            this.panelRpm = new System.Windows.Forms.Panel();
            this.panelUnit.SuspendLayout();
            this.panelRpmDeterminable.SuspendLayout();
            this.panelRpm.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(400, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // labelRpm
            // 
            this.labelRpm.Location = new System.Drawing.Point(0, 0);
            this.labelRpm.Name = "labelRpm";
            this.labelRpm.Size = new System.Drawing.Size(160, 15);
            this.labelRpm.TabIndex = 15;
            // 
            // checkBoxInternal
            // 
            this.checkBoxInternal.Location = new System.Drawing.Point(10, 405);
            this.checkBoxInternal.Name = "checkBoxInternal";
            this.checkBoxInternal.Size = new System.Drawing.Size(250, 20);
            this.checkBoxInternal.TabIndex = 5;
            this.checkBoxInternal.UseVisualStyleBackColor = true;
            // 
            // textBoxComment
            // 
            this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxComment.Location = new System.Drawing.Point(10, 245);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(410, 150);
            this.textBoxComment.TabIndex = 0;
            // 
            // labelStartDate
            // 
            this.labelStartDate.BackColor = System.Drawing.Color.Transparent;
            this.labelStartDate.Location = new System.Drawing.Point(10, 40);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(160, 15);
            this.labelStartDate.TabIndex = 6;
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
            this.okCancel.EnableButtonOk = false;
            this.okCancel.Location = new System.Drawing.Point(10, 436);
            this.okCancel.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(410, 25);
            this.okCancel.TabIndex = 13;
            this.okCancel.TabStop = false;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";
            this.okCancel.OnClickButtonOk += new System.EventHandler(this.OkCancel_OnClickButtonOk);
            // 
            // doubleInputBoxStartDate
            // 
            this.doubleInputBoxStartDate.AllowNegativeValues = false;
            this.doubleInputBoxStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxStartDate.DecimalPlaces = 0;
            this.doubleInputBoxStartDate.Location = new System.Drawing.Point(10, 55);
            this.doubleInputBoxStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxStartDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            this.doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
            this.doubleInputBoxStartDate.ReadOnly = false;
            this.doubleInputBoxStartDate.Size = new System.Drawing.Size(160, 21);
            this.doubleInputBoxStartDate.TabIndex = 1;
            this.doubleInputBoxStartDate.TabStop = false;
            this.doubleInputBoxStartDate.TooltipResourceName = null;
            this.doubleInputBoxStartDate.UnitString = "";
            this.doubleInputBoxStartDate.Value = 0D;
            this.doubleInputBoxStartDate.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.DoubleInputBoxStartDate_ValueEdited);
            // 
            // certaintyControl
            // 
            this.certaintyControl.DamageConfidence = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DamageConfidence.Unset;
            this.certaintyControl.Location = new System.Drawing.Point(10, 180);
            this.certaintyControl.Margin = new System.Windows.Forms.Padding(0);
            this.certaintyControl.Name = "certaintyControl";
            this.certaintyControl.Size = new System.Drawing.Size(160, 40);
            this.certaintyControl.TabIndex = 1;
            this.certaintyControl.TabStop = false;
            this.certaintyControl.Change += new System.EventHandler<ElsaFen.LibInternal.Basics.Enumerations.Viewer.DamageConfidence>(this.CertaintyControl_Change);
            // 
            // labelComment
            // 
            this.labelComment.BackColor = System.Drawing.Color.Transparent;
            this.labelComment.Location = new System.Drawing.Point(10, 230);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(335, 15);
            this.labelComment.TabIndex = 18;
            // 
            // labelEndDate
            // 
            this.labelEndDate.BackColor = System.Drawing.Color.Transparent;
            this.labelEndDate.Location = new System.Drawing.Point(175, 40);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(160, 15);
            this.labelEndDate.TabIndex = 20;
            // 
            // doubleInputBoxEndDate
            // 
            this.doubleInputBoxEndDate.AllowNegativeValues = false;
            this.doubleInputBoxEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxEndDate.DecimalPlaces = 0;
            this.doubleInputBoxEndDate.Location = new System.Drawing.Point(175, 55);
            this.doubleInputBoxEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxEndDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            this.doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
            this.doubleInputBoxEndDate.ReadOnly = false;
            this.doubleInputBoxEndDate.Size = new System.Drawing.Size(160, 21);
            this.doubleInputBoxEndDate.TabIndex = 19;
            this.doubleInputBoxEndDate.TabStop = false;
            this.doubleInputBoxEndDate.TooltipResourceName = null;
            this.doubleInputBoxEndDate.UnitString = "";
            this.doubleInputBoxEndDate.Value = 0D;
            this.doubleInputBoxEndDate.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.DoubleInputBoxEndDate_ValueEdited);
            // 
            // doubleInputBoxRpm
            // 
            this.doubleInputBoxRpm.AllowNegativeValues = true;
            this.doubleInputBoxRpm.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxRpm.DecimalPlaces = 3;
            this.doubleInputBoxRpm.Location = new System.Drawing.Point(0, 15);
            this.doubleInputBoxRpm.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxRpm.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBoxRpm.Name = "doubleInputBoxRpm";
            this.doubleInputBoxRpm.ReadOnly = false;
            this.doubleInputBoxRpm.Size = new System.Drawing.Size(160, 21);
            this.doubleInputBoxRpm.TabIndex = 21;
            this.doubleInputBoxRpm.TabStop = false;
            this.doubleInputBoxRpm.TooltipResourceName = null;
            this.doubleInputBoxRpm.UnitString = "";
            this.doubleInputBoxRpm.Value = double.NaN;
            this.doubleInputBoxRpm.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.OnDoubleInputBoxRpmValueEdited);
            // 
            // radioButtonRpm
            // 
            this.radioButtonRpm.Checked = true;
            this.radioButtonRpm.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonRpm.Location = new System.Drawing.Point(0, 0);
            this.radioButtonRpm.Name = "radioButtonRpm";
            this.radioButtonRpm.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.radioButtonRpm.Size = new System.Drawing.Size(68, 20);
            this.radioButtonRpm.TabIndex = 22;
            this.radioButtonRpm.TabStop = true;
            this.radioButtonRpm.Text = "##RPM";
            this.radioButtonRpm.UseVisualStyleBackColor = true;
            this.radioButtonRpm.CheckedChanged += new System.EventHandler(this.RadioButtonRpm_CheckedChanged);
            // 
            // radioButtonHz
            // 
            this.radioButtonHz.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonHz.Location = new System.Drawing.Point(68, 0);
            this.radioButtonHz.Name = "radioButtonHz";
            this.radioButtonHz.Size = new System.Drawing.Size(52, 20);
            this.radioButtonHz.TabIndex = 23;
            this.radioButtonHz.Text = "##Hz";
            this.radioButtonHz.UseVisualStyleBackColor = true;
            this.radioButtonHz.CheckedChanged += new System.EventHandler(this.RadioButtonHz_CheckedChanged);
            // 
            // panelUnit
            // 
            this.panelUnit.Controls.Add(this.radioButtonHz);
            this.panelUnit.Controls.Add(this.radioButtonRpm);
            this.panelUnit.Location = new System.Drawing.Point(165, 15);
            this.panelUnit.Name = "panelUnit";
            this.panelUnit.Size = new System.Drawing.Size(150, 20);
            this.panelUnit.TabIndex = 25;
            // 
            // panelRpmDeterminable
            // 
            this.panelRpmDeterminable.Controls.Add(this.radioButtonRpmNotDeterminable);
            this.panelRpmDeterminable.Controls.Add(this.radioButtonRpmDeterminable);
            this.panelRpmDeterminable.Location = new System.Drawing.Point(10, 85);
            this.panelRpmDeterminable.Name = "panelRpmDeterminable";
            this.panelRpmDeterminable.Size = new System.Drawing.Size(325, 45);
            this.panelRpmDeterminable.TabIndex = 26;
            // 
            // radioButtonRpmNotDeterminable
            // 
            this.radioButtonRpmNotDeterminable.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonRpmNotDeterminable.Location = new System.Drawing.Point(0, 20);
            this.radioButtonRpmNotDeterminable.Name = "radioButtonRpmNotDeterminable";
            this.radioButtonRpmNotDeterminable.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.radioButtonRpmNotDeterminable.Size = new System.Drawing.Size(325, 20);
            this.radioButtonRpmNotDeterminable.TabIndex = 22;
            this.radioButtonRpmNotDeterminable.Text = "##RPM cannot be determined";
            this.radioButtonRpmNotDeterminable.UseVisualStyleBackColor = true;
            this.radioButtonRpmNotDeterminable.Click += new System.EventHandler(this.OnRpmRadioButtonClick);
            // 
            // radioButtonRpmDeterminable
            // 
            this.radioButtonRpmDeterminable.Checked = true;
            this.radioButtonRpmDeterminable.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonRpmDeterminable.Location = new System.Drawing.Point(0, 0);
            this.radioButtonRpmDeterminable.Name = "radioButtonRpmDeterminable";
            this.radioButtonRpmDeterminable.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.radioButtonRpmDeterminable.Size = new System.Drawing.Size(325, 20);
            this.radioButtonRpmDeterminable.TabIndex = 23;
            this.radioButtonRpmDeterminable.TabStop = true;
            this.radioButtonRpmDeterminable.Text = "##RPM is determinable";
            this.radioButtonRpmDeterminable.UseVisualStyleBackColor = true;
            this.radioButtonRpmDeterminable.Click += new System.EventHandler(this.OnRpmRadioButtonClick);
            // 
            // panelRpm
            // 
            this.panelRpm.Controls.Add(this.labelRpm);
            this.panelRpm.Controls.Add(this.doubleInputBoxRpm);
            this.panelRpm.Controls.Add(this.panelUnit);
            this.panelRpm.Location = new System.Drawing.Point(25, 130);
            this.panelRpm.Name = "panelRpm";
            this.panelRpm.Size = new System.Drawing.Size(305, 40);
            this.panelRpm.TabIndex = 27;
            // 
            // RpmLabelEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(430, 471);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.panelRpm);
            this.Controls.Add(this.panelRpmDeterminable);
            this.Controls.Add(this.labelEndDate);
            this.Controls.Add(this.doubleInputBoxEndDate);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.certaintyControl);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.checkBoxInternal);
            this.Controls.Add(this.labelStartDate);
            this.Controls.Add(this.doubleInputBoxStartDate);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "RpmLabelEditForm";
            this.Text = "ExpertAdviceEditorForm";
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.doubleInputBoxStartDate, 0);
            this.Controls.SetChildIndex(this.labelStartDate, 0);
            this.Controls.SetChildIndex(this.checkBoxInternal, 0);
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.Controls.SetChildIndex(this.certaintyControl, 0);
            this.Controls.SetChildIndex(this.labelComment, 0);
            this.Controls.SetChildIndex(this.doubleInputBoxEndDate, 0);
            this.Controls.SetChildIndex(this.labelEndDate, 0);
            this.Controls.SetChildIndex(this.panelRpmDeterminable, 0);
            this.Controls.SetChildIndex(this.panelRpm, 0);
            this.Controls.SetChildIndex(this.textBoxComment, 0);
            this.panelUnit.ResumeLayout(false);
            this.panelRpmDeterminable.ResumeLayout(false);
            this.panelRpm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
