namespace ElsaFen.Viewer.Viewer.UserControls
{
    partial class EnumCombobox
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox combobox;
        private System.Windows.Forms.Label label;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.combobox = new System.Windows.Forms.ComboBox();
            this.label = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.combobox);
            this.panel1.Controls.Add(this.label);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 23);
            this.panel1.TabIndex = 0;
            // 
            // combobox
            // 
            this.combobox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox.Location = new System.Drawing.Point(90, 0);
            this.combobox.Name = "combobox";
            this.combobox.Size = new System.Drawing.Size(364, 21);
            this.combobox.TabIndex = 19;
            this.combobox.SelectedIndexChanged += new System.EventHandler(this.UltraComboEditorWindowSelectionChanged);
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(90, 23);
            this.label.TabIndex = 18;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EnumCombobox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EnumCombobox";
            this.Size = new System.Drawing.Size(454, 23);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
