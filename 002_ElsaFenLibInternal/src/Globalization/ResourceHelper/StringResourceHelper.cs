using System;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Globalization.ResourceHelper
{
    /// <summary>
    /// Looks texts up in the <see cref="Strings"/> resources by their key.
    /// </summary>
    public class StringResourceHelper : ResourceHelperBase
    {
        /// <summary>
        /// Gets the text of a resource key in the culture of <see cref="Strings.Culture"/>.
        /// </summary>
        /// <param name="key">The resource key.</param>
        /// <returns>The text, or null when the key is empty or has no text.</returns>
        public static string GetResourceString(string key)
        {
            return string.IsNullOrEmpty(key) ? null : Strings.ResourceManager.GetString(key, Strings.Culture);
        }

        /// <summary>
        /// Gets the text of the resource key that the <see cref="TranslatorAttribute"/> of an enum
        /// member names.
        /// </summary>
        /// <returns>The text, or null when the member names no key or the key has no text.</returns>
        public static string GetResourceString(Enum value)
        {
            return GetResourceString(TranslatorAttribute.GetResourceName(value));
        }

        /// <summary>
        /// Gets the language of the current culture in the form the device's web pages take, the
        /// culture name in lower case with an underscore, e.g. "en_gb" for en-GB.
        /// </summary>
        public static string GetSmartCheckLanguageShortString()
        {
            return Culture.Name.Replace('-', '_').ToLowerInvariant();
        }
    }
}
