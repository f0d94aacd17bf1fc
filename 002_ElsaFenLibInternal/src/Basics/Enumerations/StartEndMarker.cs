/*
 * Two markers with fixed values: start is 0, end is 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum StartEndMarker
    {
        MarkerStart = 0,
        MarkerEnd = 1
    }
}
