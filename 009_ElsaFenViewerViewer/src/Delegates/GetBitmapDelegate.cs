/*
 * Callback that returns a Bitmap for the requested width and height.
 */
using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate Bitmap GetBitmapDelegate(object sender, int width, int height);
}
