namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    partial class DeviceTreeFilterControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            buttonHide = new System.Windows.Forms.Button();
            checkBoxEnableFilters = new System.Windows.Forms.CheckBox();
            filterControl = new DateFilterControl();
            toolTip = new System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            // 
            // buttonHide
            // 
            buttonHide.BackColor = System.Drawing.Color.Transparent;
            buttonHide.FlatAppearance.BorderSize = 0;
            buttonHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonHide.Location = new System.Drawing.Point(295, 0);
            buttonHide.Margin = new System.Windows.Forms.Padding(0);
            buttonHide.Name = "buttonHide";
            buttonHide.Size = new System.Drawing.Size(20, 20);
            buttonHide.TabIndex = 6;
            buttonHide.TabStop = false;
            buttonHide.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            buttonHide.UseVisualStyleBackColor = false;
            buttonHide.Click += OnButtonHideClick;
            // 
            // checkBoxEnableFilters
            // 
            checkBoxEnableFilters.Margin = new System.Windows.Forms.Padding(0);
            checkBoxEnableFilters.Name = "checkBoxEnableFilters";
            checkBoxEnableFilters.Size = new System.Drawing.Size(200, 17);
            checkBoxEnableFilters.TabIndex = 5;
            checkBoxEnableFilters.Text = "checkBox1";
            checkBoxEnableFilters.UseVisualStyleBackColor = true;
            checkBoxEnableFilters.CheckedChanged += OnCheckBoxEnableFiltersCheckedChanged;
            // 
            // filterControl
            // 
            filterControl.Filterchanged = null;
            filterControl.Location = new System.Drawing.Point(0, 20);
            filterControl.Name = "filterControl";
            filterControl.Size = new System.Drawing.Size(316, 70);
            filterControl.TabIndex = 7;
            // 
            // DeviceTreeFilterControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(filterControl);
            Controls.Add(buttonHide);
            Controls.Add(checkBoxEnableFilters);
            Name = "DeviceTreeFilterControl";
            Size = new System.Drawing.Size(315, 89);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonHide;
        private System.Windows.Forms.CheckBox checkBoxEnableFilters;
        private DateFilterControl filterControl;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
