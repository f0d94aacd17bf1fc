// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : LanguageItem.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System.Globalization;
    using System.Windows.Media;

    /// <summary>
    /// One language offered for the user interface: its native name, flag and culture.
    /// </summary>
    public class LanguageItem
    {
        /// <summary>
        /// Gets or sets the native name of the language.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the flag.
        /// </summary>
        public ImageSource Image { get; set; }

        /// <summary>
        /// Gets or sets the culture.
        /// </summary>
        public CultureInfo Culture { get; set; }
    }
}
