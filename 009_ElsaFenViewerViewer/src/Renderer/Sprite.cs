/*
 * Draws a textured unit quad that is built once in the constructor. The three Draw overloads
 * differ in how much transform state they set. The first takes screen coordinates and sets
 * identity view and projection, the second uses a given position under the current view and
 * projection, and the third reuses whatever world matrix is already set.
 */
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class Sprite : VertexContainerBase
    {
        private TexturedPrimitive primitive;

        public Sprite()
        {
            ProcessVertices();
        }

        public void Draw(float x, float y, float width, float height)
        {
            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            // Converts the pixel size to clip units, because clip space spans 2 across the target:
            // 100 pixels on an 800-pixel width gives 0.25.
            var scale = new Vector3(width / DX.Instance.Width * 2, height / DX.Instance.Height * 2, 0);
            var translation = new Vector3(DX.Instance.XScreenToWorld(x), DX.Instance.YScreenToWorld(y), 0);
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));
            DX.Instance.RenderPrimitives(primitive);
        }

        public void Draw(Vector3 position, float width, float height)
        {
            var scale = new Vector3(width / DX.Instance.Width * 2, height / DX.Instance.Height * 2, 0);
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(position));
            DX.Instance.RenderPrimitives(primitive);
        }

        public void Draw()
        {
            DX.Instance.RenderPrimitives(primitive);
        }

        private void ProcessVertices()
        {
            // Lists the four corners in strip order from (0,0) to (1,-1), with texture coordinates
            // from 0 to 1, so the quad extends right of and below its translation.
            List<PositionTextured> vertices = new List<PositionTextured>()
            {
                new PositionTextured(new Vector3(0, 0, 0f), 0, 0),
                new PositionTextured(new Vector3(1, 0, 0f), 1, 0),
                new PositionTextured(new Vector3(0, -1, 0f), 0, 1),
                new PositionTextured(new Vector3(1, -1, 0f), 1, 1),
            };
            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);
            primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, 0, vertices.Count) { LinearInterpolation = false };
        }
    }
}
