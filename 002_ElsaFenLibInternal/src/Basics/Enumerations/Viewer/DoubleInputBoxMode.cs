/*
 * Two modes, numbered implicitly: Double = 0 and DateTime = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum DoubleInputBoxMode
    {
        Double,
        DateTime
    }
}
