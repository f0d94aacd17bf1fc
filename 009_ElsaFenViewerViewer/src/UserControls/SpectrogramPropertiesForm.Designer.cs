using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls;

partial class SpectrogramPropertiesForm
{
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        GradientTextureProps gradientTexture1 = new GradientTextureProps();
        panel = new System.Windows.Forms.Panel();
        checkBoxIgnoreTimeStamps = new CheckBox();
        panelBandWidth = new System.Windows.Forms.Panel();
        labelBandWidth = new System.Windows.Forms.Label();
        doubleInputBoxBandWidth = new DoubleInputBox();
        labelUnit = new System.Windows.Forms.Label();
        expandableGroupBoxSpectogram = new ViewerGroupBox();
        gradientColorEditorLowerMid = new GradientColorEditor();
        gradientColorEditorUpperMid = new GradientColorEditor();
        gradientColorEditorLow = new GradientColorEditor();
        gradientColorEditorMid = new GradientColorEditor();
        gradientColorEditorHigh = new GradientColorEditor();
        controlContainerGradient = new ViewerGroupBox();
        gradient = new Gradient();
        labelUpperLimit = new System.Windows.Forms.Label();
        doubleInputBoxUpperLimit = new DoubleInputBox();
        panel.SuspendLayout();
        panelBandWidth.SuspendLayout();
        expandableGroupBoxSpectogram.SuspendLayout();
        controlContainerGradient.SuspendLayout();
        SuspendLayout();
        // 
        // panel
        // 
        panel.Controls.Add(checkBoxIgnoreTimeStamps);
        panel.Controls.Add(panelBandWidth);
        panel.Dock = System.Windows.Forms.DockStyle.Top;
        panel.Location = new System.Drawing.Point(10, 40);
        panel.Name = "panel";
        panel.Size = new System.Drawing.Size(426, 35);
        panel.TabIndex = 12;
        // 
        // checkBoxIgnoreTimeStamps
        // 
        checkBoxIgnoreTimeStamps.AutoSize = true;
        checkBoxIgnoreTimeStamps.Location = new System.Drawing.Point(200, 10);
        checkBoxIgnoreTimeStamps.Name = "checkBoxIgnoreTimeStamps";
        checkBoxIgnoreTimeStamps.Size = new System.Drawing.Size(111, 17);
        checkBoxIgnoreTimeStamps.TabIndex = 12;
        checkBoxIgnoreTimeStamps.Text = "Ignore timestamps";
        checkBoxIgnoreTimeStamps.UseVisualStyleBackColor = true;
        checkBoxIgnoreTimeStamps.CheckedChanged += OnCheckBoxIgnoreTimeStampsCheckedChanged;
        // 
        // panelBandWidth
        // 
        panelBandWidth.Controls.Add(labelBandWidth);
        panelBandWidth.Controls.Add(doubleInputBoxBandWidth);
        panelBandWidth.Controls.Add(labelUnit);
        panelBandWidth.Location = new System.Drawing.Point(6, 5);
        panelBandWidth.Name = "panelBandWidth";
        panelBandWidth.Size = new System.Drawing.Size(170, 25);
        panelBandWidth.TabIndex = 11;
        // 
        // labelBandWidth
        // 
        labelBandWidth.BackColor = System.Drawing.Color.Transparent;
        labelBandWidth.Location = new System.Drawing.Point(0, 0);
        labelBandWidth.Name = "labelBandWidth";
        labelBandWidth.Size = new System.Drawing.Size(70, 21);
        labelBandWidth.TabIndex = 0;
        labelBandWidth.Text = "Band width:";
        labelBandWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // doubleInputBoxBandWidth
        // 
        doubleInputBoxBandWidth.AllowNegativeValues = true;
        doubleInputBoxBandWidth.BackColor = SystemColors.Window;
        doubleInputBoxBandWidth.DecimalPlaces = 3;
        doubleInputBoxBandWidth.Location = new System.Drawing.Point(70, 0);
        doubleInputBoxBandWidth.Margin = new Padding(0);
        doubleInputBoxBandWidth.Mode = DoubleInputBoxMode.Double;
        doubleInputBoxBandWidth.Name = "doubleInputBoxBandWidth";
        doubleInputBoxBandWidth.ReadOnly = false;
        doubleInputBoxBandWidth.Size = new Size(60, 21);
        doubleInputBoxBandWidth.TabIndex = 10;
        doubleInputBoxBandWidth.TabStop = false;
        doubleInputBoxBandWidth.TooltipResourceName = null;
        doubleInputBoxBandWidth.UnitString = "";
        doubleInputBoxBandWidth.Value = 0D;
        doubleInputBoxBandWidth.ValueEdited += DoubleInputBoxBandWidthValueEdited;
        // 
        // labelUnit
        // 
        labelUnit.BackColor = System.Drawing.Color.Transparent;
        labelUnit.Location = new System.Drawing.Point(130, 0);
        labelUnit.Name = "labelUnit";
        labelUnit.Size = new System.Drawing.Size(25, 21);
        labelUnit.TabIndex = 5;
        labelUnit.Text = "Hz";
        labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // expandableGroupBoxSpectogram
        // 
        expandableGroupBoxSpectogram.Controls.Add(gradientColorEditorLowerMid);
        expandableGroupBoxSpectogram.Controls.Add(gradientColorEditorUpperMid);
        expandableGroupBoxSpectogram.Controls.Add(gradientColorEditorLow);
        expandableGroupBoxSpectogram.Controls.Add(gradientColorEditorMid);
        expandableGroupBoxSpectogram.Controls.Add(gradientColorEditorHigh);
        expandableGroupBoxSpectogram.Controls.Add(controlContainerGradient);
        expandableGroupBoxSpectogram.Dock = System.Windows.Forms.DockStyle.Top;
        expandableGroupBoxSpectogram.HeaderImage = null;
        expandableGroupBoxSpectogram.Location = new System.Drawing.Point(10, 75);
        expandableGroupBoxSpectogram.Margin = new Padding(0);
        expandableGroupBoxSpectogram.Mode = ContainerMode.Light;
        expandableGroupBoxSpectogram.Name = "expandableGroupBoxSpectogram";
        expandableGroupBoxSpectogram.Padding = new Padding(0);
        expandableGroupBoxSpectogram.Retract = RetractMode.Vertical;
        expandableGroupBoxSpectogram.Retracted = false;
        expandableGroupBoxSpectogram.Size = new System.Drawing.Size(426, 330);
        expandableGroupBoxSpectogram.TabIndex = 13;
        expandableGroupBoxSpectogram.TabStop = false;
        expandableGroupBoxSpectogram.Text = "Spectogram properties";
        // 
        // gradientColorEditorLowerMid
        // 
        gradientColorEditorLowerMid.AllowCut = false;
        gradientColorEditorLowerMid.AutoSize = true;
        gradientColorEditorLowerMid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gradientColorEditorLowerMid.Caption = "Lower Mid";
        gradientColorEditorLowerMid.Color = Color.Red;
        gradientColorEditorLowerMid.Cut = false;
        gradientColorEditorLowerMid.CutText = "Kappen";
        gradientColorEditorLowerMid.DecimalPlaces = 3;
        gradientColorEditorLowerMid.Location = new System.Drawing.Point(120, 205);
        gradientColorEditorLowerMid.Margin = new Padding(0);
        gradientColorEditorLowerMid.Name = "gradientColorEditorLowerMid";
        gradientColorEditorLowerMid.Size = new System.Drawing.Size(300, 50);
        gradientColorEditorLowerMid.TabIndex = 23;
        gradientColorEditorLowerMid.TabStop = false;
        gradientColorEditorLowerMid.Value = 0D;
        gradientColorEditorLowerMid.ColorChanged += GradientColorEditorColorChanged;
        gradientColorEditorLowerMid.ValueChanged += GradientColorEditorValueChanged;
        // 
        // gradientColorEditorUpperMid
        // 
        gradientColorEditorUpperMid.AllowCut = false;
        gradientColorEditorUpperMid.AutoSize = true;
        gradientColorEditorUpperMid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gradientColorEditorUpperMid.Caption = "Upper Mid";
        gradientColorEditorUpperMid.Color = Color.Red;
        gradientColorEditorUpperMid.Cut = false;
        gradientColorEditorUpperMid.CutText = "Kappen";
        gradientColorEditorUpperMid.DecimalPlaces = 3;
        gradientColorEditorUpperMid.Location = new System.Drawing.Point(120, 95);
        gradientColorEditorUpperMid.Margin = new Padding(0);
        gradientColorEditorUpperMid.Name = "gradientColorEditorUpperMid";
        gradientColorEditorUpperMid.Size = new System.Drawing.Size(300, 50);
        gradientColorEditorUpperMid.TabIndex = 22;
        gradientColorEditorUpperMid.TabStop = false;
        gradientColorEditorUpperMid.Value = 0D;
        gradientColorEditorUpperMid.ColorChanged += GradientColorEditorColorChanged;
        gradientColorEditorUpperMid.ValueChanged += GradientColorEditorValueChanged;
        // 
        // gradientColorEditorLow
        // 
        gradientColorEditorLow.AllowCut = true;
        gradientColorEditorLow.AutoSize = true;
        gradientColorEditorLow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gradientColorEditorLow.Caption = "Low";
        gradientColorEditorLow.Color = Color.Red;
        gradientColorEditorLow.Cut = false;
        gradientColorEditorLow.CutText = "Kappen";
        gradientColorEditorLow.DecimalPlaces = 3;
        gradientColorEditorLow.Location = new System.Drawing.Point(120, 260);
        gradientColorEditorLow.Margin = new Padding(0);
        gradientColorEditorLow.Name = "gradientColorEditorLow";
        gradientColorEditorLow.Size = new System.Drawing.Size(300, 50);
        gradientColorEditorLow.TabIndex = 12;
        gradientColorEditorLow.TabStop = false;
        gradientColorEditorLow.Value = 0D;
        gradientColorEditorLow.ColorChanged += GradientColorEditorColorChanged;
        gradientColorEditorLow.CutChanged += GradientColorEditorCutChanged;
        gradientColorEditorLow.ValueChanged += GradientColorEditorValueChanged;
        // 
        // gradientColorEditorMid
        // 
        gradientColorEditorMid.AllowCut = false;
        gradientColorEditorMid.AutoSize = true;
        gradientColorEditorMid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gradientColorEditorMid.Caption = "Mid";
        gradientColorEditorMid.Color = Color.Red;
        gradientColorEditorMid.Cut = false;
        gradientColorEditorMid.CutText = "Kappen";
        gradientColorEditorMid.DecimalPlaces = 3;
        gradientColorEditorMid.Location = new System.Drawing.Point(120, 150);
        gradientColorEditorMid.Margin = new Padding(0);
        gradientColorEditorMid.Name = "gradientColorEditorMid";
        gradientColorEditorMid.Size = new System.Drawing.Size(300, 50);
        gradientColorEditorMid.TabIndex = 11;
        gradientColorEditorMid.TabStop = false;
        gradientColorEditorMid.Value = 0D;
        gradientColorEditorMid.ColorChanged += GradientColorEditorColorChanged;
        gradientColorEditorMid.ValueChanged += GradientColorEditorValueChanged;
        // 
        // gradientColorEditorHigh
        // 
        gradientColorEditorHigh.AllowCut = true;
        gradientColorEditorHigh.AutoSize = true;
        gradientColorEditorHigh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gradientColorEditorHigh.Caption = "High";
        gradientColorEditorHigh.Color = Color.Red;
        gradientColorEditorHigh.Cut = false;
        gradientColorEditorHigh.CutText = "Kappen";
        gradientColorEditorHigh.DecimalPlaces = 3;
        gradientColorEditorHigh.Location = new System.Drawing.Point(120, 40);
        gradientColorEditorHigh.Margin = new Padding(0);
        gradientColorEditorHigh.Name = "gradientColorEditorHigh";
        gradientColorEditorHigh.Size = new System.Drawing.Size(300, 50);
        gradientColorEditorHigh.TabIndex = 10;
        gradientColorEditorHigh.TabStop = false;
        gradientColorEditorHigh.Value = 0D;
        gradientColorEditorHigh.ColorChanged += GradientColorEditorColorChanged;
        gradientColorEditorHigh.CutChanged += GradientColorEditorCutChanged;
        gradientColorEditorHigh.ValueChanged += GradientColorEditorValueChanged;
        // 
        // controlContainerGradient
        // 
        controlContainerGradient.BackColor = Color.Transparent;
        controlContainerGradient.Controls.Add(gradient);
        controlContainerGradient.Controls.Add(labelUpperLimit);
        controlContainerGradient.Controls.Add(doubleInputBoxUpperLimit);
        controlContainerGradient.HeaderImage = null;
        controlContainerGradient.Location = new System.Drawing.Point(5, 20);
        controlContainerGradient.Margin = new Padding(0);
        controlContainerGradient.Mode = ContainerMode.Light;
        controlContainerGradient.Name = "controlContainerGradient";
        controlContainerGradient.Padding = new Padding(0);
        controlContainerGradient.Retract = RetractMode.Vertical;
        controlContainerGradient.Retracted = false;
        controlContainerGradient.Size = new System.Drawing.Size(110, 300);
        controlContainerGradient.TabIndex = 21;
        controlContainerGradient.TabStop = false;
        // 
        // gradient
        // 
        gradient.CutHigh = true;
        gradient.CutLow = true;
        gradientTexture1.BandWidth = 0D;
        gradientTexture1.CutHigh = true;
        gradientTexture1.CutLow = true;
        gradientTexture1.HighColor = Color.Red;
        gradientTexture1.HighLevel = 2D;
        gradientTexture1.IgnoreTimestamps = false;
        gradientTexture1.LowColor = Color.Navy;
        gradientTexture1.LowerLimit = 0D;
        gradientTexture1.LowerMidColor = Color.Empty;
        gradientTexture1.LowerMidLevel = 0D;
        gradientTexture1.LowLevel = 0D;
        gradientTexture1.MidColor = Color.Yellow;
        gradientTexture1.MidLevel = 0D;
        gradientTexture1.UpperLimit = 2D;
        gradientTexture1.UpperMidColor = Color.Empty;
        gradientTexture1.UpperMidLevel = 0D;
        gradient.GradientTextureProps = gradientTexture1;
        gradient.HighColor = Color.Red;
        gradient.HighLevel = 2D;
        gradient.Location = new System.Drawing.Point(5, 60);
        gradient.LowColor = Color.Navy;
        gradient.LowerLimit = 0D;
        gradient.LowerMidColor = Color.Empty;
        gradient.LowerMidLevel = 0D;
        gradient.LowLevel = 0D;
        gradient.MidColor = Color.Yellow;
        gradient.MidLevel = 0D;
        gradient.Name = "gradient";
        gradient.Size = new System.Drawing.Size(100, 235);
        gradient.TabIndex = 17;
        gradient.UpperLimit = 2D;
        gradient.UpperMidColor = Color.Empty;
        gradient.UpperMidLevel = 0D;
        gradient.LevelDrag += GradientLevelDrag;
        // 
        // labelUpperLimit
        // 
        labelUpperLimit.Location = new System.Drawing.Point(5, 20);
        labelUpperLimit.Name = "labelUpperLimit";
        labelUpperLimit.Size = new System.Drawing.Size(100, 15);
        labelUpperLimit.TabIndex = 19;
        labelUpperLimit.Text = "Upper Limit:";
        // 
        // doubleInputBoxUpperLimit
        // 
        doubleInputBoxUpperLimit.AllowNegativeValues = true;
        doubleInputBoxUpperLimit.BackColor = SystemColors.Window;
        doubleInputBoxUpperLimit.DecimalPlaces = 3;
        doubleInputBoxUpperLimit.Location = new System.Drawing.Point(5, 35);
        doubleInputBoxUpperLimit.Margin = new Padding(0);
        doubleInputBoxUpperLimit.Mode = DoubleInputBoxMode.Double;
        doubleInputBoxUpperLimit.Name = "doubleInputBoxUpperLimit";
        doubleInputBoxUpperLimit.ReadOnly = false;
        doubleInputBoxUpperLimit.Size = new Size(100, 21);
        doubleInputBoxUpperLimit.TabIndex = 18;
        doubleInputBoxUpperLimit.TabStop = false;
        doubleInputBoxUpperLimit.TooltipResourceName = null;
        doubleInputBoxUpperLimit.UnitString = "";
        doubleInputBoxUpperLimit.Value = 0D;
        doubleInputBoxUpperLimit.ValueEdited += DoubleInputBoxUpperLimitValueEdited;
        // 
        // SpectrogramPropertiesForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(446, 417);
        Controls.Add(expandableGroupBoxSpectogram);
        Controls.Add(panel);
        ForeColor = Color.FromArgb(23, 23, 23);
        Name = "SpectrogramPropertiesForm";
        Controls.SetChildIndex(panel, 0);
        Controls.SetChildIndex(expandableGroupBoxSpectogram, 0);
        panel.ResumeLayout(false);
        panel.PerformLayout();
        panelBandWidth.ResumeLayout(false);
        expandableGroupBoxSpectogram.ResumeLayout(false);
        expandableGroupBoxSpectogram.PerformLayout();
        controlContainerGradient.ResumeLayout(false);
        ResumeLayout(false);

    }

    #endregion

    private Panel panel;
    private ViewerGroupBox expandableGroupBoxSpectogram;
    private Label labelUpperLimit;
    private DoubleInputBox doubleInputBoxBandWidth;
    private Label labelUnit;
    private Label labelBandWidth;
    private Panel panelBandWidth;
    private ViewerGroupBox controlContainerGradient;
    internal DoubleInputBox doubleInputBoxUpperLimit;
    internal Gradient gradient;
    internal GradientColorEditor gradientColorEditorLow;
    internal GradientColorEditor gradientColorEditorMid;
    internal GradientColorEditor gradientColorEditorHigh;
    private CheckBox checkBoxIgnoreTimeStamps;
    internal GradientColorEditor gradientColorEditorLowerMid;
    internal GradientColorEditor gradientColorEditorUpperMid;
}
