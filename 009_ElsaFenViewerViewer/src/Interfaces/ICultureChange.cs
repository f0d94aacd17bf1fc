/*
 * Defines a type that hands out a CultureChangedDelegate through GetCultureChangeCallback.
 */
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICultureChange
    {
        CultureChangedDelegate GetCultureChangeCallback();
    }
}
