/*
 * Keeps one shared translation manager that looks up UI text through a replaceable translation
 * provider and keeps the calling thread's UI culture in step with the resource classes. Setting
 * the language pushes the culture to the thread, Strings and ResourceHelperBase, then raises
 * LanguageChanged so static texts can refresh. Lookups that give null or empty text come back as
 * the key wrapped in exclamation marks.
 */
using System.Globalization;
using System.Threading;
using ElsaFen.LibInternal.Globalization.Interfaces;
using EventHandler = System.EventHandler;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    public class TranslationManager
    {
        #region Private Member

        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static TranslationManager translationManager;
        private ITranslationProvider translationProvider;
        #endregion

        #region Public Member

        public static TranslationManager Instance => translationManager ?? (translationManager = new TranslationManager());


        public System.Globalization.CultureInfo CurrentLanguage
        {
            // Reads the current thread's UI culture, so a language set on one thread is not seen
            // by other threads.
            get => Thread.CurrentThread.CurrentUICulture;

            set
            {
                // Setting the culture already in use returns early, so the resource cultures are
                // not reassigned and no event fires.
                if (Equals(value, Thread.CurrentThread.CurrentUICulture))
                    return;

                Thread.CurrentThread.CurrentUICulture = value;
                Strings.Culture = value;
                ResourceHelper.ResourceHelperBase.Culture = value;

                FireLanguageChange();
            }
        }

        public System.Collections.Generic.List<System.Globalization.CultureInfo> Languages
        {
            get
            {
                if (TranslationProvider == null) return new System.Collections.Generic.List<System.Globalization.CultureInfo>();

                return TranslationProvider.Languages;
            }

        }

        public ITranslationProvider TranslationProvider
        {
            // If no provider has been set, or null was assigned, the next read creates and keeps a
            // ResxTranslationProvider.
            get => translationProvider ?? (translationProvider = new ResxTranslationProvider());

            set => translationProvider = value;
        }

        #endregion

        #region Events

        // This event is fired after Language has changed - use to refresh translations that are static.
        internal event EventHandler LanguageChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Any suffix other than Colon or Ellipsis, including None, falls through to the plain
        /// Translate lookup.
        /// </summary>
        public static string TranslateString(string key, Basics.Enumerations.TranslationSuffix suffix = Basics.Enumerations.TranslationSuffix.None)
        {
            switch (suffix)
            {
                case Basics.Enumerations.TranslationSuffix.Colon: return Instance.TranslateColon(key);
                case Basics.Enumerations.TranslationSuffix.Ellipsis: return Instance.TranslateEllipsis(key);
                default: return Instance.Translate(key);
            }
        }

        public void FireLanguageChange()
        {
            LanguageChanged?.Invoke(this, System.EventArgs.Empty);
        }

        public string Translate(string key)
        {
            var translation = TranslationProvider?.Translate(key);

            if (!string.IsNullOrEmpty(translation))
                return translation;

            // For example, key "Save" with no translation gives "!Save!", which makes missing
            // entries visible in the UI.
            return string.Format("!{0}!", key);
        }

        public string TranslateColon(string key)
        {
            var translation = TranslationProvider?.TranslateColon(key);

            if (!string.IsNullOrEmpty(translation))
                return translation;

            return string.Format("!{0}!", key);
        }

        public string TranslateEllipsis(string key)
        {
            var translation = TranslationProvider?.TranslateEllipsis(key);

            if (!string.IsNullOrEmpty(translation))
                return translation;

            return string.Format("!{0}!", key);
        }

        #endregion
    }
}
