/*
 * Extends the shared axis contract with visibility and per-label tick drawing.
 */
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public interface IYAxis : IAxisBase
    {
        bool Visible { get; set; }

        void RenderTicks(Vector3 scale, Vector3 trans, bool grayScale);
    }
}
