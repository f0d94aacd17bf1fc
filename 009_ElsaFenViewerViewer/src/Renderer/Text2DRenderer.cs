/*
 * Draws text as textured quads. Each distinct combination of text, color and weight is drawn once
 * into a 1024x1024 atlas texture and cached, and later draws show that cached region. AddText
 * packs entries left to right using the x/y cursor, starts a new row when the width overflows, and
 * starts a new texture when the height runs out. Each new entry appends four vertices and rebuilds
 * the whole vertex buffer. Render looks up or adds the entry, then derives the quad's scale and
 * position from the entry's pixel size. NotifyOptionsChanged and Cleanup discard the textures and
 * the cache, and Cleanup also disposes the text formats.
 */
using System;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.Direct3D;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class Text2DRenderer : VertexContainerBase
    {
        // Offset to the next character in texture
        private const int CharacterOffset = 4;

        /// <summary>
        /// Serves both as the atlas size in pixels and as the divisor that turns pixel rectangles
        /// into 0..1 texture coordinates.
        /// </summary>
        private const int TextureSize = 1024;
        /// <summary>
        /// Divisor used by Render when UseScreenRatio is false; for example, an entry 256 pixels
        /// wide gets an X scale of 0.5.
        /// </summary>
        private const int HalfTextureSize = 512;

        private TextureAndRenderTarget targetTexture;

        private RenderTarget renderTarget;
        private TextFormat textformatBold;
        private TextFormat textformatNormal;

        /// <summary>
        /// Keyed by BuildKey; the Texture and StartVertex of each entry remain valid until the
        /// textures are cleared.
        /// </summary>
        private readonly SortedDictionary<string, BillboardText> textCache = new SortedDictionary<string, BillboardText>();
        private readonly List<TextureAndRenderTarget> textures = new List<TextureAndRenderTarget>();
        private readonly List<PositionTextured> vertices = new List<PositionTextured>();

        /// <summary>
        /// Packing cursor in pixels on the current texture; it starts at the CharacterOffset margin
        /// rather than at zero.
        /// </summary>
        private float x = CharacterOffset;
        private float y = CharacterOffset;

        public Text2DRenderer()
        {
            AddTexture();
            CreateRenderTarget();
            CreateTextFormat();
        }

        public bool AlignToPixels { get; set; }

        public int TextCount => textCache.Count;

        public int TextureCount => textures.Count;

        public bool UseScreenRatio { get; set; }

        public override void Cleanup()
        {
            base.Cleanup();

            InternalCleanUp();
        }

        public void NotifyOptionsChanged()
        {
            textCache.Clear();

            ClearTextures();

            x = CharacterOffset;
            y = CharacterOffset;

            AddTexture();
            CreateRenderTarget();
        }

        public void Render(string value, Vector3 translation, Vector2 anchor, Matrix rotationMatrix, System.Drawing.Color color, bool bold)
        {
            var key = BuildKey(value, color.ToDxColor(), bold);

            // On a cache miss, the text is drawn into the atlas and its quad is added to the
            // buffer before it is used below.
            var billboardText = textCache.ContainsKey(key) ? textCache[key] : AddText(value, color.ToDxColor(), bold);

            // The anchor shifts the text by multiples of its own size as a fraction of the screen;
            // for example, a 100-pixel-wide entry on a 1000-pixel-wide screen with anchor.X = -1
            // moves left by 0.1.
            var tr = new Vector3((billboardText.Rect.Width / DX.Instance.WidthAsFloat) * anchor.X, (billboardText.Rect.Height / DX.Instance.HeightAsFloat) * anchor.Y, 0.0f) + translation;
            Vector3 scale;

            if (UseScreenRatio)
            {
                scale = new Vector3(billboardText.Rect.Width / DX.Instance.WidthAsFloat, billboardText.Rect.Height / DX.Instance.HeightAsFloat, 1.0f);
            }
            else
            {
                // The quad's vertices all have z = 0, so the Z scale of 0 here versus 1 above does
                // not move them.
                scale = new Vector3(billboardText.Rect.Width / HalfTextureSize, billboardText.Rect.Height / HalfTextureSize, 0.0f);
            }

            if (AlignToPixels)
            {
                // Projects the position to screen space, rounds X and Y to whole pixels and
                // projects back, so the quad starts on a pixel boundary.
                tr = DX.Instance.Project(tr);

                tr.X = (float)Math.Round(tr.X);
                tr.Y = (float)Math.Round(tr.Y);

                tr = DX.Instance.Unproject(tr);
            }

            DX.Instance.SetWorldMatrixScaleRotateTranslate(Matrix.Scaling(scale), rotationMatrix, Matrix.Translation(tr));

            DX.Instance.SetTexture(billboardText.Texture);

            // A primitive is built on every call from the cached start vertex, with linear
            // interpolation turned off.
            var primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, billboardText.StartVertex, 4)
            {
                LinearInterpolation = false
            };

            DX.Instance.RenderPrimitives(primitive, false);

            // Unbinds the atlas texture so that later draws start with no texture bound.
            DX.Instance.SetTexture(null);
        }

        private static string BuildKey(string value, Color color, bool bold)
        {
            // The key concatenates the text, the string form of the color and the bold flag.
            return value + color + bold;
        }

        private BillboardText AddText(string value, Color color, bool bold)
        {
            var billboardText = new BillboardText();

            var rectangleF = DX.Instance.MeasureText(value, TextAlignment.Leading, bold, 2048);
            // Inflate widens the measured box by CharacterOffset on the left and right and by 2 on
            // the top and bottom, adding 8 to the width and 4 to the height.
            rectangleF.Inflate(CharacterOffset, 2);

            var key = BuildKey(value, color, bold);

            var width = rectangleF.Width;
            var height = rectangleF.Height;

            // Example: with x = 900 and width = 150, the sum 1050 exceeds 1024, so x resets to 4
            // and y moves down by this entry's height plus 4. If the remaining space 1024 - y is
            // then less than the height, a fresh texture and render target are created and y
            // resets to 4.
            if (x + width > TextureSize)
            {
                x = CharacterOffset;
                y += (int)height + CharacterOffset;

                if (TextureSize - y < height)
                {
                    AddTexture();
                    CreateRenderTarget();
                    y = CharacterOffset;
                }
            }

            billboardText.Texture = targetTexture;

            // Moves the measured box to the cursor position; this rectangle is both where the text
            // is drawn and the source of its texture coordinates.
            rectangleF.X += x;
            rectangleF.Y += y;

            billboardText.Rect = rectangleF;

            renderTarget.BeginDraw();

            // The cursor sits at the top-left start only for the first entry on a fresh texture.
            // That is the only time the texture is cleared, to the background color with zero
            // alpha.
            if (x <= CharacterOffset & y <= CharacterOffset)
            {
                renderTarget.Clear(Options.Options.Instance.ViewerOptions.BackgroundColor.NewAlpha(0).ToDxColor());
            }

            using (var solidColorBrush = new SolidColorBrush(renderTarget, color))
            {
                renderTarget.DrawText(value, bold ? textformatBold : textformatNormal, new SharpDX.Mathematics.Interop.RawRectangleF(rectangleF.Left, rectangleF.Top, rectangleF.Right, rectangleF.Bottom), solidColorBrush, DrawTextOptions.EnableColorFont, SharpDX.Direct2D1.MeasuringMode.GdiNatural);
            }

            renderTarget.EndDraw();

            // Index of the first of the four vertices CreateQuad is about to append; Render uses
            // it to locate this entry's quad.
            billboardText.StartVertex = vertices.Count;

            CreateQuad(billboardText);

            x += (int)billboardText.Rect.Width + CharacterOffset;

            textCache.Add(key, billboardText);

            // The whole buffer is rebuilt from every cached quad each time a new entry is added,
            // so its size grows with the cache.
            RecreateVertexBuffer();

            return billboardText;
        }

        private void CreateQuad(BillboardText value)
        {
            // The quad spans -1..1 around the origin in strip order (top-left, bottom-left,
            // top-right, bottom-right). Its UVs are the pixel rectangle divided by 1024; for
            // example, Left = 4 and Right = 104 give u from about 0.0039 to 0.1016.
            vertices.Add(new PositionTextured(new Vector3(-1.0f, 1.0f, 0.0f), (value.Rect.Left / TextureSize), (value.Rect.Top / TextureSize)));
            vertices.Add(new PositionTextured(new Vector3(-1.0f, -1.0f, 0.0f), (value.Rect.Left / TextureSize), (value.Rect.Bottom / TextureSize)));
            vertices.Add(new PositionTextured(new Vector3(1.0f, 1.0f, 0.0f), (value.Rect.Right / TextureSize), (value.Rect.Top / TextureSize)));
            vertices.Add(new PositionTextured(new Vector3(1.0f, -1.0f, 0.0f), (value.Rect.Right / TextureSize), (value.Rect.Bottom / TextureSize)));
        }

        private void AddTexture()
        {
            // The new texture becomes the draw target. Earlier textures stay in the list because
            // cached entries still reference them.
            targetTexture = DX.Instance.GetTexture(TextureSize, TextureSize, SharpDX.DXGI.Format.B8G8R8A8_UNorm);
            textures.Add(targetTexture);
        }

        private void CreateRenderTarget()
        {
            // Only one render target is kept; the previous one is disposed when drawing moves to a
            // new texture.
            renderTarget?.Dispose();
            renderTarget = DX.Instance.GetRenderTarget(targetTexture.Texture);
        }

        private void RecreateVertexBuffer()
        {
            VertexBuffer?.Dispose();
            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);
        }

        #region Implementation

        private void InternalCleanUp()
        {
            // Disposes the render target before the textures it draws into, then resets the cache
            // and cursor, so that a later use would start from an empty atlas.
            renderTarget?.Dispose();
            renderTarget = null;

            ClearTextures();

            textCache.Clear();

            x = CharacterOffset;
            y = CharacterOffset;

            textformatBold?.Dispose();
            textformatBold = null;

            textformatNormal?.Dispose();
            textformatNormal = null;
        }

        private void ClearTextures()
        {
            for (var i = 0; i < textures.Count; i++)
            {
                textures[i].Texture?.Dispose();
                textures[i].RenderTarget2D?.Dispose();
                textures[i].RenderTargetView.Dispose();
                textures[i].ShaderResourceView?.Dispose();
            }

            // Leaves no current texture, so AddTexture and CreateRenderTarget must run before the
            // next AddText; NotifyOptionsChanged does this.
            textures.Clear();

            targetTexture = null;
        }

        /// <summary>
        /// Both formats centre the text and turn off wrapping, so each entry is drawn on one line
        /// inside its rectangle.
        /// </summary>
        private void CreateTextFormat()
        {
            textformatBold = DX.Instance.GetTextFormat(FontWeight.Bold, FontStyle.Normal);

            textformatBold.ParagraphAlignment = ParagraphAlignment.Center;
            textformatBold.TextAlignment = TextAlignment.Center;
            textformatBold.WordWrapping = WordWrapping.NoWrap;

            textformatNormal = DX.Instance.GetTextFormat(FontWeight.Normal, FontStyle.Normal);

            textformatNormal.ParagraphAlignment = ParagraphAlignment.Center;
            textformatNormal.TextAlignment = TextAlignment.Center;
            textformatNormal.WordWrapping = WordWrapping.NoWrap;
        }

        #endregion
    }
}
