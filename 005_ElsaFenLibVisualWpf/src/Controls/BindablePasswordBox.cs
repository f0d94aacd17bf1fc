// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : BindablePasswordBox.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A password box whose Password can be bound (the one of WPF cannot).
    /// </summary>
    public class BindablePasswordBox : Decorator
    {
        /// <summary>
        /// The password.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register(
            nameof(Password),
            typeof(string),
            typeof(BindablePasswordBox),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnPasswordChanged));

        private readonly PasswordBox passwordBox = new PasswordBox();

        /// <summary>
        /// Initializes a new instance of the <see cref="BindablePasswordBox" /> class.
        /// </summary>
        public BindablePasswordBox()
        {
            this.Child = this.passwordBox;
            this.passwordBox.PasswordChanged += (sender, e) =>
            {
                if (this.Password != this.passwordBox.Password)
                {
                    this.Password = this.passwordBox.Password;
                }
            };
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get => (string)this.GetValue(PasswordProperty);
            set => this.SetValue(PasswordProperty, value);
        }

        private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = ((BindablePasswordBox)d).passwordBox;
            var password = (string)e.NewValue ?? string.Empty;
            if (box.Password != password)
            {
                box.Password = password;
            }
        }
    }
}
