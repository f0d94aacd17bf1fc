/*
 * Renders a vertical color gradient into a texture 2 pixels wide and 1024 high. PrepareVertices
 * turns five threshold levels into six stacked bands in unit coordinates. PrepareTexture uploads
 * those bands, makes the texture the render target, sets identity view and projection and a world
 * matrix that stretches the unit square over the viewport, then draws. The texture is created
 * through the ref parameter on the first call and reused afterwards. The render target, viewport,
 * matrices and depth settings are left changed for the caller.
 */
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.DXGI;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class TextureRenderer : VertexContainerBase
    {
        /// <summary>
        /// When texture is null, a new texture is created and written back through ref; otherwise
        /// the caller's texture is redrawn in place.
        /// </summary>
        public void PrepareTexture(GradientTextureProps textureInfo, double minNormalized, double maxNormalized, ref TextureAndRenderTarget texture)
        {
            var vertices = PrepareVertices(textureInfo, minNormalized, maxNormalized);

            // The vertex buffer is replaced on every call because the band positions depend on the
            // levels and the range passed in.
            VertexBuffer?.Dispose();
            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);

            if (texture == null)
            {
                texture = DX.Instance.GetTexture(2, 1024, Format.B8G8R8A8_UNorm);
            }

            DX.Instance.EnableZBuffer(false, false);
            DX.Instance.SetRenderTarget(texture);
            DX.Instance.ClearTexture(texture, Options.Options.Instance.ViewerOptions.BackgroundColor.NewAlpha(0).ToDxColor());
            // The viewport matches the texture's 2x1024 size, so the whole texture is covered.
            DX.Instance.SetViewPort(2, 1024);

            var colorPrimitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, VertexBuffer, 0, vertices.Count);

            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            // Scaling by 2 and then translating by -1 maps unit coordinates to -1..1; for example,
            // y = 0.25 becomes -0.5 and y = 1 becomes 1.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(2f, 2f, 1f), Matrix.Translation(-1f, -1f, 0f));
            DX.Instance.RenderPrimitives(colorPrimitive, false);
        }

        /// <summary>
        /// Two triangles cover x from 0 to 1 between the two positions. The start color is set at
        /// startPosition and the end color at endPosition, so the color blends vertically across
        /// the band.
        /// </summary>
        private static void AddRectangle(ICollection<PositionColored> vertexList, float startPosition, float endPosition, Color startColor, Color endColor)
        {
            vertexList.Add(new PositionColored(0.0f, startPosition, 0.0f, startColor.ToArgb()));
            vertexList.Add(new PositionColored(1.0f, startPosition, 0.0f, startColor.ToArgb()));
            vertexList.Add(new PositionColored(0.0f, endPosition, 0.0f, endColor.ToArgb()));

            vertexList.Add(new PositionColored(0.0f, endPosition, 0.0f, endColor.ToArgb()));
            vertexList.Add(new PositionColored(1.0f, startPosition, 0.0f, startColor.ToArgb()));
            vertexList.Add(new PositionColored(1.0f, endPosition, 0.0f, endColor.ToArgb()));
        }

        /// <summary>
        /// Maps a level into the 0..1 range; for example, 30 with min 0 and max 120 gives 0.25.
        /// Equal min and max make the double division yield infinity or NaN rather than throw.
        /// </summary>
        private static float CalculatePosition(double value, double min, double max)
        {
            return (float)((value - min) / (max - min));
        }

        /// <summary>
        /// Bands run from the top (1) down to 0: a solid band above HighLevel, four blended bands
        /// between successive levels, and a solid band below LowLevel. CutHigh and CutLow make the
        /// two outer bands fully transparent.
        /// </summary>
        private static List<PositionColored> PrepareVertices(GradientTextureProps texture, double minNormalized, double maxNormalized)
        {
            var vertices = new List<PositionColored>();

            if (texture.CutHigh)
            {
                // Color.FromArgb(0, 0, 0, 0) is transparent black, so nothing shows above
                // HighLevel.
                AddRectangle(vertices, 1, CalculatePosition(texture.HighLevel, minNormalized, maxNormalized), Color.FromArgb(0, 0, 0, 0), Color.FromArgb(0, 0, 0, 0));
            }
            else
            {
                AddRectangle(vertices, 1, CalculatePosition(texture.HighLevel, minNormalized, maxNormalized), texture.HighColor, texture.HighColor);
            }

            AddRectangle(vertices, CalculatePosition(texture.HighLevel, minNormalized, maxNormalized), CalculatePosition(texture.UpperMidLevel, minNormalized, maxNormalized), texture.HighColor, texture.UpperMidColor);
            AddRectangle(vertices, CalculatePosition(texture.UpperMidLevel, minNormalized, maxNormalized), CalculatePosition(texture.MidLevel, minNormalized, maxNormalized), texture.UpperMidColor, texture.MidColor);
            AddRectangle(vertices, CalculatePosition(texture.MidLevel, minNormalized, maxNormalized), CalculatePosition(texture.LowerMidLevel, minNormalized, maxNormalized), texture.MidColor, texture.LowerMidColor);
            AddRectangle(vertices, CalculatePosition(texture.LowerMidLevel, minNormalized, maxNormalized), CalculatePosition(texture.LowLevel, minNormalized, maxNormalized), texture.LowerMidColor, texture.LowColor);

            if (texture.CutLow)
            {
                // Likewise, the band from LowLevel down to 0 becomes fully transparent when CutLow
                // is set.
                AddRectangle(vertices, CalculatePosition(texture.LowLevel, minNormalized, maxNormalized), 0, Color.FromArgb(0, 0, 0, 0), Color.FromArgb(0, 0, 0, 0));
            }
            else
            {
                AddRectangle(vertices, CalculatePosition(texture.LowLevel, minNormalized, maxNormalized), 0, texture.LowColor, texture.LowColor);
            }

            return vertices;
        }
    }
}
