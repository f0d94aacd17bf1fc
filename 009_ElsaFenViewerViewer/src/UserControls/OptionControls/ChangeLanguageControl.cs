/*
 * Presents the languages from the translation manager as display names in a drop-down list and
 * stores the chosen culture's name as the startup language. The constructor builds the layout,
 * loads the language list and then fills the drop-down, preselecting the entry whose culture name
 * equals the stored language. Each selection change maps the shown display name back to its
 * culture in selectedLanguage, and SaveOptions copies that culture's Name into the startup
 * options.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using ElsaFen.LibInternal.Globalization;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    public class ChangeLanguageControl : ElsaFen.Viewer.Viewer.UserControls.BaseClasses.UserControlGlobalization, ITitledControl, IOptionsSaver
    {
        private List<CultureInfo> languages;
        private CultureInfo selectedLanguage;

		public string Title => Strings.ChangeLanguage;

		public ChangeLanguageControl()
        {
            this.InitializeComponent();
            this.GetLanguages();
            // Must follow GetLanguages, since filling the list walks the languages field and would
            // throw on null before it is set.
            this.SetOptionsToControl();
        }

        public void SaveOptions()
        {
            // Keeps the stored language if no listed language matched the saved one and the user
            // made no selection, since selectedLanguage stays null.
            if (selectedLanguage != null)
            {
                Options.Options.Instance.StartupOptions.Language = selectedLanguage.Name;
            }
        }

        public void SetOptionsToControl()
        {
            foreach (var l in languages)
            {
                this.comboBox.Items.Add(l.DisplayName);
                if (l.Name == Options.Options.Instance.StartupOptions.Language)
                {
                    // The change handler is already attached by InitializeComponent, so selecting
                    // the stored language here also runs OnComboBoxSelectedValueChanged, which
                    // picks the same culture.
                    this.comboBox.SelectedItem = l.DisplayName;
                    selectedLanguage = l;
                }
            }
        }

		protected override void SetResources()
		{
			infoControl.TextResource = "ViewerChangeLanguageInfoMessage";
			controlContainer.Text = Title;

			base.SetResources();
		}

		/// <summary>
		/// Finds the culture by comparing display names; if several cultures share one display
		/// name, the last of them in the list is kept.
		/// </summary>
		private void OnComboBoxSelectedValueChanged(object sender, System.EventArgs e)
        {
            ComboBox senderComboBox = sender as ComboBox;
            if (senderComboBox != null)
            {
                foreach (var l in languages)
                {
                    if (l.DisplayName == senderComboBox.SelectedItem as string)
                    {
                        this.selectedLanguage = l;
                    }
                }
            }
        }

        private void GetLanguages()
        {
            this.languages = TranslationManager.Instance.Languages;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
        {
            this.controlContainer = new ControlContainer();
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.infoControl = new InfoControl();
            this.Panel = new InnerPanel();
            this.controlContainer.InnerPanel.SuspendLayout();
            this.controlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainer
            // 
            this.controlContainer.BackColor = System.Drawing.Color.Transparent;
            this.controlContainer.DisplayMode = LibInternal.Basics.Enumerations.ContainerMode.Heavy;
            this.controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer.HeaderHeight = 20;
            this.controlContainer.HeaderImage = null;
            // 
            // controlContainer.InnerPanel
            // 
            this.controlContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.controlContainer.InnerPanel.Controls.Add(this.comboBox);
            this.controlContainer.InnerPanel.Controls.Add(this.infoControl);
            this.controlContainer.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.controlContainer.InnerPanel.Name = "Panel";
            this.controlContainer.InnerPanel.Size = new System.Drawing.Size(551, 475);
            this.controlContainer.InnerPanel.TabIndex = 0;
            this.controlContainer.Location = new System.Drawing.Point(0, 0);
            this.controlContainer.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainer.Name = "controlContainer";
            this.controlContainer.PanelPadding = 0;
            this.controlContainer.ParentPadding = 0;
            this.controlContainer.Retract = LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer.RetractChange = null;
            this.controlContainer.Retracted = false;
            this.controlContainer.RetractParent = null;
            this.controlContainer.Size = new System.Drawing.Size(553, 496);
            this.controlContainer.TabIndex = 0;
            this.controlContainer.Text = "@controlContainer1";
            // 
            // comboBox
            // 
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(30, 60);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(217, 21);
            this.comboBox.TabIndex = 0;
            this.comboBox.SelectedValueChanged += new System.EventHandler(this.OnComboBoxSelectedValueChanged);
            // 
            // infoControl
            // 
            this.infoControl.Location = new System.Drawing.Point(30, 5);
            this.infoControl.Margin = new System.Windows.Forms.Padding(0);
            this.infoControl.Name = "infoControl";
            this.infoControl.Size = new System.Drawing.Size(450, 45);
            this.infoControl.TabIndex = 0;
            this.infoControl.TabStop = false;
            this.infoControl.TextResource = "";
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.Transparent;
            this.Panel.Location = new System.Drawing.Point(1, 20);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(238, 157);
            this.Panel.TabIndex = 0;
            // 
            // ChangeLanguageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.controlContainer);
            this.Name = "ChangeLanguageControl";
            this.Size = new System.Drawing.Size(553, 496);
            this.controlContainer.InnerPanel.ResumeLayout(false);
            this.controlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private ControlContainer controlContainer;
        private System.ComponentModel.IContainer components = null;
        private InfoControl infoControl;
        private System.Windows.Forms.ComboBox comboBox;
        private InnerPanel Panel;
    }
}
