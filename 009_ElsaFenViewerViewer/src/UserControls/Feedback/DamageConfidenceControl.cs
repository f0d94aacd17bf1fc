/*
 * A user control with two rows of four button-styled radio buttons: one row picks
 * ExpertDamageSeverity from green to red, shown as SVG images, and the other picks
 * DamageConfidence. Each button's Tag holds its enum value. The two properties check the matching
 * button under a shared isUpdating guard. User clicks store the tagged value in the matching field
 * and invoke the parameterless Change callback, so a listener reads both properties to see what
 * changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.Feedback
{
  public class DamageConfidenceControl : UserControlGlobalization
  {
    private DamageConfidence damageConfidence;
    private ExpertDamageSeverity expertDamageSeverity;
    private Font boldFont;
    /// <summary>
    /// Shared by both property setters; it is true only while one of them is checking buttons, and
    /// both click handlers return early while it is set.
    /// </summary>
    private bool isUpdating;
    private IContainer components;
    private Label labelConfidence;
    private RadioButton radioButtonLevel0;
    private RadioButton radioButtonLevel1;
    private RadioButton radioButtonLevel2;
    private RadioButton radioButtonLevel3;
    private RadioButton radioButtonSeverity2;
    private RadioButton radioButtonSeverity3;
    private RadioButton radioButtonSeverity1;
    private RadioButton radioButtonSeverity0;
    private Label labelSeverity;
    private Panel panel1;
    private Panel panel2;
    private TextBox textBoxDummy;

    public DamageConfidenceControl()
    {
      this.InitializeComponent();
      this.radioButtonLevel0.Tag = DamageConfidence.Level0;
      this.radioButtonLevel1.Tag = DamageConfidence.Level1;
      this.radioButtonLevel2.Tag = DamageConfidence.Level2;
      this.radioButtonLevel3.Tag = DamageConfidence.Level3;
      // The severity buttons run Green, Yellow, Orange, Red from left to right, matching their x
      // positions 0, 40, 80 and 120.
      this.radioButtonSeverity0.Tag = ExpertDamageSeverity.Green;
      this.radioButtonSeverity1.Tag = ExpertDamageSeverity.Yellow;
      this.radioButtonSeverity2.Tag = ExpertDamageSeverity.Orange;
      this.radioButtonSeverity3.Tag = ExpertDamageSeverity.Red;
    }

    public DamageConfidence DamageConfidence
    {
      get => this.damageConfidence;
      set
      {
        this.isUpdating = true;
        this.damageConfidence = value;
        switch (this.damageConfidence)
        {
          case DamageConfidence.Level0:
            this.radioButtonLevel0.Checked = true;
            break;
          case DamageConfidence.Level1:
            this.radioButtonLevel1.Checked = true;
            break;
          case DamageConfidence.Level2:
            this.radioButtonLevel2.Checked = true;
            break;
          case DamageConfidence.Level3:
            this.radioButtonLevel3.Checked = true;
            break;
          default:
            this.radioButtonLevel0.Checked = false;
            this.radioButtonLevel1.Checked = false;
            this.radioButtonLevel2.Checked = false;
            this.radioButtonLevel3.Checked = false;
            break;
        }
        this.isUpdating = false;
      }
    }

    /// <summary>
    /// A plain Action property rather than an event: assigning replaces the previous listener, and
    /// one callback serves both rows.
    /// </summary>
    public Action Change { get; set; }

    public ExpertDamageSeverity ExpertDamageSeverity
    {
      get => this.expertDamageSeverity;
      set
      {
        this.isUpdating = true;
        this.expertDamageSeverity = value;
        switch (this.expertDamageSeverity)
        {
          case ExpertDamageSeverity.Green:
            this.radioButtonSeverity0.Checked = true;
            break;
          case ExpertDamageSeverity.Yellow:
            this.radioButtonSeverity1.Checked = true;
            break;
          case ExpertDamageSeverity.Orange:
            this.radioButtonSeverity2.Checked = true;
            break;
          case ExpertDamageSeverity.Red:
            this.radioButtonSeverity3.Checked = true;
            break;
          // An unknown severity unchecks all four severity buttons while the field keeps the
          // value.
          default:
            this.radioButtonSeverity0.Checked = false;
            this.radioButtonSeverity1.Checked = false;
            this.radioButtonSeverity2.Checked = false;
            this.radioButtonSeverity3.Checked = false;
            break;
        }
        this.isUpdating = false;
      }
    }

    /// <summary>
    /// Both labels take localized text plus a colon. The severity buttons carry no text, so these
    /// 24x24 SVG images are their only visible content.
    /// </summary>
    protected override void SetResources()
    {
      base.SetResources();
      this.labelConfidence.Text = Strings.ViewerConfidence + ":";
      this.labelSeverity.Text = Strings.ViewerSeverity + ":";
      this.radioButtonSeverity0.Image = (Image) ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationGreen24dpResourceName(), 24, 24);
      this.radioButtonSeverity1.Image = (Image) ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationYellow24dpResourceName(), 24, 24);
      this.radioButtonSeverity2.Image = (Image) ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationOrange24dpResourceName(), 24, 24);
      this.radioButtonSeverity3.Image = (Image) ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationRed24dpResourceName(), 24, 24);
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      this.boldFont = new Font(this.Font, FontStyle.Bold);
      // Both click groups are attached only on load; before that, user clicks update nothing.
      this.radioButtonSeverity0.Click += new EventHandler(this.OnRadioButtonSeverityClick);
      this.radioButtonSeverity1.Click += new EventHandler(this.OnRadioButtonSeverityClick);
      this.radioButtonSeverity2.Click += new EventHandler(this.OnRadioButtonSeverityClick);
      this.radioButtonSeverity3.Click += new EventHandler(this.OnRadioButtonSeverityClick);
      this.radioButtonLevel0.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel1.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel2.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel3.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
    }

    private void OnRadioButtonSeverityClick(object sender, EventArgs e)
    {
      if (this.isUpdating)
        return;
      if (sender is RadioButton radioButton)
      {
        // Writes the field directly, so the severity setter's checking logic does not run again.
        this.expertDamageSeverity = (ExpertDamageSeverity) radioButton.Tag;
        Action change = this.Change;
        if (change == null)
          return;
        change();
      }
    }

    private void OnRadioButtonConfidenceClick(object sender, EventArgs e)
    {
      if (this.isUpdating)
        return;
      if (sender is RadioButton radioButton)
      {
        // Same path as the severity click, but it stores the confidence level.
        this.damageConfidence = (DamageConfidence) radioButton.Tag;
        Action change = this.Change;
        if (change == null)
          return;
        change();
      }
    }

    private void OnRadioButtonsConfidenceCheckedChanged(object sender, EventArgs e)
    {
      if (!(sender is RadioButton radioButton))
        return;
      // Only the confidence buttons are wired to this handler in InitializeComponent, so the
      // severity buttons never turn bold.
      radioButton.Font = radioButton.Checked ? this.boldFont : this.Font;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Releases the bold font made in OnLoad; it stays null if the control never loaded.
        Font boldFont = this.boldFont;
        if (boldFont != null)
          boldFont.Dispose();
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two 160x45 transparent panels, severity at x 0 and confidence at x 170. WinForms
    /// treats radio buttons in one container as a single exclusive group, so separate panels let
    /// one severity and one confidence stay checked at the same time. Inside each panel the label
    /// sits at y 0 and the buttons at y 15. textBoxDummy sits at y 100, beyond panel1's 45-pixel
    /// height, with TabIndex 0.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelConfidence = new Label();
      this.radioButtonLevel0 = new RadioButton();
      this.radioButtonLevel1 = new RadioButton();
      this.radioButtonLevel2 = new RadioButton();
      this.radioButtonLevel3 = new RadioButton();
      this.radioButtonSeverity2 = new RadioButton();
      this.radioButtonSeverity3 = new RadioButton();
      this.radioButtonSeverity1 = new RadioButton();
      this.radioButtonSeverity0 = new RadioButton();
      this.labelSeverity = new Label();
      this.panel1 = new Panel();
      this.textBoxDummy = new TextBox();
      this.panel2 = new Panel();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      this.labelConfidence.Location = new Point(0, 0);
      this.labelConfidence.Name = "labelConfidence";
      this.labelConfidence.Size = new Size(160, 15);
      this.labelConfidence.TabIndex = 4;
      this.labelConfidence.Text = "Confidence:";
      this.radioButtonLevel0.Appearance = Appearance.Button;
      this.radioButtonLevel0.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonLevel0.Location = new Point(0, 15);
      this.radioButtonLevel0.Name = "radioButtonLevel0";
      this.radioButtonLevel0.Size = new Size(40, 25);
      this.radioButtonLevel0.TabIndex = 9;
      this.radioButtonLevel0.Text = " o";
      this.radioButtonLevel0.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonLevel0.UseVisualStyleBackColor = true;
      this.radioButtonLevel0.CheckedChanged += new EventHandler(this.OnRadioButtonsConfidenceCheckedChanged);
      this.radioButtonLevel1.Appearance = Appearance.Button;
      this.radioButtonLevel1.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonLevel1.Location = new Point(40, 15);
      this.radioButtonLevel1.Name = "radioButtonLevel1";
      this.radioButtonLevel1.Size = new Size(40, 25);
      this.radioButtonLevel1.TabIndex = 10;
      this.radioButtonLevel1.Text = "+";
      this.radioButtonLevel1.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonLevel1.UseVisualStyleBackColor = true;
      this.radioButtonLevel1.CheckedChanged += new EventHandler(this.OnRadioButtonsConfidenceCheckedChanged);
      this.radioButtonLevel2.Appearance = Appearance.Button;
      this.radioButtonLevel2.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonLevel2.Location = new Point(80, 15);
      this.radioButtonLevel2.Name = "radioButtonLevel2";
      this.radioButtonLevel2.Size = new Size(40, 25);
      this.radioButtonLevel2.TabIndex = 11;
      this.radioButtonLevel2.Text = "++";
      this.radioButtonLevel2.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonLevel2.UseVisualStyleBackColor = true;
      this.radioButtonLevel2.CheckedChanged += new EventHandler(this.OnRadioButtonsConfidenceCheckedChanged);
      this.radioButtonLevel3.Appearance = Appearance.Button;
      this.radioButtonLevel3.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonLevel3.Location = new Point(120, 15);
      this.radioButtonLevel3.Name = "radioButtonLevel3";
      this.radioButtonLevel3.Size = new Size(40, 25);
      this.radioButtonLevel3.TabIndex = 12;
      this.radioButtonLevel3.Text = "+++";
      this.radioButtonLevel3.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonLevel3.UseVisualStyleBackColor = true;
      this.radioButtonLevel3.CheckedChanged += new EventHandler(this.OnRadioButtonsConfidenceCheckedChanged);
      this.radioButtonSeverity2.Appearance = Appearance.Button;
      this.radioButtonSeverity2.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonSeverity2.Location = new Point(80, 15);
      this.radioButtonSeverity2.Name = "radioButtonSeverity2";
      this.radioButtonSeverity2.Size = new Size(40, 25);
      this.radioButtonSeverity2.TabIndex = 17;
      this.radioButtonSeverity2.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSeverity2.UseVisualStyleBackColor = true;
      this.radioButtonSeverity3.Appearance = Appearance.Button;
      this.radioButtonSeverity3.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonSeverity3.Location = new Point(120, 15);
      this.radioButtonSeverity3.Name = "radioButtonSeverity3";
      this.radioButtonSeverity3.Size = new Size(40, 25);
      this.radioButtonSeverity3.TabIndex = 16;
      this.radioButtonSeverity3.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSeverity3.UseVisualStyleBackColor = true;
      this.radioButtonSeverity1.Appearance = Appearance.Button;
      this.radioButtonSeverity1.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonSeverity1.Location = new Point(40, 15);
      this.radioButtonSeverity1.Name = "radioButtonSeverity1";
      this.radioButtonSeverity1.Size = new Size(40, 25);
      this.radioButtonSeverity1.TabIndex = 15;
      this.radioButtonSeverity1.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSeverity1.UseVisualStyleBackColor = true;
      this.radioButtonSeverity0.Appearance = Appearance.Button;
      this.radioButtonSeverity0.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonSeverity0.Location = new Point(0, 15);
      this.radioButtonSeverity0.Name = "radioButtonSeverity0";
      this.radioButtonSeverity0.Size = new Size(40, 25);
      this.radioButtonSeverity0.TabIndex = 14;
      this.radioButtonSeverity0.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSeverity0.UseVisualStyleBackColor = true;
      this.labelSeverity.Location = new Point(0, 0);
      this.labelSeverity.Name = "labelSeverity";
      this.labelSeverity.Size = new Size(160, 15);
      this.labelSeverity.TabIndex = 13;
      this.labelSeverity.Text = "Severity:";
      this.panel1.BackColor = Color.Transparent;
      this.panel1.Controls.Add((Control) this.textBoxDummy);
      this.panel1.Controls.Add((Control) this.radioButtonSeverity0);
      this.panel1.Controls.Add((Control) this.labelSeverity);
      this.panel1.Controls.Add((Control) this.radioButtonSeverity1);
      this.panel1.Controls.Add((Control) this.radioButtonSeverity2);
      this.panel1.Controls.Add((Control) this.radioButtonSeverity3);
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(160, 45);
      this.panel1.TabIndex = 18;
      this.textBoxDummy.Location = new Point(0, 100);
      this.textBoxDummy.Name = "textBoxDummy";
      this.textBoxDummy.Size = new Size(100, 20);
      this.textBoxDummy.TabIndex = 0;
      this.panel2.BackColor = Color.Transparent;
      this.panel2.Controls.Add((Control) this.radioButtonLevel0);
      this.panel2.Controls.Add((Control) this.labelConfidence);
      this.panel2.Controls.Add((Control) this.radioButtonLevel3);
      this.panel2.Controls.Add((Control) this.radioButtonLevel1);
      this.panel2.Controls.Add((Control) this.radioButtonLevel2);
      this.panel2.Location = new Point(170, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(160, 45);
      this.panel2.TabIndex = 19;
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add((Control) this.panel2);
      this.Controls.Add((Control) this.panel1);
      this.Name = nameof (DamageConfidenceControl);
      this.Size = new Size(333, 48);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
