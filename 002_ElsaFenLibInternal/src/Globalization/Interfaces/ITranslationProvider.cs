/*
 * Translates keys through four variants (plain, verbatim, colon and ellipsis) and lists the
 * supported cultures and the ResourceManager instances available.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace ElsaFen.LibInternal.Globalization.Interfaces
{
    public interface ITranslationProvider
    {
        List<System.Globalization.CultureInfo> Languages { get; }

        string Translate(string key);
        
        string TranslateVerbatim(string key);
        
        string TranslateColon(string key);
        
        string TranslateEllipsis(string key);
        
        List<ResourceManager> GetAvailableManagers();
    }
}
