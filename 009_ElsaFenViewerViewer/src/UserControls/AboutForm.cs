/*
 * Shows an about dialog with version, contact links, license status, and buttons that launch
 * system tools, list open-source license texts, or import a subscription file. SetResources fills
 * the captions from localized Strings and then calls SetLicenseInfo, which copies ViewerLicense
 * state into the license panels; SetLicenseInfo runs again after an import. Tool buttons and link
 * clicks all go through RunProcess, which starts the target via ProcessHelper and shows the error
 * text if starting fails. ProcessHelper and OpenFileDialog are created lazily on first read, so
 * any replacement must be assigned before the first click that uses it. Importing stores the file
 * bytes in the shared Options instance, refreshes the license and, when the application can run,
 * saves options and relaunches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// SetResources overrides a base-class hook and is not called anywhere in this class, so the
    /// base class decides when the captions and license labels are filled.
    /// </summary>
    public class AboutForm : NuFormGlobalization, IAboutForm
    {
        #region ---Variables---

        /// <summary>
        /// Backing field for ProcessHelper; it stays null until the property is first read or
        /// assigned.
        /// </summary>
        private IProcess processHelper;
        private IOpenFileDialog openFileDialog;

        private Label labelVersion;
        private Label labelCopyright;
        private Controls.SecondaryButton buttonSystemInfo;
        private Controls.SecondaryButton buttonDxInfo;
        private Controls.SecondaryButton buttonLicenses;
        private Label labelGeneral;
        private LinkLabel linkLabelWebsite;
        private Label labelWebsite;
        private Label labelCompany;
        private Label labelPhoneGeneral;
        private Label labelMailGeneral;
        private Label labelPhonenumber;
        private LinkLabel linkLabelGeneralMail;
        private Label labelSupport;
        private LinkLabel linkLabelMailSupport;
        private Label labelMailSupport;
        private Label labelProduct;
        private Panel panelDemo;
        private Label labelTrialDaysLeft;
        private Label labelLicenseInfo;
        private Label labelUnlicensed;
        private Panel panelLicensed;
        private Label labelValidUntil;
        private Label labelLicenseExpiryDate;
        private Label labelLicenseCustomer;
        private Label labelLicensedTo;
        private Label labelLicensee;
        private Label labelOptime;
        private Label labeloptimewebsite;
        private LinkLabel linkLabelOptime;
        private Controls.PrimaryButton buttonOpenSubscription;
        private Label labelId;
        private Panel panelLicense;
        private Label labelLicenseId;

        #endregion ---Variables---

        #region ---Constructor---

        public AboutForm()
        {
            InitializeComponent();

            // This visibility is decided once, at construction, and is not checked again after a
            // subscription import.
            panelLicense.Visible = ViewerLicense.ShowLicenseInfo;

            MakeBorderless();
        }

        #endregion ---Constructor---

        #region ---Properties---

        public string AboutText { get; set; }
        public IProcess ProcessHelper
        {
            get
            {
                // The ?? assignment creates the default helper on first read and reuses it
                // afterwards; assigning null makes the next read create a fresh one.
                return processHelper ?? (processHelper = new ProcessHelper());
            }
            set { processHelper = value; }
        }

        public IOpenFileDialog OpenFileDialog
        {
            get
            {
                return openFileDialog ?? (openFileDialog = new OpenFileDialogContainer());
            }
            set { openFileDialog = value; }
        }

        #endregion ---Properties---

        #region ---Methods---

        /// <summary>
        /// For a top-level form, Location is in screen coordinates, so the point is used directly
        /// as the form's top-left corner.
        /// </summary>
        public void SetLocation(Point mousePos)
        {
            Location = mousePos;
        }

        /// <summary>
        /// Declared with new, so it hides the base member: a call made through a base-class
        /// reference reaches the base version, not this one.
        /// </summary>
        public new void CloseView()
        {
            Close();
        }

        #endregion ---Methods---

        #region -- Event Handling --

        override protected void SetResources()
        {
            base.SetResources();
            Text = Strings.InfoFor;
            labelProduct.Text = AboutText;
            labelVersion.Text = $"{Strings.CaptionComponentApplicationVersion}{Strings.Colon} {Assembly.GetExecutingAssembly().GetName().Version}";

            labelCompany.Text = Strings.CaptionComponentPublisherInfoName;
            labelWebsite.Text = Strings.CaptionComponentPublisherInfoUrl + Strings.Colon;
            linkLabelWebsite.Text = Strings.ActionComponentPublisherInfoUrl;

            labelGeneral.Text = Strings.CaptionComponentContactInfo;
            labelPhoneGeneral.Text = Strings.CaptionComponentContactInfoPhone + Strings.Colon;
            labelPhonenumber.Text = Strings.CaptionComponentContactInfoPhoneNumber;
            labelMailGeneral.Text = Strings.CaptionComponentContactInfoMail + Strings.Colon;
            linkLabelGeneralMail.Text = Strings.CaptionComponentContactInfoMailAddress;

            labelSupport.Text = Strings.CaptionComponentContactCustomerSupport;
            labelMailSupport.Text = Strings.CaptionComponentPublisherInfoUrl + Strings.Colon;
            linkLabelMailSupport.Text = Strings.CaptionComponentContactCustomerSupportMailAddress;

            labelOptime.Text = Strings.ProductInformation;
            labeloptimewebsite.Text = Strings.CaptionComponentPublisherInfoUrl + Strings.Colon;
            linkLabelOptime.Text = Strings.OptimeWebsite;
            labelCopyright.Text = Strings.CopyRight;

            labelLicensedTo.Text = Strings.LicensedTo;
            labelLicenseId.Text = Strings.ViewerSubscriptionId;
            labelLicenseExpiryDate.Text = Strings.LicenseValidUntil;
            labelLicenseInfo.Text = Strings.LicenseInformation;
            labelUnlicensed.Text = Strings.UnregisteredTrialVersion;

            buttonSystemInfo.Text = Strings.SystemInfo;
            buttonDxInfo.Text = Strings.DirectXInfo;
            buttonLicenses.Text = Strings.Licenses;
            buttonOpenSubscription.Text = Strings.ViewerChangeSubscription + "...";

            // This runs after the static captions are set; it fills the data labels and picks
            // which license panel is visible.
            SetLicenseInfo();
        }

        private void ButtonSystemInfo_Click(object sender, EventArgs e)
        {
            RunProcess("MSInfo32.exe");
        }

        private void RunProcess(string value)
        {
            // The started Process is discarded. On success nothing is shown; on failure only the
            // returned error text appears.
            if (!ProcessHelper.TryStart(value, out Process _, out string error))
            {
                MessageBoxContainer.Show(() => error, () => Strings.Information, MessageBoxButtons.OK);
            }
        }

        private void ButtonDxInfo_Click(object sender, EventArgs e)
        {
            RunProcess("DXdiag.exe");
        }

        private void ButtonLicenses_Click(object sender, EventArgs e)
        {
            // The using block disposes the DebugForm once the modal ShowDialog returns.
            using (var debugForm = new DebugForm())
            {
                string licenses = GetLicenses();

                debugForm.Text = Strings.Licenses;
                debugForm.Add($"{licenses}");
                debugForm.ShowDialog();
            }
        }

        private string GetLicenses()
        {
            // The folder is resolved relative to the directory of the running assembly.
            string path = Path.Combine(FilesAndFolders.AssemblyDirectoryS, "Tools\\OpenSource\\ExpertViewer");

            // If the folder is missing, an empty string is returned, so the dialog opens with no
            // text.
            if (Directory.Exists(path))
            {

                IEnumerable<FileInfo> files = FilesAndFolders.GetFiles(new DirectoryInfo(path), "*.txt");

                var builder = new StringBuilder();

                // Each .txt file becomes one block: the name without its extension plus the colon
                // string, a blank line, the file's text, a blank line, a dashed separator and two
                // blank lines. For example, a file named LICENSE.txt gets the heading "LICENSE"
                // followed by the colon.
                foreach (var file in files)
                {
                    string text = File.ReadAllText(file.FullName);

                    builder.Append(Path.GetFileNameWithoutExtension(file.Name));
                    builder.Append(Strings.Colon);
                    builder.AppendLine(string.Empty);
                    builder.AppendLine(string.Empty);

                    builder.Append(text);
                    builder.AppendLine(string.Empty);
                    builder.AppendLine(string.Empty);
                    builder.AppendLine("--------------------------------------------------------");
                    builder.AppendLine(string.Empty);
                    builder.AppendLine(string.Empty);
                }

                return builder.ToString();
            }

            return string.Empty;
        }

        #endregion -- Event Handling --

        private void LinkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text is used as the process target, so the localized string must be
            // something the helper can start, such as a URL.
            RunProcess(linkLabelWebsite.Text);
        }

        private void LinkLabelGeneralMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label holds a bare address, so "mailto:" is prefixed to make the mail client
            // handle it.
            RunProcess("mailto:" + linkLabelGeneralMail.Text);
        }

        private void LinkLabelMailSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like the general mail link, this label holds a bare address, so "mailto:" is
            // prefixed.
            RunProcess("mailto:" + linkLabelMailSupport.Text);
        }

        private void SetLicenseInfo()
        {
            // The two panels are set from separate flags, and nothing here makes them exclusive.
            panelDemo.Visible = ViewerLicense.IsTrialversion;
            panelLicensed.Visible = ViewerLicense.IsLicensed;
            labelLicenseCustomer.Text = ViewerLicense.CustomerName;
            labelLicensee.Text = ViewerLicense.LicenseeName;
            labelId.Text = ViewerLicense.LicenseId;
            // ToShortDateString formats the date with the current culture's short date pattern.
            labelValidUntil.Text = ViewerLicense.ExpiryDate.ToShortDateString();
            labelTrialDaysLeft.Text = ViewerLicense.TrialInfo;
        }

        private void LinkLabelOptime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // As with the website link, the label text itself is passed as the target.
            RunProcess(linkLabelOptime.Text);
        }

        private void OnButtonOpenSubscriptionClick(object sender, EventArgs e)
        {
            // Continues only if the user confirms with OK; Cancel leaves everything unchanged.
            if (MessageBoxContainer.Show(() => Strings.ViewerConfirmSubscriptionChange,
                                () => Strings.ViewerChangeSubscription,
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The dialog object is kept across clicks, so its settings are applied again
                // before each use.
                OpenFileDialog.Multiselect = false;
                OpenFileDialog.RestoreDirectory = true;
                OpenFileDialog.Filter = Strings.ViewerSubscriptionFileFilter;
                OpenFileDialog.Title = Strings.ViewerImportSubscriptionFile;
                if (OpenFileDialog.OpenDialog())
                {
                    try
                    {
                        // Any exception from here to the end of the try block, including read,
                        // store or refresh failures, ends up in the catch below.
                        byte[] licenseData = File.ReadAllBytes(OpenFileDialog.FileName);

                        Options.Options.Instance.License = licenseData;

                        // The refresh comes after the bytes are stored and before SetLicenseInfo,
                        // so the labels show the status after the import.
                        ViewerLicense.RefreshLicenseStatus();

                        SetLicenseInfo();

                        if (ViewerLicense.ApplicationCanRun)
                        {
                            MessageBoxContainer.Show(() => Strings.ViewerSubscriptionFileImportSuccessRestart);
                            // Options are saved only on this success path; on the failure path the
                            // new bytes are set in memory but not saved here.
                            Options.Options.Instance.SaveOptions();
                            Application.Exit();
                            // The new instance gets "/restart" plus the current process id, for
                            // example "/restart 4242". Application.Exit is called before this
                            // line.
                            Process.Start(Application.ExecutablePath, $"/restart {Process.GetCurrentProcess().Id}");
                        }
                        else
                        {
                            MessageBoxContainer.Show(() => Strings.ViewerSubscriptionFileImportFail);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged first, then the user sees a generic file-access
                        // error instead of the exception message.
                        GlobalChangeDelegator.Instance.LogException(ex, ex.Message, true);
                        MessageBoxContainer.Show(() => Strings.ErrorFileAccess, () => Strings.Error, MessageBoxButtons.OK);
                    }
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonSystemInfo = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.buttonDxInfo = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.buttonLicenses = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.labelGeneral = new System.Windows.Forms.Label();
            this.linkLabelWebsite = new System.Windows.Forms.LinkLabel();
            this.labelWebsite = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.labelPhoneGeneral = new System.Windows.Forms.Label();
            this.labelMailGeneral = new System.Windows.Forms.Label();
            this.labelPhonenumber = new System.Windows.Forms.Label();
            this.linkLabelGeneralMail = new System.Windows.Forms.LinkLabel();
            this.labelSupport = new System.Windows.Forms.Label();
            this.linkLabelMailSupport = new System.Windows.Forms.LinkLabel();
            this.labelMailSupport = new System.Windows.Forms.Label();
            this.labelProduct = new System.Windows.Forms.Label();
            this.panelDemo = new System.Windows.Forms.Panel();
            this.labelTrialDaysLeft = new System.Windows.Forms.Label();
            this.labelLicenseInfo = new System.Windows.Forms.Label();
            this.labelUnlicensed = new System.Windows.Forms.Label();
            this.panelLicensed = new System.Windows.Forms.Panel();
            this.labelLicenseId = new System.Windows.Forms.Label();
            this.labelId = new System.Windows.Forms.Label();
            this.labelValidUntil = new System.Windows.Forms.Label();
            this.labelLicenseExpiryDate = new System.Windows.Forms.Label();
            this.labelLicenseCustomer = new System.Windows.Forms.Label();
            this.labelLicensedTo = new System.Windows.Forms.Label();
            this.labelLicensee = new System.Windows.Forms.Label();
            this.labelOptime = new System.Windows.Forms.Label();
            this.labeloptimewebsite = new System.Windows.Forms.Label();
            this.linkLabelOptime = new System.Windows.Forms.LinkLabel();
            this.buttonOpenSubscription = new ElsaFen.Viewer.Viewer.Controls.PrimaryButton();
            this.panelLicense = new System.Windows.Forms.Panel();
            this.panelDemo.SuspendLayout();
            this.panelLicensed.SuspendLayout();
            this.panelLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(720, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // labelCopyright
            // 
            this.labelCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelCopyright.Location = new System.Drawing.Point(10, 365);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.labelCopyright.Size = new System.Drawing.Size(730, 25);
            this.labelCopyright.TabIndex = 12;
            this.labelCopyright.Text = "##copyright";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(10, 70);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(220, 20);
            this.labelVersion.TabIndex = 20;
            this.labelVersion.Text = "##version";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSystemInfo
            // 
            this.buttonSystemInfo.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonSystemInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonSystemInfo.Location = new System.Drawing.Point(10, 325);
            this.buttonSystemInfo.Name = "buttonSystemInfo";
            this.buttonSystemInfo.Size = new System.Drawing.Size(150, 25);
            this.buttonSystemInfo.TabIndex = 21;
            this.buttonSystemInfo.Text = "##sysinfo";
            this.buttonSystemInfo.UseVisualStyleBackColor = true;
            this.buttonSystemInfo.Click += new System.EventHandler(this.ButtonSystemInfo_Click);
            // 
            // buttonDxInfo
            // 
            this.buttonDxInfo.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonDxInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDxInfo.Location = new System.Drawing.Point(170, 325);
            this.buttonDxInfo.Name = "buttonDxInfo";
            this.buttonDxInfo.Size = new System.Drawing.Size(150, 25);
            this.buttonDxInfo.TabIndex = 22;
            this.buttonDxInfo.Text = "##DX";
            this.buttonDxInfo.UseVisualStyleBackColor = true;
            this.buttonDxInfo.Click += new System.EventHandler(this.ButtonDxInfo_Click);
            // 
            // buttonLicenses
            // 
            this.buttonLicenses.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonLicenses.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonLicenses.Location = new System.Drawing.Point(330, 325);
            this.buttonLicenses.Name = "buttonLicenses";
            this.buttonLicenses.Size = new System.Drawing.Size(150, 25);
            this.buttonLicenses.TabIndex = 23;
            this.buttonLicenses.Text = "##Licenses";
            this.buttonLicenses.UseVisualStyleBackColor = true;
            this.buttonLicenses.Click += new System.EventHandler(this.ButtonLicenses_Click);
            // 
            // labelGeneral
            // 
            this.labelGeneral.BackColor = System.Drawing.Color.Transparent;
            this.labelGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGeneral.Location = new System.Drawing.Point(10, 140);
            this.labelGeneral.Name = "labelGeneral";
            this.labelGeneral.Size = new System.Drawing.Size(220, 20);
            this.labelGeneral.TabIndex = 24;
            this.labelGeneral.Text = "##generalqueries";
            this.labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabelWebsite
            // 
            this.linkLabelWebsite.AutoEllipsis = true;
            this.linkLabelWebsite.Location = new System.Drawing.Point(120, 120);
            this.linkLabelWebsite.Name = "linkLabelWebsite";
            this.linkLabelWebsite.Size = new System.Drawing.Size(310, 20);
            this.linkLabelWebsite.TabIndex = 25;
            this.linkLabelWebsite.TabStop = true;
            this.linkLabelWebsite.Text = "##website";
            this.linkLabelWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelWebsite_LinkClicked);
            // 
            // labelWebsite
            // 
            this.labelWebsite.BackColor = System.Drawing.Color.Transparent;
            this.labelWebsite.Location = new System.Drawing.Point(10, 120);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Size = new System.Drawing.Size(110, 20);
            this.labelWebsite.TabIndex = 26;
            this.labelWebsite.Text = "##website";
            this.labelWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCompany
            // 
            this.labelCompany.BackColor = System.Drawing.Color.Transparent;
            this.labelCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompany.Location = new System.Drawing.Point(10, 100);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(380, 20);
            this.labelCompany.TabIndex = 27;
            this.labelCompany.Text = "##company";
            this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhoneGeneral
            // 
            this.labelPhoneGeneral.BackColor = System.Drawing.Color.Transparent;
            this.labelPhoneGeneral.Location = new System.Drawing.Point(10, 160);
            this.labelPhoneGeneral.Name = "labelPhoneGeneral";
            this.labelPhoneGeneral.Size = new System.Drawing.Size(110, 20);
            this.labelPhoneGeneral.TabIndex = 28;
            this.labelPhoneGeneral.Text = "##phone";
            this.labelPhoneGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMailGeneral
            // 
            this.labelMailGeneral.BackColor = System.Drawing.Color.Transparent;
            this.labelMailGeneral.Location = new System.Drawing.Point(10, 180);
            this.labelMailGeneral.Name = "labelMailGeneral";
            this.labelMailGeneral.Size = new System.Drawing.Size(110, 20);
            this.labelMailGeneral.TabIndex = 29;
            this.labelMailGeneral.Text = "##mail";
            this.labelMailGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhonenumber
            // 
            this.labelPhonenumber.AutoEllipsis = true;
            this.labelPhonenumber.BackColor = System.Drawing.Color.Transparent;
            this.labelPhonenumber.Location = new System.Drawing.Point(120, 160);
            this.labelPhonenumber.Name = "labelPhonenumber";
            this.labelPhonenumber.Size = new System.Drawing.Size(310, 20);
            this.labelPhonenumber.TabIndex = 30;
            this.labelPhonenumber.Text = "##phonenumber";
            this.labelPhonenumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabelGeneralMail
            // 
            this.linkLabelGeneralMail.AutoEllipsis = true;
            this.linkLabelGeneralMail.Location = new System.Drawing.Point(120, 180);
            this.linkLabelGeneralMail.Name = "linkLabelGeneralMail";
            this.linkLabelGeneralMail.Size = new System.Drawing.Size(310, 20);
            this.linkLabelGeneralMail.TabIndex = 31;
            this.linkLabelGeneralMail.TabStop = true;
            this.linkLabelGeneralMail.Text = "##mail";
            this.linkLabelGeneralMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelGeneralMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelGeneralMail_LinkClicked);
            // 
            // labelSupport
            // 
            this.labelSupport.BackColor = System.Drawing.Color.Transparent;
            this.labelSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupport.Location = new System.Drawing.Point(10, 200);
            this.labelSupport.Name = "labelSupport";
            this.labelSupport.Size = new System.Drawing.Size(220, 20);
            this.labelSupport.TabIndex = 32;
            this.labelSupport.Text = "##support";
            this.labelSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabelMailSupport
            // 
            this.linkLabelMailSupport.AutoEllipsis = true;
            this.linkLabelMailSupport.Location = new System.Drawing.Point(120, 220);
            this.linkLabelMailSupport.Name = "linkLabelMailSupport";
            this.linkLabelMailSupport.Size = new System.Drawing.Size(310, 20);
            this.linkLabelMailSupport.TabIndex = 36;
            this.linkLabelMailSupport.TabStop = true;
            this.linkLabelMailSupport.Text = "##website";
            this.linkLabelMailSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelMailSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelMailSupport_LinkClicked);
            // 
            // labelMailSupport
            // 
            this.labelMailSupport.BackColor = System.Drawing.Color.Transparent;
            this.labelMailSupport.Location = new System.Drawing.Point(10, 220);
            this.labelMailSupport.Name = "labelMailSupport";
            this.labelMailSupport.Size = new System.Drawing.Size(110, 20);
            this.labelMailSupport.TabIndex = 34;
            this.labelMailSupport.Text = "##mail";
            this.labelMailSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProduct
            // 
            this.labelProduct.BackColor = System.Drawing.Color.Transparent;
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProduct.ForeColor = System.Drawing.Color.Gray;
            this.labelProduct.Location = new System.Drawing.Point(10, 40);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(700, 20);
            this.labelProduct.TabIndex = 37;
            this.labelProduct.Text = "##product";
            this.labelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDemo
            // 
            this.panelDemo.Controls.Add(this.labelTrialDaysLeft);
            this.panelDemo.Controls.Add(this.labelLicenseInfo);
            this.panelDemo.Controls.Add(this.labelUnlicensed);
            this.panelDemo.Location = new System.Drawing.Point(0, 0);
            this.panelDemo.Name = "panelDemo";
            this.panelDemo.Size = new System.Drawing.Size(260, 105);
            this.panelDemo.TabIndex = 38;
            // 
            // labelTrialDaysLeft
            // 
            this.labelTrialDaysLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelTrialDaysLeft.Location = new System.Drawing.Point(0, 40);
            this.labelTrialDaysLeft.Name = "labelTrialDaysLeft";
            this.labelTrialDaysLeft.Size = new System.Drawing.Size(260, 20);
            this.labelTrialDaysLeft.TabIndex = 32;
            this.labelTrialDaysLeft.Text = "##You have xx of yy days left of your free trial";
            this.labelTrialDaysLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseInfo
            // 
            this.labelLicenseInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelLicenseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.labelLicenseInfo.Name = "labelLicenseInfo";
            this.labelLicenseInfo.Size = new System.Drawing.Size(260, 20);
            this.labelLicenseInfo.TabIndex = 28;
            this.labelLicenseInfo.Text = "##License information";
            this.labelLicenseInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnlicensed
            // 
            this.labelUnlicensed.AutoEllipsis = true;
            this.labelUnlicensed.BackColor = System.Drawing.Color.Transparent;
            this.labelUnlicensed.Location = new System.Drawing.Point(0, 20);
            this.labelUnlicensed.Name = "labelUnlicensed";
            this.labelUnlicensed.Size = new System.Drawing.Size(260, 20);
            this.labelUnlicensed.TabIndex = 31;
            this.labelUnlicensed.Text = "##Unregistered trial version";
            this.labelUnlicensed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLicensed
            // 
            this.panelLicensed.Controls.Add(this.labelLicenseId);
            this.panelLicensed.Controls.Add(this.labelId);
            this.panelLicensed.Controls.Add(this.labelValidUntil);
            this.panelLicensed.Controls.Add(this.labelLicenseExpiryDate);
            this.panelLicensed.Controls.Add(this.labelLicenseCustomer);
            this.panelLicensed.Controls.Add(this.labelLicensedTo);
            this.panelLicensed.Controls.Add(this.labelLicensee);
            this.panelLicensed.Location = new System.Drawing.Point(0, 5);
            this.panelLicensed.Name = "panelLicensed";
            this.panelLicensed.Size = new System.Drawing.Size(295, 155);
            this.panelLicensed.TabIndex = 39;
            // 
            // labelLicenseId
            // 
            this.labelLicenseId.BackColor = System.Drawing.Color.Transparent;
            this.labelLicenseId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicenseId.Location = new System.Drawing.Point(0, 60);
            this.labelLicenseId.Name = "labelLicenseId";
            this.labelLicenseId.Size = new System.Drawing.Size(290, 20);
            this.labelLicenseId.TabIndex = 44;
            this.labelLicenseId.Text = "##Subscription ID";
            this.labelLicenseId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Location = new System.Drawing.Point(0, 80);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(290, 20);
            this.labelId.TabIndex = 43;
            this.labelId.Text = "##2BC699AB-51B3-498E-B130-444ABA16FC3C";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValidUntil
            // 
            this.labelValidUntil.BackColor = System.Drawing.Color.Transparent;
            this.labelValidUntil.Location = new System.Drawing.Point(0, 120);
            this.labelValidUntil.Name = "labelValidUntil";
            this.labelValidUntil.Size = new System.Drawing.Size(290, 20);
            this.labelValidUntil.TabIndex = 42;
            this.labelValidUntil.Text = "##01.01.2022";
            this.labelValidUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseExpiryDate
            // 
            this.labelLicenseExpiryDate.BackColor = System.Drawing.Color.Transparent;
            this.labelLicenseExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicenseExpiryDate.Location = new System.Drawing.Point(0, 100);
            this.labelLicenseExpiryDate.Name = "labelLicenseExpiryDate";
            this.labelLicenseExpiryDate.Size = new System.Drawing.Size(290, 20);
            this.labelLicenseExpiryDate.TabIndex = 41;
            this.labelLicenseExpiryDate.Text = "##License valid until";
            this.labelLicenseExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseCustomer
            // 
            this.labelLicenseCustomer.BackColor = System.Drawing.Color.Transparent;
            this.labelLicenseCustomer.Location = new System.Drawing.Point(0, 40);
            this.labelLicenseCustomer.Name = "labelLicenseCustomer";
            this.labelLicenseCustomer.Size = new System.Drawing.Size(290, 20);
            this.labelLicenseCustomer.TabIndex = 32;
            this.labelLicenseCustomer.Text = "##Awesome Company";
            this.labelLicenseCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicensedTo
            // 
            this.labelLicensedTo.BackColor = System.Drawing.Color.Transparent;
            this.labelLicensedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicensedTo.Location = new System.Drawing.Point(0, 0);
            this.labelLicensedTo.Name = "labelLicensedTo";
            this.labelLicensedTo.Size = new System.Drawing.Size(250, 20);
            this.labelLicensedTo.TabIndex = 28;
            this.labelLicensedTo.Text = "##This copy is licensed to";
            this.labelLicensedTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicensee
            // 
            this.labelLicensee.AutoEllipsis = true;
            this.labelLicensee.BackColor = System.Drawing.Color.Transparent;
            this.labelLicensee.Location = new System.Drawing.Point(0, 20);
            this.labelLicensee.Name = "labelLicensee";
            this.labelLicensee.Size = new System.Drawing.Size(290, 20);
            this.labelLicensee.TabIndex = 31;
            this.labelLicensee.Text = "##Jon Doe";
            this.labelLicensee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOptime
            // 
            this.labelOptime.BackColor = System.Drawing.Color.Transparent;
            this.labelOptime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOptime.Location = new System.Drawing.Point(10, 240);
            this.labelOptime.Name = "labelOptime";
            this.labelOptime.Size = new System.Drawing.Size(220, 20);
            this.labelOptime.TabIndex = 40;
            this.labelOptime.Text = "##optime info";
            this.labelOptime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeloptimewebsite
            // 
            this.labeloptimewebsite.BackColor = System.Drawing.Color.Transparent;
            this.labeloptimewebsite.Location = new System.Drawing.Point(10, 260);
            this.labeloptimewebsite.Name = "labeloptimewebsite";
            this.labeloptimewebsite.Size = new System.Drawing.Size(110, 20);
            this.labeloptimewebsite.TabIndex = 41;
            this.labeloptimewebsite.Text = "##website";
            this.labeloptimewebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabelOptime
            // 
            this.linkLabelOptime.AutoEllipsis = true;
            this.linkLabelOptime.Location = new System.Drawing.Point(120, 260);
            this.linkLabelOptime.Name = "linkLabelOptime";
            this.linkLabelOptime.Size = new System.Drawing.Size(310, 20);
            this.linkLabelOptime.TabIndex = 42;
            this.linkLabelOptime.TabStop = true;
            this.linkLabelOptime.Text = "##website";
            this.linkLabelOptime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelOptime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelOptime_LinkClicked);
            // 
            // buttonOpenSubscription
            // 
            this.buttonOpenSubscription.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Primary;
            this.buttonOpenSubscription.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOpenSubscription.Location = new System.Drawing.Point(0, 170);
            this.buttonOpenSubscription.Name = "buttonOpenSubscription";
            this.buttonOpenSubscription.Size = new System.Drawing.Size(260, 25);
            this.buttonOpenSubscription.TabIndex = 43;
            this.buttonOpenSubscription.Text = "##Import my subscription file...";
            this.buttonOpenSubscription.UseVisualStyleBackColor = true;
            this.buttonOpenSubscription.Click += new System.EventHandler(this.OnButtonOpenSubscriptionClick);
            // 
            // panelLicense
            // 
            this.panelLicense.Controls.Add(this.buttonOpenSubscription);
            this.panelLicense.Controls.Add(this.panelLicensed);
            this.panelLicense.Controls.Add(this.panelDemo);
            this.panelLicense.Location = new System.Drawing.Point(440, 70);
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Size = new System.Drawing.Size(295, 205);
            this.panelLicense.TabIndex = 44;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(750, 400);
            this.Controls.Add(this.panelLicense);
            this.Controls.Add(this.linkLabelOptime);
            this.Controls.Add(this.labeloptimewebsite);
            this.Controls.Add(this.labelOptime);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.linkLabelMailSupport);
            this.Controls.Add(this.labelMailSupport);
            this.Controls.Add(this.labelSupport);
            this.Controls.Add(this.linkLabelGeneralMail);
            this.Controls.Add(this.labelPhonenumber);
            this.Controls.Add(this.labelMailGeneral);
            this.Controls.Add(this.labelPhoneGeneral);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.labelWebsite);
            this.Controls.Add(this.linkLabelWebsite);
            this.Controls.Add(this.labelGeneral);
            this.Controls.Add(this.buttonLicenses);
            this.Controls.Add(this.buttonDxInfo);
            this.Controls.Add(this.buttonSystemInfo);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "AboutForm";
            this.Controls.SetChildIndex(this.labelVersion, 0);
            this.Controls.SetChildIndex(this.labelCopyright, 0);
            this.Controls.SetChildIndex(this.buttonSystemInfo, 0);
            this.Controls.SetChildIndex(this.buttonDxInfo, 0);
            this.Controls.SetChildIndex(this.buttonLicenses, 0);
            this.Controls.SetChildIndex(this.labelGeneral, 0);
            this.Controls.SetChildIndex(this.linkLabelWebsite, 0);
            this.Controls.SetChildIndex(this.labelWebsite, 0);
            this.Controls.SetChildIndex(this.labelCompany, 0);
            this.Controls.SetChildIndex(this.labelPhoneGeneral, 0);
            this.Controls.SetChildIndex(this.labelMailGeneral, 0);
            this.Controls.SetChildIndex(this.labelPhonenumber, 0);
            this.Controls.SetChildIndex(this.linkLabelGeneralMail, 0);
            this.Controls.SetChildIndex(this.labelSupport, 0);
            this.Controls.SetChildIndex(this.labelMailSupport, 0);
            this.Controls.SetChildIndex(this.linkLabelMailSupport, 0);
            this.Controls.SetChildIndex(this.labelProduct, 0);
            this.Controls.SetChildIndex(this.labelOptime, 0);
            this.Controls.SetChildIndex(this.labeloptimewebsite, 0);
            this.Controls.SetChildIndex(this.linkLabelOptime, 0);
            this.Controls.SetChildIndex(this.panelLicense, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.panelDemo.ResumeLayout(false);
            this.panelLicensed.ResumeLayout(false);
            this.panelLicense.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region IAboutForm Members

        /// <summary>
        /// Explicit interface implementation: callers holding an IAboutForm get the modal
        /// Form.ShowDialog result.
        /// </summary>
        DialogResult IAboutForm.ShowDialog()
        {
            return ShowDialog();
        }

        #endregion
    }
}
