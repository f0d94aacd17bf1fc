/*
 * Gradient orientation, numbered implicitly: Horizontal = 0 and Vertical = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum GradientMode
    {
        Horizontal,
        Vertical
    }
}
