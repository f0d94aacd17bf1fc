using System;
using System.Collections.Generic;
using System.Web;

namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers
{
    public static class Toolbox
    {
        /// <summary>
        /// Findet den Teil zwischen den vom Aufrufer vorgegebenen Klammertypen(teilweise recht unflexibel).
        /// </summary>
        /// <param name="formula">The formula that should be searched for the enclosed part</param>
        /// <param name="openSeq">The opening bracket.Dont miss to take on the right amount and correct types</param>
        /// <param name="closeSeq">The closing bracket.Dont miss to take on the right amount and correct types</param>
        /// <param name="start">The index that the search should be started at</param>
        /// <returns> 
        /// 2 Element Array:
        /// 1.) Index of the first character after the opening bracket
        /// 2.) Index of the last character before the closing bracket
        /// 
        /// Fehlerfall:
        /// 1.) WERT = UEBERGEBENER START-INDEX
        /// 2.) WERT = -1
        /// </returns>
        public static int[] FindEnclosedPart(string formula, string openSeq, string closeSeq, int start)
        {
            // Failure shape: the start index passed in and -1.
            int[] result = { start, -1 };
            if (string.IsNullOrEmpty(formula)) { return result; }
            if (string.IsNullOrEmpty(openSeq)) { return result; }
            if (string.IsNullOrEmpty(closeSeq)) { return result; }

            // Only the first character of openSeq and closeSeq is ever used; longer sequences are
            // not matched as a whole.
            int firstIndex = formula.IndexOf(openSeq.ToCharArray()[0], start);
            if (firstIndex == -1) { return result; }

            // result[0] is never changed, so it always equals start. Callers compute the inner
            // start themselves.
            return GetBracketsPositions(result, formula, openSeq, closeSeq, firstIndex, -1);
        }

        /// <summary>
        /// Vollständigen String übergeben. 
        /// Es ermittelt den Klammer-Abschluss, alle bisher aufgetretenen Anführungszeichen werden dabei ignoriert.
        /// </summary>
        private static int[] GetBracketsPositions(int[] result, string formula, string openSeq, string closeSeq, int pos, int end)
        {
            // The stack only ever holds the opening character; its count is the current nesting
            // depth.
            var stackChars = new Stack<char>();
            stackChars.Push(openSeq.ToCharArray()[0]);

            for (int index = pos + 1; index < formula.Length; index++)
            {
                char ch = formula[index];
                if (ch.Equals(openSeq.ToCharArray()[0]))
                {
                    stackChars.Push(openSeq.ToCharArray()[0]);
                }
                else if (ch.Equals(closeSeq.ToCharArray()[0]))
                {
                    if (stackChars.Peek().Equals(openSeq.ToCharArray()[0]))
                    {
                        stackChars.Pop();
                        // end is the index of the closing bracket itself. For "f(a(b))" from 0 the
                        // result is {0, 6}.
                        end = index;
                    }
                }
                else if (ch.Equals("\"".ToCharArray()[0]))
                {
                    // Jumps to the matching quote so that brackets inside quoted text are not
                    // counted. The loop increment then moves past that quote.
                    index = formula.IndexOf("\"".ToCharArray()[0], index + 1);
                    // An unclosed quote ends the scan with -1 as the end.
                    if (index == -1)
                    {
                        //Missing closing Quotes!
                        break;
                    }
                }

                // Returns as soon as the outermost bracket is balanced, so later brackets are
                // ignored.
                if (stackChars.Count == 0)
                {
                    result[1] = end;
                    return result;
                }
            }

            // Reaching the end of the text without balance leaves -1 as the end.
            return result;
        }

        /// <summary>
        /// Entfernt doppelte Anfuehrungszeichen am Anfang oder Ende von Text.
        /// </summary>
        /// <param name="text">Text zum Entfernen von Anfuehrungszeichen</param>
        /// <returns>Text ohne Anfuehrungszeichen</returns>
        public static string RemoveDoubleQuoates(string text)
        {
            if (string.IsNullOrEmpty(text)) { return text; }

            // Escaped quotes are unescaped first, so they are stripped too when they sit at an
            // edge.
            var sResult = text.Replace("\\\"", "\"");

            // Removes every leading and trailing quote, not just one. Quotes inside the text stay.
            while (sResult.StartsWith("\""))
            {
                sResult = sResult.Substring(1);
            }

            while (sResult.EndsWith("\""))
            {
                sResult = sResult.Substring(0, sResult.Length - 1);
            }

            return sResult;
        }

        public static string ConvertHtmlXmlToXmlString(string xml)
        {
            if (string.IsNullOrEmpty(xml)) { return xml; }

            // Turns entities such as &lt; back into the XML characters.
            return HttpUtility.HtmlDecode(xml);
        }

        /// <summary>
        /// Entfernt Textteile aus Text, die mit Anfuehrungszeichen umbrochen sind.
        /// </summary>
        /// <param name="value">Ausgangstext der die Anfuehrungszeichentexte enthaten kann</param>
        /// <returns>Uebergebener Text ohne das was in Anfuehrungszeichen staht</returns>
        public static string RemovedDoubleQuotedElements(string value)
        {
            if (string.IsNullOrEmpty(value)) { return value; }

            string result = string.Empty;
            for (int i = 0; i < value.Length; i++)
            {
                char charElement = value[i];
                if (charElement.Equals("\"".ToCharArray()[0]))
                {
                    // Skips the quoted part together with both quotes. For example, a"b"c becomes
                    // ac.
                    i = value.IndexOf("\"".ToCharArray()[0], i + 1);
                    if (i == -1)
                    {
                        //Missing closing double quotes sign!
                        return value;
                    }

                    continue;
                }

                result += charElement.ToString();
            }

            return result;
        }

        /// <summary>
        /// Entfernt Indexklammern vom Text.
        /// </summary>
        /// <param name="value">Text von dem die Indexklammer entfernt werden sollen</param>
        /// <param name="setSpace">Flag ob die Klammern durch Leerzeichen ersetzt werden sollen</param>
        /// <returns></returns>
        public static string RemovedIndexBracktes(string value, bool setSpace)
        {
            if (String.IsNullOrEmpty(value)) { return value; }

            if (setSpace)
            {
                // Replacing with spaces keeps the length, so "x[1]" becomes "x 1 ".
                return value.Replace("[", " ").Replace("]", " ");
            }

            return value.Replace("[", string.Empty).Replace("]", string.Empty); ;
        }

        /// <summary>
        /// Entfernt das $ Zeichen von einem Text
        /// </summary>
        /// <param name="value">Text mit Variablenzeichen $</param>
        /// <returns>Text ohne dolar Zeichen</returns>
        public static string RemoveVariableSign(string value)
        {
            if (String.IsNullOrEmpty(value)) { return value; }

            // Removes every $, not only a leading one.
            return value.Replace("$", string.Empty);
        }

        /// <summary>
        /// Entsprechendes Dictionary key-Value Paar setzen bzw. ablegen.
        /// Dictionary Eintrag fuer ein key wir veraendert falls das entsprechend key schon vorhanden ist.
        /// </summary>
        /// <param name="dic">Dictionary fuer ablage von Key-Value Paar</param>
        /// <param name="key">Schluessel fuer die Ablage ind Dictionary</param>
        /// <param name="value">Wert fuer die Ablage ind Dictionary</param>
        /// <returns>Wahr wenn Ablage im Dictionary erfolgreich</returns>
        public static bool AddOrChangeKeyValueToDictionary(Dictionary<string, object> dic, string key, object value)
        {
            // False only for a null dictionary or key. A null value is stored.
            bool result = dic != null && key != null;
            if (result)
            {

                if (dic.ContainsKey(key))
                {
                    dic[key] = value;
                    return result;
                }

                dic.Add(key, value);
            }

            return result;
        }
    }
}
