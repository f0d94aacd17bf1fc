/*
 * Hosts a NameInputControl in a borderless tool window so it can be shown modally through
 * INameInputDialog. The events and the ErrorHint, Title and Input properties all forward straight
 * to the embedded control. A handler attached to the dialog is therefore registered on the
 * control, and the values live only there. When the form is first displayed, focus moves to the
 * control's NameControlManufacturer.
 */
using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Dialog zum Editieren von Formationsnamen.
    /// </summary>
    public class NameInputDialog : ToolWindowForm, INameInputDialog, INameInputControl
    {
        /// <summary>
        /// Erzeuge neue Instanz.
        /// </summary>
        public NameInputDialog()
        {
            InitializeComponent();

            MakeBorderless();
        }

        #region GUI Events
        /// <summary>
        /// Benutzereingabe validieren.
        /// </summary>
        public event EventHandler<ValidateEventArgs> ValidateInput
        {
            // The dialog keeps no handler list of its own; adding and removing both act on the
            // inner control's event.
            add { nameInputControl.ValidateInput += value; }
            remove { nameInputControl.ValidateInput -= value; }
        }
        /// <summary>
        /// Tastenbetätigung validieren.
        /// </summary>
        public event KeyPressEventHandler ValidateKeyOnPress
        {
            // Key press validation is forwarded the same way, so the handler runs for keys typed
            // into the inner control.
            add { nameInputControl.ValidateKeyOnPress += value; }
            remove { nameInputControl.ValidateKeyOnPress -= value; }
        }
        /// <summary>
        /// Setzt beim Anzeigen den Fokus auf das Eingabefeld.
        /// </summary>
        /// <param name="sender">Auslöser.</param>
        /// <param name="e">Parameter.</param>
        private void NameInputDialogShown(object sender, EventArgs e)
        {
            // Hooked to Shown in InitializeComponent, so focus is set once the window is visible
            // rather than in the constructor.
            nameInputControl.NameControlManufacturer.Focus();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Fehlermeldung.
        /// </summary>
        public string ErrorHint
        {
            // No backing field exists, so reading this before InitializeComponent has run would
            // fail; it always reflects the control's current value.
            get { return nameInputControl.ErrorHint; }
            set { nameInputControl.ErrorHint = value; }
        }
        /// <summary>
        /// Titel.
        /// </summary>
        public string Title
        {
            get { return nameInputControl.Title; }
            set { nameInputControl.Title = value; }
        }
        /// <summary>
        /// Eingabetext.
        /// </summary>
        public string Input
        {
            // What the caller reads after ShowDialog returns is whatever the inner control holds
            // at that moment.
            get { return nameInputControl.Input; }
            set { nameInputControl.Input = value; }
        }
        /// <summary>
        /// Dialog anzeigen.
        /// </summary>
        DialogResult INameInputDialog.ShowDialog()
        {
            // This explicit implementation just hands over to Form.ShowDialog, so callers that
            // only hold the interface can still show the dialog modally.
            return ShowDialog();
        }
        /// <summary>
        /// Die Startposition.
        /// </summary>
        FormStartPosition INameInputControl.StartPosition
        {
            // Maps the interface's StartPosition to the form's own StartPosition, not to the
            // control's property of the same name set in InitializeComponent.
            get { return StartPosition; }
            set { StartPosition = value; }
        }
        #endregion
        #region Generated Code
        private NameInputControl nameInputControl;
        #region Generated Code
        /// <summary>
        /// buttonClose and toolTip come from the base form. Setting child index 0 first on
        /// buttonClose and then on nameInputControl leaves the name control frontmost and the close
        /// button second.
        /// </summary>
        private void InitializeComponent()
        {
            nameInputControl = new NameInputControl();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Location = new System.Drawing.Point(464, 10);
            toolTip.SetToolTip(buttonClose, "Schließen");
            // 
            // nameInputControl
            // 
            nameInputControl.Dock = DockStyle.Bottom;
            nameInputControl.ErrorHint = "";
            nameInputControl.Input = "";
            nameInputControl.Location = new System.Drawing.Point(10, 44);
            nameInputControl.Margin = new Padding(0);
            nameInputControl.Name = "nameInputControl";
            nameInputControl.Size = new System.Drawing.Size(474, 87);
            nameInputControl.StartPosition = FormStartPosition.Manual;
            nameInputControl.TabIndex = 14;
            nameInputControl.Title = "Text über \"Title\" zuweisen";
            // 
            // NameInputDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(494, 141);
            Controls.Add(nameInputControl);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "NameInputDialog";
            Text = "Form1";
            Shown += NameInputDialogShown;
            Controls.SetChildIndex(buttonClose, 0);
            Controls.SetChildIndex(nameInputControl, 0);
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
