// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SiamComboBox.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// The combo box of the option pages.
    /// </summary>
    public class SiamComboBox : ComboBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SiamComboBox" /> class.
        /// </summary>
        public SiamComboBox()
        {
            this.MinWidth = 150;
        }
    }
}
