using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// A titled text box for a name; ErrorText shows a validation error beside it.
    /// </summary>
    public class NameControl : TitledControl
    {
        protected readonly TextBox textBox;

        public NameControl()
        {
            textBox = new TextBox { Dock = DockStyle.Fill };
            clientPanel.Controls.Add(textBox);
            textBox.KeyPress += OnTextBoxKeyPress;
            textBox.Leave += (s, e) => OnLeave(e);
        }

        public string Value
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public string ErrorText
        {
            get => ErrorHintText;
            set => SetErrorHintText(textBox, value);
        }

        public new bool Focus()
        {
            return textBox.Focus();
        }

        /// <summary>
        /// Raised for each key typed into the box before it is taken; a handler that sets Handled
        /// rejects the key.
        /// </summary>
        public event KeyPressEventHandler ValidateKeyOnPress;

        /// <summary>
        /// Asks ValidateKeyOnPress first and hands keys it did not reject on as key presses of
        /// this control.
        /// </summary>
        protected virtual void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            ValidateKeyOnPress?.Invoke(this, e);
            if (!e.Handled)
            {
                OnKeyPress(e);
            }
        }
    }
}
