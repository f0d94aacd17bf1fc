/*
 * Six image kinds numbered implicitly 0 to 5, Warning first.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum Imagestypes
    {
        Warning,
        Error,
        Info,
        Star,
        Shield,
        Help
    }
}
