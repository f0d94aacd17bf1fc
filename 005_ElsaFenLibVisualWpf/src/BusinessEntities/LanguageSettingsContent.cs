// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : LanguageSettingsContent.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System.Collections.ObjectModel;
    using System.Windows;

    /// <summary>
    /// The languages offered, the one selected and the one in use (LanguageListHelper fills it).
    /// </summary>
    public class LanguageSettingsContent : DependencyObject
    {
        /// <summary>
        /// The selected language.
        /// </summary>
        public static readonly DependencyProperty SelectedLanguageProperty = DependencyProperty.Register(
            nameof(SelectedLanguage), typeof(LanguageItem), typeof(LanguageSettingsContent), new PropertyMetadata(null));

        /// <summary>
        /// Gets the languages offered.
        /// </summary>
        public ObservableCollection<LanguageItem> Languages { get; } = new ObservableCollection<LanguageItem>();

        /// <summary>
        /// Gets or sets the selected language.
        /// </summary>
        public LanguageItem SelectedLanguage
        {
            get => (LanguageItem)this.GetValue(SelectedLanguageProperty);
            set => this.SetValue(SelectedLanguageProperty, value);
        }

        /// <summary>
        /// Gets or sets the language in use.
        /// </summary>
        public LanguageItem CurrentLanguage { get; set; }
    }
}
