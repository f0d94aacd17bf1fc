/*
 * Collects a page type and a page title in a modal dialog. The caller adds one radio button per
 * offered PageType through AddChoice. Each button keeps its PageType in Tag, and a click copies
 * that Tag into PageType, which the caller reads after ShowModalDialog returns. DefaultSelection
 * must be set before the choices are added, because AddChoice compares against it only when each
 * button is created. SetResources rebuilds every button's text from its Tag, so the labels follow
 * a language change.
 */
using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Chnage viewer page type form.
    /// </summary>
    public class ChooseViewerTypeForm : NuFormGlobalization, IChooseViewerTypeForm
    {
        /// <summary>
        /// The temp default selection value.
        /// </summary>
        private PageType defaultSelection;

        /// <summary>
        /// The button OK.
        /// </summary>
        private OkCancel okCancel;

        /// <summary>
        /// The panel.
        /// </summary>
        private Panel panel;

        /// <summary>
        /// The infomessage control.
        /// </summary>
        private InfoControl infoControl;

        /// <summary>
        /// The textbox for the name of the tab's page.
        /// </summary>
        private TextBox textboxPageName;

        /// <summary>
        /// The label showing the title of the tab's page.
        /// </summary>
        private Label labelTabTitle;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseViewerTypeForm"/> class.
        /// </summary>
        public ChooseViewerTypeForm()
        {
            this.InitializeComponent();
            this.PageType = PageType.Default;
            // The setter also writes PageType, so the form reports the default even if the user
            // never clicks a button.
            this.DefaultSelection = PageType.Default;
            this.MakeBorderless();
        }

        /// <summary>
        /// Gets or sets the selected page type.
        /// </summary>
        public PageType PageType { get; private set; }

        /// <summary>
        /// Gets or sets the title of the page.
        /// This is it's default name and can be edited by the user.
        /// </summary>
        public string PageTitle { get => this.textboxPageName.Text; set => this.textboxPageName.Text = value; }

        /// <summary>
        /// The default form selection.
        /// </summary>
        public PageType DefaultSelection
        {
            get
            {
                return this.defaultSelection;
            }

            set
            {
                this.defaultSelection = value;
                // Checking a button from code in AddChoice does not raise Click, so OnButtonClick
                // never runs for the preselected choice and PageType must already hold it.
                this.PageType = value;
            }
        }

        /// <summary>
        /// Show the modal dialog.
        /// </summary>
        /// <returns>The dialog result.</returns>
        public DialogResult ShowModalDialog()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// Add a selection option.
        /// </summary>
        /// <param name="pageType">The page type.</param>
        public void AddChoice(PageType pageType)
        {
            // The panel grows and shrinks with the buttons stacked in it, so it fits however many
            // choices are added.
            this.panel.AutoSize = true;
            this.panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var radioButton = new RadioButton
            {
                Tag = pageType,
                Text = StringResourceHelper.GetResourceString(TranslatorAttribute.GetResourceName(pageType)),
                AutoSize = true,
            };
            // Stacks the buttons by the count already in the panel: with a button height of 24,
            // the third choice (two controls present) lands at y = 48.
            radioButton.Location = new System.Drawing.Point(0, radioButton.Height * this.panel.Controls.Count);
            radioButton.Click += this.OnButtonClick;

            // A choice starts checked only if it equals DefaultSelection at this moment; if no
            // added choice matches, none is checked and PageType keeps its earlier value.
            if (pageType == this.DefaultSelection)
            {
                radioButton.Checked = true;
            }

            this.panel.Controls.Add(radioButton);
        }

        /// <summary>
        /// Set the GUI resources.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();

            this.infoControl.TextResource = "ViewerChooseTypesInfoMessage";
            this.Text = Strings.ViewerChooseTypesTitle;
            this.labelTabTitle.Text = Strings.ViewerNewTabName + ":";

            foreach (var control in this.panel.Controls)
            {
                var radioButton = control as RadioButton;
                if (radioButton != null)
                {
                    // Tag holds the PageType stored in AddChoice, so the cast matches, and the
                    // text is looked up the same way AddChoice first set it.
                    radioButton.Text = StringResourceHelper.GetResourceString(TranslatorAttribute.GetResourceName((PageType)radioButton.Tag));
                }
            }
        }

        /// <summary>
        /// On a button click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void OnButtonClick(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                // Senders that are not radio buttons are ignored and leave PageType unchanged.
                this.PageType = (PageType)radioButton.Tag;
            }
        }

        /// <summary>
        /// Create and lay out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.okCancel = new OkCancel();
            this.panel = new Panel();
            this.infoControl = new InfoControl();
            this.textboxPageName = new TextBox();
            this.labelTabTitle = new Label();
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
            this.okCancel.Location = new System.Drawing.Point(10, 342);
            this.okCancel.Margin = new Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(403, 25);
            this.okCancel.TabIndex = 0;
            this.okCancel.TabStop = false;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";

            // panel
            this.panel.Location = new System.Drawing.Point(105, 120);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(200, 100);
            this.panel.TabIndex = 1;

            // infoControl
            this.infoControl.Location = new System.Drawing.Point(10, 45);
            this.infoControl.Name = "infoControl";
            this.infoControl.Size = new System.Drawing.Size(380, 41);
            this.infoControl.TabIndex = 2;
            this.infoControl.TabStop = false;
            this.infoControl.TextResource = string.Empty;

            // textboxPageName
            this.textboxPageName.Location = new System.Drawing.Point(106, 260);
            this.textboxPageName.Name = "textboxPageName";
            this.textboxPageName.Size = new System.Drawing.Size(200, 20);
            this.textboxPageName.TabIndex = 3;

            // labelTabTitle
            this.labelTabTitle.Location = new System.Drawing.Point(105, 240);
            this.labelTabTitle.MaximumSize = new System.Drawing.Size(200, 25);
            this.labelTabTitle.Name = "labelTabTitle";
            this.labelTabTitle.Size = new System.Drawing.Size(200, 20);
            this.labelTabTitle.TabIndex = 4;
            this.labelTabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // ChooseViewerTypeForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(423, 377);
            this.Controls.Add(this.labelTabTitle);
            this.Controls.Add(this.textboxPageName);
            this.Controls.Add(this.infoControl);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.okCancel);
            this.ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            this.Name = "ChooseViewerTypeForm";
            this.Text = "ChooseViewerTypeForm";
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.infoControl, 0);
            this.Controls.SetChildIndex(this.textboxPageName, 0);
            this.Controls.SetChildIndex(this.labelTabTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
