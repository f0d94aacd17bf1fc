/*
 * Two export targets, numbered implicitly: Clipboard = 0 and File = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum ExportMode
    {
        Clipboard,
        File
    }
}
