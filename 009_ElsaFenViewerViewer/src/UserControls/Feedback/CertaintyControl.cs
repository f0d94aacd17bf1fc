/*
 * A user control offering four button-styled radio buttons for picking a DamageConfidence level,
 * each tagged with its enum value in the constructor. Setting the DamageConfidence property checks
 * the matching button under the isUpdating guard. A user click reads the button's Tag, stores it
 * and raises Change with the new level. The checked button is drawn in a bold font that is created
 * on load and disposed with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.Feedback
{
  public class CertaintyControl : UserControlGlobalization
  {
    private DamageConfidence damageConfidence;
    private Font boldFont;
    /// <summary>
    /// Set only while the property setter changes buttons, so the click handler ignores anything
    /// raised during that time.
    /// </summary>
    private bool isUpdating;
    private IContainer components;
    private Label labelConfidence;
    private RadioButton radioButtonLevel0;
    private RadioButton radioButtonLevel1;
    private RadioButton radioButtonLevel2;
    private RadioButton radioButtonLevel3;

    public event EventHandler<DamageConfidence> Change;

    public CertaintyControl()
    {
      this.InitializeComponent();
      // The click handler unboxes Tag straight to DamageConfidence, so each button's Tag must hold
      // one of these values.
      this.radioButtonLevel0.Tag = DamageConfidence.Level0;
      this.radioButtonLevel1.Tag = DamageConfidence.Level1;
      this.radioButtonLevel2.Tag = DamageConfidence.Level2;
      this.radioButtonLevel3.Tag = DamageConfidence.Level3;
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
          // Any value other than the four levels unchecks every button, yet the field still keeps
          // that value.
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

    protected override void SetResources()
    {
      base.SetResources();
      this.labelConfidence.Text = Strings.ViewerConfidence + ":";
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Click handlers are attached only here, so clicks are handled only after the control has
      // loaded.
      this.boldFont = new Font(this.Font, FontStyle.Bold);
      this.radioButtonLevel0.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel1.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel2.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
      this.radioButtonLevel3.Click += new EventHandler(this.OnRadioButtonConfidenceClick);
    }

    private void OnRadioButtonConfidenceClick(object sender, EventArgs e)
    {
      if (this.isUpdating)
        return;
      if (sender is RadioButton radioButton)
      {
        // Writes the field rather than the property, so the setter does not re-check buttons the
        // click has already set.
        this.damageConfidence = (DamageConfidence) radioButton.Tag;
        EventHandler<DamageConfidence> change = this.Change;
        if (change == null)
          return;
        change(this, this.damageConfidence);
      }
    }

    private void OnRadioButtonsConfidenceCheckedChanged(object sender, EventArgs e)
    {
      if (!(sender is RadioButton radioButton))
        return;
      // Each checked-state change swaps this button's font: checked gives bold, unchecked goes
      // back to the control's font.
      radioButton.Font = radioButton.Checked ? this.boldFont : this.Font;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // boldFont is null if OnLoad never ran, hence the check.
        Font boldFont = this.boldFont;
        if (boldFont != null)
          boldFont.Dispose();
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Places the label across the top at 160x15 and the four 40x25 buttons side by side at x 0,
    /// 40, 80 and 120, for a 160x40 control; only CheckedChanged is wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelConfidence = new Label();
      this.radioButtonLevel0 = new RadioButton();
      this.radioButtonLevel1 = new RadioButton();
      this.radioButtonLevel2 = new RadioButton();
      this.radioButtonLevel3 = new RadioButton();
      this.SuspendLayout();
      this.labelConfidence.Location = new Point(0, 0);
      this.labelConfidence.Margin = new Padding(0);
      this.labelConfidence.Name = "labelConfidence";
      this.labelConfidence.Size = new Size(160, 15);
      this.labelConfidence.TabIndex = 4;
      this.labelConfidence.Text = "Confidence:";
      this.radioButtonLevel0.Appearance = Appearance.Button;
      this.radioButtonLevel0.FlatAppearance.CheckedBackColor = SystemColors.ButtonFace;
      this.radioButtonLevel0.Location = new Point(0, 15);
      this.radioButtonLevel0.Margin = new Padding(0);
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
      this.radioButtonLevel1.Margin = new Padding(0);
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
      this.radioButtonLevel2.Margin = new Padding(0);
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
      this.radioButtonLevel3.Margin = new Padding(0);
      this.radioButtonLevel3.Name = "radioButtonLevel3";
      this.radioButtonLevel3.Size = new Size(40, 25);
      this.radioButtonLevel3.TabIndex = 12;
      this.radioButtonLevel3.Text = "+++";
      this.radioButtonLevel3.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonLevel3.UseVisualStyleBackColor = true;
      this.radioButtonLevel3.CheckedChanged += new EventHandler(this.OnRadioButtonsConfidenceCheckedChanged);
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add((Control) this.radioButtonLevel0);
      this.Controls.Add((Control) this.radioButtonLevel1);
      this.Controls.Add((Control) this.radioButtonLevel2);
      this.Controls.Add((Control) this.radioButtonLevel3);
      this.Controls.Add((Control) this.labelConfidence);
      this.Margin = new Padding(0);
      this.Name = nameof (CertaintyControl);
      this.Size = new Size(160, 40);
      this.ResumeLayout(false);
    }
  }
}
