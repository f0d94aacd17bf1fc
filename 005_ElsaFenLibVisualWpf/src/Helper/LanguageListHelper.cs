/*
 * Builds the language choices offered in the settings UI and applies a chosen language.
 * CreateLanguageContent wraps every language known to TranslationManager in a LanguageItem with a
 * flag image from GetImageByLcid and marks the one matching the current language; Save pushes a
 * chosen item back into TranslationManager, the settings object and ResourceHelperBase.
 */
using System.Windows.Media;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibInternal.Tools.Application;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.LibVisual.Wpf.Helper
{
    public static class LanguageListHelper
    {
        #region Public methods
        
        /// <summary>
        /// Create Language list
        /// </summary>
        /// <param name="refresh">Initialize Application Culture from Settings?</param>
        /// <returns>Return Content of Language Settings</returns>
        public static LanguageSettingsContent CreateLanguageContent(bool refresh)
        {
            // When refresh is true the culture setup runs before CurrentLanguage is read, so the
            // list reflects whatever it sets.
            if (refresh)
                Initializer.SetupCurrentCulture();
            
            var languageSetting = new LanguageSettingsContent();

            var currentLanguage = TranslationManager.Instance.CurrentLanguage;
            foreach (var language in TranslationManager.Instance.Languages)
            {
                var item = new LanguageItem
                {
                    Name = language.NativeName,
                    Image = GetImageByLcid(language.LCID),
                    Culture = language
                };

                languageSetting.Languages.Add(item);

                // Matching compares three-letter ISO language names ignoring case, so regional
                // variants share a match; if two listed cultures share a language the later one in
                // the list wins, because each match overwrites SelectedLanguage.
                if (item.Culture.ThreeLetterISOLanguageName.ToUpper() == currentLanguage.ThreeLetterISOLanguageName.ToUpper())
                    languageSetting.SelectedLanguage = item;
            }

            // If no listed language matched, CurrentLanguage gets a fresh item built from the
            // current culture, while SelectedLanguage stays null.
            languageSetting.CurrentLanguage = languageSetting.SelectedLanguage ??
                              new LanguageItem
                              {
                                  Name = currentLanguage.NativeName,
                                  Image = GetImageByLcid(currentLanguage.LCID),
                                  Culture = currentLanguage
                              };

            return languageSetting;
        }

        /// <summary>
        /// Save the selected language in Settings
        /// </summary>
        /// <param name="languageItem">Selected Language Item</param>
        public static void Save(LanguageItem languageItem)
        {
            // TranslationManager is updated first because the next two lines read the culture back
            // from it; the settings store only the culture name, while the resource helper gets
            // the CultureInfo.
            TranslationManager.Instance.CurrentLanguage = languageItem.Culture;
            Settings.Instance.Proto.CultureOptions.Culture = TranslationManager.Instance.CurrentLanguage.Name;
            ResourceHelperBase.Culture = TranslationManager.Instance.CurrentLanguage;
        }
        
        #endregion

        #region Private methods
        
        private static ImageSource GetImageByLcid(int lcid)
        {
            // Several LCIDs share one flag, such as 7 and 1031 for the De image; any LCID not
            // listed here falls back to the En image.
            switch (lcid)
            {
                case 7:
                case 1031:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleDeResourceName());
                case 3082:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleEsResourceName());
                case 1041:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleJpResourceName());
                case 4:
                case 2052:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleZnResourceName());
                case 1036:
                case 2060:
                case 3084:
                case 4108:
                case 5132:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleFrResourceName());
                case 1049:
                case 2073:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleRuResourceName());
                default:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.LocaleEnResourceName());
            }
        }
        
        #endregion
    }
}
