// Stand-in for the viewer's Direct3D 11 device (the class DX behind IDx), which cannot run here:
// a software renderer. Each viewer control gets a back buffer bitmap; primitives are transformed
// with the world, view and projection matrices and the viewport as Direct3D would, and drawn with
// GDI+ (lines, points, filled triangles, textured quads); text is drawn with GDI+ fonts. A texture's
// pixels are a bitmap kept beside its Texture2D; the render targets and text formats it hands out
// for Direct2D text are those of the Direct2D stand-in (stubs/SharpDX.Direct2D1), which draws onto
// that bitmap. There is no depth buffer and no shader: primitives are drawn in the order they come.
// Compiled into the Viewer assembly (it implements the viewer's IDx and builds its renderers).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Renderer;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.DirectWrite;
using SharpDX.Mathematics.Interop;
using SharpDX.DXGI;
using Buffer = SharpDX.Direct3D11.Buffer;
using Color = SharpDX.Color;
using Matrix = SharpDX.Matrix;
using Font = System.Drawing.Font;
using FontStyle = SharpDX.DirectWrite.FontStyle;
using PointF = System.Drawing.PointF;
using RectangleF = SharpDX.RectangleF;
using Viewport = SharpDX.Viewport;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// The one render device of the viewer, shared by all its diagrams.
    /// </summary>
    public class DX : IDx
    {
        private static DX instance;

        /// <summary>Vertices of each vertex buffer handed out, by buffer.</summary>
        private readonly ConditionalWeakTable<Buffer, Array> vertexData = new ConditionalWeakTable<Buffer, Array>();
        /// <summary>Pixels of each texture handed out, by texture.</summary>
        private readonly ConditionalWeakTable<SharpDX.Direct3D11.Texture2D, Bitmap> texturePixels = new ConditionalWeakTable<SharpDX.Direct3D11.Texture2D, Bitmap>();
        private readonly Dictionary<Control, Bitmap> backBuffers = new Dictionary<Control, Bitmap>();
        private readonly Dictionary<string, Image> iconCache = new Dictionary<string, Image>();
        private Bitmap target;
        private Graphics graphics;
        private Bitmap backBuffer;
        private object lastDiagram;

        private static readonly System.Reflection.MethodInfo SetStyleMethod =
            typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        private TextureAndRenderTarget texture;
        private Viewport viewPort = new Viewport(0, 0, 1, 1);
        private Matrix world = Matrix.Identity;
        private Matrix view = Matrix.Identity;
        private Matrix projection = Matrix.Identity;
        private System.Drawing.RectangleF? clip;
        private Font font;
        private Font boldFont;
        private AxisRenderer axisRenderer;
        private SignalColorRenderer signalColorRenderer;
        private Text2DRenderer textRenderer;
        private CaptionRenderer captionRenderer;
        private TextureRenderer textureRenderer;
        private CommentRenderer commentRenderer;
        private CursorRenderer cursorRenderer;
        private ZoomBoxRenderer zoomBoxRenderer;
        private FrequencyBandsRenderer frequencyBandsRenderer;

        public static DX Instance => instance ?? (instance = new DX());

        #region Properties

        public bool CanRender { get; private set; }

        public float FontHeight { get; private set; } = 12;

        /// <summary>
        /// The viewer drawn last; setting a control makes its back buffer the one drawn into (as
        /// the device's back buffer of that control's swap chain), so a clear right after it
        /// clears that control's picture.
        /// </summary>
        public object LastDiagram
        {
            get => lastDiagram;
            set
            {
                lastDiagram = value;
                if (value is Control control)
                {
                    BeginScene(control);
                }
            }
        }

        public Viewport ViewPort => viewPort;

        public int Width => viewPort.Width;

        public int Height => viewPort.Height;

        public float WidthAsFloat => viewPort.Width;

        public float HeightAsFloat => viewPort.Height;

        public Size BackBufferSize => backBuffer == null ? Size.Empty : backBuffer.Size;

        public Size ViewPortSize => new Size(viewPort.Width, viewPort.Height);

        public Matrix CurrentProjectionMatrix => projection;

        public Matrix CurrentViewMatrix => view;

        public Matrix CurrentWorldMatrix => world;

        public AxisRenderer AxisRenderer => axisRenderer ?? (axisRenderer = new AxisRenderer());

        public SignalColorRenderer SignalColorRenderer => signalColorRenderer ?? (signalColorRenderer = new SignalColorRenderer());

        public Text2DRenderer TextRenderer => textRenderer ?? (textRenderer = new Text2DRenderer());

        public CaptionRenderer CaptionRenderer => captionRenderer ?? (captionRenderer = new CaptionRenderer());

        public TextureRenderer TextureRenderer => textureRenderer ?? (textureRenderer = new TextureRenderer());

        public CommentRenderer CommentRenderer => commentRenderer ?? (commentRenderer = new CommentRenderer());

        public ICursorRenderer CursorRenderer => cursorRenderer ?? (cursorRenderer = new CursorRenderer());

        public ZoomBoxRenderer ZoomBoxRenderer => zoomBoxRenderer ?? (zoomBoxRenderer = new ZoomBoxRenderer());

        public FrequencyBandsRenderer FrequencyBandsRenderer => frequencyBandsRenderer ?? (frequencyBandsRenderer = new FrequencyBandsRenderer());

        #endregion

        #region Device

        /// <summary>
        /// Makes the device ready; fontHeight is the height of the diagram texts in pixels.
        /// </summary>
        public bool Init(float fontHeight)
        {
            FontHeight = fontHeight > 0 ? fontHeight : 12;
            font?.Dispose();
            boldFont?.Dispose();
            font = new Font(System.Drawing.FontFamily.GenericSansSerif, FontHeight * 0.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            boldFont = new Font(font, System.Drawing.FontStyle.Bold);
            CanRender = true;
            return true;
        }

        /// <summary>
        /// Gives the control a back buffer of its client size.
        /// </summary>
        public void AddSwapChain(Control control)
        {
            if (!backBuffers.ContainsKey(control))
            {
                backBuffers[control] = CreateBitmap(control.ClientSize.Width, control.ClientSize.Height);

                // A swap chain presents straight to the window. The control's own GDI double
                // buffer would copy its empty buffer over the presented picture at the end of a
                // paint, so it is switched off for the controls drawn through the device.
                SetStyleMethod.Invoke(control, new object[] { ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false });
                control.Disposed += (s, e) =>
                {
                    if (backBuffers.TryGetValue(control, out Bitmap bitmap))
                    {
                        backBuffers.Remove(control);
                        bitmap.Dispose();
                    }
                };
            }
        }

        /// <summary>
        /// Sizes the back buffer of the last diagram.
        /// </summary>
        public void UpdateBackBufferSize(int width, int height)
        {
            if (LastDiagram is Control control)
            {
                width = Math.Max(1, width);
                height = Math.Max(1, height);
                if (!backBuffers.TryGetValue(control, out Bitmap bitmap) || bitmap.Width != width || bitmap.Height != height)
                {
                    Bitmap resized = CreateBitmap(width, height);
                    backBuffers[control] = resized;
                    if (bitmap != null && (backBuffer == bitmap || target == bitmap))
                    {
                        backBuffer = resized;
                        SetTarget(resized);
                    }

                    bitmap?.Dispose();
                }
            }
        }

        private static Bitmap CreateBitmap(int width, int height)
        {
            return new Bitmap(Math.Max(1, width), Math.Max(1, height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        public int ReadVideoRam()
        {
            return 0;
        }

        public void NotifyOptionsChange()
        {
            axisRenderer?.NotifyOptionsChanged();
            signalColorRenderer?.NotifyOptionsChanged();
            textRenderer?.NotifyOptionsChanged();
            captionRenderer?.NotifyOptionsChanged();
            cursorRenderer?.NotifyOptionsChanged();
        }

        public void Cleanup()
        {
            foreach (var image in iconCache.Values)
            {
                image?.Dispose();
            }

            iconCache.Clear();
        }

        public void Dispose()
        {
            Cleanup();
            EndScene();
            foreach (var bitmap in backBuffers.Values)
            {
                bitmap.Dispose();
            }

            backBuffers.Clear();
            CanRender = false;
        }

        #endregion

        #region Scenes and targets

        /// <summary>
        /// Draws into the back buffer of the given control from now on.
        /// </summary>
        public void BeginScene(object renderTarget)
        {
            if (renderTarget is Control control)
            {
                if (!backBuffers.TryGetValue(control, out Bitmap bitmap))
                {
                    AddSwapChain(control);
                    bitmap = backBuffers[control];
                }

                backBuffer = bitmap;
                SetTarget(bitmap);
            }
        }

        public void BeginScene(TextureAndRenderTarget target)
        {
            SetRenderTarget(target);
        }

        public void EndScene()
        {
            graphics?.Dispose();
            graphics = null;
            target = null;
        }

        public void EndSceneTexture()
        {
            EndScene();
            if (backBuffer != null)
            {
                SetTarget(backBuffer);
            }
        }

        /// <summary>
        /// Copies the back buffer of the last diagram to its control.
        /// </summary>
        public void Present()
        {
            EndScene();
            if (LastDiagram is Control control && !control.IsDisposed && control.IsHandleCreated && backBuffers.TryGetValue(control, out Bitmap bitmap))
            {
                using (Graphics screen = control.CreateGraphics())
                {
                    screen.DrawImageUnscaled(bitmap, 0, 0);
                }
            }
        }

        /// <summary>
        /// A copy of the back buffer of the last diagram.
        /// </summary>
        public Bitmap TakeScreenshot(int width, int height)
        {
            EndScene();
            if (LastDiagram is Control control && backBuffers.TryGetValue(control, out Bitmap bitmap))
            {
                return bitmap.Clone(new System.Drawing.Rectangle(0, 0, Math.Min(width, bitmap.Width), Math.Min(height, bitmap.Height)), bitmap.PixelFormat);
            }

            return null;
        }

        private void SetTarget(Bitmap bitmap)
        {
            graphics?.Dispose();
            target = bitmap;
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            ApplyClip();
        }

        private Graphics Graphics
        {
            get
            {
                if (graphics == null)
                {
                    SetTarget(backBuffer ?? (backBuffer = CreateBitmap(viewPort.Width, viewPort.Height)));
                }

                return graphics;
            }
        }

        /// <summary>
        /// A software texture of the given size.
        /// </summary>
        public TextureAndRenderTarget GetTexture(int width, int height, Format format)
        {
            // The device objects wrap no native object (disposing them releases nothing); the
            // pixels are the bitmap kept for the texture.
            var result = new TextureAndRenderTarget
            {
                Width = width,
                Height = height,
                Texture = new SharpDX.Direct3D11.Texture2D(IntPtr.Zero),
                RenderTargetView = new SharpDX.Direct3D11.RenderTargetView(IntPtr.Zero),
                ShaderResourceView = new SharpDX.Direct3D11.ShaderResourceView(IntPtr.Zero),
            };
            texturePixels.Add(result.Texture, CreateBitmap(width, height));
            // As on the device, disposing the texture releases its pixels.
            result.Texture.Disposed += (sender, e) => RemoveTexture(result);
            return result;
        }

        private Bitmap PixelsOf(SharpDX.Direct3D11.Texture2D texture)
        {
            return texture != null && texturePixels.TryGetValue(texture, out Bitmap bitmap) ? bitmap : null;
        }

        private Bitmap PixelsOf(TextureAndRenderTarget texture)
        {
            return PixelsOf(texture?.Texture);
        }

        public void RemoveTexture(TextureAndRenderTarget texture)
        {
            PixelsOf(texture)?.Dispose();
            if (texture?.Texture != null)
            {
                texturePixels.Remove(texture.Texture);
            }
        }

        /// <summary>
        /// A Direct2D render target that draws into the texture's pixels.
        /// </summary>
        public SharpDX.Direct2D1.RenderTarget GetRenderTarget(SharpDX.Direct3D11.Texture2D texture)
        {
            return new SharpDX.Direct2D1.RenderTarget(PixelsOf(texture));
        }

        /// <summary>
        /// Draws from now on into the texture, or into the back buffer again for null.
        /// </summary>
        public void SetRenderTarget(TextureAndRenderTarget target)
        {
            Bitmap pixels = PixelsOf(target);
            if (pixels != null)
            {
                SetTarget(pixels);
            }
            else if (backBuffer != null)
            {
                SetTarget(backBuffer);
            }
        }

        public void ClearTexture(TextureAndRenderTarget texture, Color color)
        {
            Bitmap pixels = PixelsOf(texture);
            if (pixels == null)
            {
                return;
            }

            using (Graphics g = Graphics.FromImage(pixels))
            {
                g.Clear(ToColor(color));
            }
        }

        /// <summary>
        /// A copy of the texture's pixels; the render target stays as it is.
        /// </summary>
        public Bitmap CopyTextureToBitmap(SharpDX.Direct3D11.Texture2D texture, int width, int height, System.Drawing.Imaging.PixelFormat format)
        {
            graphics?.Flush();
            var result = new Bitmap(width, height, format);
            Bitmap pixels = PixelsOf(texture);
            if (pixels != null)
            {
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.DrawImage(pixels, 0, 0, width, height);
                }
            }

            return result;
        }

        public void ClearDevice(Color color)
        {
            Graphics.Clear(ToColor(color));
        }

        public void ClearDeviceAndZBuffer(Color color)
        {
            ClearDevice(color);
        }

        /// <summary>
        /// There is no depth buffer; primitives are drawn in order.
        /// </summary>
        public void EnableZBuffer(bool enable, bool write)
        {
        }

        public void SetDefaultRenderState()
        {
            DisableClipping();
            SetTexture(null);
        }

        #endregion

        #region Matrices and projection

        public void SetViewPort(int width, int height)
        {
            SetViewPort(0, 0, width, height);
        }

        public void SetViewPort(int x, int y, int width, int height)
        {
            viewPort = new Viewport(x, y, Math.Max(1, width), Math.Max(1, height));
        }

        public void SetViewAndProjectionMatrix(Matrix view, Matrix projection)
        {
            this.view = view;
            this.projection = projection;
        }

        public void SetWorldMatrix(Matrix scale, Matrix translate)
        {
            world = scale * translate;
        }

        public void SetWorldMatrix(Matrix world)
        {
            this.world = world;
        }

        public void SetWorldMatrixScaleRotateTranslate(Matrix scale, Matrix rotate, Matrix translate)
        {
            world = scale * rotate * translate;
        }

        public void SetWorldMatrixScaleTranslateRotate(Matrix scale, Matrix translate, Matrix rotate)
        {
            world = scale * translate * rotate;
        }

        /// <summary>
        /// Screen position (pixels) and depth (0..1) of a point in world space, seen through the
        /// camera (view and projection; the world matrix of the last primitive is not applied).
        /// </summary>
        public Vector3 Project(Vector3 position)
        {
            return Vector3.Project(position, viewPort.X, viewPort.Y, viewPort.Width, viewPort.Height, viewPort.MinDepth, viewPort.MaxDepth, view * projection);
        }

        public Vector2 ProjectTo2D(Vector3 position)
        {
            Vector3 projected = Project(position);
            return new Vector2(projected.X, projected.Y);
        }

        public Vector3 Unproject(Vector3 vector)
        {
            return Vector3.Unproject(vector, viewPort.X, viewPort.Y, viewPort.Width, viewPort.Height, viewPort.MinDepth, viewPort.MaxDepth, view * projection);
        }

        public PointF ScreenToWorld2D(float x, float y)
        {
            Vector3 result = Unproject(new Vector3(x, y, 0));
            return new PointF(result.X, result.Y);
        }

        public float XScreenToWorld(float x)
        {
            return ScreenToWorld2D(x, 0).X;
        }

        public float YScreenToWorld(float y)
        {
            return ScreenToWorld2D(0, y).Y;
        }

        public bool PlaneIntersectLine(Plane plane, Vector3 near, Vector3 far, out Vector3 hit)
        {
            var ray = new Ray(near, Vector3.Normalize(far - near));
            return plane.Intersects(ref ray, out hit);
        }

        /// <summary>
        /// Where the ray through the screen point meets the plane z = translation.Z, given in the
        /// plane's units (0..1 across scale from translation).
        /// </summary>
        public Vector3 GetPlaneHitPosition(Vector3 scale, Vector3 translation, int x, int y)
        {
            Vector3 near = Unproject(new Vector3(x, y, viewPort.MinDepth));
            Vector3 far = Unproject(new Vector3(x, y, viewPort.MaxDepth));
            var plane = new Plane(translation, Vector3.UnitZ);
            if (!PlaneIntersectLine(plane, near, far, out Vector3 hit))
            {
                hit = near;
            }

            return new Vector3(
                scale.X.Equals(0) ? 0 : (hit.X - translation.X) / scale.X,
                scale.Y.Equals(0) ? 0 : (hit.Y - translation.Y) / scale.Y,
                scale.Z.Equals(0) ? 0 : (hit.Z - translation.Z) / scale.Z);
        }

        #endregion

        #region Clipping

        /// <summary>
        /// Clips to the rectangle from translate to translate + scale in world space.
        /// </summary>
        public void Enable2DClipping(Vector3 scale, Vector3 translate)
        {
            Vector2 a = ProjectTo2D(translate);
            Vector2 b = ProjectTo2D(translate + scale);
            clip = System.Drawing.RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
            ApplyClip();
        }

        /// <summary>
        /// Clips to the screen rectangle around the box.
        /// </summary>
        public void Enable3DClipping(float left, float right, float top, float bottom, float front, float back)
        {
            var corners = new List<Vector2>();
            foreach (float x in new[] { left, right })
            {
                foreach (float y in new[] { top, bottom })
                {
                    foreach (float z in new[] { front, back })
                    {
                        corners.Add(ProjectTo2D(new Vector3(x, y, z)));
                    }
                }
            }

            clip = System.Drawing.RectangleF.FromLTRB(corners.Min(c => c.X), corners.Min(c => c.Y), corners.Max(c => c.X), corners.Max(c => c.Y));
            ApplyClip();
        }

        public void DisableClipping()
        {
            clip = null;
            ApplyClip();
        }

        private void ApplyClip()
        {
            if (graphics == null)
            {
                return;
            }

            graphics.ResetClip();
            if (clip.HasValue)
            {
                graphics.SetClip(clip.Value);
            }
        }

        #endregion

        #region Vertex buffers and primitives

        public Buffer CreateVertexBuffer(List<PositionColored> vertices)
        {
            return CreateBuffer(vertices.ToArray());
        }

        public Buffer CreateVertexBuffer(List<PositionTextured> vertices)
        {
            return CreateBuffer(vertices.ToArray());
        }

        public Buffer CreateVertexBuffer(List<PositionVertex> vertices)
        {
            return CreateBuffer(vertices.ToArray());
        }

        /// <summary>
        /// A buffer object without a device; the vertices are kept beside it.
        /// </summary>
        private Buffer CreateBuffer(Array vertices)
        {
            var buffer = new Buffer(IntPtr.Zero);
            vertexData.Add(buffer, vertices);
            return buffer;
        }

        public void SetTexture(TextureAndRenderTarget tex)
        {
            texture = tex;
        }

        public void RenderPrimitives(PrimitiveBase primitive)
        {
            RenderPrimitives(primitive, false);
        }

        public void RenderPrimitives(List<PrimitiveBase> primitives, bool grayScale = false)
        {
            foreach (var primitive in primitives)
            {
                RenderPrimitives(primitive, grayScale);
            }
        }

        public void RenderPrimitives(MonochromePrimitive primitive, System.Drawing.Color color)
        {
            Draw(primitive, (index, vertex) => color, false);
        }

        /// <summary>
        /// Draws the vertices of the primitive with its topology, in its colours.
        /// </summary>
        public void RenderPrimitives(PrimitiveBase primitive, bool grayScale)
        {
            if (primitive == null || !primitive.Visible)
            {
                return;
            }

            switch (primitive)
            {
                case MonochromePrimitive monochrome:
                    var color = System.Drawing.Color.FromArgb(ToByte(monochrome.Color.W), ToByte(monochrome.Color.X), ToByte(monochrome.Color.Y), ToByte(monochrome.Color.Z));
                    Draw(primitive, (index, vertex) => color, grayScale);
                    break;
                case TexturedPrimitive textured:
                    DrawTextured(textured, grayScale);
                    break;
                default:
                    Draw(primitive, (index, vertex) => vertex is PositionColored colored ? FromRgba(colored.Color) : System.Drawing.Color.Black, grayScale);
                    break;
            }
        }

        private Array GetVertices(PrimitiveBase primitive)
        {
            Buffer buffer = primitive.Binding.Buffer;
            return buffer != null && vertexData.TryGetValue(buffer, out Array vertices) ? vertices : null;
        }

        private static Vector3 PositionOf(object vertex)
        {
            switch (vertex)
            {
                case PositionColored colored:
                    return colored.Position;
                case PositionTextured textured:
                    return textured.Position;
                case PositionVertex plain:
                    return plain.Position;
                default:
                    return Vector3.Zero;
            }
        }

        private void Draw(PrimitiveBase primitive, Func<int, object, System.Drawing.Color> colorOf, bool grayScale)
        {
            Array vertices = GetVertices(primitive);
            if (vertices == null)
            {
                return;
            }

            int first = primitive.Offset;
            int count = Math.Min(primitive.Count, vertices.Length - first);
            var points = new PointF[Math.Max(0, count)];
            var colors = new System.Drawing.Color[points.Length];
            Matrix transform = world * view * projection;
            for (int i = 0; i < points.Length; i++)
            {
                object vertex = vertices.GetValue(first + i);
                points[i] = ToScreen(PositionOf(vertex), transform);
                colors[i] = grayScale ? Gray(colorOf(i, vertex)) : colorOf(i, vertex);
            }

            Graphics g = Graphics;
            switch (primitive.Topology)
            {
                case PrimitiveTopology.PointList:
                    for (int i = 0; i < points.Length; i++)
                    {
                        using (var brush = new SolidBrush(colors[i]))
                        {
                            g.FillEllipse(brush, points[i].X - 1.5f, points[i].Y - 1.5f, 3, 3);
                        }
                    }

                    break;
                case PrimitiveTopology.LineList:
                    for (int i = 0; i + 1 < points.Length; i += 2)
                    {
                        DrawLine(g, points[i], points[i + 1], colors[i]);
                    }

                    break;
                case PrimitiveTopology.LineStrip:
                    for (int i = 0; i + 1 < points.Length; i++)
                    {
                        DrawLine(g, points[i], points[i + 1], colors[i]);
                    }

                    break;
                case PrimitiveTopology.TriangleList:
                    for (int i = 0; i + 2 < points.Length; i += 3)
                    {
                        FillTriangle(g, points[i], points[i + 1], points[i + 2], colors[i]);
                    }

                    break;
                case PrimitiveTopology.TriangleStrip:
                    for (int i = 0; i + 2 < points.Length; i++)
                    {
                        FillTriangle(g, points[i], points[i + 1], points[i + 2], colors[i + 2]);
                    }

                    break;
            }
        }

        /// <summary>
        /// A quad of four vertices shows the texture's part between its texture coordinates;
        /// longer strips take the texture's colour at each triangle's texture coordinate.
        /// </summary>
        private void DrawTextured(TexturedPrimitive primitive, bool grayScale)
        {
            Array vertices = GetVertices(primitive);
            Bitmap bitmap = PixelsOf(texture);
            if (vertices == null || bitmap == null)
            {
                Draw(primitive, (index, vertex) => System.Drawing.Color.Gray, grayScale);
                return;
            }

            var textured = new List<PositionTextured>();
            for (int i = primitive.Offset; i < Math.Min(vertices.Length, primitive.Offset + primitive.Count); i++)
            {
                textured.Add((PositionTextured)vertices.GetValue(i));
            }

            if (primitive.Topology == PrimitiveTopology.TriangleStrip && textured.Count == 4)
            {
                // The vertices at the texture part's top left, top right and bottom left corners,
                // in whatever order the strip has them.
                PositionTextured topLeft = textured.OrderBy(t => t.Tu + t.Tv).First();
                PositionTextured topRight = textured.OrderBy(t => t.Tv - t.Tu).First();
                PositionTextured bottomLeft = textured.OrderBy(t => t.Tu - t.Tv).First();
                Matrix transform = world * view * projection;
                var source = System.Drawing.RectangleF.FromLTRB(topLeft.Tu * bitmap.Width, topLeft.Tv * bitmap.Height, topRight.Tu * bitmap.Width, bottomLeft.Tv * bitmap.Height);
                Graphics.DrawImage(bitmap, new[] { ToScreen(topLeft.Position, transform), ToScreen(topRight.Position, transform), ToScreen(bottomLeft.Position, transform) }, source, GraphicsUnit.Pixel);
                return;
            }

            Draw(primitive, (index, vertex) =>
            {
                var position = (PositionTextured)vertex;
                int x = Math.Max(0, Math.Min(bitmap.Width - 1, (int)(position.Tu * (bitmap.Width - 1))));
                int y = Math.Max(0, Math.Min(bitmap.Height - 1, (int)(position.Tv * (bitmap.Height - 1))));
                return bitmap.GetPixel(x, y);
            }, grayScale);
        }

        private PointF ToScreen(Vector3 position, Matrix transform)
        {
            Vector3 screen = Vector3.Project(position, viewPort.X, viewPort.Y, viewPort.Width, viewPort.Height, 0, 1, transform);
            return new PointF(Clamp(screen.X), Clamp(screen.Y));
        }

        private static void DrawLine(Graphics g, PointF a, PointF b, System.Drawing.Color color)
        {
            using (var pen = new Pen(color, 1))
            {
                g.DrawLine(pen, a, b);
            }
        }

        /// <summary>
        /// Fills the triangle without smoothing its edges, so that the triangles of a surface meet
        /// without a seam.
        /// </summary>
        private static void FillTriangle(Graphics g, PointF a, PointF b, PointF c, System.Drawing.Color color)
        {
            SmoothingMode smoothing = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.None;
            using (var brush = new SolidBrush(color))
            {
                g.FillPolygon(brush, new[] { a, b, c });
            }

            g.SmoothingMode = smoothing;
        }

        /// <summary>
        /// Keeps coordinates within what GDI+ can draw.
        /// </summary>
        private static float Clamp(float value)
        {
            return float.IsNaN(value) ? 0 : Math.Max(-1e6f, Math.Min(1e6f, value));
        }

        #endregion

        #region 2D drawing

        public void DrawLine(Vector2 start, Vector2 end, Color color)
        {
            DrawLine(Graphics, new PointF(start.X, start.Y), new PointF(end.X, end.Y), ToColor(color));
        }

        public void DrawBox(Vector2 position, Vector2 size, Color foreColor, Color backColor)
        {
            using (var brush = new SolidBrush(ToColor(backColor)))
            using (var pen = new Pen(ToColor(foreColor)))
            {
                Graphics.FillRectangle(brush, position.X, position.Y, size.X, size.Y);
                Graphics.DrawRectangle(pen, position.X, position.Y, size.X, size.Y);
            }
        }

        public void Text(RectangleF rect, string text, TextAlignment align, ParagraphAlignment paragraphAlign, Color color)
        {
            DrawString(rect, text, align, paragraphAlign, color, false, false);
        }

        /// <summary>
        /// Draws text within clipRect only.
        /// </summary>
        public void Text(RectangleF rect, string text, TextAlignment align, ParagraphAlignment paragraphAlign, Color color, RawRectangleF clipRect)
        {
            GraphicsState state = Graphics.Save();
            Graphics.SetClip(System.Drawing.RectangleF.FromLTRB(clipRect.Left, clipRect.Top, clipRect.Right, clipRect.Bottom), CombineMode.Intersect);
            DrawString(rect, text, align, paragraphAlign, color, false, false);
            Graphics.Restore(state);
        }

        public void BoldText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color)
        {
            DrawString(rect, text, textAlign, paragraphAlign, color, true, false);
        }

        public void VerticalText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color)
        {
            DrawString(rect, text, textAlign, paragraphAlign, color, false, true);
        }

        public void VerticalBoldText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color)
        {
            DrawString(rect, text, textAlign, paragraphAlign, color, true, true);
        }

        private void DrawString(RectangleF rect, string text, TextAlignment align, ParagraphAlignment paragraphAlign, Color color, bool bold, bool vertical)
        {
            if (string.IsNullOrEmpty(text) || font == null)
            {
                return;
            }

            using (var brush = new SolidBrush(ToColor(color)))
            using (StringFormat format = CreateFormat(align, paragraphAlign))
            {
                if (vertical)
                {
                    // Text that reads from bottom to top, centred in rect.
                    GraphicsState state = Graphics.Save();
                    Graphics.TranslateTransform(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
                    Graphics.RotateTransform(-90);
                    Graphics.DrawString(text, bold ? boldFont : font, brush, new System.Drawing.RectangleF(-rect.Height / 2, -rect.Width / 2, rect.Height, rect.Width), format);
                    Graphics.Restore(state);
                }
                else
                {
                    Graphics.DrawString(text, bold ? boldFont : font, brush, ToRect(rect), format);
                }
            }
        }

        /// <summary>
        /// The size of the text on screen, wrapped at maxWidth.
        /// </summary>
        public RectangleF MeasureText(string text, TextAlignment alignment = TextAlignment.Leading, bool bold = false, float maxWidth = 2048)
        {
            if (string.IsNullOrEmpty(text) || font == null)
            {
                return new RectangleF(0, 0, 0, FontHeight);
            }

            using (var bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                SizeF size = g.MeasureString(text, bold ? boldFont : font, (int)Math.Max(1, maxWidth));
                return new RectangleF(0, 0, (float)Math.Ceiling(size.Width), (float)Math.Ceiling(size.Height));
            }
        }

        /// <summary>
        /// A text format of the diagram font (as MeasureText measures) in the weight.
        /// </summary>
        public TextFormat GetTextFormat(FontWeight weight, FontStyle style)
        {
            return new TextFormat(font.FontFamily.Name, weight, style, font.Size);
        }

        private static StringFormat CreateFormat(TextAlignment align, ParagraphAlignment paragraphAlign)
        {
            var format = new StringFormat();
            format.Alignment = align == TextAlignment.Center ? StringAlignment.Center : align == TextAlignment.Trailing ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = paragraphAlign == ParagraphAlignment.Center ? StringAlignment.Center : paragraphAlign == ParagraphAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            return format;
        }

        #endregion

        #region Icons

        public void DrawLargeIcon(LargeIcons icon, float x, float y)
        {
            DrawIcon(icon, 32, x, y);
        }

        public void DrawLargeIcon(LargeIcons icon, Vector3 position, float scale)
        {
            Vector3 screen = Project(position);
            float size = 32 * scale;
            DrawIcon(icon, (int)Math.Round(size), screen.X - size / 2, screen.Y - size / 2);
        }

        public void DrawSmallIcon(SmallIcons icon, float x, float y)
        {
            DrawIcon(icon, 16, x, y);
        }

        public void DrawAlarmIcon(AlarmStatus icon, float x, float y)
        {
            DrawIcon(icon, 16, x, y);
        }

        public void DrawStartEndIcon(StartEndMarker marker, float x, float y)
        {
            DrawIcon(marker, 16, x, y);
        }

        public void RenderCursorIcon(ViewerCursors cursor, float x, float y)
        {
            if (CursorRenderer.Images != null && CursorRenderer.Images.TryGetValue(cursor, out Bitmap image))
            {
                Graphics.DrawImage(image, x, y, image.Width, image.Height);
            }
        }

        /// <summary>
        /// Draws the image of the enumeration value, as its image resource names it.
        /// </summary>
        private void DrawIcon(Enum value, int size, float x, float y)
        {
            string key = value.GetType().Name + "." + value + "." + size;
            if (!iconCache.TryGetValue(key, out Image image))
            {
                try
                {
                    image = ImageResourceHelper.GetSvg(value, size, size);
                }
                catch (Exception)
                {
                    image = null;
                }

                iconCache[key] = image;
            }

            if (image != null)
            {
                Graphics.DrawImage(image, x, y, image.Width, image.Height);
            }
        }

        #endregion

        #region Colours

        private static System.Drawing.Color ToColor(Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static System.Drawing.Color FromRgba(uint rgba)
        {
            return System.Drawing.Color.FromArgb((int)(rgba >> 24), (int)(rgba & 0xFF), (int)((rgba >> 8) & 0xFF), (int)((rgba >> 16) & 0xFF));
        }

        private static System.Drawing.Color Gray(System.Drawing.Color color)
        {
            int luminance = (int)(color.R * 0.299 + color.G * 0.587 + color.B * 0.114);
            return System.Drawing.Color.FromArgb(color.A, luminance, luminance, luminance);
        }

        private static int ToByte(float value)
        {
            return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255)));
        }

        private static System.Drawing.RectangleF ToRect(RectangleF rect)
        {
            return new System.Drawing.RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
        }

        #endregion
    }
}
