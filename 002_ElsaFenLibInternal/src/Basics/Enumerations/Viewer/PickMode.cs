/*
 * Four picker modes, numbered implicitly 0 to 3.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum PickMode
    {
        OpenFile,
        OpenFileMulti,
        SaveFile,
        SelectDirectory
    }
}
