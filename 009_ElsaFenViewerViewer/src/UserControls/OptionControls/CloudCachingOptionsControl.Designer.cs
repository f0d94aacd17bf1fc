namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls {
    public partial class CloudCachingOptionsControl {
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cacheTimesignalsControlContainer = new ElsaFen.Viewer.Viewer.UserControls.ControlContainer();
            this.labelHigherRange = new System.Windows.Forms.Label();
            this.cacheMemoryTextBox = new System.Windows.Forms.TextBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelLowerRange = new System.Windows.Forms.Label();
            this.labelSliderHeader = new System.Windows.Forms.Label();
            this.fileDirPicker = new FileDirPicker();
            this.cacheMemoryTrackBar = new System.Windows.Forms.TrackBar();
            this.cacheTimesignalsCheckBox = new System.Windows.Forms.CheckBox();
            this.controlContainer1 = new ElsaFen.Viewer.Viewer.UserControls.ControlContainer();
            this.infoControl1 = new ElsaFen.Viewer.Viewer.UserControls.InfoControl();
            this.cacheTimesignalsControlContainer.InnerPanel.SuspendLayout();
            this.cacheTimesignalsControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cacheMemoryTrackBar)).BeginInit();
            this.controlContainer1.InnerPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cacheTimesignalsControlContainer
            // 
            this.cacheTimesignalsControlContainer.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.cacheTimesignalsControlContainer.HeaderHeight = 15;
            this.cacheTimesignalsControlContainer.HeaderImage = null;
            // 
            // cacheTimesignalsControlContainer.InnerPanel
            // 
            this.cacheTimesignalsControlContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.labelHigherRange);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.cacheMemoryTextBox);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.labelUnit);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.labelLowerRange);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.labelSliderHeader);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.fileDirPicker);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.cacheMemoryTrackBar);
            this.cacheTimesignalsControlContainer.InnerPanel.Controls.Add(this.cacheTimesignalsCheckBox);
            this.cacheTimesignalsControlContainer.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.cacheTimesignalsControlContainer.InnerPanel.Name = "Panel";
            this.cacheTimesignalsControlContainer.InnerPanel.Size = new System.Drawing.Size(448, 140);
            this.cacheTimesignalsControlContainer.InnerPanel.TabIndex = 0;
            this.cacheTimesignalsControlContainer.Location = new System.Drawing.Point(30, 55);
            this.cacheTimesignalsControlContainer.Margin = new System.Windows.Forms.Padding(0);
            this.cacheTimesignalsControlContainer.Name = "cacheTimesignalsControlContainer";
            this.cacheTimesignalsControlContainer.PanelPadding = 0;
            this.cacheTimesignalsControlContainer.ParentPadding = 0;
            this.cacheTimesignalsControlContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.cacheTimesignalsControlContainer.RetractChange = null;
            this.cacheTimesignalsControlContainer.Retracted = false;
            this.cacheTimesignalsControlContainer.RetractParent = null;
            this.cacheTimesignalsControlContainer.Size = new System.Drawing.Size(450, 161);
            this.cacheTimesignalsControlContainer.TabIndex = 2;
            this.cacheTimesignalsControlContainer.Text = "controlContainer2";
            // 
            // labelHigherRange
            // 
            this.labelHigherRange.Location = new System.Drawing.Point(312, 113);
            this.labelHigherRange.Name = "labelHigherRange";
            this.labelHigherRange.Size = new System.Drawing.Size(35, 13);
            this.labelHigherRange.TabIndex = 7;
            this.labelHigherRange.Text = "|";
            this.labelHigherRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cacheMemoryTextBox
            // 
            this.cacheMemoryTextBox.Location = new System.Drawing.Point(349, 81);
            this.cacheMemoryTextBox.Name = "cacheMemoryTextBox";
            this.cacheMemoryTextBox.Size = new System.Drawing.Size(30, 20);
            this.cacheMemoryTextBox.TabIndex = 0;
            this.cacheMemoryTextBox.TextChanged += new System.EventHandler(this.OnCacheMemoryTextBoxTextChanged);
            this.cacheMemoryTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCacheMemoryTextBoxKeyDown);
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(391, 81);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(30, 20);
            this.labelUnit.TabIndex = 6;
            this.labelUnit.Text = "label3";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLowerRange
            // 
            this.labelLowerRange.Location = new System.Drawing.Point(17, 113);
            this.labelLowerRange.Name = "labelLowerRange";
            this.labelLowerRange.Size = new System.Drawing.Size(35, 13);
            this.labelLowerRange.TabIndex = 5;
            this.labelLowerRange.Text = "|";
            this.labelLowerRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSliderHeader
            // 
            this.labelSliderHeader.AutoSize = true;
            this.labelSliderHeader.Location = new System.Drawing.Point(17, 65);
            this.labelSliderHeader.Name = "labelSliderHeader";
            this.labelSliderHeader.Size = new System.Drawing.Size(35, 13);
            this.labelSliderHeader.TabIndex = 4;
            this.labelSliderHeader.Text = "label1";
            // 
            // fileDirPicker
            // 
            this.fileDirPicker.DefaultExtension = "";
            this.fileDirPicker.DialogTitle = "";
            this.fileDirPicker.Filter = "";
            this.fileDirPicker.InitialDir = ".";
            this.fileDirPicker.Location = new System.Drawing.Point(20, 25);
            this.fileDirPicker.Margin = new System.Windows.Forms.Padding(0);
            this.fileDirPicker.Name = "fileDirPicker";
            this.fileDirPicker.PickedName = "";
            this.fileDirPicker.PickMode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.PickMode.OpenFile;
            this.fileDirPicker.Size = new System.Drawing.Size(400, 40);
            this.fileDirPicker.TabIndex = 3;
            // 
            // cacheMemoryTrackBar
            // 
            this.cacheMemoryTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.cacheMemoryTrackBar.LargeChange = 10;
            this.cacheMemoryTrackBar.Location = new System.Drawing.Point(20, 81);
            this.cacheMemoryTrackBar.Name = "cacheMemoryTrackBar";
            this.cacheMemoryTrackBar.Size = new System.Drawing.Size(323, 45);
            this.cacheMemoryTrackBar.TabIndex = 2;
            this.cacheMemoryTrackBar.TickFrequency = 10;
            this.cacheMemoryTrackBar.Scroll += new System.EventHandler(this.OnCacheMemoryTrackBarScroll);
            // 
            // cacheTimesignalsCheckBox
            // 
            this.cacheTimesignalsCheckBox.AutoSize = true;
            this.cacheTimesignalsCheckBox.Location = new System.Drawing.Point(5, 5);
            this.cacheTimesignalsCheckBox.Name = "cacheTimesignalsCheckBox";
            this.cacheTimesignalsCheckBox.Size = new System.Drawing.Size(80, 17);
            this.cacheTimesignalsCheckBox.TabIndex = 0;
            this.cacheTimesignalsCheckBox.Text = "checkBox1";
            this.cacheTimesignalsCheckBox.UseVisualStyleBackColor = true;
            this.cacheTimesignalsCheckBox.CheckedChanged += new System.EventHandler(this.OnCacheTimesignalsCheckBoxCheckedChanged);
            // 
            // controlContainer1
            // 
            this.controlContainer1.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Heavy;
            this.controlContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer1.HeaderHeight = 20;
            this.controlContainer1.HeaderImage = null;
            // 
            // controlContainer1.InnerPanel
            // 
            this.controlContainer1.InnerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.controlContainer1.InnerPanel.Controls.Add(this.infoControl1);
            this.controlContainer1.InnerPanel.Controls.Add(this.cacheTimesignalsControlContainer);
            this.controlContainer1.InnerPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.controlContainer1.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.controlContainer1.InnerPanel.Name = "Panel";
            this.controlContainer1.InnerPanel.Size = new System.Drawing.Size(535, 469);
            this.controlContainer1.InnerPanel.TabIndex = 0;
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.PanelPadding = 0;
            this.controlContainer1.ParentPadding = 0;
            this.controlContainer1.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer1.RetractChange = null;
            this.controlContainer1.Retracted = false;
            this.controlContainer1.RetractParent = null;
            this.controlContainer1.Size = new System.Drawing.Size(537, 490);
            this.controlContainer1.TabIndex = 3;
            this.controlContainer1.Text = "controlContainer1";
            // 
            // infoControl1
            // 
            this.infoControl1.Location = new System.Drawing.Point(30, 5);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(450, 45);
            this.infoControl1.TabIndex = 3;
            this.infoControl1.TextResource = "";
            // 
            // CloudCachingOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.controlContainer1);
            this.Name = "CloudCachingOptionsControl";
            this.Size = new System.Drawing.Size(537, 490);
            this.cacheTimesignalsControlContainer.InnerPanel.ResumeLayout(false);
            this.cacheTimesignalsControlContainer.InnerPanel.PerformLayout();
            this.cacheTimesignalsControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cacheMemoryTrackBar)).EndInit();
            this.controlContainer1.InnerPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlContainer cacheTimesignalsControlContainer;
        private System.Windows.Forms.Label labelHigherRange;
        private System.Windows.Forms.TextBox cacheMemoryTextBox;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelLowerRange;
        private System.Windows.Forms.Label labelSliderHeader;
        private FileDirPicker fileDirPicker;
        private System.Windows.Forms.TrackBar cacheMemoryTrackBar;
        private System.Windows.Forms.CheckBox cacheTimesignalsCheckBox;
        private ControlContainer controlContainer1;
        private InfoControl infoControl1;
    }
}
