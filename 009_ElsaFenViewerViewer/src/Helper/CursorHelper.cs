using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// A class to manipulate cursors
    /// </summary>
    public static class CursorHelper
    {
        /// <summary>
        /// Hotspot offsets in pixels inside the cursor bitmaps, so the click point matches the
        /// image's visual centre.
        /// </summary>
        private const int OffsetX = 9;
        private const int OffsetY = 8;

        /// <summary>
        /// The no-zoom bitmap has a different shape and uses its own hotspot.
        /// </summary>
        private const int OffsetXNoZoom = 8;
        private const int OffsetYNoZoom = 10;

        private const int OffsetAnalyzeX = 9;
        private const int OffsetAnalyzeY = 8;

        /// <summary>
        /// Each cursor is created once on first use and cached for the life of the process.
        /// </summary>
        private static Cursor noZoomCursor;
        private static Cursor analyzeCursor;
        private static Cursor analyzePlusCursor;
        private static Cursor zoomOutCursor;
        private static Cursor zoomInCursor;

        /// <summary>
        /// Gets the no zoom cursor.
        /// </summary>
        /// <value>The no zoom cursor.</value>
        public static Cursor NoZoomCursor
        {
            get
            {
                if (noZoomCursor != null)
                {
                    return noZoomCursor;
                }

                // The bitmap is only needed to build the cursor and is disposed right afterwards;
                // the cursor keeps its own native handle.
                using (var bmp = ImageResourceHelper.GetNoZoomResourceBitmap())
                {
                    noZoomCursor = CreateCursor(bmp, OffsetXNoZoom, OffsetYNoZoom);
                    return noZoomCursor;
                }
            }
        }

        /// <summary>
        /// Gets the analyze cursor.
        /// </summary>
        /// <value>The analyze cursor.</value>
        public static Cursor AnalyzeCursor
        {
            get
            {
                if (analyzeCursor != null)
                {
                    return analyzeCursor;
                }

                // Analyze, analyze plus, zoom in and zoom out share one hotspot.
                using (var bmp = ImageResourceHelper.GetAnalyzeResourceBitmap())
                {
                    analyzeCursor = CreateCursor(bmp, OffsetX, OffsetY);
                    return analyzeCursor;
                }
            }
        }

        /// <summary>
        /// Gets the analyze plus cursor.
        /// </summary>
        /// <value>The analyze plus cursor.</value>
        public static Cursor AnalyzePlusCursor
        {
            get
            {
                if (analyzePlusCursor != null)
                {
                    return analyzePlusCursor;
                }

                using (var bmp = ImageResourceHelper.GetAnalyzeHoverPlusResourceBitmap())
                {
                    analyzePlusCursor = CreateCursor(bmp, OffsetX, OffsetY);
                    return analyzePlusCursor;
                }
            }
        }

        /// <summary>
        /// Gets the zoom out cursor.
        /// </summary>
        /// <value>The zoom out cursor.</value>
        public static Cursor ZoomOutCursor
        {
            get
            {
                if (zoomOutCursor != null)
                {
                    return zoomOutCursor;
                }

                using (var bmp = ImageResourceHelper.GetZoomOutResourceBitmap())
                {
                    zoomOutCursor = CreateCursor(bmp, OffsetX, OffsetY);
                    return zoomOutCursor;
                }
            }
        }

        /// <summary>
        /// Gets the zoom in cursor.
        /// </summary>
        /// <value>The zoom in cursor.</value>
        public static Cursor ZoomInCursor
        {
            get
            {
                if (zoomInCursor != null)
                {
                    return zoomInCursor;
                }

                using (var bmp = ImageResourceHelper.GetZoomInResourceBitmap())
                {
                    zoomInCursor = CreateCursor(bmp, OffsetX, OffsetY);
                    return zoomInCursor;
                }
            }
        }

        /// <summary>
        /// Creates the cursor.
        /// </summary>
        /// <param name="bmp">The BMP.</param>
        /// <param name="hotSpotX">The hot spot X.</param>
        /// <param name="hotSpotY">The hot spot Y.</param>
        /// <returns>Cursor.</returns>
        private static Cursor CreateCursor(Bitmap bmp, int hotSpotX, int hotSpotY)
        {
            // The icon handle from GetHicon supplies the mask and colour bitmaps for an indirect
            // cursor with a chosen hotspot.
            var tmp = new IconInfo();
            NativeMethods.GetIconInfo(bmp.GetHicon(), ref tmp);
            tmp.HotspotX = hotSpotX;
            tmp.HotspotY = hotSpotY;
            // Setting Icon to false makes CreateIconIndirect build a cursor, which honours the
            // hotspot fields.
            tmp.Icon = false;
            return new Cursor(NativeMethods.CreateIconIndirect(ref tmp));
        }
    }
}
