namespace ElsaFen.Viewer.Viewer.UserControls
{
    partial class FactoryDefaultsControl
    {
        private ControlContainer controlContainer1;
        private ElsaFen.Viewer.Viewer.Controls.SecondaryButton buttonResetToFactory;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.controlContainer1 = new ControlContainer();
            this.buttonResetToFactory = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.controlContainer1.InnerPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainer1
            // 
            this.controlContainer1.BackColor = System.Drawing.Color.Transparent;
            this.controlContainer1.DisplayMode = default(ElsaFen.LibInternal.Basics.Enumerations.ContainerMode);
            this.controlContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer1.HeaderHeight = 15;
            this.controlContainer1.HeaderImage = null;
            this.controlContainer1.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.controlContainer1.InnerPanel.Controls.Add(this.buttonResetToFactory);
            this.controlContainer1.InnerPanel.Location = new System.Drawing.Point(1, 15);
            this.controlContainer1.InnerPanel.Name = "Panel";
            this.controlContainer1.InnerPanel.Size = new System.Drawing.Size(448, 55);
            this.controlContainer1.InnerPanel.TabIndex = 0;
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.PanelPadding = 0;
            this.controlContainer1.ParentPadding = 0;
            this.controlContainer1.Retract = default(ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode);
            this.controlContainer1.RetractChange = null;
            this.controlContainer1.Retracted = false;
            this.controlContainer1.RetractParent = null;
            this.controlContainer1.Size = new System.Drawing.Size(450, 71);
            this.controlContainer1.TabIndex = 0;
            // 
            // buttonResetToFactory
            // 
            this.buttonResetToFactory.Location = new System.Drawing.Point(71, 13);
            this.buttonResetToFactory.Name = "buttonResetToFactory";
            this.buttonResetToFactory.Size = new System.Drawing.Size(287, 25);
            this.buttonResetToFactory.TabIndex = 0;
            this.buttonResetToFactory.Text = "Reset all user settings to default";
            this.buttonResetToFactory.UseVisualStyleBackColor = true;
            this.buttonResetToFactory.Click += new System.EventHandler(this.ButtonResetToFactoryClick);
            // 
            // FactoryDefaultsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.controlContainer1);
            this.Name = "FactoryDefaultsControl";
            this.Size = new System.Drawing.Size(450, 71);
            this.controlContainer1.InnerPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
