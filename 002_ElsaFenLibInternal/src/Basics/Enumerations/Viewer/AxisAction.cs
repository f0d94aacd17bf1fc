/*
 * Action on a viewer axis, with values fixed explicitly from 0 to 3.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{

    public enum AxisAction
    {
        None            = 0,
        Normalize       = 1,
        ResetBounds     = 2,
        ResetZoom       = 3,
    }
}
