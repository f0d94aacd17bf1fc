using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.MathEnhanced;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Comments
{
    /// <seealso cref="ElsaFen.Viewer.Viewer.Classes.VertexContainerBase" />
    /// <seealso cref="ElsaFen.Viewer.Viewer.Interfaces.IViewerCommentItem" />
    public class ViewerCommentItem : VertexContainerBase, IViewerCommentItem
    {
        /// <summary>
        /// The rect offset
        /// </summary>
        private const float RectOffset = 20;

        /// <summary>
        /// The dx
        /// </summary>
        private IDx dx;

        /// <summary>
        /// The refresh needed
        /// </summary>
        private bool refreshNeeded;

        /// <summary>
        /// The highlight
        /// </summary>
        private bool highlight;

        /// <summary>
        /// The rect size
        /// </summary>
        private Size rectSize;

        /// <summary>
        /// The text
        /// </summary> 
        private string text;

        /// <summary>
        /// The values
        /// </summary>
        private Tripel values;

        /// <summary>
        /// The signal base data
        /// </summary>
        private IBaseData signal;

        /// <summary>
        /// The drawing element
        /// </summary>
        private TexturedPrimitive primitive;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewerCommentItem"/> class.
        /// </summary>
        public ViewerCommentItem()
        {
            Guid = System.Guid.NewGuid();
            RectSize = Consts.CommentRectSize;
            TextureSize = RectSize;
            refreshNeeded = true;
            text = string.Empty;
            dx = DX.Instance;
            // TextureSize must already be set here because ProcessVertices divides by it for the
            // half-texel offsets; with a zero size those offsets would be infinite.
            ProcessVertices();
        }

        #region Implementation of IViewerCommentItem

        public Guid Guid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IViewerCommentItem" /> is highlight.
        /// </summary>
        /// <value>
        ///   <c>true</c> if highlight; otherwise, <c>false</c>.
        /// </value>
        public bool Highlight
        {
            get { return highlight; }
            set
            {
                if (highlight != value)
                {
                    highlight = value;
                    refreshNeeded = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the rect location.
        /// </summary>
        /// <value>
        /// The rect location.
        /// </value>
        public Vector3 RectLocation { get; set; }

        /// <summary>
        /// Gets or sets the size of the rectangle.
        /// </summary>
        /// <value>
        /// The size of the rectangle.
        /// </value>
        public Size RectSize
        {
            get { return rectSize; }
            set
            {
                if (rectSize != value)
                {
                    rectSize = value;
                    refreshNeeded = true;
                }
            }
        }

        public int RectWidth
        {
            get { return rectSize.Width; }
            // Writes the field directly, so unlike the RectSize setter this does not mark the
            // texture for redraw.
            set { rectSize.Width = value; }
        }

        public int RectHeight
        {
            get { return rectSize.Height; }
            // Same as RectWidth: the redraw flag is left unchanged.
            set { rectSize.Height = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IViewerCommentItem" /> is temporary.
        /// </summary>
        /// <value>
        ///   <c>true</c> if temporary; otherwise, <c>false</c>.
        /// </value>
        public bool Temporary { get; set; }

        /// <summary>
        /// Gets or sets the referencing <see cref="IBaseData" />.
        /// </summary>
        /// <value>The signal.</value>
        public IBaseData Signal
        {
            get { return signal; }
            set
            {
                if (!ReferenceEquals(signal, value))
                {
                    signal = value;
                    // The new value's Guid is read whenever the reference changes, so a non-null
                    // signal is required here.
                    SignalGuid = value.Guid;
                    refreshNeeded = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the signal unique identifier.
        /// </summary>
        public string SignalGuid { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            get { return text; }
            set
            {
                // While the current text is null or empty, every assignment marks a redraw, even
                // one with the same value.
                if (string.IsNullOrEmpty(text) || !text.Equals(value))
                {
                    text = value;
                    refreshNeeded = true;
                }
            }
        }

        /// <summary>
        /// Gets the texture.
        /// </summary>
        /// <value>
        /// The texture.
        /// </value>
        public TextureAndRenderTarget Texture { get; private set; }

        /// <summary>
        /// Gets or sets the size of the texture.
        /// </summary>
        /// <value>
        /// The size of the texture.
        /// </value>
        public Size TextureSize { get; set; }

        /// <summary>
        /// Gets or sets the tip location.
        /// </summary>
        /// <value>
        /// The tip location.
        /// </value>
        public Vector3 TipLocation { get; set; }

        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        public Tripel Values
        {
            get { return values; }
            set
            {
                if (values != value)
                {
                    values = value;
                    refreshNeeded = true;
                }
            }
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (Texture != null)
            {
                // The views are released before the texture they belong to. Nulling Texture makes
                // Render skip this item and keeps a second Cleanup from disposing again.
                Texture.RenderTargetView?.Dispose();
                Texture.ShaderResourceView?.Dispose();
                Texture.Texture?.Dispose();
                DX.Instance.RemoveTexture(Texture);
                Texture = null;
            }
            dx = null;
            signal = null;
        }
        #endregion

        /// <summary>
        /// Creates a new instance of a <see cref="ViewerCommentItem" />.
        /// </summary>
        /// <returns>The cloned item.</returns>
        public ViewerCommentItem Clone()
        {
            ViewerCommentItem scaleItem = new ViewerCommentItem();

            // Setter changes made while updating draw nothing, because PrepareTexture skips items
            // with IsUpdating.
            scaleItem.BeginUpdate();
            scaleItem.Signal = Signal;
            scaleItem.Text = Text;
            scaleItem.RectSize = RectSize;
            scaleItem.RectLocation = RectLocation;
            scaleItem.Values = Values;
            scaleItem.Guid = Guid;
            scaleItem.SignalGuid = SignalGuid;

            // to avoid conflicts with DX generated textures and buffers (the clone does not generate its own)
            scaleItem.Cleanup();
            scaleItem.dx = DX.Instance;
            scaleItem.signal = signal;
            scaleItem.EndUpdate();

            return scaleItem;
        }
        /// <summary>
        /// Renders this instance.
        /// </summary>
        public void Render()
        {
            // Draws only after PrepareTexture has created a texture and vertex buffer.
            if (VertexBuffer != null && Texture != null)
            {
                dx.SetTexture(Texture);
                dx.RenderPrimitives(primitive, false);
                dx.SetTexture(null);
            }
        }
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Prepares the texture
        /// </summary>
        /// <param name="force"></param>
        public void PrepareTexture(bool force)
        {
            // && binds before ||, so force bypasses the updating, signal and redraw-flag checks
            // together.
            if (!IsUpdating && Signal != null && refreshNeeded || force)
            {
                // The texture may be larger than the rectangle, so RenderToTexture receives both
                // sizes.
                var usedSize = new Size(FftCalculator.CeilingToPowerOfTwo(RectSize.Width), FftCalculator.CeilingToPowerOfTwo(RectSize.Height));

                if (Texture == null || usedSize != TextureSize || force)
                {
                    // TextureSize is assigned before ProcessVertices so the texel offsets match
                    // the new texture.
                    TextureSize = usedSize;

                    CreateTexture(usedSize);
                }

                ProcessVertices();

                dx.CommentRenderer.RenderToTexture(Texture, rectSize, TextureSize, text, values, Highlight, Signal);
            }

            // The flag is cleared even when nothing was drawn (while updating or without a
            // signal), so a later call redraws only after another change or with force.
            refreshNeeded = false;
        }

        /// <summary>
        /// Sets to default position.
        /// </summary>
        /// <param name="topOffset">The top offset.</param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void SetToDefaultPosition(float topOffset, int width, int height)
        {
            if (signal == null)
            {
                return;
            }

            // Starting at 1 keeps even a lone box RectOffset pixels away from its tip.
            var factor = 1;
            float maxTop = Signal.CoordinateSystem is CoordinateSystems.CoordinateSystem3D ? 0.8f : 1.0f;

            RectLocation = CalculateRectLocation(RectOffset, factor, maxTop);

            foreach (var bd in Signal.CoordinateSystem.Signals)
            {
                if (bd.Comments == null) continue;

                foreach (var vci in bd.Comments)
                {
                    if (ReferenceEquals(vci, this)) continue;

                    // Only exact equality counts as overlap. Each hit moves the box one more
                    // RectOffset step right and up.
                    if (vci.RectLocation == RectLocation)
                    {
                        factor += 1;
                        RectLocation = CalculateRectLocation(RectOffset, factor, maxTop);
                    }
                }
            }
        }
        /// <summary>
        /// Only the disposing path does any work, so managed cleanup runs only through Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
        }

        protected void ProcessVertices()
        {
            // The previous buffer is released before it is replaced on every redraw.
            VertexBuffer?.Dispose();

            // Every UV is shifted by half a texel. For a 512-wide texture that is 0.5/512 ≈
            // 0.00098.
            var widthHalfTexel = 0.5f / TextureSize.Width;
            var heightHalfTexel = 0.5f / TextureSize.Height;

            var vertices = new List<PositionTextured>
            {
                // Bottom left.
                new PositionTextured(new Vector3(0.0f, -2, 0.0f), 0.0f + widthHalfTexel, 1.0f + heightHalfTexel),
                // Top left.
                new PositionTextured(new Vector3(0, 0, 0.0f), 0.0f + widthHalfTexel, 0.0f + heightHalfTexel),
                // Bottom right.
                new PositionTextured(new Vector3(2, -2, 0.0f), 1.0f + widthHalfTexel, 1.0f + heightHalfTexel),
                // Top right.
                new PositionTextured(new Vector3(2, 0, 0.0f), 1.0f + widthHalfTexel, 0.0f + heightHalfTexel)
            };

            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);

            // Four vertices in strip order BL, TL, BR, TR form a quad 2 units wide that hangs
            // below its origin.
            primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, 0, 4) { LinearInterpolation = false };
        }

        private Vector3 CalculateRectLocation(float rectOffset, float factor, float maxTop)
        {
            // X is clamped so the box's right edge stays inside (0 when it is wider than the
            // view). Y is capped by maxTop less one offset, with a floor of twice the box height;
            // the floor wins when the two conflict. Example: height 500, RectHeight 100, factor 1,
            // tip Y 0.3 gives 0.3 + 120/500 = 0.54, within [0.4, maxTop − 0.04].
            return new Vector3(Math.Max(0, Math.Min(TipLocation.X + rectOffset * factor /      DX.Instance.WidthAsFloat,  1f - RectWidth / DX.Instance.WidthAsFloat)),
                               Math.Max(RectHeight * 2 / DX.Instance.HeightAsFloat, Math.Min(TipLocation.Y + (rectOffset * factor + RectHeight) / DX.Instance.HeightAsFloat, maxTop       - rectOffset / DX.Instance.HeightAsFloat)),
                               0);
        }

        private void CreateTexture(Size size)
        {
            if (Texture != null)
            {
                // The old texture goes back to DX before a new one of the new size is fetched.
                DX.Instance.RemoveTexture(Texture);
            }

            Texture = DX.Instance.GetTexture(size.Width, size.Height, SharpDX.DXGI.Format.B8G8R8A8_UNorm);
            Texture.RenderTarget2D = DX.Instance.GetRenderTarget(Texture.Texture);
        }
    }
}
