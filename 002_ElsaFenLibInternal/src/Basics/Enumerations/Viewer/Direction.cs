/*
 * None is 0, the default; Backward is 1 and Forward is 2.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum Direction
    {
        None = 0,
        Backward = 1,
        Forward = 2
    }
}
