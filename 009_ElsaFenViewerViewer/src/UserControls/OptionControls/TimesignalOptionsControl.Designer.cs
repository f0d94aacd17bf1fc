using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls;

partial class TimesignalOptionsControl
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.controlContainer = new ControlContainer();
        this.controlContainerCursors = new ControlContainer();
        this.enumComboboxCursorType = new EnumCombobox();
        this.labelDragMode = new System.Windows.Forms.Label();
        this.enumComboboxCursorPlacement = new EnumCombobox();
        this.labelCursorType = new System.Windows.Forms.Label();
        this.controlContainerLoadSignals = new ControlContainer();
        this.checkBoxLoadSignals = new System.Windows.Forms.CheckBox();
        this.numericUpDownLoadSignals = new System.Windows.Forms.NumericUpDown();
        this.controlContainerDisplayTypes = new ControlContainer();
        this.enumComboboxDisplayTypes = new EnumCombobox();
        this.infoControl1 = new InfoControl();
        this.Panel = new InnerPanel();
        this.controlContainer.InnerPanel.SuspendLayout();
        this.controlContainer.SuspendLayout();
        this.controlContainerCursors.InnerPanel.SuspendLayout();
        this.controlContainerCursors.SuspendLayout();
        this.controlContainerLoadSignals.InnerPanel.SuspendLayout();
        this.controlContainerLoadSignals.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoadSignals)).BeginInit();
        this.controlContainerDisplayTypes.InnerPanel.SuspendLayout();
        this.controlContainerDisplayTypes.SuspendLayout();
        this.SuspendLayout();
        // 
        // controlContainer
        // 
        this.controlContainer.DisplayMode = ContainerMode.Heavy;
        this.controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.controlContainer.HeaderHeight = 20;
        this.controlContainer.HeaderImage = null;
        // 
        // controlContainer.Panel
        // 
        this.controlContainer.InnerPanel.BackColor = System.Drawing.SystemColors.Window;
        this.controlContainer.InnerPanel.Controls.Add(this.controlContainerCursors);
        this.controlContainer.InnerPanel.Controls.Add(this.controlContainerLoadSignals);
        this.controlContainer.InnerPanel.Controls.Add(this.controlContainerDisplayTypes);
        this.controlContainer.InnerPanel.Controls.Add(this.infoControl1);
        this.controlContainer.InnerPanel.Location = new System.Drawing.Point(1, 20);
        this.controlContainer.InnerPanel.Name = "Panel";
        this.controlContainer.InnerPanel.Size = new System.Drawing.Size(521, 376);
        this.controlContainer.InnerPanel.TabIndex = 0;
        this.controlContainer.Location = new System.Drawing.Point(0, 0);
        this.controlContainer.Margin = new System.Windows.Forms.Padding(0);
        this.controlContainer.Name = "controlContainer";
        this.controlContainer.PanelPadding = 0;
        this.controlContainer.ParentPadding = 0;
        this.controlContainer.Retract = RetractMode.None;
        this.controlContainer.RetractChange = null;
        this.controlContainer.Retracted = false;
        this.controlContainer.RetractParent = null;
        this.controlContainer.Size = new System.Drawing.Size(523, 397);
        this.controlContainer.TabIndex = 0;
        this.controlContainer.Text = "controlContainer1";
        // 
        // controlContainerCursors
        // 
        this.controlContainerCursors.DisplayMode = ContainerMode.Light;
        this.controlContainerCursors.HeaderHeight = 15;
        this.controlContainerCursors.HeaderImage = null;
        // 
        // controlContainerCursors.Panel
        // 
        this.controlContainerCursors.InnerPanel.Controls.Add(this.enumComboboxCursorType);
        this.controlContainerCursors.InnerPanel.Controls.Add(this.labelDragMode);
        this.controlContainerCursors.InnerPanel.Controls.Add(this.enumComboboxCursorPlacement);
        this.controlContainerCursors.InnerPanel.Controls.Add(this.labelCursorType);
        this.controlContainerCursors.InnerPanel.Location = new System.Drawing.Point(1, 15);
        this.controlContainerCursors.InnerPanel.Name = "Panel";
        this.controlContainerCursors.InnerPanel.Size = new System.Drawing.Size(448, 54);
        this.controlContainerCursors.InnerPanel.TabIndex = 0;
        this.controlContainerCursors.Location = new System.Drawing.Point(30, 200);
        this.controlContainerCursors.Margin = new System.Windows.Forms.Padding(0);
        this.controlContainerCursors.Name = "controlContainerCursors";
        this.controlContainerCursors.PanelPadding = 0;
        this.controlContainerCursors.ParentPadding = 0;
        this.controlContainerCursors.Retract = RetractMode.None;
        this.controlContainerCursors.RetractChange = null;
        this.controlContainerCursors.Retracted = false;
        this.controlContainerCursors.RetractParent = null;
        this.controlContainerCursors.Size = new System.Drawing.Size(450, 70);
        this.controlContainerCursors.TabIndex = 34;
        this.controlContainerCursors.Text = "controlContainer2";
        // 
        // enumComboboxCursorType
        // 
        this.enumComboboxCursorType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.enumComboboxCursorType.LabelSize = 0;
        this.enumComboboxCursorType.LabelText = "";
        this.enumComboboxCursorType.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.enumComboboxCursorType.Location = new System.Drawing.Point(5, 20);
        this.enumComboboxCursorType.Margin = new System.Windows.Forms.Padding(0);
        this.enumComboboxCursorType.Name = "enumComboboxCursorType";
        this.enumComboboxCursorType.SelectedValue = null;
        this.enumComboboxCursorType.Size = new System.Drawing.Size(215, 21);
        this.enumComboboxCursorType.TabIndex = 36;
        // 
        // labelDragMode
        // 
        this.labelDragMode.Location = new System.Drawing.Point(225, 5);
        this.labelDragMode.Name = "labelDragMode";
        this.labelDragMode.Size = new System.Drawing.Size(215, 15);
        this.labelDragMode.TabIndex = 38;
        this.labelDragMode.Text = "label2";
        this.labelDragMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // enumComboboxCursorPlacement
        // 
        this.enumComboboxCursorPlacement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.enumComboboxCursorPlacement.LabelSize = 0;
        this.enumComboboxCursorPlacement.LabelText = "";
        this.enumComboboxCursorPlacement.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.enumComboboxCursorPlacement.Location = new System.Drawing.Point(225, 20);
        this.enumComboboxCursorPlacement.Margin = new System.Windows.Forms.Padding(0);
        this.enumComboboxCursorPlacement.Name = "enumComboboxCursorPlacement";
        this.enumComboboxCursorPlacement.SelectedValue = null;
        this.enumComboboxCursorPlacement.Size = new System.Drawing.Size(215, 21);
        this.enumComboboxCursorPlacement.TabIndex = 35;
        // 
        // labelCursorType
        // 
        this.labelCursorType.Location = new System.Drawing.Point(5, 5);
        this.labelCursorType.Name = "labelCursorType";
        this.labelCursorType.Size = new System.Drawing.Size(215, 15);
        this.labelCursorType.TabIndex = 37;
        this.labelCursorType.Text = "label1";
        this.labelCursorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // controlContainerLoadSignals
        // 
        this.controlContainerLoadSignals.DisplayMode = ContainerMode.Light;
        this.controlContainerLoadSignals.HeaderHeight = 15;
        this.controlContainerLoadSignals.HeaderImage = null;
        // 
        // controlContainerLoadSignals.Panel
        // 
        this.controlContainerLoadSignals.InnerPanel.BackColor = System.Drawing.Color.Transparent;
        this.controlContainerLoadSignals.InnerPanel.Controls.Add(this.checkBoxLoadSignals);
        this.controlContainerLoadSignals.InnerPanel.Controls.Add(this.numericUpDownLoadSignals);
        this.controlContainerLoadSignals.InnerPanel.Location = new System.Drawing.Point(1, 15);
        this.controlContainerLoadSignals.InnerPanel.Name = "Panel";
        this.controlContainerLoadSignals.InnerPanel.Size = new System.Drawing.Size(448, 65);
        this.controlContainerLoadSignals.InnerPanel.TabIndex = 0;
        this.controlContainerLoadSignals.Location = new System.Drawing.Point(30, 55);
        this.controlContainerLoadSignals.Margin = new System.Windows.Forms.Padding(0);
        this.controlContainerLoadSignals.Name = "controlContainerLoadSignals";
        this.controlContainerLoadSignals.PanelPadding = 0;
        this.controlContainerLoadSignals.ParentPadding = 0;
        this.controlContainerLoadSignals.Retract = RetractMode.None;
        this.controlContainerLoadSignals.RetractChange = null;
        this.controlContainerLoadSignals.Retracted = false;
        this.controlContainerLoadSignals.RetractParent = null;
        this.controlContainerLoadSignals.Size = new System.Drawing.Size(450, 81);
        this.controlContainerLoadSignals.TabIndex = 4;
        this.controlContainerLoadSignals.Text = "controlContainer2";
        // 
        // checkBoxLoadSignals
        // 
        this.checkBoxLoadSignals.AutoSize = true;
        this.checkBoxLoadSignals.Location = new System.Drawing.Point(8, 5);
        this.checkBoxLoadSignals.Name = "checkBoxLoadSignals";
        this.checkBoxLoadSignals.Size = new System.Drawing.Size(80, 17);
        this.checkBoxLoadSignals.TabIndex = 1;
        this.checkBoxLoadSignals.Text = "checkBox1";
        this.checkBoxLoadSignals.UseVisualStyleBackColor = true;
        this.checkBoxLoadSignals.CheckedChanged += new System.EventHandler(this.OnCheckBoxLoadSignalsCheckedChanged);
        // 
        // numericUpDownLoadSignals
        // 
        this.numericUpDownLoadSignals.Location = new System.Drawing.Point(8, 28);
        this.numericUpDownLoadSignals.Maximum = new decimal(new int[] { 512, 0, 0, 0 });
        this.numericUpDownLoadSignals.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDownLoadSignals.Name = "numericUpDownLoadSignals";
        this.numericUpDownLoadSignals.Size = new System.Drawing.Size(208, 20);
        this.numericUpDownLoadSignals.TabIndex = 0;
        this.numericUpDownLoadSignals.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // controlContainerDisplayTypes
        // 
        this.controlContainerDisplayTypes.DisplayMode = ContainerMode.Light;
        this.controlContainerDisplayTypes.HeaderHeight = 15;
        this.controlContainerDisplayTypes.HeaderImage = null;
        // 
        // controlContainerDisplayTypes.Panel
        // 
        this.controlContainerDisplayTypes.InnerPanel.BackColor = System.Drawing.Color.Transparent;
        this.controlContainerDisplayTypes.InnerPanel.Controls.Add(this.enumComboboxDisplayTypes);
        this.controlContainerDisplayTypes.InnerPanel.Location = new System.Drawing.Point(1, 15);
        this.controlContainerDisplayTypes.InnerPanel.Name = "Panel";
        this.controlContainerDisplayTypes.InnerPanel.Size = new System.Drawing.Size(448, 39);
        this.controlContainerDisplayTypes.InnerPanel.TabIndex = 0;
        this.controlContainerDisplayTypes.Location = new System.Drawing.Point(30, 140);
        this.controlContainerDisplayTypes.Margin = new System.Windows.Forms.Padding(0);
        this.controlContainerDisplayTypes.Name = "controlContainerDisplayTypes";
        this.controlContainerDisplayTypes.PanelPadding = 0;
        this.controlContainerDisplayTypes.ParentPadding = 0;
        this.controlContainerDisplayTypes.Retract = RetractMode.None;
        this.controlContainerDisplayTypes.RetractChange = null;
        this.controlContainerDisplayTypes.Retracted = false;
        this.controlContainerDisplayTypes.RetractParent = null;
        this.controlContainerDisplayTypes.Size = new System.Drawing.Size(450, 55);
        this.controlContainerDisplayTypes.TabIndex = 3;
        this.controlContainerDisplayTypes.Text = "controlContainer2";
        // 
        // enumComboboxDisplayTypes
        // 
        this.enumComboboxDisplayTypes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.enumComboboxDisplayTypes.LabelSize = 0;
        this.enumComboboxDisplayTypes.LabelText = "";
        this.enumComboboxDisplayTypes.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.enumComboboxDisplayTypes.Location = new System.Drawing.Point(5, 5);
        this.enumComboboxDisplayTypes.Margin = new System.Windows.Forms.Padding(0);
        this.enumComboboxDisplayTypes.Name = "enumComboboxDisplayTypes";
        this.enumComboboxDisplayTypes.SelectedValue = null;
        this.enumComboboxDisplayTypes.Size = new System.Drawing.Size(208, 21);
        this.enumComboboxDisplayTypes.TabIndex = 4;
        // 
        // infoControl1
        // 
        this.infoControl1.Location = new System.Drawing.Point(30, 5);
        this.infoControl1.Name = "infoControl1";
        this.infoControl1.Size = new System.Drawing.Size(450, 45);
        this.infoControl1.TabIndex = 0;
        this.infoControl1.TextResource = "";
        // 
        // Panel
        // 
        this.Panel.Location = new System.Drawing.Point(1, 15);
        this.Panel.Name = "Panel";
        this.Panel.Size = new System.Drawing.Size(448, 54);
        this.Panel.TabIndex = 0;
        // 
        // TimesignalOptionsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.Controls.Add(this.controlContainer);
        this.Name = "TimesignalOptionsControl";
        this.Size = new System.Drawing.Size(523, 397);
        this.controlContainer.InnerPanel.ResumeLayout(false);
        this.controlContainer.ResumeLayout(false);
        this.controlContainerCursors.InnerPanel.ResumeLayout(false);
        this.controlContainerCursors.ResumeLayout(false);
        this.controlContainerLoadSignals.InnerPanel.ResumeLayout(false);
        this.controlContainerLoadSignals.InnerPanel.PerformLayout();
        this.controlContainerLoadSignals.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoadSignals)).EndInit();
        this.controlContainerDisplayTypes.InnerPanel.ResumeLayout(false);
        this.controlContainerDisplayTypes.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private ControlContainer controlContainer;
    private InfoControl infoControl1;
    private ControlContainer controlContainerDisplayTypes;
    private EnumCombobox enumComboboxDisplayTypes;
    private ControlContainer controlContainerLoadSignals;
    private System.Windows.Forms.NumericUpDown numericUpDownLoadSignals;
    private System.Windows.Forms.CheckBox checkBoxLoadSignals;
    private ControlContainer controlContainerCursors;
    private EnumCombobox enumComboboxCursorType;
    private System.Windows.Forms.Label labelDragMode;
    private EnumCombobox enumComboboxCursorPlacement;
    private System.Windows.Forms.Label labelCursorType;
    private InnerPanel Panel;
}
