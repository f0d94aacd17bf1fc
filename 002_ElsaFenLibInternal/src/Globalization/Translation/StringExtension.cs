using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// Die StringExtension-Klasse für Referenz auf Ressourcen innerhalb des Codes statt in XAML-Dateien
    /// wird anstelle der .Texts(Strings.XX) das .Translate() verwendet wobei XX steht für den Text
    /// der vorher im Strings.resx mit .Text addiert wurde z.B. : DisplayUnitResourceHelper.Texts(Strings.Diameter) 
    /// wird nun .Translate("Diameter") 
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Methode für die String-Erweiterung. Holt die Ressource, bei Bedarf die produktspezifische.
        /// </summary>
        /// <param name="localizable"></param>
        /// <returns></returns>
        public static string Translate(this string localizable)
        {
            // Only Strings.ResourceManager is used here, not the extra managers of the translation
            // provider.
            var resource = Strings.ResourceManager.GetString(localizable, Strings.Culture);

            // Set platform specific resource if resource is not existing.
            if (string.IsNullOrEmpty(resource))
            {
                var suffix = ProductManager.Instance.Suffix;
                var local = localizable + suffix;
                resource = Strings.ResourceManager.GetString(local, Strings.Culture);
                if (string.IsNullOrEmpty(resource))
                {
                    // A missing key shows up as "!Key!" so gaps are visible in the interface.
                    resource = '!' + localizable + '!';
                }
            }

            return resource;
        }
    }
}
