/*
 * Returns the first action="..." value in HTML text with &amp; turned back into &, or an empty
 * string when nothing matches.
 */
using System.Text.RegularExpressions;

namespace ElsaFen.LibInternal.Tools.Web
{
    public static class WebTools
    {
        public static string GetPostActionFromHtml(string value)
        {
            Regex regEx = new Regex(@"(?<=\baction="")[^""]*");

            return regEx.Match(value).Value.Replace("&amp;", "&");
        }
    }
}
