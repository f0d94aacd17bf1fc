/*
 * BaseCursor = 1 and MeasureCursor = 2, one above CursorType's values.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum SmallIcons
    {
        None = 0,
        BaseCursor = 1,
        MeasureCursor = 2
    }
}
