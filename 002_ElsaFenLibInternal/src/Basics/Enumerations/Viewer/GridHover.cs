/*
 * Hover targets in a grid, with None = 0 as the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum GridHover
    {
        None,
        Alarm,
        Color
    }
}
