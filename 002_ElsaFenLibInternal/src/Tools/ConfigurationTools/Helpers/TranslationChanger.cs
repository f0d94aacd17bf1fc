/*
 * Expands each $translate(...) call in a formula into its resource text. Each argument is found
 * with Toolbox.FindEnclosedPart, stripped of quotes, looked up through StringResourceHelper and
 * spliced back in place, optionally wrapped in double quotes. An unclosed bracket throws
 * TranslationChangerFormulaException.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Exceptions;
using System;

namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers
{
    public static class TranslationChanger
    {
        public static string ReplaceTranslation(string formula, bool quoted = false)
        {
            if (string.IsNullOrEmpty(formula)) { return formula; }

            var result = formula;
            var index = result.IndexOf("$translate(", StringComparison.Ordinal);

            while (index >= 0)
            {
                var range = Toolbox.FindEnclosedPart(result, "(", ")", index);

                // range[1] stays -1 when no matching ')' follows the opening bracket, for example
                // "$translate(\"Key\"" with no closing bracket.
                if (range[0] < 0 || range[1] < 0)
                {
                    throw new TranslationChangerFormulaException(string.Format(Strings.TemplateFormulaParseMissingClosingBracket,
                        "replaceTranslation") + result);
                }

                var i = index + "$translate(".Length;

                // range[1] is the index of the ')' itself. For a $translate("Key") b, i is 13 and
                // range[1] is 18, so the 5-character argument "Key" becomes Key.
                var fromResResKey = Toolbox.RemoveDoubleQuoates(result.Substring(i, range[1] - i));
                string translation = StringResourceHelper.GetResourceString(fromResResKey);
                if (string.IsNullOrEmpty(translation))
                {
                    translation = string.Format("!!Missing: {0} !!", fromResResKey);
                }

                var quote = string.Empty;
                if (quoted) { quote = "\""; }

                result = result.Substring(0, index) + quote + translation + quote + result.Substring(range[1] + 1);
                // The search restarts past the inserted translation's length, so a translation is
                // not scanned again from its start.
                index = result.IndexOf("$translate(", index + translation.Length, StringComparison.Ordinal);
            }

            return result;
        }

    }
}
