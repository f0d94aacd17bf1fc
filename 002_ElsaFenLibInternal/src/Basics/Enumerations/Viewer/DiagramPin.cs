/*
 * Three pin states with explicit values 0 to 2, Indeterminate in the middle.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum DiagramPin
    {
        Unpinned = 0,
        Indeterminate = 1,
        Pinned = 2,
    }
}
