// Stand-in for the DirectWrite types of SharpDX.Direct2D1 that the viewer names: a text format
// (font, alignment in its layout box, wrapping) and its enumerations. DirectWrite does not run
// here; a text format holds the GDI+ font and string format that the Direct2D stand-in draws with.
using System;
using System.Drawing;

namespace SharpDX.DirectWrite
{
    /// <summary>Weight of a font.</summary>
    public enum FontWeight
    {
        Normal = 400,
        Bold = 700,
    }

    /// <summary>Slant of a font.</summary>
    public enum FontStyle
    {
        Normal = 0,
    }

    /// <summary>Horizontal alignment of a text in its layout box.</summary>
    public enum TextAlignment
    {
        Leading = 0,
        Trailing = 1,
        Center = 2,
    }

    /// <summary>Vertical alignment of a text in its layout box.</summary>
    public enum ParagraphAlignment
    {
        Near = 0,
        Far = 1,
        Center = 2,
    }

    /// <summary>Whether a text breaks into lines at the width of its layout box.</summary>
    public enum WordWrapping
    {
        Wrap = 0,
        NoWrap = 1,
    }

    /// <summary>
    /// The font of a text and how it lies in its layout box; the font size is in pixels.
    /// </summary>
    public class TextFormat : IDisposable
    {
        public TextFormat(string fontFamilyName, FontWeight fontWeight, FontStyle fontStyle, float fontSize)
        {
            Font = new Font(fontFamilyName, fontSize, fontWeight >= FontWeight.Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public TextAlignment TextAlignment { get; set; }

        public ParagraphAlignment ParagraphAlignment { get; set; }

        public WordWrapping WordWrapping { get; set; }

        internal Font Font { get; private set; }

        /// <summary>
        /// The GDI+ layout of this format; without clip the text may run out of its box, as in
        /// DirectWrite.
        /// </summary>
        internal StringFormat CreateStringFormat(bool clip)
        {
            var format = new StringFormat();
            format.Alignment = TextAlignment == TextAlignment.Center ? StringAlignment.Center : TextAlignment == TextAlignment.Trailing ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = ParagraphAlignment == ParagraphAlignment.Center ? StringAlignment.Center : ParagraphAlignment == ParagraphAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            if (WordWrapping == WordWrapping.NoWrap)
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }

            if (!clip)
            {
                format.FormatFlags |= StringFormatFlags.NoClip;
            }

            return format;
        }

        public void Dispose()
        {
            Font?.Dispose();
            Font = null;
        }
    }
}
