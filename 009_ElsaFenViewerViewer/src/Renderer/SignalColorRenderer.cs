/*
 * Keeps one four-vertex quad for each configured signal color in a shared buffer. Render picks a
 * quad by color index and draws it after setting the world transform. NotifyOptionsChanged
 * rebuilds the buffer and quads from the current option values.
 */
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class SignalColorRenderer : VertexContainerBase
    {
        private readonly List<ColoredPrimitive> primitives = new List<ColoredPrimitive>();

        public SignalColorRenderer()
        {
            ProcessVertices();
        }

        /// <summary>
        /// colorIndex selects from the list, so any value outside zero to the color count minus one
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void Render(Vector3 scale, Vector3 translation, Matrix rotation, int colorIndex, bool grayScale)
        {
            DX.Instance.
                SetWorldMatrixScaleTranslateRotate(Matrix.Scaling(scale), Matrix.Translation(translation), rotation);

            DX.Instance.SetTexture(null);
            DX.Instance.RenderPrimitives(primitives[colorIndex], grayScale);
        }

        public void NotifyOptionsChanged()
        {
            // The list is emptied and Cleanup runs before ProcessVertices, so the rebuilt quads
            // index only the new buffer.
            primitives.Clear();

            Cleanup();

            ProcessVertices();
        }

        private void ProcessVertices()
        {
            var vertices = new List<PositionColored>();

            // Vertices are added in triangle-strip order (top-left, top-right, bottom-left,
            // bottom-right), so color j starts at j * 4; for example, the third color starts at 8.
            foreach (var color in Options.Options.Instance.SignalsOptions.SignalColors)
            {
                vertices.Add(new PositionColored(0.0f, 1.0f, 0.0f, color));
                vertices.Add(new PositionColored(1.0f, 1.0f, 0.0f, color));
                vertices.Add(new PositionColored(0.0f, 0.0f, 0.0f, color));
                vertices.Add(new PositionColored(1.0f, 0.0f, 0.0f, color));
            }

            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);

            for (var j = 0; j < Options.Options.Instance.SignalsOptions.SignalColors.Length; j++)
            {
                primitives.Add(new ColoredPrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, j * 4, 4));
            }
        }
    }
}
