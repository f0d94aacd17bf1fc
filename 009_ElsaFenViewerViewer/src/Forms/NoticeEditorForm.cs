/*
 * Edits a Notice in place. The constructor copies the notice's UTC date range into the date boxes
 * in local time, together with its text and internal flag. Only the OK handler writes the edited
 * values back to the same object, so cancelling leaves the notice unchanged. Both internal
 * visibilities tick the checkbox on load. On OK, the license decides which internal visibility the
 * checkbox turns into.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.UserControls;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Form zur Bearbeitung des _Notice_ Dialogs.
    /// </summary>
    public class NoticeEditorForm : ToolWindowForm
    {
        #region
        private CheckBox checkBoxInternal;
        private Label labelComment;
        private TextBox textBoxComment;
        private OkCancel okCancel;
        private Label labelEndDate;
        private Label labelStartDate;
        /// <summary>
        /// Both date boxes run in DateTime mode: they are filled through Value as an OLE automation
        /// date and read back through DateTimeValue.
        /// </summary>
        private DoubleInputBox doubleInputBoxEndDate;
        private DoubleInputBox doubleInputBoxStartDate;
        #endregion
        /// <summary>
        /// Erzeugt neue Instanz.
        /// </summary>
        /// <param name="notice">Die zu bearbeitende Bigonote (UTC-Zeit).</param>
        public NoticeEditorForm(Notice notice)
        {
            InitializeComponent();

            Notice = notice;
            // The notice stores UTC; the box shows local time, and the OK handler converts back
            // with ToUniversalTime.
            doubleInputBoxStartDate.Value = Notice.RangeStartDate.ToLocalTime().ToOADate();
            doubleInputBoxEndDate.Value = Notice.RangeEndDate.ToLocalTime().ToOADate();
            textBoxComment.Text = notice.Text;
            // ExpertsOnly and CustomerOnly both tick the box; Shared or any other value leaves it
            // unchecked.
            checkBoxInternal.Checked = notice.Visibility == FeedbackVisibility.ExpertsOnly || notice.Visibility == FeedbackVisibility.CustomerOnly;

            MakeBorderless();
        }
        /// <summary>
        /// Die zu bearbeitende Bigonote.
        /// </summary>
        public Notice Notice { get; }
        /// <summary>
        /// Setup GUI language strings.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.VewerAddNote;
            labelStartDate.Text = Strings.ViewerLabelStartDate + ":";
            labelEndDate.Text = Strings.ViewerLabelEndDate + ":";
            labelComment.Text = Strings.ViewerNote;
            checkBoxInternal.Text = Strings.ViewerInternalFeedback;
        }
        /// <summary>
        /// Beim Bestätigen des Dialogs.
        /// </summary>
        /// <param name="sender">Auslöser.</param>
        /// <param name="e">Parameter.</param>
        private void OnOkCancelClickButtonOk(object sender, EventArgs e)
        {
            // Wired to the OK button only. It mutates the Notice passed to the constructor, so the
            // caller sees the edits through its own reference.
            Notice.Text = textBoxComment.Text;
            Notice.Visibility = GetVisibility();
            // Reverses the constructor's ToLocalTime so the stored range stays in UTC.
            Notice.RangeStartDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
            Notice.RangeEndDate = doubleInputBoxEndDate.DateTimeValue.ToUniversalTime();
        }
        /// <summary>
        /// Ermittelt die zum Dialog passende Sichtbarkeit, abhängig von Lizenz und Checkbox.
        /// </summary>
        /// <returns>Die zum Dialog passende Sichtbarkeit.</returns>
        private FeedbackVisibility GetVisibility()
        {
            // Customer permission is checked before expert permission, so a license with both
            // yields CustomerOnly. A checked box with neither permission yields Unset.
            if (checkBoxInternal.Checked)
            {
                if (ViewerLicense.CanSeeInternalCustomerFeedback)
                {
                    return FeedbackVisibility.CustomerOnly;
                }
                if (ViewerLicense.CanSeeInternalExpertFeedback)
                {
                    return FeedbackVisibility.ExpertsOnly;
                }
                return FeedbackVisibility.Unset;
            }
            // An unchecked box always means Shared, whatever the license allows.
            return FeedbackVisibility.Shared;
        }
        #region Generated Code
        /// <summary>
        /// The OK button is bound to OnOkCancelClickButtonOk and returns DialogResult.OK; comment
        /// text is capped at 2000 characters.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxInternal = new CheckBox();
            labelComment = new Label();
            textBoxComment = new TextBox();
            okCancel = new OkCancel();
            labelEndDate = new Label();
            labelStartDate = new Label();
            doubleInputBoxEndDate = new DoubleInputBox();
            doubleInputBoxStartDate = new DoubleInputBox();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Location = new System.Drawing.Point(390, 10);
            toolTip.SetToolTip(buttonClose, "Schließen");
            // 
            // checkBoxInternal
            // 
            checkBoxInternal.Location = new System.Drawing.Point(10, 275);
            checkBoxInternal.Name = "checkBoxInternal";
            checkBoxInternal.Size = new System.Drawing.Size(400, 20);
            checkBoxInternal.TabIndex = 13;
            checkBoxInternal.UseVisualStyleBackColor = true;
            // 
            // labelComment
            // 
            labelComment.BackColor = System.Drawing.Color.Transparent;
            labelComment.Location = new System.Drawing.Point(10, 90);
            labelComment.Name = "labelComment";
            labelComment.Size = new System.Drawing.Size(335, 15);
            labelComment.TabIndex = 12;
            // 
            // textBoxComment
            // 
            textBoxComment.Location = new System.Drawing.Point(10, 105);
            textBoxComment.MaxLength = 2000;
            textBoxComment.Multiline = true;
            textBoxComment.Name = "textBoxComment";
            textBoxComment.Size = new System.Drawing.Size(400, 155);
            textBoxComment.TabIndex = 11;
            textBoxComment.BorderStyle = BorderStyle.FixedSingle;
            // 
            // okCancel
            // 
            okCancel.BackColor = System.Drawing.Color.Transparent;
            okCancel.ButtonCancelIsNo = false;
            okCancel.ButtonOkIsYes = false;
            okCancel.DialogResultButtonOk = DialogResult.OK;
            okCancel.Dock = DockStyle.Bottom;
            okCancel.EnableButtonCancel = true;
            okCancel.EnableButtonHelp = true;
            okCancel.EnableButtonOk = true;
            okCancel.Location = new System.Drawing.Point(10, 306);
            okCancel.Margin = new Padding(0);
            okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            okCancel.Name = "okCancel";
            okCancel.ShowButtonCancel = true;
            okCancel.ShowButtonHelp = true;
            okCancel.ShowButtonOk = true;
            okCancel.Size = new System.Drawing.Size(400, 25);
            okCancel.TabIndex = 14;
            okCancel.TabStop = false;
            okCancel.TextButtonCancel = "Abbrechen";
            okCancel.TextButtonHelp = "Hilfe";
            okCancel.TextButtonOk = "OK";
            okCancel.OnClickButtonOk += OnOkCancelClickButtonOk;
            // 
            // labelEndDate
            // 
            labelEndDate.BackColor = System.Drawing.Color.Transparent;
            labelEndDate.Location = new System.Drawing.Point(180, 40);
            labelEndDate.Name = "labelEndDate";
            labelEndDate.Size = new System.Drawing.Size(160, 15);
            labelEndDate.TabIndex = 18;
            // 
            // labelStartDate
            // 
            labelStartDate.BackColor = System.Drawing.Color.Transparent;
            labelStartDate.Location = new System.Drawing.Point(10, 40);
            labelStartDate.Name = "labelStartDate";
            labelStartDate.Size = new System.Drawing.Size(160, 15);
            labelStartDate.TabIndex = 17;
            // 
            // doubleInputBoxEndDate
            // 
            doubleInputBoxEndDate.AllowNegativeValues = false;
            doubleInputBoxEndDate.BackColor = System.Drawing.SystemColors.Window;
            doubleInputBoxEndDate.DecimalPlaces = 0;
            doubleInputBoxEndDate.Location = new System.Drawing.Point(180, 55);
            doubleInputBoxEndDate.Margin = new Padding(0);
            doubleInputBoxEndDate.Mode = DoubleInputBoxMode.DateTime;
            doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
            doubleInputBoxEndDate.ReadOnly = false;
            doubleInputBoxEndDate.Size = new System.Drawing.Size(160, 21);
            doubleInputBoxEndDate.TabIndex = 16;
            doubleInputBoxEndDate.TabStop = false;
            doubleInputBoxEndDate.TooltipResourceName = null;
            doubleInputBoxEndDate.UnitString = "";
            doubleInputBoxEndDate.Value = 0D;
            // 
            // doubleInputBoxStartDate
            // 
            doubleInputBoxStartDate.AllowNegativeValues = false;
            doubleInputBoxStartDate.BackColor = System.Drawing.SystemColors.Window;
            doubleInputBoxStartDate.DecimalPlaces = 0;
            doubleInputBoxStartDate.Location = new System.Drawing.Point(10, 55);
            doubleInputBoxStartDate.Margin = new Padding(0);
            doubleInputBoxStartDate.Mode = DoubleInputBoxMode.DateTime;
            doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
            doubleInputBoxStartDate.ReadOnly = false;
            doubleInputBoxStartDate.Size = new System.Drawing.Size(160, 21);
            doubleInputBoxStartDate.TabIndex = 15;
            doubleInputBoxStartDate.TabStop = false;
            doubleInputBoxStartDate.TooltipResourceName = null;
            doubleInputBoxStartDate.UnitString = "";
            doubleInputBoxStartDate.Value = 0D;
            // 
            // NoticeEditorForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(420, 341);
            Controls.Add(labelEndDate);
            Controls.Add(labelStartDate);
            Controls.Add(doubleInputBoxEndDate);
            Controls.Add(doubleInputBoxStartDate);
            Controls.Add(okCancel);
            Controls.Add(checkBoxInternal);
            Controls.Add(labelComment);
            Controls.Add(textBoxComment);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "NoticeEditorForm";
            Text = "NoticeEditorForm";
            Controls.SetChildIndex(buttonClose, 0);
            Controls.SetChildIndex(textBoxComment, 0);
            Controls.SetChildIndex(labelComment, 0);
            Controls.SetChildIndex(checkBoxInternal, 0);
            Controls.SetChildIndex(okCancel, 0);
            Controls.SetChildIndex(doubleInputBoxStartDate, 0);
            Controls.SetChildIndex(doubleInputBoxEndDate, 0);
            Controls.SetChildIndex(labelStartDate, 0);
            Controls.SetChildIndex(labelEndDate, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
