/*
 * Loads images into Direct3D 11 textures. WIC decodes the stream's first frame and converts it to
 * 32-bit premultiplied RGBA. The pixels are then copied into a CPU buffer, which becomes the
 * texture's initial data. The result is a single-mip shader resource texture in R8G8B8A8 format,
 * matching the four bytes per pixel of the converted bitmap.
 */
using System.IO;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.IO;
using SharpDX.WIC;
using Device = SharpDX.Direct3D11.Device;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public static class TextureLoader
    {
        #region Methods

        public static Texture2D CreateTex2DFromStream(Device device, Stream stream)
        {
            BitmapSource bitmapSource = LoadBitmap(stream);

            return CreateTex2DFromBitmap(device, bitmapSource);
        }

        public static Texture2D CreateTex2DFromBitmap(Device device, BitmapSource bsource)
        {
            Texture2DDescription texDesc = default;

            texDesc.Width = bsource.Size.Width;
            texDesc.Height = bsource.Size.Height;
            texDesc.ArraySize = 1;
            texDesc.BindFlags = BindFlags.ShaderResource;
            texDesc.Usage = ResourceUsage.Default;
            texDesc.CpuAccessFlags = CpuAccessFlags.None;
            texDesc.Format = Format.R8G8B8A8_UNorm;
            texDesc.MipLevels = 1;
            texDesc.OptionFlags = ResourceOptionFlags.None;
            texDesc.SampleDescription.Count = 1;
            texDesc.SampleDescription.Quality = 0;

            // The buffer holds width × height × 4 bytes, with a row stride of width × 4. Example:
            // a 256×128 image needs 131072 bytes with a stride of 1024.
            using var buffer = new DataStream(bsource.Size.Height * bsource.Size.Width * 4, true, true);
            bsource.CopyPixels(bsource.Size.Width * 4, buffer);
            var rectangle = new DataRectangle(buffer.DataPointer, bsource.Size.Width * 4);

            return new Texture2D(device, texDesc, new[] { rectangle });
        }

        private static BitmapSource LoadBitmap(Stream stream)
        {
            using var factory = new ImagingFactory();
            // Only frame 0 is used, so images with several frames load just their first.
            BitmapFrameDecode frame = new BitmapDecoder(factory, stream, DecodeOptions.CacheOnDemand).GetFrame(0);
            var formatConverter = new FormatConverter(factory);
            formatConverter.Initialize(frame, PixelFormat.Format32bppPRGBA);

            return formatConverter;
        }

        #endregion
    }
}
