/*
 * Wraps an image as a PngImage report element, either scaled to a given width and height
 * (optionally keeping the aspect ratio) or left unscaled.
 */
using System.Drawing;
using ElsaFen.LibInternal.Tools.RtfDocuments;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Komprimiertes Bild.
    /// </summary>
    public class CompressedImage : ReportElementBase
    {
        /// <summary>
        /// Komprimiertes Bild.
        /// </summary>
        public CompressedImage(Image image, int width, int height, bool keepAspectRatio)
        {
            PngImage = new PngImage(image, width, height, keepAspectRatio);
        }

        /// <summary>
        /// Ohne Neuskalierung.
        /// </summary>
        public CompressedImage(Image image)
        {
            PngImage = new PngImage(image);
        }

        /// <summary>
        /// Assigned once by whichever constructor ran and read-only afterwards.
        /// </summary>
        public PngImage PngImage { get; }
    }
}
