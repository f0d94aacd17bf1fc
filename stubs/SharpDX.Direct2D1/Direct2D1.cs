// Stand-in for the Direct2D types of SharpDX.Direct2D1 that the viewer's renderers draw their
// texts with: a render target over a texture, a solid colour brush, and the text options.
// Direct2D does not run here; the render target draws with GDI+ onto the bitmap that holds the
// pixels of a texture of the viewer's Direct3D stand-in.
using System;
using System.Drawing;
using System.Drawing.Text;
using SharpDX.DirectWrite;
using SharpDX.Mathematics.Interop;

namespace SharpDX.Direct2D1
{
    /// <summary>Options of DrawText.</summary>
    [Flags]
    public enum DrawTextOptions
    {
        None = 0,
        /// <summary>The text is cut at its layout box.</summary>
        Clip = 2,
        /// <summary>Colour glyphs; GDI+ draws every glyph in the brush's colour.</summary>
        EnableColorFont = 4,
    }

    /// <summary>How glyphs are measured; GDI+ measures them its own one way.</summary>
    public enum MeasuringMode
    {
        Natural = 0,
        GdiNatural = 2,
    }

    /// <summary>A brush of one colour.</summary>
    public class SolidColorBrush : IDisposable
    {
        public SolidColorBrush(RenderTarget renderTarget, RawColor4 color)
        {
            Brush = new SolidBrush(ToColor(color));
        }

        internal SolidBrush Brush { get; private set; }

        internal static System.Drawing.Color ToColor(RawColor4 color)
        {
            return System.Drawing.Color.FromArgb(ToByte(color.A), ToByte(color.R), ToByte(color.G), ToByte(color.B));
        }

        private static int ToByte(float value)
        {
            return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255)));
        }

        public void Dispose()
        {
            Brush?.Dispose();
            Brush = null;
        }
    }

    /// <summary>
    /// Draws into the pixels of a texture between BeginDraw and EndDraw.
    /// </summary>
    public class RenderTarget : IDisposable
    {
        private readonly Bitmap bitmap;
        private Graphics graphics;

        /// <param name="bitmap">The pixels of the texture drawn into.</param>
        public RenderTarget(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public void BeginDraw()
        {
            graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        }

        /// <summary>Sets every pixel to the colour, to transparent black without one.</summary>
        public void Clear(RawColor4? clearColor)
        {
            graphics.Clear(clearColor.HasValue ? SolidColorBrush.ToColor(clearColor.Value) : System.Drawing.Color.Transparent);
        }

        /// <summary>Draws the text in its layout box (left, top, right, bottom in pixels).</summary>
        public void DrawText(string text, TextFormat textFormat, RawRectangleF layoutRect, SolidColorBrush defaultForegroundBrush,
            DrawTextOptions options = DrawTextOptions.None, MeasuringMode measuringMode = MeasuringMode.Natural)
        {
            using (StringFormat format = textFormat.CreateStringFormat((options & DrawTextOptions.Clip) != 0))
            {
                graphics.DrawString(text, textFormat.Font, defaultForegroundBrush.Brush,
                    RectangleF.FromLTRB(layoutRect.Left, layoutRect.Top, layoutRect.Right, layoutRect.Bottom), format);
            }
        }

        public void EndDraw()
        {
            graphics?.Dispose();
            graphics = null;
        }

        public void Dispose()
        {
            EndDraw();
        }
    }
}
