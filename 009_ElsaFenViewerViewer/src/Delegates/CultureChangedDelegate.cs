/*
 * Callback that receives the new CultureInfo when the culture changes.
 */
using System.Globalization;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CultureChangedDelegate(CultureInfo culture);
}
