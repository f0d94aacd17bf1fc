/*
 * Borderless license form whose title and info text come from caller-supplied getter delegates,
 * with one button for importing a subscription file. The import reads the chosen file's bytes,
 * stores them as the license in the global options and refreshes the license status. It closes the
 * form if the application may now run; otherwise it re-runs the text getters and reports failure.
 * Any exception in that step is logged and reported as a file access error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using Strings = ElsaFen.LibInternal.Globalization.Strings;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Implements a license handling <see cref="Form"/>.
    /// </summary>
    public class FormLicense : NuFormGlobalization
    {

        private IOpenFileDialog openFileDialog;
        private Label labelInfo;
        private Controls.PrimaryButton buttonOpenSubscription;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormLicense"/> class.
        /// </summary>
        public FormLicense()
        {
            this.InitializeComponent();
            this.MakeBorderless();
        }

        /// <summary>
        /// Evaluated on each SetResources call, so the title can change after a failed import; with
        /// no getter the text is null.
        /// </summary>
        public Func<string> TitleGetter { get; set; }

        public Func<string> InfoTextGetter { get; set; }

        /// <summary>
        /// Creates an OpenFileDialogContainer lazily on first use unless one was assigned through
        /// the setter.
        /// </summary>
        protected IOpenFileDialog OpenFileDialog
        {
            get => this.openFileDialog ?? (this.openFileDialog = new OpenFileDialogContainer());
            set => this.openFileDialog = value;
        }

        protected override void SetResources()
        {
            base.SetResources();
            
            this.Text = this.TitleGetter?.Invoke();
            this.labelInfo.Text = this.InfoTextGetter?.Invoke();
            this.Icon = ImageResourceHelper.ApplicationIcon;
            this.buttonOpenSubscription.Text = Strings.ViewerImportSubscriptionFile + "...";
            
        }


        private void OnButtonLoadLicenseClick(object sender, EventArgs e)
        {
            this.OpenFileDialog.Multiselect = false;
            this.OpenFileDialog.RestoreDirectory = true;
            this.OpenFileDialog.Filter = Strings.ViewerSubscriptionFileFilter;
            this.OpenFileDialog.Title = Strings.ViewerImportSubscriptionFile;
            // Continues only when OpenDialog returns true.
            if(this.OpenFileDialog.OpenDialog())
            {
                try
                {
                    byte[] license = System.IO.File.ReadAllBytes(this.OpenFileDialog.FileName);
                    // The bytes are stored before the status is checked, so a file that fails the
                    // check still remains in the options.
                    Options.Options.Instance.License = license;
                    ViewerLicense.RefreshLicenseStatus();
                    if(ViewerLicense.ApplicationCanRun)
                    {
                        MessageBoxContainer.Show(() => Strings.ViewerSubscriptionFileImportSuccess);
                        this.Close();
                    }
                    else
                    {
                        // Re-invokes the title and info getters after the status refresh, so their
                        // texts are evaluated against the new status.
                        this.SetResources();
                        MessageBoxContainer.Show(() => Strings.ViewerSubscriptionFileImportFail);
                    }
                }
                catch(Exception exception)
                {
                    GlobalChangeDelegator.Instance.LogException(exception, exception.Message, true);
                    // Read and status errors alike end here, reported with the generic file access
                    // message.
                    MessageBoxContainer.Show(() => Strings.ErrorFileAccess, () => Strings.Error, MessageBoxButtons.OK);
                }
            }
        }

        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonOpenSubscription = new ElsaFen.Viewer.Viewer.Controls.PrimaryButton();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.Location = new System.Drawing.Point(55, 120);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(455, 100);
            this.labelInfo.TabIndex = 10;
            this.labelInfo.Text = "label1";
            // 
            // buttonOpenSubscription
            // 
            this.buttonOpenSubscription.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Primary;
            this.buttonOpenSubscription.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOpenSubscription.Location = new System.Drawing.Point(155, 260);
            this.buttonOpenSubscription.Name = "buttonOpenSubscription";
            this.buttonOpenSubscription.Size = new System.Drawing.Size(265, 25);
            this.buttonOpenSubscription.TabIndex = 11;
            this.buttonOpenSubscription.Text = "##Import my subscription file...";
            this.buttonOpenSubscription.UseVisualStyleBackColor = true;
            this.buttonOpenSubscription.Click += new System.EventHandler(this.OnButtonLoadLicenseClick);
            // 
            // FormLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(580, 411);
            this.Controls.Add(this.buttonOpenSubscription);
            this.Controls.Add(this.labelInfo);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(177)))), ((int)(((byte)(180)))));
            this.Name = "FormLicense";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.labelInfo, 0);
            this.Controls.SetChildIndex(this.buttonOpenSubscription, 0);
            this.ResumeLayout(false);

        }
    }
}
