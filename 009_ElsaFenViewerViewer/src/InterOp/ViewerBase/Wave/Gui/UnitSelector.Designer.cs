namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Let user select an unit to scale.
    /// </summary>
    public partial class UnitSelector
    {
        private UserControls.OkCancel okCancel1;
        private System.Windows.Forms.ComboBox comboBoxUnitType;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.Label labelUnitType;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelScale;
        private UserControls.DoubleInputBox doubleInputBoxScale;
        private System.Windows.Forms.Label label1;

        private void InitializeComponent()
        {
            this.okCancel1 = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.comboBoxUnitType = new System.Windows.Forms.ComboBox();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.labelUnitType = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelScale = new System.Windows.Forms.Label();
            this.doubleInputBoxScale = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.Transparent;
            this.okCancel1.ButtonCancelIsNo = false;
            this.okCancel1.ButtonOkIsYes = false;
            this.okCancel1.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.EnableButtonCancel = true;
            this.okCancel1.EnableButtonHelp = true;
            this.okCancel1.EnableButtonOk = true;
            this.okCancel1.Location = new System.Drawing.Point(0, 110);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.ShowButtonCancel = true;
            this.okCancel1.ShowButtonHelp = true;
            this.okCancel1.ShowButtonOk = true;
            this.okCancel1.Size = new System.Drawing.Size(451, 25);
            this.okCancel1.TabIndex = 0;
            this.okCancel1.TextButtonCancel = "Abbrechen";
            this.okCancel1.TextButtonHelp = "Hilfe";
            this.okCancel1.TextButtonOk = "OK";
            // 
            // comboBoxUnitType
            // 
            this.comboBoxUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitType.FormattingEnabled = true;
            this.comboBoxUnitType.Location = new System.Drawing.Point(33, 59);
            this.comboBoxUnitType.Name = "comboBoxUnitType";
            this.comboBoxUnitType.Size = new System.Drawing.Size(186, 21);
            this.comboBoxUnitType.TabIndex = 1;
            this.comboBoxUnitType.SelectedValueChanged += new System.EventHandler(this.ComboBoxUnitTypeSelectedValueChanged);
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Location = new System.Drawing.Point(225, 59);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.comboBoxUnit.Size = new System.Drawing.Size(102, 21);
            this.comboBoxUnit.TabIndex = 2;
            // 
            // labelUnitType
            // 
            this.labelUnitType.AutoSize = true;
            this.labelUnitType.Location = new System.Drawing.Point(30, 43);
            this.labelUnitType.Name = "labelUnitType";
            this.labelUnitType.Size = new System.Drawing.Size(68, 13);
            this.labelUnitType.TabIndex = 3;
            this.labelUnitType.Text = "Einheitentyp:";
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(222, 43);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(42, 13);
            this.labelUnit.TabIndex = 4;
            this.labelUnit.Text = "Einheit:";
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new System.Drawing.Point(342, 43);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(69, 13);
            this.labelScale.TabIndex = 5;
            this.labelScale.Text = "Skalierfaktor:";
            // 
            // doubleInputBoxScale
            // 
            this.doubleInputBoxScale.AllowNegativeValues = false;
            this.doubleInputBoxScale.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxScale.DecimalPlaces = 3;
            this.doubleInputBoxScale.Location = new System.Drawing.Point(345, 59);
            this.doubleInputBoxScale.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxScale.Mode = LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBoxScale.Name = "doubleInputBoxScale";
            this.doubleInputBoxScale.ReadOnly = false;
            this.doubleInputBoxScale.Size = new System.Drawing.Size(66, 21);
            this.doubleInputBoxScale.TabIndex = 6;
            this.doubleInputBoxScale.TooltipResourceName = null;
            this.doubleInputBoxScale.UnitString = string.Empty;
            this.doubleInputBoxScale.Value = 1D;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Wählen Sie bitte die Einheit, in der die Messdaten vorliegen!";
            // 
            // UnitSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(451, 150);
            this.Controls.Add(this.comboBoxUnitType);
            this.Controls.Add(this.comboBoxUnit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.doubleInputBoxScale);
            this.Controls.Add(this.labelScale);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.labelUnitType);
            this.Controls.Add(this.okCancel1);
            this.Name = "UnitSelector";
            this.Text = "Einheit wählen...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
