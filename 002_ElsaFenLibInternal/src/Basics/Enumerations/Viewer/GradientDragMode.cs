/*
 * Nothing = 0 comes first, then five handles numbered 1 to 5, from Low to High.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum GradientDragMode
    {
        Nothing,
        Low,
        LowerMid,
        Mid,
        UpperMid,
        High
    }
}
