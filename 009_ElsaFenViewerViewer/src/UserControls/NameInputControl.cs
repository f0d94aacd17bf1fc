using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Describes a NameInputControl.
    /// </summary>
    public partial class NameInputControl : ViewerUserControlBase, INameInputControl
    {
        /// <summary>
        /// Initializes a new instance of the NameInputControl class.
        /// </summary>
        public NameInputControl()
        {
            // InitializeComponent must run first, because it creates OkCancelButtons and
            // NameControlManufacturer, whose events are hooked up on the next two lines.
            InitializeComponent();
            // The OK button asks this handler before it closes, so callers see the check only
            // through ValidateInput.
            OkCancelButtons.OnValidateBeforeOk += OnValidate;
            NameControlManufacturer.ValidateKeyOnPress += NameControl1OnValidateKeyOnPress;
        }

        /// <summary>
        /// Occurs when the user maybe tries to checks input validity.
        /// </summary>
        public event EventHandler<ValidateEventArgs> ValidateInput;

        /// <summary>
        /// Occurs when the user maybe tries to checks input validity.
        /// </summary>
        public event KeyPressEventHandler ValidateKeyOnPress;

        /// <summary>
        /// Gets or sets the control's start position when show as dialog.
        /// </summary>
        public FormStartPosition StartPosition { get; set; }

        /// <summary>
        /// Gets or sets an error hint.
        /// </summary>
        public string ErrorHint
        {
            get
            {
                return NameControlManufacturer.ErrorText;
            }
            set
            {
                NameControlManufacturer.ErrorText = value;
            }
        }

        /// <summary>
        /// Gets or sets de label to display.
        /// </summary>
        public string Title
        {
            get
            {
                return NameControlManufacturer.Title;
            }
            set
            {
                NameControlManufacturer.Title = value;
            }
        }

        /// <summary>
        /// Gets or sets the user new input.
        /// </summary>
        public string Input
        {
            get
            {
                return NameControlManufacturer.Value;
            }
            set
            {
                NameControlManufacturer.Value = value;
            }
        }

        /// <summary>
        /// Handler for when a key is pressed.
        /// </summary>
        private void NameControl1OnValidateKeyOnPress(object sender, KeyPressEventArgs keyPressEventArgs)
        {
            // The event is raised with this control as the sender rather than the inner name
            // control, so subscribers never see the child control.
            ValidateKeyOnPress?.Invoke(this, keyPressEventArgs);
        }

        /// <summary>
        /// Check if the user input is valid. default input is valid.
        /// </summary>
        private void OnValidate(object sender, ValidateEventArgs eventArgs)
        {
            // The delegate is copied first so that a subscriber removed on another thread cannot
            // leave a null between the check and the call.
            var handler = ValidateInput;
            if (handler == null)
            {
                // With no subscriber, any input counts as valid, including an empty string.
                eventArgs.IsValid = true;
            }
            else
            {
                // Subscribers decide validity by setting IsValid on the shared event args.
                handler(this, eventArgs);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container may be null here, since this file's designer part never
            // creates it.
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }
    }
}
