/*
 * A tool-window dialog that edits a DamageFeedback object in place. The constructor copies the
 * feedback's dates, confidence, severity, first damage type, comment and visibility into the
 * controls. Only the OK click writes the control values back through UpdateFeedback, so cancelling
 * leaves the object unchanged. OK starts disabled, and UpdateActions enables it once damage type,
 * confidence and severity are all set. It re-checks whenever the combobox or the confidence
 * control changes.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.Feedback;
using DamageType = ElsaFen.Viewer.Viewer.Feedback.DamageType;

namespace ElsaFen.Viewer.Viewer.Forms;

public class ExpertFeedbackEditorForm : ToolWindowForm
{
	private EnumCombobox enumComboboxDamage;

	private DamageConfidenceControl damageConfidenceControl;

	private DoubleInputBox doubleInputBoxStartDate;

	private DoubleInputBox doubleInputBoxEndDate;

	private System.Windows.Forms.Label labelStartDate;

	private System.Windows.Forms.Label labelEndDate;

	private System.Windows.Forms.Label labelDamageType;

	private System.Windows.Forms.TextBox textBoxComment;

	private System.Windows.Forms.Label labelComment;

	private OkCancel okCancel;

	private System.Windows.Forms.CheckBox checkBoxInternal;

	public DamageFeedback Feedback { get; }

	public ExpertFeedbackEditorForm(DamageFeedback feedback)
	{
		InitializeComponent();
		Feedback = feedback;
		// Hooked up after InitializeComponent, because the designer code sets Change to null.
		damageConfidenceControl.Change = OnDamageConfidenceChange;
		// Must follow the Feedback assignment, since the list of omitted values depends on
		// Feedback.DamageTypes.
		FillDamageCombobox();
		UpdateGui();
		MakeBorderless();
	}

	protected override void SetResources()
	{
		base.SetResources();
		Text = Strings.ViewerAddDamageSeverity;
		labelStartDate.Text = Strings.ViewerLabelStartDate + ":";
		labelEndDate.Text = Strings.ViewerLabelEndDate + ":";
		labelComment.Text = Strings.Comment + ":";
		labelDamageType.Text = Strings.ViewerDamageType + ":";
		checkBoxInternal.Text = Strings.ViewerInternalFeedback;
	}

	private void FillDamageCombobox()
	{
		List<Enum> list = new List<Enum>();
		foreach (Enum value in Enum.GetValues(typeof(DamageType)))
		{
			// Obsolete damage types are hidden unless one is the feedback's current first type, so
			// an existing value can still be displayed and kept.
			if (IsObsolete(value) && !(Feedback.DamageTypes?.Count > 0 && Feedback.DamageTypes[0] == (DamageType)value))
			{
				list.Add(value);
			}
		}
		enumComboboxDamage.FillComboboxOmit(typeof(DamageType), DamageType.Unset, list);
	}

	private bool IsObsolete(Enum value)
	{
		// Looks up the enum member's field by its name and checks it for ObsoleteAttribute.
		Attribute[] customAttributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(ObsoleteAttribute), inherit: false) as Attribute[];
		return customAttributes != null && customAttributes.Length != 0;
	}

	private void UpdateGui()
	{
		doubleInputBoxStartDate.Value = Feedback.RangeStartDate.ToLocalTime().ToOADate();
		doubleInputBoxEndDate.Value = Feedback.RangeEndDate.ToLocalTime().ToOADate();
		damageConfidenceControl.DamageConfidence = Feedback.ExpertConfidence;
		damageConfidenceControl.ExpertDamageSeverity = Feedback.ExpertSeverity;
		// Only the first damage type is edited, and an empty list shows Unset.
		enumComboboxDamage.SelectByEnum(Feedback.DamageTypes.Count > 0 ? Feedback.DamageTypes[0] : DamageType.Unset);
		textBoxComment.Text = Feedback.Text;
		// Both internal visibilities show as checked. GetVisibility picks the internal level from
		// the license again when the form is saved.
		checkBoxInternal.Checked = Feedback.Visibility == FeedbackVisibility.ExpertsOnly || Feedback.Visibility == FeedbackVisibility.CustomerOnly;
	}

	private void UpdateFeedback()
	{
		// The boxes hold local-time OLE automation dates, so values are converted back to UTC for
		// storage.
		Feedback.RangeStartDate = doubleInputBoxStartDate.DateTimeValue.ToUniversalTime();
		Feedback.RangeEndDate = doubleInputBoxEndDate.DateTimeValue.ToUniversalTime();
		Feedback.ExpertConfidence = damageConfidenceControl.DamageConfidence;
		Feedback.ExpertSeverity = damageConfidenceControl.ExpertDamageSeverity;
		// Replaces the whole list with the single selected type.
		Feedback.DamageTypes = new List<DamageType> { (DamageType)enumComboboxDamage.SelectedValue.Item };
		Feedback.Text = textBoxComment.Text;
		Feedback.Visibility = GetVisibility();
	}

	/// <summary>
	/// When checked, customer permission takes precedence over expert permission, and the result is
	/// Unset if neither applies. When unchecked, the result is Shared.
	/// </summary>
	private FeedbackVisibility GetVisibility()
	{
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
		return FeedbackVisibility.Shared;
	}

	private void OnOkCancelClickButtonOk(object sender, EventArgs e)
	{
		UpdateFeedback();
	}

	private void OnEnumComboboxDamageEnumSelected(object sender, EventArgs e)
	{
		UpdateActions();
	}

	private void UpdateActions()
	{
		okCancel.EnableButtonOk = (DamageType)enumComboboxDamage.SelectedValue.Item != DamageType.Unset && damageConfidenceControl.DamageConfidence != DamageConfidence.Unset && damageConfidenceControl.ExpertDamageSeverity != ExpertDamageSeverity.Unset;
	}

	private void OnDamageConfidenceChange()
	{
		UpdateActions();
	}

	private void InitializeComponent()
	{
		this.checkBoxInternal = new System.Windows.Forms.CheckBox();
		this.labelComment = new System.Windows.Forms.Label();
		this.textBoxComment = new System.Windows.Forms.TextBox();
		this.labelDamageType = new System.Windows.Forms.Label();
		this.labelEndDate = new System.Windows.Forms.Label();
		this.labelStartDate = new System.Windows.Forms.Label();
		this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
		this.doubleInputBoxEndDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
		this.doubleInputBoxStartDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
		this.damageConfidenceControl = new ElsaFen.Viewer.Viewer.UserControls.Feedback.DamageConfidenceControl();
		this.enumComboboxDamage = new ElsaFen.Viewer.Viewer.UserControls.EnumCombobox();
		base.SuspendLayout();
		this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.buttonClose.FlatAppearance.BorderSize = 0;
		this.buttonClose.Location = new System.Drawing.Point(390, 10);
		this.toolTip.SetToolTip(this.buttonClose, "Schließen");
		this.checkBoxInternal.Location = new System.Drawing.Point(10, 360);
		this.checkBoxInternal.Name = "checkBoxInternal";
		this.checkBoxInternal.Size = new System.Drawing.Size(250, 20);
		this.checkBoxInternal.TabIndex = 10;
		this.checkBoxInternal.UseVisualStyleBackColor = true;
		this.labelComment.BackColor = System.Drawing.Color.Transparent;
		this.labelComment.Location = new System.Drawing.Point(10, 180);
		this.labelComment.Name = "labelComment";
		this.labelComment.Size = new System.Drawing.Size(335, 15);
		this.labelComment.TabIndex = 8;
		this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxComment.Location = new System.Drawing.Point(10, 195);
		this.textBoxComment.Multiline = true;
		this.textBoxComment.Name = "textBoxComment";
		this.textBoxComment.Size = new System.Drawing.Size(400, 155);
		this.textBoxComment.TabIndex = 7;
		this.labelDamageType.Location = new System.Drawing.Point(10, 85);
		this.labelDamageType.Name = "labelDamageType";
		this.labelDamageType.Size = new System.Drawing.Size(330, 15);
		this.labelDamageType.TabIndex = 6;
		this.labelEndDate.BackColor = System.Drawing.Color.Transparent;
		this.labelEndDate.Location = new System.Drawing.Point(180, 40);
		this.labelEndDate.Name = "labelEndDate";
		this.labelEndDate.Size = new System.Drawing.Size(160, 15);
		this.labelEndDate.TabIndex = 5;
		this.labelStartDate.BackColor = System.Drawing.Color.Transparent;
		this.labelStartDate.Location = new System.Drawing.Point(10, 40);
		this.labelStartDate.Name = "labelStartDate";
		this.labelStartDate.Size = new System.Drawing.Size(160, 15);
		this.labelStartDate.TabIndex = 4;
		this.okCancel.BackColor = System.Drawing.Color.Transparent;
		this.okCancel.ButtonCancelIsNo = false;
		this.okCancel.ButtonOkIsYes = false;
		this.okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
		this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.okCancel.EnableButtonCancel = true;
		this.okCancel.EnableButtonHelp = true;
		this.okCancel.EnableButtonOk = false;
		this.okCancel.Location = new System.Drawing.Point(10, 390);
		this.okCancel.Margin = new System.Windows.Forms.Padding(0);
		this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
		this.okCancel.Name = "okCancel";
		this.okCancel.ShowButtonCancel = true;
		this.okCancel.ShowButtonHelp = true;
		this.okCancel.ShowButtonOk = true;
		this.okCancel.Size = new System.Drawing.Size(400, 25);
		this.okCancel.TabIndex = 9;
		this.okCancel.TabStop = false;
		this.okCancel.TextButtonCancel = "Abbrechen";
		this.okCancel.TextButtonHelp = "Hilfe";
		this.okCancel.TextButtonOk = "OK";
		this.okCancel.OnClickButtonOk += new System.EventHandler(OnOkCancelClickButtonOk);
		this.doubleInputBoxEndDate.AllowNegativeValues = false;
		this.doubleInputBoxEndDate.BackColor = System.Drawing.SystemColors.Window;
		this.doubleInputBoxEndDate.DecimalPlaces = 0;
		this.doubleInputBoxEndDate.Location = new System.Drawing.Point(180, 55);
		this.doubleInputBoxEndDate.Margin = new System.Windows.Forms.Padding(0);
		this.doubleInputBoxEndDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
		this.doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
		this.doubleInputBoxEndDate.ReadOnly = false;
		this.doubleInputBoxEndDate.Size = new System.Drawing.Size(160, 21);
		this.doubleInputBoxEndDate.TabIndex = 3;
		this.doubleInputBoxEndDate.TabStop = false;
		this.doubleInputBoxEndDate.TooltipResourceName = null;
		this.doubleInputBoxEndDate.UnitString = "";
		this.doubleInputBoxEndDate.Value = 0.0;
		this.doubleInputBoxStartDate.AllowNegativeValues = false;
		this.doubleInputBoxStartDate.BackColor = System.Drawing.SystemColors.Window;
		this.doubleInputBoxStartDate.DecimalPlaces = 0;
		this.doubleInputBoxStartDate.Location = new System.Drawing.Point(10, 55);
		this.doubleInputBoxStartDate.Margin = new System.Windows.Forms.Padding(0);
		this.doubleInputBoxStartDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
		this.doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
		this.doubleInputBoxStartDate.ReadOnly = false;
		this.doubleInputBoxStartDate.Size = new System.Drawing.Size(160, 21);
		this.doubleInputBoxStartDate.TabIndex = 2;
		this.doubleInputBoxStartDate.TabStop = false;
		this.doubleInputBoxStartDate.TooltipResourceName = null;
		this.doubleInputBoxStartDate.UnitString = "";
		this.doubleInputBoxStartDate.Value = 0.0;
		this.damageConfidenceControl.Change = null;
		this.damageConfidenceControl.DamageConfidence = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DamageConfidence.Unset;
		this.damageConfidenceControl.ExpertDamageSeverity = ElsaFen.LibInternal.Basics.Enumerations.Viewer.ExpertDamageSeverity.Unset;
		this.damageConfidenceControl.Location = new System.Drawing.Point(10, 130);
		this.damageConfidenceControl.Margin = new System.Windows.Forms.Padding(0);
		this.damageConfidenceControl.Name = "damageConfidenceControl";
		this.damageConfidenceControl.Size = new System.Drawing.Size(333, 48);
		this.damageConfidenceControl.TabIndex = 1;
		this.damageConfidenceControl.TabStop = false;
		this.enumComboboxDamage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.enumComboboxDamage.LabelSize = 0;
		this.enumComboboxDamage.LabelText = "";
		this.enumComboboxDamage.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.enumComboboxDamage.Location = new System.Drawing.Point(10, 100);
		this.enumComboboxDamage.Margin = new System.Windows.Forms.Padding(0);
		this.enumComboboxDamage.Name = "enumComboboxDamage";
		this.enumComboboxDamage.SelectedValue = null;
		this.enumComboboxDamage.Size = new System.Drawing.Size(330, 21);
		this.enumComboboxDamage.TabIndex = 0;
		this.enumComboboxDamage.TabStop = false;
		this.enumComboboxDamage.EnumSelected += new ElsaFen.Viewer.Viewer.UserControls.EnumSelected(OnEnumComboboxDamageEnumSelected);
		base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		base.ClientSize = new System.Drawing.Size(420, 425);
		base.Controls.Add(this.checkBoxInternal);
		base.Controls.Add(this.okCancel);
		base.Controls.Add(this.labelComment);
		base.Controls.Add(this.textBoxComment);
		base.Controls.Add(this.labelDamageType);
		base.Controls.Add(this.labelEndDate);
		base.Controls.Add(this.labelStartDate);
		base.Controls.Add(this.doubleInputBoxEndDate);
		base.Controls.Add(this.doubleInputBoxStartDate);
		base.Controls.Add(this.damageConfidenceControl);
		base.Controls.Add(this.enumComboboxDamage);
		this.ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
		base.Name = "ExpertFeedbackEditorForm";
		this.Text = "ExpertFeedbackEditor";
		base.Controls.SetChildIndex(this.buttonClose, 0);
		base.Controls.SetChildIndex(this.enumComboboxDamage, 0);
		base.Controls.SetChildIndex(this.damageConfidenceControl, 0);
		base.Controls.SetChildIndex(this.doubleInputBoxStartDate, 0);
		base.Controls.SetChildIndex(this.doubleInputBoxEndDate, 0);
		base.Controls.SetChildIndex(this.labelStartDate, 0);
		base.Controls.SetChildIndex(this.labelEndDate, 0);
		base.Controls.SetChildIndex(this.labelDamageType, 0);
		base.Controls.SetChildIndex(this.textBoxComment, 0);
		base.Controls.SetChildIndex(this.labelComment, 0);
		base.Controls.SetChildIndex(this.okCancel, 0);
		base.Controls.SetChildIndex(this.checkBoxInternal, 0);
		base.ResumeLayout(performLayout: false);
		base.PerformLayout();
	}
}
