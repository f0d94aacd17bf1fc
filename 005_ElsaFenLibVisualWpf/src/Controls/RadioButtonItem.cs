// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : RadioButtonItem.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// One choice of a group of choices on a page.
    /// </summary>
    public class RadioButtonItem : RadioButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonItem" /> class.
        /// </summary>
        public RadioButtonItem()
        {
            this.Margin = new Thickness(0, 2, 0, 2);
        }
    }
}
