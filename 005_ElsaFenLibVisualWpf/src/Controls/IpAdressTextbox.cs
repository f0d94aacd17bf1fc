// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : IpAdressTextbox.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// A text box for one part of an IP address: it takes digits only.
    /// </summary>
    public class IpAdressTextbox : TextBox
    {
        /// <inheritdoc />
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
            base.OnPreviewTextInput(e);
        }
    }
}
