// Stand-in for the Windows Imaging Component types of SharpDX.Direct2D1 that the viewer's texture
// loader names (it decodes an image stream into 32-bit premultiplied RGBA pixels). WIC does not
// run here; images are decoded with GDI+.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace SharpDX.WIC
{
    /// <summary>When a decoder reads the image.</summary>
    public enum DecodeOptions
    {
        CacheOnDemand = 0,
    }

    /// <summary>Pixel formats, by their WIC GUIDs.</summary>
    public static class PixelFormat
    {
        public static readonly Guid Format32bppPRGBA = new Guid("3cc4a650-a527-4d37-a916-3142c7ebedba");
    }

    /// <summary>The factory the decoders are made by.</summary>
    public class ImagingFactory : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>Pixels of an image; they are copied out as 32-bit premultiplied RGBA.</summary>
    public class BitmapSource
    {
        internal Bitmap Bitmap { get; set; }

        public Size2 Size => new Size2(Bitmap.Width, Bitmap.Height);

        /// <summary>Copies the rows, stride bytes apart, to the memory.</summary>
        public void CopyPixels(int stride, DataPointer dataPointer)
        {
            var rect = new System.Drawing.Rectangle(0, 0, Bitmap.Width, Bitmap.Height);
            BitmapData data = Bitmap.LockBits(rect, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            try
            {
                var row = new byte[Bitmap.Width * 4];
                for (int y = 0; y < Bitmap.Height && (y + 1) * stride <= dataPointer.Size; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < row.Length; x += 4)
                    {
                        // GDI+ keeps BGRA in memory; RGBA swaps blue and red.
                        byte blue = row[x];
                        row[x] = row[x + 2];
                        row[x + 2] = blue;
                    }

                    Marshal.Copy(row, 0, dataPointer.Pointer + y * stride, Math.Min(row.Length, stride));
                }
            }
            finally
            {
                Bitmap.UnlockBits(data);
            }
        }
    }

    /// <summary>One frame of a decoded image.</summary>
    public class BitmapFrameDecode : BitmapSource
    {
    }

    /// <summary>Decodes an image stream.</summary>
    public class BitmapDecoder
    {
        private readonly Image image;

        public BitmapDecoder(ImagingFactory factory, Stream streamRef, DecodeOptions metadataOptions)
        {
            image = Image.FromStream(streamRef);
        }

        public BitmapFrameDecode GetFrame(int index)
        {
            return new BitmapFrameDecode { Bitmap = new Bitmap(image) };
        }
    }

    /// <summary>Converts an image to another pixel format; 32-bit premultiplied RGBA only.</summary>
    public class FormatConverter : BitmapSource
    {
        public FormatConverter(ImagingFactory factory)
        {
        }

        public void Initialize(BitmapSource sourceRef, Guid dstFormat)
        {
            if (dstFormat != PixelFormat.Format32bppPRGBA)
            {
                throw new NotSupportedException("Pixel format " + dstFormat);
            }

            Bitmap = sourceRef.Bitmap;
        }
    }
}
