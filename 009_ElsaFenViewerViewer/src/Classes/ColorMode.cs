/*
 * Enumerates the Light and Dark color modes.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public enum ColorMode
    {
        Light,
        Dark
    }
}
