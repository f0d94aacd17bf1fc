// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : PasswordInputControl.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// The message box that asks for a password: under the message a password box fills the
    /// Password of its MessageContent.
    /// </summary>
    public class PasswordInputControl : MessageControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordInputControl" /> class.
        /// </summary>
        public PasswordInputControl()
        {
            var passwordBox = new BindablePasswordBox { Margin = new Thickness(0, 5, 0, 0) };
            passwordBox.SetBinding(BindablePasswordBox.PasswordProperty, new Binding("Password.Value"));
            this.MessageArea.Children.Add(passwordBox);
        }
    }
}
