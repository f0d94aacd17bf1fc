/*
 * Six mouse event kinds, from Move = 0 through Hover = 5.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum MouseOperation
    {
        Move,
        Down,
        Up,
        Wheel,
        DoubleClick,
        Hover
    }
}
