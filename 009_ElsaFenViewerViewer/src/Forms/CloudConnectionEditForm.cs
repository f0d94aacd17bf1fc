using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
	/// <summary>
	/// Edit CDA connection string form.
	/// </summary>
	public class CloudConnectionEditForm : NuFormGlobalization, ICloudConnectionEditForm
	{
		/// <summary>
		/// The title resource name.
		/// </summary>
		private string titleResourceName;

		/// <summary>
		/// The host label.
		/// </summary>
		private Label labelIpAdress;

		/// <summary>
		/// The OK / cancel buttons.
		/// </summary>
		private OkCancel okCancel;

		/// <summary>
		/// The alias label.
		/// </summary>
		private Label labelAlias;

		/// <summary>
		/// The host textbox.
		/// </summary>
		private TextBox textBoxHost;

		/// <summary>
		/// The connection name textbox.
		/// </summary>
		private TextBox textBoxConnectionName;

		/// <summary>
		/// The password textbox.
		/// </summary>
		private TextBox textBoxPassword;

		/// <summary>
		/// The password label.
		/// </summary>
		private Label labelPassword;

		/// <summary>
		/// The user textbox.
		/// </summary>
		private TextBox textBoxUser;

		/// <summary>
		/// The user label.
		/// </summary>
		private Label labelUser;

		/// <summary>
		/// The panel holding alias, user and password.
		/// </summary>
		private Panel panelAliasUser;

		/// <summary>
		/// The panel holding the host.
		/// </summary>
		private Panel panelHost;

		/// <summary>
		/// The panel holding the location selection.
		/// </summary>
		private Panel panelLocation;

		/// <summary>
		/// The instance label.
		/// </summary>
		private Label labelInstance;

		/// <summary>
		/// The china radio button.
		/// </summary>
		private RadioButton radioButtonChina;

		/// <summary>
		/// The europe radio button.
		/// </summary>
		private RadioButton radioButtonEurope;

		/// <summary>
		/// Initializes a new instance of the <see cref="CloudConnectionEditForm"/> class.
		/// </summary>
		public CloudConnectionEditForm()
		{
			this.InitializeComponent();
			this.MakeBorderless();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CloudConnectionEditForm"/> class.
		/// </summary>
		/// <param name="connection">The connection settings.</param>
		/// <param name="enableUrlEditing">Change from drop down boxes to edit url text box.</param>
		public CloudConnectionEditForm(ConnectionSettings connection, bool enableUrlEditing)
			: this()
		{
			// Connection is the caller's own instance; OK writes the edited values straight back
			// into it.
			this.Connection = connection;
			// The typed host panel and the region panel are mutually exclusive; UpdateGui uses
			// panelLocation.Visible to decide whether to preselect a region.
			this.panelHost.Visible = enableUrlEditing;
			this.panelLocation.Visible = !enableUrlEditing;
		}

		/// <summary>
		/// Gets the connection settings.
		/// </summary>
		public ConnectionSettings Connection { get; }

		/// <summary>
		/// Gets or sets the title resource name of the form.
		/// </summary>
		public string TitleResourceName
		{
			get
			{
				return this.titleResourceName;
			}

			set
			{
				this.titleResourceName = value;
				// Refreshes the title right away, so the name can be changed after construction
				// and still be shown.
				this.SetResources();
			}
		}

		/// <summary>
		/// The on load event.
		/// </summary>
		/// <param name="e">Event args.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Fields are filled on load rather than in the constructor, so Connection and the
			// panel visibility are set before they are read here.
			this.UpdateGui();
		}

		/// <summary>
		/// Set the GUI resources.
		/// </summary>
		protected override void SetResources()
		{
			base.SetResources();

			// TitleResourceName may be unset while the base constructor runs SetResources, so the
			// lookup receives null in that case.
			this.Text = StringResourceHelper.GetResourceString(this.TitleResourceName);
			this.okCancel.buttonOk.Text = Strings.Save;
			this.labelAlias.Text = Strings.Alias + ":";
			this.labelIpAdress.Text = Strings.Host + ":";
			this.labelUser.Text = Strings.User + ":";
			this.labelPassword.Text = Strings.Password + ":";
			this.labelInstance.Text = Strings.ViewerInstance + ":";
			this.radioButtonEurope.Text = Strings.ViewerOptimeEurope;
			this.radioButtonChina.Text = Strings.ViewerOptimeChina;
		}

		/// <summary>
		/// Update the action states.
		/// </summary>
		private void UpdateActions()
		{
			// Enabled only when every field is filled and the host is an absolute https URL; this
			// runs from TextChanged and at the end of UpdateGui, which sets the initial state.
			this.okCancel.buttonOk.Enabled = !string.IsNullOrEmpty(this.textBoxConnectionName.Text)
				&& this.IsValidUrl(this.textBoxHost.Text)
				&& !string.IsNullOrEmpty(this.textBoxPassword.Text)
				&& !string.IsNullOrEmpty(this.textBoxUser.Text);
		}

		/// <summary>
		/// Check if the URL is valid.
		/// </summary>
		/// <param name="value">The URL.</param>
		/// <returns>True if the URL is valid, otherwise false.</returns>
		private bool IsValidUrl(string value)
		{
			return !string.IsNullOrEmpty(value) && Uri.TryCreate(value, UriKind.Absolute, out var result) && result.Scheme == Uri.UriSchemeHttps;
		}

		/// <summary>
		/// On a textbox text changed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnTextBoxTextChanged(object sender, EventArgs e)
		{
			this.UpdateActions();
		}

		/// <summary>
		/// Update the gui components.
		/// </summary>
		private void UpdateGui()
		{
			// Basis aktualisieren
			this.textBoxConnectionName.Text = this.Connection.ConnectionName;
			this.textBoxHost.Text = this.Connection.Host;
			// Credentials are kept only in protected form on the connection and are unprotected
			// just for display.
			this.textBoxUser.Text = Protector.UnprotectToString(this.Connection.EncryptedUserName);
			this.textBoxPassword.Text = Protector.UnprotectToString(this.Connection.EncryptedPassword);

			// GUI aktualisieren
			if (this.panelLocation.Visible)
			{
				// An empty host falls back to the Europe choice; any other unknown host leaves
				// both regions unchecked.
				if (string.IsNullOrEmpty(this.Connection.Host) || this.Connection.Host == "https://europe.cloud.example")
				{
					// Checking in code does not raise Click, so the host textbox keeps the stored
					// value here; with an empty host the OK button stays disabled until Europe is
					// clicked.
					this.radioButtonEurope.Checked = true;
				}
				else if (this.Connection.Host == "https://china.cloud.example")
				{
					this.radioButtonChina.Checked = true;
				}
			}

			this.UpdateActions();
		}

		/// <summary>
		/// Update the connection.
		/// </summary>
		private void UpdateConnection()
		{
			this.Connection.ConnectionName = this.textBoxConnectionName.Text;
			this.Connection.Host = this.textBoxHost.Text;
			// Both credentials are protected again on every save, so the connection never holds
			// plain text from this form.
			this.Connection.EncryptedUserName = Protector.Protect(this.textBoxUser.Text);
			this.Connection.EncryptedPassword = Protector.Protect(this.textBoxPassword.Text);
		}

		/// <summary>
		/// On a button click.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnClickButtonOk(object sender, EventArgs e)
		{
			// Runs only on OK; Cancel leaves the passed connection untouched.
			this.UpdateConnection();
		}

		/// <summary>
		/// On a button click europe.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnRadioButtonEuropeClick(object sender, EventArgs e)
		{
			if (this.radioButtonEurope.Checked)
			{
				// A click on an already checked button rewrites the same host, which is harmless.
				this.textBoxHost.Text = "https://europe.cloud.example";
			}
		}

		/// <summary>
		/// On a button click china.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnRadioButtonChinaClick(object sender, EventArgs e)
		{
			if (this.radioButtonChina.Checked)
			{
				this.textBoxHost.Text = "https://china.cloud.example";
			}
		}

		/// <summary>
		/// Create and lay out the controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.okCancel = new OkCancel();
			this.panelLocation = new Panel();
			this.labelInstance = new Label();
			this.radioButtonEurope = new RadioButton();
			this.radioButtonChina = new RadioButton();
			this.panelHost = new Panel();
			this.textBoxHost = new TextBox();
			this.labelIpAdress = new Label();
			this.panelAliasUser = new Panel();
			this.textBoxUser = new TextBox();
			this.textBoxPassword = new TextBox();
			this.textBoxConnectionName = new TextBox();
			this.labelPassword = new Label();
			this.labelAlias = new Label();
			this.labelUser = new Label();
			this.panelLocation.SuspendLayout();
			this.panelHost.SuspendLayout();
			this.panelAliasUser.SuspendLayout();
			this.SuspendLayout();

			// okCancel
			this.okCancel.BackColor = System.Drawing.SystemColors.Control;
			this.okCancel.ButtonCancelIsNo = false;
			this.okCancel.ButtonOkIsYes = false;
			this.okCancel.DialogResultButtonOk = DialogResult.OK;
			this.okCancel.Dock = DockStyle.Bottom;
			this.okCancel.EnableButtonCancel = true;
			this.okCancel.EnableButtonHelp = true;
			this.okCancel.EnableButtonOk = true;
			this.okCancel.Location = new System.Drawing.Point(10, 221);
			this.okCancel.Margin = new Padding(0);
			this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
			this.okCancel.Name = "okCancel";
			this.okCancel.ShowButtonCancel = true;
			this.okCancel.ShowButtonHelp = true;
			this.okCancel.ShowButtonOk = true;
			this.okCancel.Size = new System.Drawing.Size(405, 25);
			this.okCancel.TabIndex = 8;
			this.okCancel.TabStop = false;
			this.okCancel.TextButtonCancel = "Abbrechen";
			this.okCancel.TextButtonHelp = "Hilfe";
			this.okCancel.TextButtonOk = "OK";
			this.okCancel.OnClickButtonOk += this.OnClickButtonOk;

			// panelLocation
			this.panelLocation.Controls.Add(this.labelInstance);
			this.panelLocation.Controls.Add(this.radioButtonEurope);
			this.panelLocation.Controls.Add(this.radioButtonChina);
			this.panelLocation.Dock = DockStyle.Top;
			this.panelLocation.Location = new System.Drawing.Point(10, 170);
			this.panelLocation.Name = "panelLocation";
			this.panelLocation.Size = new System.Drawing.Size(405, 40);
			this.panelLocation.TabIndex = 14;

			// labelInstance
			this.labelInstance.AutoSize = true;
			this.labelInstance.Location = new System.Drawing.Point(0, 0);
			this.labelInstance.Name = "labelInstance";
			this.labelInstance.Size = new System.Drawing.Size(65, 13);
			this.labelInstance.TabIndex = 2;
			this.labelInstance.Text = "##Instance:";

			// radioButtonEurope
			this.radioButtonEurope.AutoSize = true;
			this.radioButtonEurope.Location = new System.Drawing.Point(20, 15);
			this.radioButtonEurope.Name = "radioButtonEurope";
			this.radioButtonEurope.Size = new System.Drawing.Size(73, 17);
			this.radioButtonEurope.TabIndex = 0;
			this.radioButtonEurope.Text = "##Europe";
			this.radioButtonEurope.UseVisualStyleBackColor = true;
			this.radioButtonEurope.Click += this.OnRadioButtonEuropeClick;

			// radioButtonChina
			this.radioButtonChina.AutoSize = true;
			this.radioButtonChina.Location = new System.Drawing.Point(190, 15);
			this.radioButtonChina.Name = "radioButtonChina";
			this.radioButtonChina.Size = new System.Drawing.Size(66, 17);
			this.radioButtonChina.TabIndex = 1;
			this.radioButtonChina.Text = "##China";
			this.radioButtonChina.UseVisualStyleBackColor = true;
			this.radioButtonChina.Click += this.OnRadioButtonChinaClick;

			// panelHost
			this.panelHost.Controls.Add(this.textBoxHost);
			this.panelHost.Controls.Add(this.labelIpAdress);
			this.panelHost.Dock = DockStyle.Top;
			this.panelHost.Location = new System.Drawing.Point(10, 125);
			this.panelHost.Margin = new Padding(0);
			this.panelHost.Name = "panelHost";
			this.panelHost.Size = new System.Drawing.Size(405, 45);
			this.panelHost.TabIndex = 13;
			this.panelHost.Visible = false;

			// textBoxHost
			this.textBoxHost.Location = new System.Drawing.Point(0, 15);
			this.textBoxHost.Name = "textBoxHost";
			this.textBoxHost.Size = new System.Drawing.Size(305, 20);
			this.textBoxHost.TabIndex = 4;
			this.textBoxHost.TextChanged += this.OnTextBoxTextChanged;

			// labelIpAdress
			this.labelIpAdress.AutoSize = true;
			this.labelIpAdress.Location = new System.Drawing.Point(0, 0);
			this.labelIpAdress.Name = "labelIpAdress";
			this.labelIpAdress.Size = new System.Drawing.Size(32, 13);
			this.labelIpAdress.TabIndex = 0;
			this.labelIpAdress.Text = "Host:";

			// panelAliasUser
			this.panelAliasUser.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.panelAliasUser.Controls.Add(this.textBoxUser);
			this.panelAliasUser.Controls.Add(this.textBoxPassword);
			this.panelAliasUser.Controls.Add(this.textBoxConnectionName);
			this.panelAliasUser.Controls.Add(this.labelPassword);
			this.panelAliasUser.Controls.Add(this.labelAlias);
			this.panelAliasUser.Controls.Add(this.labelUser);
			this.panelAliasUser.Dock = DockStyle.Top;
			this.panelAliasUser.Location = new System.Drawing.Point(10, 40);
			this.panelAliasUser.Margin = new Padding(0);
			this.panelAliasUser.MinimumSize = new System.Drawing.Size(326, 0);
			this.panelAliasUser.Name = "panelAliasUser";
			this.panelAliasUser.Padding = new Padding(0, 0, 10, 0);
			this.panelAliasUser.Size = new System.Drawing.Size(405, 85);
			this.panelAliasUser.TabIndex = 12;

			// textBoxUser
			this.textBoxUser.Location = new System.Drawing.Point(0, 55);
			this.textBoxUser.Name = "textBoxUser";
			this.textBoxUser.Size = new System.Drawing.Size(150, 20);
			this.textBoxUser.TabIndex = 2;
			this.textBoxUser.TextChanged += this.OnTextBoxTextChanged;

			// textBoxPassword
			this.textBoxPassword.Location = new System.Drawing.Point(155, 55);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(150, 20);
			this.textBoxPassword.TabIndex = 3;
			this.textBoxPassword.TextChanged += this.OnTextBoxTextChanged;

			// textBoxConnectionName
			this.textBoxConnectionName.Location = new System.Drawing.Point(0, 15);
			this.textBoxConnectionName.Name = "textBoxConnectionName";
			this.textBoxConnectionName.Size = new System.Drawing.Size(305, 20);
			this.textBoxConnectionName.TabIndex = 0;
			this.textBoxConnectionName.TextChanged += this.OnTextBoxTextChanged;

			// labelPassword
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(155, 40);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(53, 13);
			this.labelPassword.TabIndex = 9;
			this.labelPassword.Text = "Password";

			// labelAlias
			this.labelAlias.AutoSize = true;
			this.labelAlias.Location = new System.Drawing.Point(0, 0);
			this.labelAlias.Name = "labelAlias";
			this.labelAlias.Size = new System.Drawing.Size(120, 13);
			this.labelAlias.TabIndex = 3;
			this.labelAlias.Text = "ConnectionString name:";

			// labelUser
			this.labelUser.AutoSize = true;
			this.labelUser.Location = new System.Drawing.Point(0, 40);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(32, 13);
			this.labelUser.TabIndex = 11;
			this.labelUser.Text = "User:";

			// CloudConnectionEditForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(425, 256);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.panelLocation);
			this.Controls.Add(this.panelHost);
			this.Controls.Add(this.panelAliasUser);
			this.ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
			this.Name = "CloudConnectionEditForm";
			this.Text = "Database connection";
			this.Controls.SetChildIndex(this.panelAliasUser, 0);
			this.Controls.SetChildIndex(this.panelHost, 0);
			this.Controls.SetChildIndex(this.panelLocation, 0);
			this.Controls.SetChildIndex(this.okCancel, 0);
			this.panelLocation.ResumeLayout(false);
			this.panelLocation.PerformLayout();
			this.panelHost.ResumeLayout(false);
			this.panelHost.PerformLayout();
			this.panelAliasUser.ResumeLayout(false);
			this.panelAliasUser.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// ICloudConnectionEditForm: Show dialog.
		/// </summary>
		/// <returns>The dialog result.</returns>
		DialogResult ICloudConnectionEditForm.ShowDialog()
		{
			// Explicit implementation, so callers going through the interface reach the modal
			// Form.ShowDialog.
			return this.ShowDialog();
		}
	}
}
