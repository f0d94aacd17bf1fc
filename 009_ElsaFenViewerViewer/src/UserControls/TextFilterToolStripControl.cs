/*
 * Hosts a TextBoxControl so it can be placed on a tool strip or status strip. Its text is exposed
 * as Value, and its commit notifications are relayed through ValueEdited.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class TextFilterToolStripControl : ToolStripControlHost
    {
        private readonly TextBoxControl control;

        public TextFilterToolStripControl()
            : base(new TextBoxControl())
        {
            this.control = this.Control as TextBoxControl;

            if (this.control != null)
            {
                // Forwarding goes through OnTextChanged, so ValueEdited can be assigned or
                // replaced at any time after construction.
                this.control.TextEdited = this.OnTextChanged;
            }
        }

        public string Value
        {
            get => this.control.TextValue;
            set => this.control.TextValue = value;
        }

        public Action<string> ValueEdited { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (this.control != null)
            {
                // The callback is detached before disposing, so the disposed text box cannot call
                // back into this host.
                this.control.TextEdited = null;
                this.control.Dispose();
            }

            base.Dispose(disposing);
        }

        private void OnTextChanged(string value)
        {
            this.ValueEdited?.Invoke(value);
        }
    }
}
