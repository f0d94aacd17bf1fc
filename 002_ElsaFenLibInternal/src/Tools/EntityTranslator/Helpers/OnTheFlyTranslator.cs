using ElsaFen.LibInternal.Globalization.ResourceHelper;
using System;
using System.Linq;
using System.Text;
namespace ElsaFen.LibInternal.Tools.EntityTranslator.Helpers
{
    public static class OnTheFlyTranslator
    {
        /// <summary>
        /// Ueberprueft ob der uebergebene Text ein Translate Ausdruck ist. Falls der String ("$Translate(xy)") beinhaltet
        /// wird diser Ausdruck geparst nach den Teilen die uebersetzt werden muessen.
        /// "xy" muss in der Ressourcen auch vorhanden sein.
        /// Es wird geprueft ob die Uebersetzung vorhanden ist.Sollte das nich der Fall sein, 
        /// wird der Wert vom uebergebenen Text zurueckgegeben.
        /// </summary>
        /// <param name="text">Text-Wert zum Ueberpruefen wo bei evtl. Text-Wert zum uebersetzen</param>
        /// <returns>Uebersetzter Wert wenn gefunden - ansonsten den uebergebenen Text-Wert</returns>
        public static string CheckAndTranslate(this string text)
        {
            // Null, empty or marker-free text is returned unchanged as the same reference.
            var result = text;
            if (string.IsNullOrEmpty(text) || !text.Contains("$translate")) { return result; }

            // Both markers act as separators, so every remaining piece, including plain text
            // around them, is tried as a resource key. For example, a$translate("K")b gives the
            // pieces a, K and b.
            var splitted = text.Split(new string[] { "$translate(\"", "\")" }, StringSplitOptions.RemoveEmptyEntries);

            var sBuilder = new StringBuilder();
            foreach (var f in splitted)
            {
                string resNameVal = StringResourceHelper.GetResourceString(f);
                // A piece without a whitespace-free translation is appended as it stands.
                sBuilder.Append(string.IsNullOrWhiteSpace(resNameVal) ? f : resNameVal);
            }

            result = sBuilder.ToString();

            return result;
        }
    }

}
