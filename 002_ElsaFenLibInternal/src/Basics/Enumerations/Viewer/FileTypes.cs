/*
 * Lists file formats with explicit values; Unknown = 0 is the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum FileTypes
    {
        Unknown = 0,
        MeScopeAscii = 1,
        PxiAscii = 2,
        BaAscii = 3,
        WelsavoBinary = 4,
        PlainAscii = 5
    }
}
