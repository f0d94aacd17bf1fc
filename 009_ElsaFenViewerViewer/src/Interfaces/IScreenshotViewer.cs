/*
 * Takes signals of T and renders a bitmap; contravariant, so a base-typed viewer serves derived
 * types.
 */
using System.Drawing;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IScreenshotViewer<in T> where T : IBaseData
  {
    bool CropDiagram { get; set; }

    bool Active { get; set; }

    void Add(T signal);

    Bitmap SnapShotToBitmap(int width, int height);
  }
}
