using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

using ElsaFen.LibInternal.Globalization.CultureInfo;
using ElsaFen.LibInternal.Globalization.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The ResxTranslationProvider class.
    /// </summary>
    public class ResxTranslationProvider : ITranslationProvider
    {
        /// <summary>
        /// Liste aller verfügbaren ResourceManager.
        /// </summary>
        private readonly List<ResourceManager> resourceManagers = new List<ResourceManager>
                                      {
                                          Strings.ResourceManager
                                      };

        #region Constructors
        
        /// <summary>
        /// Default ctor uses singel resource manager "Strings.ResourceManager"
        /// </summary>
        public ResxTranslationProvider()
        {
        }

        /// <summary>
        /// Use Ctor to provide a list of extra resource manager to be used 
        /// Ctor will add "Strings.ResourceManager" in any case but will not overdrive it
        /// but use the singel returned from the getter.
        /// <see cref="resourceManagers"/>
        /// </summary>
        /// <param name="resourceManagers">A List of Resource Managers</param>
        public ResxTranslationProvider(List<ResourceManager> resourceManagers)
        {
            // Duplicates are skipped, and Strings.ResourceManager always stays first, so it takes
            // priority.
            foreach (var resourceManager in resourceManagers)
            {
                if (!this.resourceManagers.Contains(resourceManager))
                {
                    this.resourceManagers.Add(resourceManager);
                }
            }
        }

        #endregion

        #region ITranslationProvider Members

        public List<System.Globalization.CultureInfo> Languages
        {
            get
            {
               // The cultures are worked out again from the managers on every read.
               return CultureInfo.CultureInfoTool.GetAvailableCultures(this.resourceManagers);
            }
        }

        /// <summary>
        /// Übersetzt den eingegebenen Text in die eingestellte andere Sprache. Berücksichtigt die 
        /// zusätzlichen produktspezifischen Ressourcen.
        /// </summary>
        /// <param name="key">Die zu übersetztende Zeichenfolge.</param>
        /// <returns>Die übersetzte Zeichenfolge.</returns>
        public string Translate(string key)
        {
            var returnValue = string.Empty;

            if (key == null)
            {
                return returnValue; // empty.
            }

            // Managers are tried in order; the first one that gives a non-empty text wins.
            foreach (var resourceManager in this.resourceManagers)
            {
                returnValue = resourceManager.GetString(key, Strings.Culture) ?? string.Empty;

                // if there is a "&" in the string to be translate we have to remove
                // it because it defines hotkeys in WPF
                if (returnValue.Contains("&"))
                {
                    // Every ampersand is removed, including literal ones, since WPF would read
                    // them as access keys.
                    returnValue = returnValue.Replace("&", string.Empty);
                }

                if (string.IsNullOrEmpty(returnValue))
                {
                    // A missing key is retried with the product suffix, e.g. "Title" becomes
                    // "Title" plus the suffix, in the same manager.
                    var suffix = ProductManager.Instance.Suffix;
                    var valueWithNoSuffix = key + suffix;
                    returnValue = resourceManager.GetString(valueWithNoSuffix, Strings.Culture) ?? string.Empty;
                }

                if (!string.IsNullOrEmpty(returnValue))
                {
                    // replace newline with CRLF
                    return returnValue.Replace("\\n", Environment.NewLine);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Übersetzt den eingegebenen Text in die eingestellte andere Sprache und hängt an
        /// den übersetzen Text einen Doppelpunkt an. Beinhaltet einen Doppelpunkt in der 
        /// Übersetzung des Strings und einen in der Ressourcendatei so wird nur der im 
        /// String enthaltene verwendet. Berücksichtigt die zusätzlichen produktspezifischen
        /// Ressourcen.
        /// </summary>
        /// <param name="key">Die zu übersetztende Zeichenfolge.</param>
        /// <returns>Die übersetzte Zeichenfolge.</returns>
        public string TranslateColon(string key)
        {
            // The colon is itself a translated resource, so languages with their own punctuation
            // can supply a different one.
            return string.Format("{0}{1}", this.Translate(key), this.Translate("Colon"));
        }

        /// <summary>
        /// Übersetzt den eingegebenen Text in die eingestellte andere Sprache und hängt an
        /// den übersetzen Text drei Auslassungspunkte an. Berücksichtigt die zusätzlichen 
        /// produktspezifischen Ressourcen.
        /// </summary>
        /// <param name="key">Die zu übersetztende Zeichenfolge.</param>
        /// <returns>Die übersetzte Zeichenfolge.</returns>
        public string TranslateEllipsis(string key)
        {
            return string.Format("{0}{1}", this.Translate(key), this.Translate("Ellipsis"));
        }

                

        /// <summary>
        /// This returns the live list, so callers can change it.
        /// </summary>
        public List<ResourceManager> GetAvailableManagers()
        {
            return this.resourceManagers;
        }

        public string TranslateVerbatim(string key)
        {
            var returnValue = string.Empty;

            if (key == null)
            {
                return returnValue; // empty.
            }

            foreach (var resourceManager in this.resourceManagers)
            {
                // Unlike Translate, this does not strip ampersands, try the suffix or convert line
                // breaks.
                returnValue = resourceManager.GetString(key, Strings.Culture);
                if (!string.IsNullOrEmpty(returnValue))
                {
                    return returnValue;
                }
            }

            return returnValue;
        }

        #endregion
    }
}
