// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : Initializer.cs
// ***********************************************************************
namespace ElsaFen.LibInternal.Tools.Application
{
    using System.Globalization;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.LibInternal.Globalization.Translation;
    using ElsaFen.LibInternal.Tools.Settings;

    /// <summary>
    /// Sets up the program's culture from the settings.
    /// </summary>
    public static class Initializer
    {
        /// <summary>
        /// Makes the language stored in the settings the language of the user interface (the
        /// texts and the threads started later); with none stored the culture found from the
        /// system stays.
        /// </summary>
        public static void SetupCurrentCulture()
        {
            var name = Settings.Instance.Proto.CultureOptions.Culture;
            var culture = string.IsNullOrEmpty(name) ? ResourceHelperBase.Culture : new CultureInfo(name);
            TranslationManager.Instance.CurrentLanguage = culture;
            ResourceHelperBase.Culture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
