/*
 * Edits an ExpertAdvice handed to the constructor in a small tool window. The constructor fills
 * the advice list, copies the advice's values into the controls, and then sets whether OK is
 * enabled. The combobox and the certainty control re-run that check whenever they change. Pressing
 * OK writes the control values back into the same Advice object, so the caller reads the result
 * from Advice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.Feedback;

namespace ElsaFen.Viewer.Viewer.Forms
{
  public class ExpertAdviceEditorForm : ToolWindowForm
  {
    private Label labelStartDate;
    private DoubleInputBox doubleInputBoxStartDate;
    private CheckBox checkBoxInternal;
    private TextBox textBoxComment;
    private OkCancel okCancel;
    private Label labelDamageType;
    private ViewerCombobox viewerComboboxAdvice;
    private CertaintyControl certaintyControl;
    private Label labelComment;

    public ExpertAdviceEditorForm()
    {
      InitializeComponent();
    }

    public ExpertAdviceEditorForm( ExpertAdvice advice )
      : this()
    {
      Advice = advice;
      // The list is filled before UpdateGui so that SelectByEnum has entries to choose from.
      FillAdviceCombobox();
      UpdateGui();
      ActiveControl = viewerComboboxAdvice;
      UpdateActions();
      MakeBorderless();
    }

    public ExpertAdvice Advice { get; }

    protected override void SetResources()
    {
      base.SetResources();
      Text = Strings.ViewerAddAdvice;
      labelStartDate.Text = Strings.ViewerDate + ":";
      labelComment.Text = Strings.Comment + ":";
      labelDamageType.Text = Strings.ViewerAdvice + ":";
      checkBoxInternal.Text = Strings.ViewerInternalFeedback;
    }

    private void UpdateGui()
    {
      // Advice stores UTC, while the box shows local time as an OLE Automation date number;
      // UpdateFeedback converts it back to UTC.
      doubleInputBoxStartDate.Value = Advice.RangeStartDate.ToLocalTime().ToOADate();
      certaintyControl.DamageConfidence = Advice.ExpertConfidence;
      viewerComboboxAdvice.SelectByEnum( Advice.Advice.Count > 0 ? Advice.Advice[0] : AdviceType.Unset ); // "real" advice can be more than 1... But currently only the first is edited here so
      textBoxComment.Text = Advice.Text;
      // Unset and Shared both leave the box unchecked, so either one comes back as Shared when OK
      // is pressed.
      checkBoxInternal.Checked = Advice.Visibility == FeedbackVisibility.ExpertsOnly || Advice.Visibility == FeedbackVisibility.CustomerOnly;
    }

    private void FillAdviceCombobox()
    {
      viewerComboboxAdvice.FillCombobox( AdviceType.Unset );
    }

    private void UpdateFeedback()
    {
      Advice.RangeStartDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
      // Both ends of the range take the one entered date, which makes the range a single point.
      Advice.RangeEndDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
      Advice.ExpertConfidence = certaintyControl.DamageConfidence;
      // The cast relies on UpdateActions, which enables OK only when a non-null, non-Unset item is
      // selected. Any further advice entries are replaced by this single one.
      Advice.Advice = new List<AdviceType> { (AdviceType)((EnumComboboxItem)viewerComboboxAdvice.SelectedItem).Item };
      Advice.Text = textBoxComment.Text;
      Advice.Visibility = GetVisibility();
    }

    private FeedbackVisibility GetVisibility()
    {
      // A checked box maps to the most open internal level the license allows. For example, stored
      // ExpertsOnly becomes CustomerOnly for a user who can see internal customer feedback.
      if ( checkBoxInternal.Checked )
        if ( ViewerLicense.CanSeeInternalCustomerFeedback )
          return FeedbackVisibility.CustomerOnly;
        else if ( ViewerLicense.CanSeeInternalExpertFeedback )
          return FeedbackVisibility.ExpertsOnly;
        else
          return FeedbackVisibility.Unset;
      else
        return FeedbackVisibility.Shared;
    }

    private void UpdateActions()
    {
      var item = viewerComboboxAdvice.SelectedItem as EnumComboboxItem;
      okCancel.EnableButtonOk = item != null && (AdviceType)item.Item != AdviceType.Unset && certaintyControl.DamageConfidence != DamageConfidence.Unset;
    }

    private void OkCancel_OnClickButtonOk( object sender, EventArgs e )
    {
      UpdateFeedback();
    }

    private void ViewerComboboxAdvice_SelectionChanged( object sender, ComboBoxItemBase e )
    {
      UpdateActions();
    }

    private void CertaintyControl_Change( object sender, DamageConfidence e )
    {
      UpdateActions();
    }

    private void InitializeComponent()
    {
      this.labelDamageType = new System.Windows.Forms.Label();
      this.checkBoxInternal = new System.Windows.Forms.CheckBox();
      this.textBoxComment = new System.Windows.Forms.TextBox();
      this.labelStartDate = new System.Windows.Forms.Label();
      this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
      this.doubleInputBoxStartDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
      this.viewerComboboxAdvice = new ElsaFen.Viewer.Viewer.UserControls.ViewerCombobox();
      this.certaintyControl = new ElsaFen.Viewer.Viewer.UserControls.Feedback.CertaintyControl();
      this.labelComment = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonClose.FlatAppearance.BorderSize = 0;
      this.buttonClose.Location = new System.Drawing.Point(390, 10);
      this.toolTip.SetToolTip(this.buttonClose, "Schließen");
      // 
      // labelDamageType
      // 
      this.labelDamageType.Location = new System.Drawing.Point(10, 90);
      this.labelDamageType.Name = "labelDamageType";
      this.labelDamageType.Size = new System.Drawing.Size(330, 15);
      this.labelDamageType.TabIndex = 15;
      // 
      // checkBoxInternal
      // 
      this.checkBoxInternal.Location = new System.Drawing.Point(10, 325);
      this.checkBoxInternal.Name = "checkBoxInternal";
      this.checkBoxInternal.Size = new System.Drawing.Size(385, 20);
      this.checkBoxInternal.TabIndex = 5;
      this.checkBoxInternal.UseVisualStyleBackColor = true;
      // 
      // textBoxComment
      // 
      this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxComment.Location = new System.Drawing.Point(10, 155);
      this.textBoxComment.Multiline = true;
      this.textBoxComment.Name = "textBoxComment";
      this.textBoxComment.Size = new System.Drawing.Size(385, 165);
      this.textBoxComment.TabIndex = 0;
      // 
      // labelStartDate
      // 
      this.labelStartDate.BackColor = System.Drawing.Color.Transparent;
      this.labelStartDate.Location = new System.Drawing.Point(10, 45);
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
      this.okCancel.Location = new System.Drawing.Point(10, 355);
      this.okCancel.Margin = new System.Windows.Forms.Padding(0);
      this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
      this.okCancel.Name = "okCancel";
      this.okCancel.ShowButtonCancel = true;
      this.okCancel.ShowButtonHelp = true;
      this.okCancel.ShowButtonOk = true;
      this.okCancel.Size = new System.Drawing.Size(400, 25);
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
      this.doubleInputBoxStartDate.Location = new System.Drawing.Point(10, 60);
      this.doubleInputBoxStartDate.Margin = new System.Windows.Forms.Padding(0);
      this.doubleInputBoxStartDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
      this.doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
      this.doubleInputBoxStartDate.ReadOnly = false;
      this.doubleInputBoxStartDate.Size = new System.Drawing.Size(160, 21);
      this.doubleInputBoxStartDate.TabIndex = 1;
      this.doubleInputBoxStartDate.TabStop = false;
      this.doubleInputBoxStartDate.TooltipResourceName = null;
      this.doubleInputBoxStartDate.UnitString = "";
      this.doubleInputBoxStartDate.Value = 0;
      // 
      // viewerComboboxAdvice
      // 
      this.viewerComboboxAdvice.BackColor = System.Drawing.Color.Transparent;
      this.viewerComboboxAdvice.CheckBoxes = false;
      this.viewerComboboxAdvice.Location = new System.Drawing.Point(10, 105);
      this.viewerComboboxAdvice.Margin = new System.Windows.Forms.Padding(1);
      this.viewerComboboxAdvice.MaximumSize = new System.Drawing.Size(2048, 22);
      this.viewerComboboxAdvice.MinimumSize = new System.Drawing.Size(10, 22);
      this.viewerComboboxAdvice.Name = "viewerComboboxAdvice";
      this.viewerComboboxAdvice.Padding = new System.Windows.Forms.Padding(1);
      this.viewerComboboxAdvice.Size = new System.Drawing.Size(385, 22);
      this.viewerComboboxAdvice.TabIndex = 3;
      this.viewerComboboxAdvice.TabStop = false;
      this.viewerComboboxAdvice.SelectionChanged += new System.EventHandler<ElsaFen.Viewer.Viewer.UserControls.ComboBoxItemBase>(this.ViewerComboboxAdvice_SelectionChanged);
      // 
      // certaintyControl
      // 
      this.certaintyControl.DamageConfidence = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DamageConfidence.Unset;
      this.certaintyControl.Location = new System.Drawing.Point(180, 45);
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
      this.labelComment.Location = new System.Drawing.Point(10, 140);
      this.labelComment.Name = "labelComment";
      this.labelComment.Size = new System.Drawing.Size(335, 15);
      this.labelComment.TabIndex = 18;
      // 
      // ExpertAdviceEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(420, 390);
      this.Controls.Add(this.labelComment);
      this.Controls.Add(this.certaintyControl);
      this.Controls.Add(this.viewerComboboxAdvice);
      this.Controls.Add(this.labelDamageType);
      this.Controls.Add(this.okCancel);
      this.Controls.Add(this.checkBoxInternal);
      this.Controls.Add(this.textBoxComment);
      this.Controls.Add(this.labelStartDate);
      this.Controls.Add(this.doubleInputBoxStartDate);
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
      this.Name = "ExpertAdviceEditorForm";
      this.Text = "ExpertAdviceEditorForm";
      this.Controls.SetChildIndex(this.buttonClose, 0);
      this.Controls.SetChildIndex(this.doubleInputBoxStartDate, 0);
      this.Controls.SetChildIndex(this.labelStartDate, 0);
      this.Controls.SetChildIndex(this.textBoxComment, 0);
      this.Controls.SetChildIndex(this.checkBoxInternal, 0);
      this.Controls.SetChildIndex(this.okCancel, 0);
      this.Controls.SetChildIndex(this.labelDamageType, 0);
      this.Controls.SetChildIndex(this.viewerComboboxAdvice, 0);
      this.Controls.SetChildIndex(this.certaintyControl, 0);
      this.Controls.SetChildIndex(this.labelComment, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
