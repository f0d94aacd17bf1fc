/*
 * Groups a Direct3D 11 texture with its render target and shader resource views, its size and a
 * Direct2D render target. It holds no logic of its own.
 */
using SharpDX.Direct2D1;
using SharpDX.Direct3D11;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class TextureAndRenderTarget
    {
        #region Properties

        public Texture2D Texture { get; set; }

        public RenderTargetView RenderTargetView { get; set; }

        public ShaderResourceView ShaderResourceView { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public RenderTarget RenderTarget2D { get; set; }

        #endregion
    }
}
