/*
 * Declares a callback taking a single CultureInfo argument.
 */
using System.Globalization;

namespace ElsaFen.LibInternal.Globalization.ResourceHelper
{
    public delegate void CultureChanged(System.Globalization.CultureInfo culture);
}
