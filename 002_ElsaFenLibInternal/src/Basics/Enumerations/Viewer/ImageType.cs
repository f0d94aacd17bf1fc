/*
 * Image formats, numbered implicitly: Png = 0 and Wmf = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum ImageType
    {
        Png,
        Wmf
    }
}
