/*
 * Two grid parts: Signal = 0 and CoordinateSystem = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum GridComponent
    {
        Signal,
        CoordinateSystem
    }
}
