/*
 * Two cursor kinds with explicit values; SmallIcons numbers the same names one higher.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum CursorType
    {
        BaseCursor = 0,
        MeasureCursor = 1
    }
}
