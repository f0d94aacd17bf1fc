/*
 * None = 0 is the default, then Horizontal = 1 and Vertical = 2.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum RetractMode
    {
        None,
        Horizontal,
        Vertical
    }
}
