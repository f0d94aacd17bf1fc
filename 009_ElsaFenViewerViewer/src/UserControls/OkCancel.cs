/*
 * Provides a dialog button bar with OK, Cancel and Help buttons. On Load it writes the captions
 * from Strings, choosing Yes/No or Ok/Cancel from the flags kept in each button's Tag, and makes
 * OK and Cancel the parent form's accept and cancel buttons. A culture change rewrites the
 * captions the same way. Clicking OK first raises OnValidateBeforeOk and raises OnClickButtonOk
 * only when that validation passes, while Help shows help without closing the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    [Localizable(true)]
    public class OkCancel : UserControlGlobalization
    {
        public OkCancel()
        {
            InitializeComponent();

            // The Tag flags must hold a bool before anything reads them, because ButtonCancelIsNo
            // and ButtonOkIsYes unbox Tag directly and a null Tag would throw.
            buttonCancel.Tag = false;
            buttonOk.Tag = false;
            buttonHelp.Text = buttonOk.Text = buttonCancel.Text = string.Empty;
            TextButtonCancel = string.Empty;
            TextButtonHelp = string.Empty;
            TextButtonOk = string.Empty;
        }

        // Events
        [Category("Aktion")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler OnClickButtonCancel;

        [Category("Aktion")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler OnClickButtonOk;

        public event ValidateBeforeOkDelegate OnValidateBeforeOk;


        // Properties
        public bool ButtonCancelIsNo
        {
            // Only ChangeStrings reads this flag, so switching to No takes effect at the next Load
            // or culture change, not immediately.
            get { return (bool) buttonCancel.Tag; }
            set { buttonCancel.Tag = value; }
        }

        public bool ButtonOkIsYes
        {
            get { return (bool) buttonOk.Tag; }
            set { buttonOk.Tag = value; }
        }

        /// <summary>
        /// Defaults to OK, and WinForms copies this value to the parent form's DialogResult when
        /// the button is clicked, which closes a modal dialog unless ButtonOkClick resets it.
        /// </summary>
        public DialogResult DialogResultButtonOk
        {
            get { return buttonOk.DialogResult; }
            set { buttonOk.DialogResult = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableButtonCancel
        {
            get { return buttonCancel.Enabled; }
            set { buttonCancel.Enabled = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableButtonHelp
        {
            get { return buttonHelp.Enabled; }
            set { buttonHelp.Enabled = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableButtonOk
        {
            get { return buttonOk.Enabled; }
            set { buttonOk.Enabled = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowButtonCancel
        {
            // Reads back false whenever the control or its form is not shown, since
            // Control.Visible also reflects the parents.
            get { return buttonCancel.Visible; }
            set { buttonCancel.Visible = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowButtonHelp
        {
            get { return buttonHelp.Visible; }
            set { buttonHelp.Visible = value; }
        }

        [Category("Verhalten")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowButtonOk
        {
            get { return buttonOk.Visible; }
            set { buttonOk.Visible = value; }
        }

        /// <summary>
        /// Any text set here or in the designer is replaced by ChangeStrings when the control
        /// loads.
        /// </summary>
        [Category("Darstellung")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public string TextButtonCancel
        {
            get { return buttonCancel.Text; }
            set { buttonCancel.Text = value; }
        }

        [Category("Darstellung")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public string TextButtonHelp
        {
            get { return buttonHelp.Text; }
            set { buttonHelp.Text = value; }
        }

        [Category("Darstellung")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public string TextButtonOk
        {
            get { return buttonOk.Text; }
            set { buttonOk.Text = value; }
        }


        // Methoden
        protected override void OnCultureChanged(System.Globalization.CultureInfo culture)
        {
            ChangeStrings();
        }

        // EventHandler
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            // No validation runs here, and the form closes through the button's Cancel
            // DialogResult.
            OnClickButtonCancel?.Invoke(this, e);
        }

        private void ButtonHelpClick(object sender, EventArgs e)
        {
            // The Help button has DialogResult None, so the dialog stays open while help is shown.
            ShowHelp();
        }

        private void ShowHelp()
        {
            HelpFileHelper helpFileHelper = new HelpFileHelper();
            helpFileHelper.ShowHelp();
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            // Starts true so that with no validation subscriber the click always proceeds.
            bool ok = true;
            if (OnValidateBeforeOk != null)
            {
                ValidateEventArgs vea = new ValidateEventArgs();
                OnValidateBeforeOk(this, vea);
                ok = vea.IsValid;
                // WinForms has already set the form's DialogResult from the button before this
                // Click handler runs, so it has to be undone here to keep the dialog open.
                if (ParentForm != null)
                {
                    if (!ok)
                        ParentForm.DialogResult = DialogResult.None; //if the validation fails, we must reset the result
                }
            }

            // OnClickButtonOk is raised only when validation passed or nobody validated.
            if (OnClickButtonOk != null & ok)
                OnClickButtonOk(this, e);
        }

        /// <summary>
        ///     Eigentliche Übersetzung für Strings starten.
        /// </summary>
        private void ChangeStrings()
        {
            // The Tag flags pick the caption: ButtonOkIsYes true gives Strings.MenuYes, and false
            // gives Strings.MenuOk.
            buttonCancel.Text = ButtonCancelIsNo ? Strings.MenuNo : Strings.MenuCancel;
            buttonOk.Text = ButtonOkIsYes ? Strings.MenuYes : Strings.MenuOk;
            buttonHelp.Text = Strings.Help;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            ChangeStrings();

            if (ParentForm != null)
            {
                // Registering the buttons lets Enter trigger OK, including its validation, and
                // Escape trigger Cancel. Nothing is registered when the control has no form at
                // load time.
                ParentForm.AcceptButton = buttonOk;
                ParentForm.CancelButton = buttonCancel;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Module 
        private Controls.SecondaryButton buttonHelp;
        public Controls.PrimaryButton buttonOk;
        public Controls.SecondaryButton buttonCancel;
        private Panel panel;


        #region Initialize
        /// <summary>
        /// Help stays undocked at the left edge while OK, the 10-pixel spacer panel and Cancel dock
        /// to the right, so the panel forms the gap between OK and Cancel. The Controls.Add order
        /// below decides their right-to-left sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new ElsaFen.Viewer.Viewer.Controls.PrimaryButton();
            this.buttonCancel = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.buttonHelp = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOk.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Primary;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOk.Location = new System.Drawing.Point(524, 0);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(100, 25);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancel.Location = new System.Drawing.Point(667, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonHelp.Location = new System.Drawing.Point(0, 0);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(100, 25);
            this.buttonHelp.TabIndex = 1;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // panel
            // 
            this.panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel.Location = new System.Drawing.Point(657, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(10, 31);
            this.panel.TabIndex = 4;
            // 
            // OkCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.buttonCancel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(400, 25);
            this.Name = "OkCancel";
            this.Size = new System.Drawing.Size(600, 25);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
