/*
 * Button sets; Default is an alias that shares OkCancel's value of 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum FormMessageButtons
    {
        OkOnly,
        OkCancel,
        Default = OkCancel
    }
}
