/*
 * Two operations with explicit values: Add = 0 and Remove = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum Setup
    {
        Add = 0,
        Remove = 1,
    }
}
