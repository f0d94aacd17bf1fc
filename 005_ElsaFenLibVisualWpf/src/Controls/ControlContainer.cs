// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : ControlContainer.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A framed group of controls with an optional header, as the option pages and dialogs use it.
    /// </summary>
    public class ControlContainer : GroupBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlContainer" /> class.
        /// </summary>
        public ControlContainer()
        {
            this.Margin = new Thickness(5);
            this.Padding = new Thickness(5);
        }
    }
}
