using ElsaFen.LibInternal.Globalization;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Describes the NameInputControl usercontrol and defines its visual layout and behavior.
    /// </summary>
    partial class NameInputControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Methods

        #region Initialization

        /// <summary>
        /// Intialization of the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameControlManufacturer = new ElsaFen.Viewer.Viewer.UserControls.NameControl();
            this.OkCancelButtons = new OkCancel();
            this.PanelAlignTop = new System.Windows.Forms.Panel();
            this.PanelAlignTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameControlManufacturer
            // 
            this.NameControlManufacturer.AutoSizeMode =
                System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NameControlManufacturer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NameControlManufacturer.ErrorText = string.Empty;
            this.NameControlManufacturer.Label = string.Empty;
            this.NameControlManufacturer.Location = new System.Drawing.Point(0, 5);
            this.NameControlManufacturer.Name = "NameControlManufacturer";
            this.NameControlManufacturer.ReserveSpaceForErrorIcon = true;
            this.NameControlManufacturer.Size = new System.Drawing.Size(480, 40);
            this.NameControlManufacturer.TabIndex = 0;
            this.NameControlManufacturer.Title = "Text über \"Title\" zuweisen";
            this.NameControlManufacturer.Value = string.Empty;
            // 
            // OkCancelButtons
            // 
            this.OkCancelButtons.BackColor = System.Drawing.Color.Transparent;
            this.OkCancelButtons.ButtonCancelIsNo = false;
            this.OkCancelButtons.ButtonOkIsYes = false;
            this.OkCancelButtons.DialogResultButtonOk =
                System.Windows.Forms.DialogResult.OK;
            this.OkCancelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OkCancelButtons.EnableButtonCancel = true;
            this.OkCancelButtons.EnableButtonHelp = true; this.OkCancelButtons.EnableButtonOk = true;
            this.OkCancelButtons.Location = new System.Drawing.Point(0, 47);
            this.OkCancelButtons.Name = "OkCancelButtons";
            this.OkCancelButtons.ShowButtonCancel = true;
            this.OkCancelButtons.ShowButtonHelp = true;
            this.OkCancelButtons.ShowButtonOk = true;
            this.OkCancelButtons.Size = new System.Drawing.Size(480, 25);
            this.OkCancelButtons.TabIndex = 1;
            this.OkCancelButtons.TextButtonCancel = "Abbrechen";
            this.OkCancelButtons.TextButtonHelp = "Hilfe";
            this.OkCancelButtons.TextButtonOk = "OK";
            // 
            // PanelAlignTop
            // 
            this.PanelAlignTop.Controls.Add(this.NameControlManufacturer);
            this.PanelAlignTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelAlignTop.Location = new System.Drawing.Point(0, 0);
            this.PanelAlignTop.Name = "PanelAlignTop";
            this.PanelAlignTop.Size = new System.Drawing.Size(480, 45);
            this.PanelAlignTop.TabIndex = 2;
            // 
            // NameInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.OkCancelButtons);
            this.Controls.Add(this.PanelAlignTop);
            this.Name = "NameInputControl";
            this.Size = new System.Drawing.Size(480, 87);
            this.PanelAlignTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Initialization

        #endregion Methods

        #region Fields

        internal OkCancel OkCancelButtons;
        public NameControl NameControlManufacturer;

        /// <summary>
        /// Used to center/align the vertical center of the label control with the fields next to it.
        /// </summary>
        private Panel PanelAlignTop;

        #endregion Fields
    }
}
