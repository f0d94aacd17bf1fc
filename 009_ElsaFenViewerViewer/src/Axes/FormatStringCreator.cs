namespace ElsaFen.Viewer.Viewer.Axes
{
    /// <summary>
    /// Builds the composite format strings ("{0:...}") the axes, scale helper and input boxes
    /// format their numbers with.
    /// </summary>
    public static class FormatStringCreator
    {
        /// <summary>
        /// Fixed-point with the given number of decimal places, e.g. 3 gives "{0:0.000}" and 0
        /// gives "{0:0}"; scientific gives the mantissa with those places and a signed two-digit
        /// exponent, e.g. "{0:0.000E+00}". Negative places count as 0.
        /// </summary>
        public static string CreateFormatString(int decimalPlaces, bool scientific)
        {
            string mantissa = decimalPlaces > 0 ? "0." + new string('0', decimalPlaces) : "0";
            return scientific ? "{0:" + mantissa + "E+00}" : "{0:" + mantissa + "}";
        }
    }
}
