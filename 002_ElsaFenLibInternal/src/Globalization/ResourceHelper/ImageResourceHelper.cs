/*
 * Loads the application's pictures from folders next to the program: bitmaps from
 * Resources\Images, icons from Resources\Icons and SVG documents from Resources\SVG, all under one
 * root chosen by GetPath. GetResourceBitmap, GetResourceIcon and GetSvg share one static
 * dictionary that keeps each file's bytes in a MemoryStream keyed by full path. The first
 * successful load copies the file into memory, and later calls for the same path decode a fresh
 * object from that copy without touching the disk again. A missing file is not an error: bitmaps
 * fall back to a 1x1 bitmap, icons to an icon made from a 1x1 bitmap and SVG to an empty document.
 * The long tail of per-resource methods only passes a fixed base name to these loaders, and each
 * *ResourceName method returns that same literal so callers can pass it to the generic loaders
 * themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using Svg;

namespace ElsaFen.LibInternal.Globalization.ResourceHelper
{
    /// <summary>
    /// Every member shown is static, so callers use the class name directly and never need an
    /// instance.
    /// </summary>
    public class ImageResourceHelper : ResourceHelperBase
    {
        #region "Custom Resource"
        /// <summary>
        /// Stays null until ApplicationIcon is first read; after that it holds the one Icon that
        /// every caller shares.
        /// </summary>
        private static System.Drawing.Icon applicationIcon;
        public static System.Drawing.Icon ApplicationIcon
        {
            // The ??= style expression extracts the icon associated with the running executable on
            // the first read and stores it, so later reads return the same object; because it is
            // shared, a caller that disposed it would break every other user.
            get { return applicationIcon ?? (applicationIcon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath)); }
        }
        #endregion


        #region "Svg"

        /// <summary>
        /// Searches Resources\Images for resourceName with each extension in Exts, in order. For
        /// "Save" it tries Save.png, Save.bmp, Save.jpg and Save.jpeg and stops at the first one
        /// that is cached or on disk, so a png shadows a jpg of the same name. Each call returns a
        /// new Bitmap that the caller owns; if no candidate exists the result is a blank 1x1
        /// bitmap, never null.
        /// </summary>
        public static System.Drawing.Bitmap GetResourceBitmap(string resourceName)
        {
            // The folder is resolved once per call, outside the loop, so every candidate shares
            // the same root.
            var localpath = GetImagesPath();
            foreach (var ext in Exts)
            {
                // The name is used verbatim: no trimming, and no check for an extension already
                // present, so "Save.png" would look for Save.png.png.
                var path2Resource = Path.Combine(localpath, string.Format("{0}.{1}", resourceName, ext));

                // The cache is checked before the disk for each candidate, so once a file has been
                // loaded, later edits or deletion on disk go unnoticed for the rest of the run.
                if (ImageCache.ContainsKey(path2Resource))
                {
                    var ms = ImageCache[path2Resource];
                    // A previous decode left the shared stream at its end; without this rewind the
                    // Bitmap constructor would read nothing.
                    ms.Position = 0;
                    // The cached stream stays in the dictionary; only the Bitmap is new, so
                    // disposing it does not empty the cache.
                    return new Bitmap(ms);
                }
                else if (File.Exists(path2Resource))
                {
                    // The FileStream is only a source for the copy and is closed by the using
                    // block, while the MemoryStream outlives it in the cache.
                    using (var fs = new FileStream(path2Resource, FileMode.Open, FileAccess.Read))
                    {
                        // This stream is deliberately not wrapped in using: it becomes the cache
                        // entry and has to outlive this call.
                        var ms = new MemoryStream();
                        StreamingHelper.CopyStream(fs, ms);
                        // The key is the full path compared with the default ordinal comparer, so
                        // the same file requested as "save" and "Save" ends up as two separate
                        // cache entries.
                        ImageCache.Add(path2Resource, ms);
                        // Copying left the position at the end of the data; the rewind lets the
                        // Bitmap read from the first byte.
                        ms.Position = 0;
                        return new Bitmap(ms);
                    }
                }
            }

            // This placeholder is reached only when none of the four extensions exists; callers
            // get a usable 1x1 bitmap instead of null.
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// The order is the priority. GetResourceBitmap keeps the first match (png wins), while
        /// GetImageAsSource keeps the last one it finds (jpeg wins).
        /// </summary>
        private static readonly string[] Exts = { "png", "bmp", "jpg", "jpeg" };

        /// <summary>
        /// Shared by the bitmap, icon and SVG loaders. Entries are only ever added, never removed
        /// or replaced, so memory grows with each distinct file loaded and every stream lives until
        /// the process ends.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, MemoryStream> ImageCache = new System.Collections.Generic.Dictionary<string, MemoryStream>();

        /// <summary>
        /// Looks only for resourceName + ".svg" in Resources\SVG, using the same cache-then-disk
        /// steps as the bitmap loader. Each call parses a new SvgDocument from the cached bytes, so
        /// a caller may change its copy without affecting the next caller. A missing file gives an
        /// empty document, not null.
        /// </summary>
        public static SvgDocument GetSvg(string resourceName)
        {
            // There is no extension search here, unlike bitmaps: only the .svg file is considered.
            var svgPath = Path.Combine(GetSvgPath(), resourceName + ".svg");

            if (ImageCache.ContainsKey(svgPath))
            {
                var ms = ImageCache[svgPath];
                // Rewind needed because the last parse left the cached stream at its end.
                ms.Position = 0;
                return SvgDocument.Open<SvgDocument>(ms);
            }
            else if (File.Exists(svgPath))
            {
                using (var fs = new FileStream(svgPath, FileMode.Open, FileAccess.Read))
                {
                    var ms = new MemoryStream();
                    StreamingHelper.CopyStream(fs, ms);
                    // Cached under the full .svg path; the folder and extension make it distinct
                    // from any bitmap or icon of the same base name.
                    ImageCache.Add(svgPath, ms);
                    ms.Position = 0;
                    return SvgDocument.Open<SvgDocument>(ms);
                }
            }

            // An empty document has no elements, so drawing it produces a blank picture rather
            // than an exception.
            return new SvgDocument();
        }

        /// <summary>
        /// Renders the named SVG to a bitmap of the given size in pixels, for example (name, 24,
        /// 24) gives a 24x24 bitmap. A missing SVG (whose empty document draws nothing) gives a
        /// blank bitmap of that size, never null.
        /// </summary>
        public static Bitmap GetSvg(string resourceName, int width, int height)
        {
            var svg = GetSvg(resourceName);

            // The string overload of GetSvg never returns null, so the ?? fallback only applies if
            // Draw returns null; Math.Max keeps that fallback at least 1 pixel each way, e.g. (0,
            // 24) gives a 1x24 bitmap.
            return svg?.Draw(width, height) ?? new Bitmap(Math.Max(1, width), Math.Max(1, height));
        }

        /// <summary>
        /// Unlike the string overload, this one returns null when the enum value yields no resource
        /// name, so callers must check for null.
        /// </summary>
        public static Bitmap GetSvg(System.Enum value, int width, int height)
        {
            // The name comes from ImageAttribute; null and empty are both treated as "no image" by
            // the next line.
            var resourceName = ImageAttribute.GetResourceName(value);

            return string.IsNullOrEmpty(resourceName) == false ? GetSvg(resourceName, width, height) : null;
        }
        #endregion

        /// <summary>
        /// Reads only Resources\Icons\resourceName.ico through the shared cache and returns a new
        /// Icon on every call, which the caller owns. When the file is missing, an icon built from
        /// a blank 1x1 bitmap comes back instead of null.
        /// </summary>
        public static System.Drawing.Icon GetResourceIcon(string resourceName)
        {
            // Icons support only the .ico extension; Exts is not consulted here.
            var path2Resource = Path.Combine(GetIconsPath(), string.Format("{0}.{1}", resourceName, "ico"));

            if (ImageCache.ContainsKey(path2Resource))
            {
                var ms = ImageCache[path2Resource];
                // Rewind so the Icon constructor reads the cached data from the start.
                ms.Position = 0;
                return new System.Drawing.Icon(ms);
            }
            else if (File.Exists(path2Resource))
            {
                using (var fs = new FileStream(path2Resource, FileMode.Open, FileAccess.Read))
                {
                    var ms = new MemoryStream();
                    StreamingHelper.CopyStream(fs, ms);
                    ImageCache.Add(path2Resource, ms);
                    ms.Position = 0;
                    // The first load both caches the bytes and decodes them, so the second call
                    // for this path goes through the cache branch above.
                    return new System.Drawing.Icon(ms);
                }
            }
            // The bitmap is needed only long enough for GetHicon to produce a native icon handle;
            // the handle is separate from the bitmap, so disposing the bitmap afterwards leaves
            // the icon usable.
            using (var bitmap = new Bitmap(1, 1))
            {
                return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
            }
        }

        /// <summary>
        /// All three folder getters differ only in the subfolder name handed to GetPath.
        /// </summary>
        public static string GetIconsPath()
        {
            return GetPath("Icons");
        }

        /// <summary>
        /// Root of the png/bmp/jpg/jpeg search used by GetResourceBitmap and GetImageAsSource.
        /// </summary>
        public static string GetImagesPath()
        {
            return GetPath("Images");
        }

        /// <summary>
        /// Root for GetSvg and therefore for every *Svg accessor at the end of this class.
        /// </summary>
        public static string GetSvgPath()
        {
            return GetPath("SVG");
        }

        /// <summary>
        /// Same lookup and same 1x1 fallback as GetResourceBitmap; the Bitmap is only returned
        /// typed as Image.
        /// </summary>
        public static System.Drawing.Image GetResourceImage(string resourceName)
        {
            return GetResourceBitmap(resourceName);
        }

        /// <summary>
        /// Builds a WPF ImageSource straight from the file and does not use the shared cache. The
        /// loop does not stop at a match, so if Save.png and Save.jpg both exist the jpg wins,
        /// unlike GetResourceBitmap. Only when no image file is found is Icons\resourceName.ico
        /// tried; with neither present the result is null.
        /// </summary>
        public static ImageSource GetImageAsSource(string resourceName)
        {
            ImageSource imageSource = null;
            var localpath = GetImagesPath();

            foreach (var ext in Exts)
            {
                var path2Resource = Path.Combine(localpath, string.Format("{0}.{1}", resourceName, ext));
                if (File.Exists(path2Resource))
                {
                    // Each later existing extension replaces the earlier one, so the last match in
                    // Exts order is what gets returned.
                    imageSource = new BitmapImage(new System.Uri(path2Resource));
                }
            }

            // The icon folder is a fallback only, checked when no image extension matched.
            if (imageSource == null)
            {
                localpath = GetIconsPath();

                var path2Resource = Path.Combine(localpath, string.Format("{0}.{1}", resourceName, "ico"));
                if (File.Exists(path2Resource))
                {
                    imageSource = new BitmapImage(new System.Uri(path2Resource));
                }
            }
            return imageSource;
        }

        /// <summary>
        /// Returns null when the enum value yields no resource name; otherwise behaves exactly like
        /// GetResourceImage(string), including the 1x1 fallback.
        /// </summary>
        public static System.Drawing.Image GetResourceImage(System.Enum e)
        {
            var resourceName = ImageAttribute.GetResourceName(e);
            // Calling ToString with a culture on a string returns the same string, so the name
            // reaches GetResourceImage unchanged.
            return string.IsNullOrEmpty(resourceName) == false ? GetResourceImage(resourceName.ToString(System.Globalization.CultureInfo.InvariantCulture)) : null;
        }


        /// <summary>
        /// Picks the root for a resource subfolder in a fixed order: a hard-coded absolute folder
        /// while a designer hosts the code, otherwise the assembly directory, otherwise the
        /// executable's directory. Example: with a directory dir the result for "Icons" is
        /// dir\Resources\Icons.
        /// </summary>
        protected static string GetPath(string param)
        {
            // In design mode the running process is the designer, not this application, so neither
            // assembly nor executable location would lead to the resources; a fixed folder is used
            // instead.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return string.Format("C:\\Projekte\\software\\bin\\Resources\\{0}", param);
            }

            // Preferred source; whenever it is non-null the executable path below is never
            // consulted.
            var dir = FilesAndFolders.AssemblyDirectoryS;

            if (dir != null)
            {
                // The backslash inside the format string makes a two-level path, e.g.
                // "Resources\SVG" for param "SVG".
                return Path.Combine(dir, string.Format("Resources\\{0}", param));
            }

            dir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // With no directory the result is an empty string, and Path.Combine("", "Save.png")
            // yields just "Save.png", so lookups then resolve against the current working
            // directory.
            return dir == null ? string.Empty : Path.Combine(dir, string.Format("Resources\\{0}", param));
        }

        /// <summary>
        /// Every icon entry from here down to WarningIcon32 has four methods sharing one literal:
        /// the name, the Icon from Icons\&lt;name&gt;.ico, and Bitmap and Image copies of that
        /// icon.
        /// </summary>
        public static string Add24x24ResourceName()
        {
            return "Add24x24";
        }

        /// <summary>
        /// Each call returns a new Icon from the cached .ico bytes; the caller should dispose it.
        /// </summary>
        public static System.Drawing.Icon GetAdd24x24ResourceIcon()
        {
            return GetResourceIcon("Add24x24");
        }
        /// <summary>
        /// ToBitmap copies the icon into a new Bitmap, so the using block can dispose the Icon
        /// while the returned Bitmap stays valid and belongs to the caller.
        /// </summary>
        public static System.Drawing.Bitmap GetAdd24x24ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Add24x24"))
            {
                return bmp.ToBitmap();
            }
        }

        /// <summary>
        /// Identical to the Bitmap method apart from the declared return type; it decodes the icon
        /// again instead of reusing the Bitmap method's result.
        /// </summary>
        public static System.Drawing.Image GetAdd24x24ResourceImage()
        {
            using (var bmp = GetResourceIcon("Add24x24"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry: the three getters below all read Icons\BlackDoubleQuad16.ico; no png or jpg
        /// variant is consulted.
        /// </summary>
        public static string BlackDoubleQuad16ResourceName()
        {
            return "BlackDoubleQuad16";
        }

        public static System.Drawing.Icon GetBlackDoubleQuad16ResourceIcon()
        {
            return GetResourceIcon("BlackDoubleQuad16");
        }
        /// <summary>
        /// When the .ico is missing, the placeholder icon from GetResourceIcon is converted
        /// instead, so the result is never null.
        /// </summary>
        public static System.Drawing.Bitmap GetBlackDoubleQuad16ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("BlackDoubleQuad16"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetBlackDoubleQuad16ResourceImage()
        {
            using (var bmp = GetResourceIcon("BlackDoubleQuad16"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed only by Icons\BlackQuad16.ico; renaming the file requires changing all
        /// four literals of this entry.
        /// </summary>
        public static string BlackQuad16ResourceName()
        {
            return "BlackQuad16";
        }

        public static System.Drawing.Icon GetBlackQuad16ResourceIcon()
        {
            return GetResourceIcon("BlackQuad16");
        }
        /// <summary>
        /// A new Bitmap per call, copied from a freshly decoded Icon that is disposed before
        /// returning.
        /// </summary>
        public static System.Drawing.Bitmap GetBlackQuad16ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("BlackQuad16"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetBlackQuad16ResourceImage()
        {
            using (var bmp = GetResourceIcon("BlackQuad16"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\BlackUnderline16.ico, read once into the shared cache and
        /// decoded anew on each call.
        /// </summary>
        public static string BlackUnderline16ResourceName()
        {
            return "BlackUnderline16";
        }

        public static System.Drawing.Icon GetBlackUnderline16ResourceIcon()
        {
            return GetResourceIcon("BlackUnderline16");
        }
        /// <summary>
        /// The Icon is released by the using block; only the copied Bitmap escapes to the caller.
        /// </summary>
        public static System.Drawing.Bitmap GetBlackUnderline16ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("BlackUnderline16"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetBlackUnderline16ResourceImage()
        {
            using (var bmp = GetResourceIcon("BlackUnderline16"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\BlackX16.ico; the four methods use identical literals that
        /// must stay in step.
        /// </summary>
        public static string BlackX16ResourceName()
        {
            return "BlackX16";
        }

        public static System.Drawing.Icon GetBlackX16ResourceIcon()
        {
            return GetResourceIcon("BlackX16");
        }
        /// <summary>
        /// Works through GetResourceIcon, so a missing file yields a bitmap of the 1x1 placeholder
        /// icon, not null.
        /// </summary>
        public static System.Drawing.Bitmap GetBlackX16ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("BlackX16"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetBlackX16ResourceImage()
        {
            using (var bmp = GetResourceIcon("BlackX16"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\Check16x16.ico; a separate image entry named Check32x32 further
        /// down reads from the Images folder instead.
        /// </summary>
        public static string Check16x16ResourceName()
        {
            return "Check16x16";
        }

        public static System.Drawing.Icon GetCheck16x16ResourceIcon()
        {
            return GetResourceIcon("Check16x16");
        }
        /// <summary>
        /// Each call decodes the cached icon bytes again and copies them, so callers may dispose
        /// the result freely.
        /// </summary>
        public static System.Drawing.Bitmap GetCheck16x16ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Check16x16"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetCheck16x16ResourceImage()
        {
            using (var bmp = GetResourceIcon("Check16x16"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\CheckedCheckBox.ico; its counterpart UncheckedCheckBox
        /// appears further down in this block.
        /// </summary>
        public static string CheckedCheckBoxResourceName()
        {
            return "CheckedCheckBox";
        }

        public static System.Drawing.Icon GetCheckedCheckBoxResourceIcon()
        {
            return GetResourceIcon("CheckedCheckBox");
        }
        /// <summary>
        /// The using block disposes the Icon right after ToBitmap, so the returned Bitmap is the
        /// only object left for the caller to release.
        /// </summary>
        public static System.Drawing.Bitmap GetCheckedCheckBoxResourceBitmap()
        {
            using (var bmp = GetResourceIcon("CheckedCheckBox"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetCheckedCheckBoxResourceImage()
        {
            using (var bmp = GetResourceIcon("CheckedCheckBox"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\ConnectToSensorIcon68X50.ico, whose name contains an uppercase X; a
        /// cache key differs from one with a lowercase x.
        /// </summary>
        public static string ConnectToSensorIcon68X50ResourceName()
        {
            return "ConnectToSensorIcon68X50";
        }

        public static System.Drawing.Icon GetConnectToSensorIcon68X50ResourceIcon()
        {
            return GetResourceIcon("ConnectToSensorIcon68X50");
        }
        /// <summary>
        /// Returns a copy made by ToBitmap, so the icon's size follows whatever the .ico file
        /// itself holds.
        /// </summary>
        public static System.Drawing.Bitmap GetConnectToSensorIcon68X50ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("ConnectToSensorIcon68X50"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetConnectToSensorIcon68X50ResourceImage()
        {
            using (var bmp = GetResourceIcon("ConnectToSensorIcon68X50"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\ErrorIcon32.ico; the image entries Error16x16 and Error48X48
        /// come from the Images folder instead.
        /// </summary>
        public static string ErrorIcon32ResourceName()
        {
            return "ErrorIcon32";
        }

        public static System.Drawing.Icon GetErrorIcon32ResourceIcon()
        {
            return GetResourceIcon("ErrorIcon32");
        }
        /// <summary>
        /// A fresh Bitmap copy each call, even when the icon bytes are already cached.
        /// </summary>
        public static System.Drawing.Bitmap GetErrorIcon32ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("ErrorIcon32"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetErrorIcon32ResourceImage()
        {
            using (var bmp = GetResourceIcon("ErrorIcon32"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\GrayDot.ico, loaded once from disk and decoded on each
        /// request.
        /// </summary>
        public static string GrayDotResourceName()
        {
            return "GrayDot";
        }

        public static System.Drawing.Icon GetGrayDotResourceIcon()
        {
            return GetResourceIcon("GrayDot");
        }
        /// <summary>
        /// The Bitmap survives the disposal of the Icon it was copied from, so the caller owns it
        /// alone.
        /// </summary>
        public static System.Drawing.Bitmap GetGrayDotResourceBitmap()
        {
            using (var bmp = GetResourceIcon("GrayDot"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetGrayDotResourceImage()
        {
            using (var bmp = GetResourceIcon("GrayDot"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\Help24x24.ico; Help48X48 further down is an image entry in another
        /// folder.
        /// </summary>
        public static string Help24x24ResourceName()
        {
            return "Help24x24";
        }

        public static System.Drawing.Icon GetHelp24x24ResourceIcon()
        {
            return GetResourceIcon("Help24x24");
        }
        /// <summary>
        /// Missing file gives a bitmap of GetResourceIcon's 1x1 placeholder rather than throwing.
        /// </summary>
        public static System.Drawing.Bitmap GetHelp24x24ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Help24x24"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetHelp24x24ResourceImage()
        {
            using (var bmp = GetResourceIcon("Help24x24"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\InfoIcon32.ico; the image entries Info16x16 and Info48X48 are
        /// separate files.
        /// </summary>
        public static string InfoIcon32ResourceName()
        {
            return "InfoIcon32";
        }

        public static System.Drawing.Icon GetInfoIcon32ResourceIcon()
        {
            return GetResourceIcon("InfoIcon32");
        }
        /// <summary>
        /// A new Bitmap per call; the intermediate Icon is disposed inside the using block.
        /// </summary>
        public static System.Drawing.Bitmap GetInfoIcon32ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("InfoIcon32"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetInfoIcon32ResourceImage()
        {
            using (var bmp = GetResourceIcon("InfoIcon32"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\Locked.ico, distinct from the image entry "lock" and the image
        /// entry "Unlocked".
        /// </summary>
        public static string LockedResourceName()
        {
            return "Locked";
        }

        public static System.Drawing.Icon GetLockedResourceIcon()
        {
            return GetResourceIcon("Locked");
        }
        /// <summary>
        /// Copies the icon with ToBitmap, then frees the Icon; the caller disposes the Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GetLockedResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Locked"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetLockedResourceImage()
        {
            using (var bmp = GetResourceIcon("Locked"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\MainLogo.ico, cached by full path in the shared dictionary.
        /// </summary>
        public static string MainLogoResourceName()
        {
            return "MainLogo";
        }

        public static System.Drawing.Icon GetMainLogoResourceIcon()
        {
            return GetResourceIcon("MainLogo");
        }
        /// <summary>
        /// Each call yields an independent Bitmap, so callers may modify it without touching the
        /// cache.
        /// </summary>
        public static System.Drawing.Bitmap GetMainLogoResourceBitmap()
        {
            using (var bmp = GetResourceIcon("MainLogo"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetMainLogoResourceImage()
        {
            using (var bmp = GetResourceIcon("MainLogo"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\Minus20x20.ico; the same base name in another folder would be a
        /// different cache key.
        /// </summary>
        public static string Minus20x20ResourceName()
        {
            return "Minus20x20";
        }

        public static System.Drawing.Icon GetMinus20x20ResourceIcon()
        {
            return GetResourceIcon("Minus20x20");
        }
        /// <summary>
        /// Goes through GetResourceIcon, so a missing file still returns a bitmap, that of the
        /// placeholder icon.
        /// </summary>
        public static System.Drawing.Bitmap GetMinus20x20ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Minus20x20"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetMinus20x20ResourceImage()
        {
            using (var bmp = GetResourceIcon("Minus20x20"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\Minus24x24.ico, separate from the Minus20x20 entry above.
        /// </summary>
        public static string Minus24x24ResourceName()
        {
            return "Minus24x24";
        }

        public static System.Drawing.Icon GetMinus24x24ResourceIcon()
        {
            return GetResourceIcon("Minus24x24");
        }
        /// <summary>
        /// A fresh copy on each call; the disposed Icon never reaches the caller.
        /// </summary>
        public static System.Drawing.Bitmap GetMinus24x24ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Minus24x24"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetMinus24x24ResourceImage()
        {
            using (var bmp = GetResourceIcon("Minus24x24"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\Plus20x20.ico; the Add entries elsewhere use other files.
        /// </summary>
        public static string Plus20x20ResourceName()
        {
            return "Plus20x20";
        }

        public static System.Drawing.Icon GetPlus20x20ResourceIcon()
        {
            return GetResourceIcon("Plus20x20");
        }
        /// <summary>
        /// ToBitmap copies the icon before the using block disposes it.
        /// </summary>
        public static System.Drawing.Bitmap GetPlus20x20ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("Plus20x20"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetPlus20x20ResourceImage()
        {
            using (var bmp = GetResourceIcon("Plus20x20"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\RedDot.ico; the image entries RedPoint16x16 and RedSquare16x16 live
        /// in the Images folder.
        /// </summary>
        public static string RedDotResourceName()
        {
            return "RedDot";
        }

        public static System.Drawing.Icon GetRedDotResourceIcon()
        {
            return GetResourceIcon("RedDot");
        }
        /// <summary>
        /// Never null: a missing icon is replaced by GetResourceIcon's placeholder before
        /// conversion.
        /// </summary>
        public static System.Drawing.Bitmap GetRedDotResourceBitmap()
        {
            using (var bmp = GetResourceIcon("RedDot"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetRedDotResourceImage()
        {
            using (var bmp = GetResourceIcon("RedDot"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\UncheckedCheckBox.ico, the counterpart of CheckedCheckBox above.
        /// </summary>
        public static string UncheckedCheckBoxResourceName()
        {
            return "UncheckedCheckBox";
        }

        public static System.Drawing.Icon GetUncheckedCheckBoxResourceIcon()
        {
            return GetResourceIcon("UncheckedCheckBox");
        }
        /// <summary>
        /// Each call copies a newly decoded Icon into a Bitmap owned by the caller.
        /// </summary>
        public static System.Drawing.Bitmap GetUncheckedCheckBoxResourceBitmap()
        {
            using (var bmp = GetResourceIcon("UncheckedCheckBox"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetUncheckedCheckBoxResourceImage()
        {
            using (var bmp = GetResourceIcon("UncheckedCheckBox"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\UserGroupIcon.ico, whose file name keeps the "Icon" suffix as
        /// written.
        /// </summary>
        public static string UserGroupIconResourceName()
        {
            return "UserGroupIcon";
        }

        public static System.Drawing.Icon GetUserGroupIconResourceIcon()
        {
            return GetResourceIcon("UserGroupIcon");
        }
        /// <summary>
        /// The icon is disposed after the copy, so only the Bitmap needs releasing.
        /// </summary>
        public static System.Drawing.Bitmap GetUserGroupIconResourceBitmap()
        {
            using (var bmp = GetResourceIcon("UserGroupIcon"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetUserGroupIconResourceImage()
        {
            using (var bmp = GetResourceIcon("UserGroupIcon"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry for Icons\UserIcon.ico, loaded into the shared cache on first use.
        /// </summary>
        public static string UserIconResourceName()
        {
            return "UserIcon";
        }

        public static System.Drawing.Icon GetUserIconResourceIcon()
        {
            return GetResourceIcon("UserIcon");
        }
        /// <summary>
        /// A new Bitmap each call, independent of the cached bytes and of other callers' copies.
        /// </summary>
        public static System.Drawing.Bitmap GetUserIconResourceBitmap()
        {
            using (var bmp = GetResourceIcon("UserIcon"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetUserIconResourceImage()
        {
            using (var bmp = GetResourceIcon("UserIcon"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry backed by Icons\UserManagementIcon.ico.
        /// </summary>
        public static string UserManagementIconResourceName()
        {
            return "UserManagementIcon";
        }

        public static System.Drawing.Icon GetUserManagementIconResourceIcon()
        {
            return GetResourceIcon("UserManagementIcon");
        }
        /// <summary>
        /// Same conversion as the other icon entries: decode, copy with ToBitmap, dispose the Icon.
        /// </summary>
        public static System.Drawing.Bitmap GetUserManagementIconResourceBitmap()
        {
            using (var bmp = GetResourceIcon("UserManagementIcon"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetUserManagementIconResourceImage()
        {
            using (var bmp = GetResourceIcon("UserManagementIcon"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Icon entry whose literal is lowercase "viewer"; the cache key keeps that casing, so
        /// requesting "Viewer" elsewhere would create a second entry for the same file on a
        /// case-insensitive file system.
        /// </summary>
        public static string ViewerResourceName()
        {
            return "viewer";
        }

        public static System.Drawing.Icon GetViewerResourceIcon()
        {
            return GetResourceIcon("viewer");
        }
        /// <summary>
        /// Missing Icons\viewer.ico yields a bitmap of the 1x1 placeholder icon.
        /// </summary>
        public static System.Drawing.Bitmap GetViewerResourceBitmap()
        {
            using (var bmp = GetResourceIcon("viewer"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetViewerResourceImage()
        {
            using (var bmp = GetResourceIcon("viewer"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// Last icon entry: Icons\WarningIcon32.ico. The image entries Warning, Warning16x16 and
        /// Warning48X48 below read other files.
        /// </summary>
        public static string WarningIcon32ResourceName()
        {
            return "WarningIcon32";
        }

        public static System.Drawing.Icon GetWarningIcon32ResourceIcon()
        {
            return GetResourceIcon("WarningIcon32");
        }
        /// <summary>
        /// A fresh Bitmap copy per call; the Icon is released inside the using block.
        /// </summary>
        public static System.Drawing.Bitmap GetWarningIcon32ResourceBitmap()
        {
            using (var bmp = GetResourceIcon("WarningIcon32"))
            {
                return bmp.ToBitmap();
            }
        }

        public static System.Drawing.Image GetWarningIcon32ResourceImage()
        {
            using (var bmp = GetResourceIcon("WarningIcon32"))
            {
                return bmp.ToBitmap();
            }
        }


        /// <summary>
        /// From here to ZoomOutFull16x16 each entry has three methods: the name, a Bitmap via
        /// GetResourceBitmap and an Image via GetResourceImage, both searching Images\&lt;name&gt;
        /// with .png, .bmp, .jpg, .jpeg. Here that is Images\add.*, lowercase as written.
        /// </summary>
        public static string AddResourceName()
        {
            return "add";
        }

        /// <summary>
        /// Returns a new Bitmap each call; both this and the Image method fall back to a 1x1 blank
        /// bitmap when no file matches.
        /// </summary>
        public static System.Drawing.Bitmap GetAddResourceBitmap()
        {
            return GetResourceBitmap("add");
        }

        /// <summary>
        /// Same lookup and fallback as the Bitmap method, only typed as Image; each call decodes
        /// separately.
        /// </summary>
        public static System.Drawing.Image GetAddResourceImage()
        {
            return GetResourceImage("add");
        }


        /// <summary>
        /// Image entry: Images\Add20x20.png, then .bmp, .jpg, .jpeg; the first file found wins.
        /// </summary>
        public static string Add20x20ResourceName()
        {
            return "Add20x20";
        }

        public static System.Drawing.Bitmap GetAdd20x20ResourceBitmap()
        {
            return GetResourceBitmap("Add20x20");
        }

        public static System.Drawing.Image GetAdd20x20ResourceImage()
        {
            return GetResourceImage("Add20x20");
        }


        /// <summary>
        /// Image entry: the search runs Images\AddButtonDown.png, .bmp, .jpg, .jpeg, and a 1x1
        /// bitmap comes back if none exists.
        /// </summary>
        public static string AddButtonDownResourceName()
        {
            return "AddButtonDown";
        }

        public static System.Drawing.Bitmap GetAddButtonDownResourceBitmap()
        {
            return GetResourceBitmap("AddButtonDown");
        }

        public static System.Drawing.Image GetAddButtonDownResourceImage()
        {
            return GetResourceImage("AddButtonDown");
        }


        /// <summary>
        /// Image entry for AddButtonHover; a png shadows any bmp or jpg with the same base name.
        /// </summary>
        public static string AddButtonHoverResourceName()
        {
            return "AddButtonHover";
        }

        public static System.Drawing.Bitmap GetAddButtonHoverResourceBitmap()
        {
            return GetResourceBitmap("AddButtonHover");
        }

        public static System.Drawing.Image GetAddButtonHoverResourceImage()
        {
            return GetResourceImage("AddButtonHover");
        }


        /// <summary>
        /// Image entry for AddButtonUp, cached by full path once the first matching extension is
        /// read.
        /// </summary>
        public static string AddButtonUpResourceName()
        {
            return "AddButtonUp";
        }

        public static System.Drawing.Bitmap GetAddButtonUpResourceBitmap()
        {
            return GetResourceBitmap("AddButtonUp");
        }

        public static System.Drawing.Image GetAddButtonUpResourceImage()
        {
            return GetResourceImage("AddButtonUp");
        }


        /// <summary>
        /// Image entry: tries Images\AddFolder with each of the four extensions in Exts order.
        /// </summary>
        public static string AddFolderResourceName()
        {
            return "AddFolder";
        }

        public static System.Drawing.Bitmap GetAddFolderResourceBitmap()
        {
            return GetResourceBitmap("AddFolder");
        }

        public static System.Drawing.Image GetAddFolderResourceImage()
        {
            return GetResourceImage("AddFolder");
        }


        /// <summary>
        /// Image entry for AddFolder24, a different file from AddFolder above despite the shared
        /// prefix.
        /// </summary>
        public static string AddFolder24ResourceName()
        {
            return "AddFolder24";
        }

        public static System.Drawing.Bitmap GetAddFolder24ResourceBitmap()
        {
            return GetResourceBitmap("AddFolder24");
        }

        public static System.Drawing.Image GetAddFolder24ResourceImage()
        {
            return GetResourceImage("AddFolder24");
        }


        /// <summary>
        /// Image entry for AddSensor; a missing file gives a 1x1 blank bitmap, never null.
        /// </summary>
        public static string AddSensorResourceName()
        {
            return "AddSensor";
        }

        public static System.Drawing.Bitmap GetAddSensorResourceBitmap()
        {
            return GetResourceBitmap("AddSensor");
        }

        public static System.Drawing.Image GetAddSensorResourceImage()
        {
            return GetResourceImage("AddSensor");
        }


        /// <summary>
        /// Image entry for AddTemplate, searched as png, bmp, jpg, jpeg under Images.
        /// </summary>
        public static string AddTemplateResourceName()
        {
            return "AddTemplate";
        }

        public static System.Drawing.Bitmap GetAddTemplateResourceBitmap()
        {
            return GetResourceBitmap("AddTemplate");
        }

        public static System.Drawing.Image GetAddTemplateResourceImage()
        {
            return GetResourceImage("AddTemplate");
        }


        /// <summary>
        /// Image entry for Advice; the advice_24dp SVG entry further down reads a different folder.
        /// </summary>
        public static string AdviceResourceName()
        {
            return "Advice";
        }

        public static System.Drawing.Bitmap GetAdviceResourceBitmap()
        {
            return GetResourceBitmap("Advice");
        }

        public static System.Drawing.Image GetAdviceResourceImage()
        {
            return GetResourceImage("Advice");
        }


        /// <summary>
        /// Image entry for AdvisoryAsset; its Light variant follows as a separate file.
        /// </summary>
        public static string AdvisoryAssetResourceName()
        {
            return "AdvisoryAsset";
        }

        public static System.Drawing.Bitmap GetAdvisoryAssetResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryAsset");
        }

        public static System.Drawing.Image GetAdvisoryAssetResourceImage()
        {
            return GetResourceImage("AdvisoryAsset");
        }


        /// <summary>
        /// Image entry for AdvisoryAssetLight, looked up independently of AdvisoryAsset.
        /// </summary>
        public static string AdvisoryAssetLightResourceName()
        {
            return "AdvisoryAssetLight";
        }

        public static System.Drawing.Bitmap GetAdvisoryAssetLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryAssetLight");
        }

        public static System.Drawing.Image GetAdvisoryAssetLightResourceImage()
        {
            return GetResourceImage("AdvisoryAssetLight");
        }


        /// <summary>
        /// Image entry for AdvisoryGreasing; first existing extension in Exts order is decoded.
        /// </summary>
        public static string AdvisoryGreasingResourceName()
        {
            return "AdvisoryGreasing";
        }

        public static System.Drawing.Bitmap GetAdvisoryGreasingResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryGreasing");
        }

        public static System.Drawing.Image GetAdvisoryGreasingResourceImage()
        {
            return GetResourceImage("AdvisoryGreasing");
        }


        /// <summary>
        /// Image entry for AdvisoryGreasingLight, with its own cache key.
        /// </summary>
        public static string AdvisoryGreasingLightResourceName()
        {
            return "AdvisoryGreasingLight";
        }

        public static System.Drawing.Bitmap GetAdvisoryGreasingLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryGreasingLight");
        }

        public static System.Drawing.Image GetAdvisoryGreasingLightResourceImage()
        {
            return GetResourceImage("AdvisoryGreasingLight");
        }


        /// <summary>
        /// Image entry for AdvisoryMechanical, falling back to a 1x1 bitmap if absent.
        /// </summary>
        public static string AdvisoryMechanicalResourceName()
        {
            return "AdvisoryMechanical";
        }

        public static System.Drawing.Bitmap GetAdvisoryMechanicalResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryMechanical");
        }

        public static System.Drawing.Image GetAdvisoryMechanicalResourceImage()
        {
            return GetResourceImage("AdvisoryMechanical");
        }


        /// <summary>
        /// Image entry for AdvisoryMechanicalLight, searched png first.
        /// </summary>
        public static string AdvisoryMechanicalLightResourceName()
        {
            return "AdvisoryMechanicalLight";
        }

        public static System.Drawing.Bitmap GetAdvisoryMechanicalLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryMechanicalLight");
        }

        public static System.Drawing.Image GetAdvisoryMechanicalLightResourceImage()
        {
            return GetResourceImage("AdvisoryMechanicalLight");
        }


        /// <summary>
        /// Image entry for AdvisoryMetadata; each call returns a new Bitmap decoded from cached
        /// bytes.
        /// </summary>
        public static string AdvisoryMetadataResourceName()
        {
            return "AdvisoryMetadata";
        }

        public static System.Drawing.Bitmap GetAdvisoryMetadataResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryMetadata");
        }

        public static System.Drawing.Image GetAdvisoryMetadataResourceImage()
        {
            return GetResourceImage("AdvisoryMetadata");
        }


        /// <summary>
        /// Image entry for AdvisoryMetadataLight, a separate file from AdvisoryMetadata.
        /// </summary>
        public static string AdvisoryMetadataLightResourceName()
        {
            return "AdvisoryMetadataLight";
        }

        public static System.Drawing.Bitmap GetAdvisoryMetadataLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryMetadataLight");
        }

        public static System.Drawing.Image GetAdvisoryMetadataLightResourceImage()
        {
            return GetResourceImage("AdvisoryMetadataLight");
        }


        /// <summary>
        /// Image entry for AdvisoryOperational, looked up as png, bmp, jpg, jpeg in turn.
        /// </summary>
        public static string AdvisoryOperationalResourceName()
        {
            return "AdvisoryOperational";
        }

        public static System.Drawing.Bitmap GetAdvisoryOperationalResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryOperational");
        }

        public static System.Drawing.Image GetAdvisoryOperationalResourceImage()
        {
            return GetResourceImage("AdvisoryOperational");
        }


        /// <summary>
        /// Image entry for AdvisoryOperationalLight; a missing file is not an error.
        /// </summary>
        public static string AdvisoryOperationalLightResourceName()
        {
            return "AdvisoryOperationalLight";
        }

        public static System.Drawing.Bitmap GetAdvisoryOperationalLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisoryOperationalLight");
        }

        public static System.Drawing.Image GetAdvisoryOperationalLightResourceImage()
        {
            return GetResourceImage("AdvisoryOperationalLight");
        }


        /// <summary>
        /// Image entry for AdvisorySensor, cached under the path of whichever extension matched.
        /// </summary>
        public static string AdvisorySensorResourceName()
        {
            return "AdvisorySensor";
        }

        public static System.Drawing.Bitmap GetAdvisorySensorResourceBitmap()
        {
            return GetResourceBitmap("AdvisorySensor");
        }

        public static System.Drawing.Image GetAdvisorySensorResourceImage()
        {
            return GetResourceImage("AdvisorySensor");
        }


        /// <summary>
        /// Image entry for AdvisorySensorLight, the last of the Advisory pairs.
        /// </summary>
        public static string AdvisorySensorLightResourceName()
        {
            return "AdvisorySensorLight";
        }

        public static System.Drawing.Bitmap GetAdvisorySensorLightResourceBitmap()
        {
            return GetResourceBitmap("AdvisorySensorLight");
        }

        public static System.Drawing.Image GetAdvisorySensorLightResourceImage()
        {
            return GetResourceImage("AdvisorySensorLight");
        }


        /// <summary>
        /// Image entry whose file name keeps underscores and lowercase parts,
        /// Alarmarrow_black_horizontal, although the method name drops them; the literal must match
        /// the file.
        /// </summary>
        public static string AlarmarrowBlackHorizontalResourceName()
        {
            return "Alarmarrow_black_horizontal";
        }

        public static System.Drawing.Bitmap GetAlarmarrowBlackHorizontalResourceBitmap()
        {
            return GetResourceBitmap("Alarmarrow_black_horizontal");
        }

        public static System.Drawing.Image GetAlarmarrowBlackHorizontalResourceImage()
        {
            return GetResourceImage("Alarmarrow_black_horizontal");
        }


        /// <summary>
        /// Image entry for Alarmarrow_black_vertical, underscores included in the file lookup.
        /// </summary>
        public static string AlarmarrowBlackVerticalResourceName()
        {
            return "Alarmarrow_black_vertical";
        }

        public static System.Drawing.Bitmap GetAlarmarrowBlackVerticalResourceBitmap()
        {
            return GetResourceBitmap("Alarmarrow_black_vertical");
        }

        public static System.Drawing.Image GetAlarmarrowBlackVerticalResourceImage()
        {
            return GetResourceImage("Alarmarrow_black_vertical");
        }


        /// <summary>
        /// Image entry for Alarmarrow_white_horizontal; the method name is a cleaned form of this
        /// literal.
        /// </summary>
        public static string AlarmarrowWhiteHorizontalResourceName()
        {
            return "Alarmarrow_white_horizontal";
        }

        public static System.Drawing.Bitmap GetAlarmarrowWhiteHorizontalResourceBitmap()
        {
            return GetResourceBitmap("Alarmarrow_white_horizontal");
        }

        public static System.Drawing.Image GetAlarmarrowWhiteHorizontalResourceImage()
        {
            return GetResourceImage("Alarmarrow_white_horizontal");
        }


        /// <summary>
        /// Image entry for Alarmarrow_white_vertical, searched with each extension in Exts order.
        /// </summary>
        public static string AlarmarrowWhiteVerticalResourceName()
        {
            return "Alarmarrow_white_vertical";
        }

        public static System.Drawing.Bitmap GetAlarmarrowWhiteVerticalResourceBitmap()
        {
            return GetResourceBitmap("Alarmarrow_white_vertical");
        }

        public static System.Drawing.Image GetAlarmarrowWhiteVerticalResourceImage()
        {
            return GetResourceImage("Alarmarrow_white_vertical");
        }


        /// <summary>
        /// Image entry for Alarms; a png shadows any other format of the same name.
        /// </summary>
        public static string AlarmsResourceName()
        {
            return "Alarms";
        }

        public static System.Drawing.Bitmap GetAlarmsResourceBitmap()
        {
            return GetResourceBitmap("Alarms");
        }

        public static System.Drawing.Image GetAlarmsResourceImage()
        {
            return GetResourceImage("Alarms");
        }


        /// <summary>
        /// Image entry for AnalyseData24X24, uppercase X as written in the literal.
        /// </summary>
        public static string AnalyseData24X24ResourceName()
        {
            return "AnalyseData24X24";
        }

        public static System.Drawing.Bitmap GetAnalyseData24X24ResourceBitmap()
        {
            return GetResourceBitmap("AnalyseData24X24");
        }

        public static System.Drawing.Image GetAnalyseData24X24ResourceImage()
        {
            return GetResourceImage("AnalyseData24X24");
        }


        /// <summary>
        /// Image entry for AnalyseData32X32, separate from the 24X24 file above.
        /// </summary>
        public static string AnalyseData32X32ResourceName()
        {
            return "AnalyseData32X32";
        }

        public static System.Drawing.Bitmap GetAnalyseData32X32ResourceBitmap()
        {
            return GetResourceBitmap("AnalyseData32X32");
        }

        public static System.Drawing.Image GetAnalyseData32X32ResourceImage()
        {
            return GetResourceImage("AnalyseData32X32");
        }


        /// <summary>
        /// Image entry for Analyze; a missing file gives a blank 1x1 bitmap.
        /// </summary>
        public static string AnalyzeResourceName()
        {
            return "Analyze";
        }

        public static System.Drawing.Bitmap GetAnalyzeResourceBitmap()
        {
            return GetResourceBitmap("Analyze");
        }

        public static System.Drawing.Image GetAnalyzeResourceImage()
        {
            return GetResourceImage("Analyze");
        }


        /// <summary>
        /// Image entry for AnalyzeHoverPlus, looked up independently of Analyze.
        /// </summary>
        public static string AnalyzeHoverPlusResourceName()
        {
            return "AnalyzeHoverPlus";
        }

        public static System.Drawing.Bitmap GetAnalyzeHoverPlusResourceBitmap()
        {
            return GetResourceBitmap("AnalyzeHoverPlus");
        }

        public static System.Drawing.Image GetAnalyzeHoverPlusResourceImage()
        {
            return GetResourceImage("AnalyzeHoverPlus");
        }


        /// <summary>
        /// Image entry for Annotation32X32, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string Annotation32X32ResourceName()
        {
            return "Annotation32X32";
        }

        public static System.Drawing.Bitmap GetAnnotation32X32ResourceBitmap()
        {
            return GetResourceBitmap("Annotation32X32");
        }

        public static System.Drawing.Image GetAnnotation32X32ResourceImage()
        {
            return GetResourceImage("Annotation32X32");
        }


        /// <summary>
        /// Image entry for ApplicationError16x16; each call returns a caller-owned Bitmap.
        /// </summary>
        public static string ApplicationError16x16ResourceName()
        {
            return "ApplicationError16x16";
        }

        public static System.Drawing.Bitmap GetApplicationError16x16ResourceBitmap()
        {
            return GetResourceBitmap("ApplicationError16x16");
        }

        public static System.Drawing.Image GetApplicationError16x16ResourceImage()
        {
            return GetResourceImage("ApplicationError16x16");
        }


        /// <summary>
        /// Image entry for ArrowCircleDouble, cached after the first successful read.
        /// </summary>
        public static string ArrowCircleDoubleResourceName()
        {
            return "ArrowCircleDouble";
        }

        public static System.Drawing.Bitmap GetArrowCircleDoubleResourceBitmap()
        {
            return GetResourceBitmap("ArrowCircleDouble");
        }

        public static System.Drawing.Image GetArrowCircleDoubleResourceImage()
        {
            return GetResourceImage("ArrowCircleDouble");
        }


        /// <summary>
        /// Image entry for Arrowdn, a different file from ArrowDown below.
        /// </summary>
        public static string ArrowdnResourceName()
        {
            return "Arrowdn";
        }

        public static System.Drawing.Bitmap GetArrowdnResourceBitmap()
        {
            return GetResourceBitmap("Arrowdn");
        }

        public static System.Drawing.Image GetArrowdnResourceImage()
        {
            return GetResourceImage("Arrowdn");
        }


        /// <summary>
        /// Image entry for ArrowDown, distinct from Arrowdn above.
        /// </summary>
        public static string ArrowDownResourceName()
        {
            return "ArrowDown";
        }

        public static System.Drawing.Bitmap GetArrowDownResourceBitmap()
        {
            return GetResourceBitmap("ArrowDown");
        }

        public static System.Drawing.Image GetArrowDownResourceImage()
        {
            return GetResourceImage("ArrowDown");
        }


        /// <summary>
        /// Image entry for ArrowUp; first extension found in Exts order wins.
        /// </summary>
        public static string ArrowUpResourceName()
        {
            return "ArrowUp";
        }

        public static System.Drawing.Bitmap GetArrowUpResourceBitmap()
        {
            return GetResourceBitmap("ArrowUp");
        }

        public static System.Drawing.Image GetArrowUpResourceImage()
        {
            return GetResourceImage("ArrowUp");
        }


        /// <summary>
        /// Image entry for AxisSettings, falling back to 1x1 when absent.
        /// </summary>
        public static string AxisSettingsResourceName()
        {
            return "AxisSettings";
        }

        public static System.Drawing.Bitmap GetAxisSettingsResourceBitmap()
        {
            return GetResourceBitmap("AxisSettings");
        }

        public static System.Drawing.Image GetAxisSettingsResourceImage()
        {
            return GetResourceImage("AxisSettings");
        }


        /// <summary>
        /// Image entry for Axle, searched in the Images folder only.
        /// </summary>
        public static string AxleResourceName()
        {
            return "Axle";
        }

        public static System.Drawing.Bitmap GetAxleResourceBitmap()
        {
            return GetResourceBitmap("Axle");
        }

        public static System.Drawing.Image GetAxleResourceImage()
        {
            return GetResourceImage("Axle");
        }


        /// <summary>
        /// Image entry for BearingAndBands; the Bitmap and Image getters each decode anew.
        /// </summary>
        public static string BearingAndBandsResourceName()
        {
            return "BearingAndBands";
        }

        public static System.Drawing.Bitmap GetBearingAndBandsResourceBitmap()
        {
            return GetResourceBitmap("BearingAndBands");
        }

        public static System.Drawing.Image GetBearingAndBandsResourceImage()
        {
            return GetResourceImage("BearingAndBands");
        }


        /// <summary>
        /// Image entry for Belt, looked up as png, then bmp, jpg, jpeg.
        /// </summary>
        public static string BeltResourceName()
        {
            return "Belt";
        }

        public static System.Drawing.Bitmap GetBeltResourceBitmap()
        {
            return GetResourceBitmap("Belt");
        }

        public static System.Drawing.Image GetBeltResourceImage()
        {
            return GetResourceImage("Belt");
        }


        /// <summary>
        /// Image entry for BlueBulletMiddle16x16, cached by its full matched path.
        /// </summary>
        public static string BlueBulletMiddle16x16ResourceName()
        {
            return "BlueBulletMiddle16x16";
        }

        public static System.Drawing.Bitmap GetBlueBulletMiddle16x16ResourceBitmap()
        {
            return GetResourceBitmap("BlueBulletMiddle16x16");
        }

        public static System.Drawing.Image GetBlueBulletMiddle16x16ResourceImage()
        {
            return GetResourceImage("BlueBulletMiddle16x16");
        }


        /// <summary>
        /// Image entry for CalculateFFt, with the mixed casing kept in the literal.
        /// </summary>
        public static string CalculateFFtResourceName()
        {
            return "CalculateFFt";
        }

        public static System.Drawing.Bitmap GetCalculateFFtResourceBitmap()
        {
            return GetResourceBitmap("CalculateFFt");
        }

        public static System.Drawing.Image GetCalculateFFtResourceImage()
        {
            return GetResourceImage("CalculateFFt");
        }


        /// <summary>
        /// Image entry for CameraSettings; a missing file yields a blank bitmap.
        /// </summary>
        public static string CameraSettingsResourceName()
        {
            return "CameraSettings";
        }

        public static System.Drawing.Bitmap GetCameraSettingsResourceBitmap()
        {
            return GetResourceBitmap("CameraSettings");
        }

        public static System.Drawing.Image GetCameraSettingsResourceImage()
        {
            return GetResourceImage("CameraSettings");
        }


        /// <summary>
        /// Image entry for Check32x32 in the Images folder, unlike the icon entry Check16x16.
        /// </summary>
        public static string Check32x32ResourceName()
        {
            return "Check32x32";
        }

        public static System.Drawing.Bitmap GetCheck32x32ResourceBitmap()
        {
            return GetResourceBitmap("Check32x32");
        }

        public static System.Drawing.Image GetCheck32x32ResourceImage()
        {
            return GetResourceImage("Check32x32");
        }


        /// <summary>
        /// Image entry for CheckAll16X16, searched with each extension in turn.
        /// </summary>
        public static string CheckAll16X16ResourceName()
        {
            return "CheckAll16X16";
        }

        public static System.Drawing.Bitmap GetCheckAll16X16ResourceBitmap()
        {
            return GetResourceBitmap("CheckAll16X16");
        }

        public static System.Drawing.Image GetCheckAll16X16ResourceImage()
        {
            return GetResourceImage("CheckAll16X16");
        }


        /// <summary>
        /// Image entry for CheckSelected16X16; a png shadows other formats.
        /// </summary>
        public static string CheckSelected16X16ResourceName()
        {
            return "CheckSelected16X16";
        }

        public static System.Drawing.Bitmap GetCheckSelected16X16ResourceBitmap()
        {
            return GetResourceBitmap("CheckSelected16X16");
        }

        public static System.Drawing.Image GetCheckSelected16X16ResourceImage()
        {
            return GetResourceImage("CheckSelected16X16");
        }


        /// <summary>
        /// Image entry for CloneTemplate, decoded fresh from the cache on every call.
        /// </summary>
        public static string CloneTemplateResourceName()
        {
            return "CloneTemplate";
        }

        public static System.Drawing.Bitmap GetCloneTemplateResourceBitmap()
        {
            return GetResourceBitmap("CloneTemplate");
        }

        public static System.Drawing.Image GetCloneTemplateResourceImage()
        {
            return GetResourceImage("CloneTemplate");
        }


        /// <summary>
        /// Image entry for CloseButtonDown, one of three CloseButton state files.
        /// </summary>
        public static string CloseButtonDownResourceName()
        {
            return "CloseButtonDown";
        }

        public static System.Drawing.Bitmap GetCloseButtonDownResourceBitmap()
        {
            return GetResourceBitmap("CloseButtonDown");
        }

        public static System.Drawing.Image GetCloseButtonDownResourceImage()
        {
            return GetResourceImage("CloseButtonDown");
        }


        /// <summary>
        /// Image entry for CloseButtonHover, a separate file and cache entry.
        /// </summary>
        public static string CloseButtonHoverResourceName()
        {
            return "CloseButtonHover";
        }

        public static System.Drawing.Bitmap GetCloseButtonHoverResourceBitmap()
        {
            return GetResourceBitmap("CloseButtonHover");
        }

        public static System.Drawing.Image GetCloseButtonHoverResourceImage()
        {
            return GetResourceImage("CloseButtonHover");
        }


        /// <summary>
        /// Image entry for CloseButtonUp; absent files give a 1x1 bitmap.
        /// </summary>
        public static string CloseButtonUpResourceName()
        {
            return "CloseButtonUp";
        }

        public static System.Drawing.Bitmap GetCloseButtonUpResourceBitmap()
        {
            return GetResourceBitmap("CloseButtonUp");
        }

        public static System.Drawing.Image GetCloseButtonUpResourceImage()
        {
            return GetResourceImage("CloseButtonUp");
        }


        /// <summary>
        /// Image entry whose literal is "Cludge", searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string CludgeResourceName()
        {
            return "Cludge";
        }

        public static System.Drawing.Bitmap GetCludgeResourceBitmap()
        {
            return GetResourceBitmap("Cludge");
        }

        public static System.Drawing.Image GetCludgeResourceImage()
        {
            return GetResourceImage("Cludge");
        }


        /// <summary>
        /// Image entry for Coins32x32, first matching extension wins.
        /// </summary>
        public static string Coins32x32ResourceName()
        {
            return "Coins32x32";
        }

        public static System.Drawing.Bitmap GetCoins32x32ResourceBitmap()
        {
            return GetResourceBitmap("Coins32x32");
        }

        public static System.Drawing.Image GetCoins32x32ResourceImage()
        {
            return GetResourceImage("Coins32x32");
        }


        /// <summary>
        /// Image entry for CollapsAll16X16, spelled as in the file name.
        /// </summary>
        public static string CollapsAll16X16ResourceName()
        {
            return "CollapsAll16X16";
        }

        public static System.Drawing.Bitmap GetCollapsAll16X16ResourceBitmap()
        {
            return GetResourceBitmap("CollapsAll16X16");
        }

        public static System.Drawing.Image GetCollapsAll16X16ResourceImage()
        {
            return GetResourceImage("CollapsAll16X16");
        }


        /// <summary>
        /// Image entry for CollapsSelected16X16, spelled as in the file name.
        /// </summary>
        public static string CollapsSelected16X16ResourceName()
        {
            return "CollapsSelected16X16";
        }

        public static System.Drawing.Bitmap GetCollapsSelected16X16ResourceBitmap()
        {
            return GetResourceBitmap("CollapsSelected16X16");
        }

        public static System.Drawing.Image GetCollapsSelected16X16ResourceImage()
        {
            return GetResourceImage("CollapsSelected16X16");
        }


        /// <summary>
        /// Image entry for Comments; the comment_24dp SVG entry is a separate file.
        /// </summary>
        public static string CommentsResourceName()
        {
            return "Comments";
        }

        public static System.Drawing.Bitmap GetCommentsResourceBitmap()
        {
            return GetResourceBitmap("Comments");
        }

        public static System.Drawing.Image GetCommentsResourceImage()
        {
            return GetResourceImage("Comments");
        }


        /// <summary>
        /// Image entry for ConfigureShortcut22X22 (singular), distinct from ConfigureShortcuts22x22
        /// below.
        /// </summary>
        public static string ConfigureShortcut22X22ResourceName()
        {
            return "ConfigureShortcut22X22";
        }

        public static System.Drawing.Bitmap GetConfigureShortcut22X22ResourceBitmap()
        {
            return GetResourceBitmap("ConfigureShortcut22X22");
        }

        public static System.Drawing.Image GetConfigureShortcut22X22ResourceImage()
        {
            return GetResourceImage("ConfigureShortcut22X22");
        }


        /// <summary>
        /// Image entry for ConfigureShortcut32X32 (singular, uppercase X).
        /// </summary>
        public static string ConfigureShortcut32X32ResourceName()
        {
            return "ConfigureShortcut32X32";
        }

        public static System.Drawing.Bitmap GetConfigureShortcut32X32ResourceBitmap()
        {
            return GetResourceBitmap("ConfigureShortcut32X32");
        }

        public static System.Drawing.Image GetConfigureShortcut32X32ResourceImage()
        {
            return GetResourceImage("ConfigureShortcut32X32");
        }


        /// <summary>
        /// Image entry for ConfigureShortcuts22x22 (plural, lowercase x), a different file from the
        /// singular one.
        /// </summary>
        public static string ConfigureShortcuts22x22ResourceName()
        {
            return "ConfigureShortcuts22x22";
        }

        public static System.Drawing.Bitmap GetConfigureShortcuts22x22ResourceBitmap()
        {
            return GetResourceBitmap("ConfigureShortcuts22x22");
        }

        public static System.Drawing.Image GetConfigureShortcuts22x22ResourceImage()
        {
            return GetResourceImage("ConfigureShortcuts22x22");
        }


        /// <summary>
        /// Image entry for ConfigureShortcuts32x32 (plural, lowercase x).
        /// </summary>
        public static string ConfigureShortcuts32x32ResourceName()
        {
            return "ConfigureShortcuts32x32";
        }

        public static System.Drawing.Bitmap GetConfigureShortcuts32x32ResourceBitmap()
        {
            return GetResourceBitmap("ConfigureShortcuts32x32");
        }

        public static System.Drawing.Image GetConfigureShortcuts32x32ResourceImage()
        {
            return GetResourceImage("ConfigureShortcuts32x32");
        }


        /// <summary>
        /// Image entry for ConnectToNetwork22X22, searched in Exts order.
        /// </summary>
        public static string ConnectToNetwork22X22ResourceName()
        {
            return "ConnectToNetwork22X22";
        }

        public static System.Drawing.Bitmap GetConnectToNetwork22X22ResourceBitmap()
        {
            return GetResourceBitmap("ConnectToNetwork22X22");
        }

        public static System.Drawing.Image GetConnectToNetwork22X22ResourceImage()
        {
            return GetResourceImage("ConnectToNetwork22X22");
        }


        /// <summary>
        /// Image entry for ConnectToNetwork32X32; missing gives a 1x1 bitmap.
        /// </summary>
        public static string ConnectToNetwork32X32ResourceName()
        {
            return "ConnectToNetwork32X32";
        }

        public static System.Drawing.Bitmap GetConnectToNetwork32X32ResourceBitmap()
        {
            return GetResourceBitmap("ConnectToNetwork32X32");
        }

        public static System.Drawing.Image GetConnectToNetwork32X32ResourceImage()
        {
            return GetResourceImage("ConnectToNetwork32X32");
        }


        /// <summary>
        /// Image entry for Convert; the entries below with Convert prefixes are separate files.
        /// </summary>
        public static string ConvertResourceName()
        {
            return "Convert";
        }

        public static System.Drawing.Bitmap GetConvertResourceBitmap()
        {
            return GetResourceBitmap("Convert");
        }

        public static System.Drawing.Image GetConvertResourceImage()
        {
            return GetResourceImage("Convert");
        }


        /// <summary>
        /// Image entry for ConvertButNoAlarms, distinct from ConvertedButNoAlarms further down.
        /// </summary>
        public static string ConvertButNoAlarmsResourceName()
        {
            return "ConvertButNoAlarms";
        }

        public static System.Drawing.Bitmap GetConvertButNoAlarmsResourceBitmap()
        {
            return GetResourceBitmap("ConvertButNoAlarms");
        }

        public static System.Drawing.Image GetConvertButNoAlarmsResourceImage()
        {
            return GetResourceImage("ConvertButNoAlarms");
        }


        /// <summary>
        /// Image entry for Converted, looked up as png, bmp, jpg, jpeg.
        /// </summary>
        public static string ConvertedResourceName()
        {
            return "Converted";
        }

        public static System.Drawing.Bitmap GetConvertedResourceBitmap()
        {
            return GetResourceBitmap("Converted");
        }

        public static System.Drawing.Image GetConvertedResourceImage()
        {
            return GetResourceImage("Converted");
        }


        /// <summary>
        /// Image entry for ConvertedButAlarmsLost, cached once read.
        /// </summary>
        public static string ConvertedButAlarmsLostResourceName()
        {
            return "ConvertedButAlarmsLost";
        }

        public static System.Drawing.Bitmap GetConvertedButAlarmsLostResourceBitmap()
        {
            return GetResourceBitmap("ConvertedButAlarmsLost");
        }

        public static System.Drawing.Image GetConvertedButAlarmsLostResourceImage()
        {
            return GetResourceImage("ConvertedButAlarmsLost");
        }


        /// <summary>
        /// Image entry for ConvertedButNoAlarms, not the same file as ConvertButNoAlarms.
        /// </summary>
        public static string ConvertedButNoAlarmsResourceName()
        {
            return "ConvertedButNoAlarms";
        }

        public static System.Drawing.Bitmap GetConvertedButNoAlarmsResourceBitmap()
        {
            return GetResourceBitmap("ConvertedButNoAlarms");
        }

        public static System.Drawing.Image GetConvertedButNoAlarmsResourceImage()
        {
            return GetResourceImage("ConvertedButNoAlarms");
        }


        /// <summary>
        /// Image entry for Copy20x20; each call returns a new Bitmap.
        /// </summary>
        public static string Copy20x20ResourceName()
        {
            return "Copy20x20";
        }

        public static System.Drawing.Bitmap GetCopy20x20ResourceBitmap()
        {
            return GetResourceBitmap("Copy20x20");
        }

        public static System.Drawing.Image GetCopy20x20ResourceImage()
        {
            return GetResourceImage("Copy20x20");
        }


        /// <summary>
        /// Image entry for CopyTemplate20x20, searched with the four extensions.
        /// </summary>
        public static string CopyTemplate20x20ResourceName()
        {
            return "CopyTemplate20x20";
        }

        public static System.Drawing.Bitmap GetCopyTemplate20x20ResourceBitmap()
        {
            return GetResourceBitmap("CopyTemplate20x20");
        }

        public static System.Drawing.Image GetCopyTemplate20x20ResourceImage()
        {
            return GetResourceImage("CopyTemplate20x20");
        }


        /// <summary>
        /// Image entry for CreateReport; absent file gives a blank bitmap.
        /// </summary>
        public static string CreateReportResourceName()
        {
            return "CreateReport";
        }

        public static System.Drawing.Bitmap GetCreateReportResourceBitmap()
        {
            return GetResourceBitmap("CreateReport");
        }

        public static System.Drawing.Image GetCreateReportResourceImage()
        {
            return GetResourceImage("CreateReport");
        }


        /// <summary>
        /// Image entry for CursorBasicImage, first extension found wins.
        /// </summary>
        public static string CursorBasicImageResourceName()
        {
            return "CursorBasicImage";
        }

        public static System.Drawing.Bitmap GetCursorBasicImageResourceBitmap()
        {
            return GetResourceBitmap("CursorBasicImage");
        }

        public static System.Drawing.Image GetCursorBasicImageResourceImage()
        {
            return GetResourceImage("CursorBasicImage");
        }


        /// <summary>
        /// Image entry for CursorGearMesh; the cursor_gear_mesh_24dp SVG is a different file.
        /// </summary>
        public static string CursorGearMeshResourceName()
        {
            return "CursorGearMesh";
        }

        public static System.Drawing.Bitmap GetCursorGearMeshResourceBitmap()
        {
            return GetResourceBitmap("CursorGearMesh");
        }

        public static System.Drawing.Image GetCursorGearMeshResourceImage()
        {
            return GetResourceImage("CursorGearMesh");
        }


        /// <summary>
        /// Image entry for CursorHarmonics, searched png first.
        /// </summary>
        public static string CursorHarmonicsResourceName()
        {
            return "CursorHarmonics";
        }

        public static System.Drawing.Bitmap GetCursorHarmonicsResourceBitmap()
        {
            return GetResourceBitmap("CursorHarmonics");
        }

        public static System.Drawing.Image GetCursorHarmonicsResourceImage()
        {
            return GetResourceImage("CursorHarmonics");
        }


        /// <summary>
        /// Image entry for CursorHarmonicsWithSidebands, a separate file from CursorHarmonics.
        /// </summary>
        public static string CursorHarmonicsWithSidebandsResourceName()
        {
            return "CursorHarmonicsWithSidebands";
        }

        public static System.Drawing.Bitmap GetCursorHarmonicsWithSidebandsResourceBitmap()
        {
            return GetResourceBitmap("CursorHarmonicsWithSidebands");
        }

        public static System.Drawing.Image GetCursorHarmonicsWithSidebandsResourceImage()
        {
            return GetResourceImage("CursorHarmonicsWithSidebands");
        }


        /// <summary>
        /// Image entry for CursorOptions, cached by full path.
        /// </summary>
        public static string CursorOptionsResourceName()
        {
            return "CursorOptions";
        }

        public static System.Drawing.Bitmap GetCursorOptionsResourceBitmap()
        {
            return GetResourceBitmap("CursorOptions");
        }

        public static System.Drawing.Image GetCursorOptionsResourceImage()
        {
            return GetResourceImage("CursorOptions");
        }


        /// <summary>
        /// Image entry for CursorSidebands; missing yields a 1x1 bitmap.
        /// </summary>
        public static string CursorSidebandsResourceName()
        {
            return "CursorSidebands";
        }

        public static System.Drawing.Bitmap GetCursorSidebandsResourceBitmap()
        {
            return GetResourceBitmap("CursorSidebands");
        }

        public static System.Drawing.Image GetCursorSidebandsResourceImage()
        {
            return GetResourceImage("CursorSidebands");
        }


        /// <summary>
        /// Image entry for CursorSpectrum, looked up in Exts order.
        /// </summary>
        public static string CursorSpectrumResourceName()
        {
            return "CursorSpectrum";
        }

        public static System.Drawing.Bitmap GetCursorSpectrumResourceBitmap()
        {
            return GetResourceBitmap("CursorSpectrum");
        }

        public static System.Drawing.Image GetCursorSpectrumResourceImage()
        {
            return GetResourceImage("CursorSpectrum");
        }


        /// <summary>
        /// Image entry for CursorSpeed; the cursor_speed_24dp SVG is separate.
        /// </summary>
        public static string CursorSpeedResourceName()
        {
            return "CursorSpeed";
        }

        public static System.Drawing.Bitmap GetCursorSpeedResourceBitmap()
        {
            return GetResourceBitmap("CursorSpeed");
        }

        public static System.Drawing.Image GetCursorSpeedResourceImage()
        {
            return GetResourceImage("CursorSpeed");
        }


        /// <summary>
        /// Image entry for Delete20x20, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string Delete20x20ResourceName()
        {
            return "Delete20x20";
        }

        public static System.Drawing.Bitmap GetDelete20x20ResourceBitmap()
        {
            return GetResourceBitmap("Delete20x20");
        }

        public static System.Drawing.Image GetDelete20x20ResourceImage()
        {
            return GetResourceImage("Delete20x20");
        }


        /// <summary>
        /// Image entry for DeleteRed16X16, distinct from the 24X24 size below.
        /// </summary>
        public static string DeleteRed16X16ResourceName()
        {
            return "DeleteRed16X16";
        }

        public static System.Drawing.Bitmap GetDeleteRed16X16ResourceBitmap()
        {
            return GetResourceBitmap("DeleteRed16X16");
        }

        public static System.Drawing.Image GetDeleteRed16X16ResourceImage()
        {
            return GetResourceImage("DeleteRed16X16");
        }


        /// <summary>
        /// Image entry for DeleteRed24X24, its own file and cache entry.
        /// </summary>
        public static string DeleteRed24X24ResourceName()
        {
            return "DeleteRed24X24";
        }

        public static System.Drawing.Bitmap GetDeleteRed24X24ResourceBitmap()
        {
            return GetResourceBitmap("DeleteRed24X24");
        }

        public static System.Drawing.Image GetDeleteRed24X24ResourceImage()
        {
            return GetResourceImage("DeleteRed24X24");
        }


        /// <summary>
        /// Image entry for DeleteTemplate20x20; first matching extension wins.
        /// </summary>
        public static string DeleteTemplate20x20ResourceName()
        {
            return "DeleteTemplate20x20";
        }

        public static System.Drawing.Bitmap GetDeleteTemplate20x20ResourceBitmap()
        {
            return GetResourceBitmap("DeleteTemplate20x20");
        }

        public static System.Drawing.Image GetDeleteTemplate20x20ResourceImage()
        {
            return GetResourceImage("DeleteTemplate20x20");
        }


        /// <summary>
        /// Image entry whose file name is device_16 with an underscore, although the method name
        /// has none.
        /// </summary>
        public static string Device16ResourceName()
        {
            return "device_16";
        }

        public static System.Drawing.Bitmap GetDevice16ResourceBitmap()
        {
            return GetResourceBitmap("device_16");
        }

        public static System.Drawing.Image GetDevice16ResourceImage()
        {
            return GetResourceImage("device_16");
        }


        /// <summary>
        /// Image entry for device_settings_16, underscores kept in the file lookup.
        /// </summary>
        public static string DeviceSettings16ResourceName()
        {
            return "device_settings_16";
        }

        public static System.Drawing.Bitmap GetDeviceSettings16ResourceBitmap()
        {
            return GetResourceBitmap("device_settings_16");
        }

        public static System.Drawing.Image GetDeviceSettings16ResourceImage()
        {
            return GetResourceImage("device_settings_16");
        }


        /// <summary>
        /// Image entry for DiagramClose, one of several Diagram state files.
        /// </summary>
        public static string DiagramCloseResourceName()
        {
            return "DiagramClose";
        }

        public static System.Drawing.Bitmap GetDiagramCloseResourceBitmap()
        {
            return GetResourceBitmap("DiagramClose");
        }

        public static System.Drawing.Image GetDiagramCloseResourceImage()
        {
            return GetResourceImage("DiagramClose");
        }


        /// <summary>
        /// Image entry for DiagramCloseDown, a separate file from DiagramClose.
        /// </summary>
        public static string DiagramCloseDownResourceName()
        {
            return "DiagramCloseDown";
        }

        public static System.Drawing.Bitmap GetDiagramCloseDownResourceBitmap()
        {
            return GetResourceBitmap("DiagramCloseDown");
        }

        public static System.Drawing.Image GetDiagramCloseDownResourceImage()
        {
            return GetResourceImage("DiagramCloseDown");
        }


        /// <summary>
        /// Image entry for DiagramCloseHover, searched with each extension.
        /// </summary>
        public static string DiagramCloseHoverResourceName()
        {
            return "DiagramCloseHover";
        }

        public static System.Drawing.Bitmap GetDiagramCloseHoverResourceBitmap()
        {
            return GetResourceBitmap("DiagramCloseHover");
        }

        public static System.Drawing.Image GetDiagramCloseHoverResourceImage()
        {
            return GetResourceImage("DiagramCloseHover");
        }


        /// <summary>
        /// Image entry for DiagramDown; absent gives a 1x1 bitmap.
        /// </summary>
        public static string DiagramDownResourceName()
        {
            return "DiagramDown";
        }

        public static System.Drawing.Bitmap GetDiagramDownResourceBitmap()
        {
            return GetResourceBitmap("DiagramDown");
        }

        public static System.Drawing.Image GetDiagramDownResourceImage()
        {
            return GetResourceImage("DiagramDown");
        }


        /// <summary>
        /// Image entry for DiagramHover, cached after the first read.
        /// </summary>
        public static string DiagramHoverResourceName()
        {
            return "DiagramHover";
        }

        public static System.Drawing.Bitmap GetDiagramHoverResourceBitmap()
        {
            return GetResourceBitmap("DiagramHover");
        }

        public static System.Drawing.Image GetDiagramHoverResourceImage()
        {
            return GetResourceImage("DiagramHover");
        }


        /// <summary>
        /// Image entry for DiagramPin, first in the Pin series.
        /// </summary>
        public static string DiagramPinResourceName()
        {
            return "DiagramPin";
        }

        public static System.Drawing.Bitmap GetDiagramPinResourceBitmap()
        {
            return GetResourceBitmap("DiagramPin");
        }

        public static System.Drawing.Image GetDiagramPinResourceImage()
        {
            return GetResourceImage("DiagramPin");
        }


        /// <summary>
        /// Image entry for DiagramPinDown, own file and cache key.
        /// </summary>
        public static string DiagramPinDownResourceName()
        {
            return "DiagramPinDown";
        }

        public static System.Drawing.Bitmap GetDiagramPinDownResourceBitmap()
        {
            return GetResourceBitmap("DiagramPinDown");
        }

        public static System.Drawing.Image GetDiagramPinDownResourceImage()
        {
            return GetResourceImage("DiagramPinDown");
        }


        /// <summary>
        /// Image entry for DiagramPinHover, looked up png first.
        /// </summary>
        public static string DiagramPinHoverResourceName()
        {
            return "DiagramPinHover";
        }

        public static System.Drawing.Bitmap GetDiagramPinHoverResourceBitmap()
        {
            return GetResourceBitmap("DiagramPinHover");
        }

        public static System.Drawing.Image GetDiagramPinHoverResourceImage()
        {
            return GetResourceImage("DiagramPinHover");
        }


        /// <summary>
        /// Image entry for DiagramPinned, distinct from DiagramPin.
        /// </summary>
        public static string DiagramPinnedResourceName()
        {
            return "DiagramPinned";
        }

        public static System.Drawing.Bitmap GetDiagramPinnedResourceBitmap()
        {
            return GetResourceBitmap("DiagramPinned");
        }

        public static System.Drawing.Image GetDiagramPinnedResourceImage()
        {
            return GetResourceImage("DiagramPinned");
        }


        /// <summary>
        /// Image entry for DiagramPinnedIndeterminate, searched in Exts order.
        /// </summary>
        public static string DiagramPinnedIndeterminateResourceName()
        {
            return "DiagramPinnedIndeterminate";
        }

        public static System.Drawing.Bitmap GetDiagramPinnedIndeterminateResourceBitmap()
        {
            return GetResourceBitmap("DiagramPinnedIndeterminate");
        }

        public static System.Drawing.Image GetDiagramPinnedIndeterminateResourceImage()
        {
            return GetResourceImage("DiagramPinnedIndeterminate");
        }


        /// <summary>
        /// Image entry for DiagramSingle; each call decodes a new Bitmap.
        /// </summary>
        public static string DiagramSingleResourceName()
        {
            return "DiagramSingle";
        }

        public static System.Drawing.Bitmap GetDiagramSingleResourceBitmap()
        {
            return GetResourceBitmap("DiagramSingle");
        }

        public static System.Drawing.Image GetDiagramSingleResourceImage()
        {
            return GetResourceImage("DiagramSingle");
        }


        /// <summary>
        /// Image entry for DiagramSolo, first of the Solo series.
        /// </summary>
        public static string DiagramSoloResourceName()
        {
            return "DiagramSolo";
        }

        public static System.Drawing.Bitmap GetDiagramSoloResourceBitmap()
        {
            return GetResourceBitmap("DiagramSolo");
        }

        public static System.Drawing.Image GetDiagramSoloResourceImage()
        {
            return GetResourceImage("DiagramSolo");
        }


        /// <summary>
        /// Image entry for DiagramSoloDown, a separate file.
        /// </summary>
        public static string DiagramSoloDownResourceName()
        {
            return "DiagramSoloDown";
        }

        public static System.Drawing.Bitmap GetDiagramSoloDownResourceBitmap()
        {
            return GetResourceBitmap("DiagramSoloDown");
        }

        public static System.Drawing.Image GetDiagramSoloDownResourceImage()
        {
            return GetResourceImage("DiagramSoloDown");
        }


        /// <summary>
        /// Image entry for DiagramSoloHover; missing yields a blank bitmap.
        /// </summary>
        public static string DiagramSoloHoverResourceName()
        {
            return "DiagramSoloHover";
        }

        public static System.Drawing.Bitmap GetDiagramSoloHoverResourceBitmap()
        {
            return GetResourceBitmap("DiagramSoloHover");
        }

        public static System.Drawing.Image GetDiagramSoloHoverResourceImage()
        {
            return GetResourceImage("DiagramSoloHover");
        }


        /// <summary>
        /// Image entry for Distribution3D, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string Distribution3DResourceName()
        {
            return "Distribution3D";
        }

        public static System.Drawing.Bitmap GetDistribution3DResourceBitmap()
        {
            return GetResourceBitmap("Distribution3D");
        }

        public static System.Drawing.Image GetDistribution3DResourceImage()
        {
            return GetResourceImage("Distribution3D");
        }


        /// <summary>
        /// Image entry with lowercase literal "document"; the cache key keeps that casing.
        /// </summary>
        public static string DocumentResourceName()
        {
            return "document";
        }

        public static System.Drawing.Bitmap GetDocumentResourceBitmap()
        {
            return GetResourceBitmap("document");
        }

        public static System.Drawing.Image GetDocumentResourceImage()
        {
            return GetResourceImage("document");
        }


        /// <summary>
        /// Image entry for Dummy, looked up like every other image entry.
        /// </summary>
        public static string DummyResourceName()
        {
            return "Dummy";
        }

        public static System.Drawing.Bitmap GetDummyResourceBitmap()
        {
            return GetResourceBitmap("Dummy");
        }

        public static System.Drawing.Image GetDummyResourceImage()
        {
            return GetResourceImage("Dummy");
        }


        /// <summary>
        /// Image entry for Edit20x20; first existing extension is used.
        /// </summary>
        public static string Edit20x20ResourceName()
        {
            return "Edit20x20";
        }

        public static System.Drawing.Bitmap GetEdit20x20ResourceBitmap()
        {
            return GetResourceBitmap("Edit20x20");
        }

        public static System.Drawing.Image GetEdit20x20ResourceImage()
        {
            return GetResourceImage("Edit20x20");
        }


        /// <summary>
        /// Image entry for EditTemplate20x20, its own cache entry.
        /// </summary>
        public static string EditTemplate20x20ResourceName()
        {
            return "EditTemplate20x20";
        }

        public static System.Drawing.Bitmap GetEditTemplate20x20ResourceBitmap()
        {
            return GetResourceBitmap("EditTemplate20x20");
        }

        public static System.Drawing.Image GetEditTemplate20x20ResourceImage()
        {
            return GetResourceImage("EditTemplate20x20");
        }


        /// <summary>
        /// Image entry for ElectricEngine; absent file yields a 1x1 bitmap.
        /// </summary>
        public static string ElectricEngineResourceName()
        {
            return "ElectricEngine";
        }

        public static System.Drawing.Bitmap GetElectricEngineResourceBitmap()
        {
            return GetResourceBitmap("ElectricEngine");
        }

        public static System.Drawing.Image GetElectricEngineResourceImage()
        {
            return GetResourceImage("ElectricEngine");
        }


        /// <summary>
        /// Image entry for Error16x16 in Images, not the icon entry ErrorIcon32.
        /// </summary>
        public static string Error16x16ResourceName()
        {
            return "Error16x16";
        }

        public static System.Drawing.Bitmap GetError16x16ResourceBitmap()
        {
            return GetResourceBitmap("Error16x16");
        }

        public static System.Drawing.Image GetError16x16ResourceImage()
        {
            return GetResourceImage("Error16x16");
        }


        /// <summary>
        /// Image entry for Error48X48, uppercase X in the literal.
        /// </summary>
        public static string Error48X48ResourceName()
        {
            return "Error48X48";
        }

        public static System.Drawing.Bitmap GetError48X48ResourceBitmap()
        {
            return GetResourceBitmap("Error48X48");
        }

        public static System.Drawing.Image GetError48X48ResourceImage()
        {
            return GetResourceImage("Error48X48");
        }


        /// <summary>
        /// Image entry for ExpandAll16X16; the expand_all_24dp SVG is separate.
        /// </summary>
        public static string ExpandAll16X16ResourceName()
        {
            return "ExpandAll16X16";
        }

        public static System.Drawing.Bitmap GetExpandAll16X16ResourceBitmap()
        {
            return GetResourceBitmap("ExpandAll16X16");
        }

        public static System.Drawing.Image GetExpandAll16X16ResourceImage()
        {
            return GetResourceImage("ExpandAll16X16");
        }


        /// <summary>
        /// Image entry for ExpandSelected16X16, searched in Exts order.
        /// </summary>
        public static string ExpandSelected16X16ResourceName()
        {
            return "ExpandSelected16X16";
        }

        public static System.Drawing.Bitmap GetExpandSelected16X16ResourceBitmap()
        {
            return GetResourceBitmap("ExpandSelected16X16");
        }

        public static System.Drawing.Image GetExpandSelected16X16ResourceImage()
        {
            return GetResourceImage("ExpandSelected16X16");
        }


        /// <summary>
        /// Image entry for external_device16, with the underscore kept in the file name.
        /// </summary>
        public static string ExternalDevice16ResourceName()
        {
            return "external_device16";
        }

        public static System.Drawing.Bitmap GetExternalDevice16ResourceBitmap()
        {
            return GetResourceBitmap("external_device16");
        }

        public static System.Drawing.Image GetExternalDevice16ResourceImage()
        {
            return GetResourceImage("external_device16");
        }


        /// <summary>
        /// Image entry for Factory, looked up png first.
        /// </summary>
        public static string FactoryResourceName()
        {
            return "Factory";
        }

        public static System.Drawing.Bitmap GetFactoryResourceBitmap()
        {
            return GetResourceBitmap("Factory");
        }

        public static System.Drawing.Image GetFactoryResourceImage()
        {
            return GetResourceImage("Factory");
        }


        /// <summary>
        /// Image entry for Fan; the asset Fan SVGs further down are separate files.
        /// </summary>
        public static string FanResourceName()
        {
            return "Fan";
        }

        public static System.Drawing.Bitmap GetFanResourceBitmap()
        {
            return GetResourceBitmap("Fan");
        }

        public static System.Drawing.Image GetFanResourceImage()
        {
            return GetResourceImage("Fan");
        }


        /// <summary>
        /// Image entry for Fav16x16, separate from Fav20x20.
        /// </summary>
        public static string Fav16x16ResourceName()
        {
            return "Fav16x16";
        }

        public static System.Drawing.Bitmap GetFav16x16ResourceBitmap()
        {
            return GetResourceBitmap("Fav16x16");
        }

        public static System.Drawing.Image GetFav16x16ResourceImage()
        {
            return GetResourceImage("Fav16x16");
        }


        /// <summary>
        /// Image entry for Fav20x20; a missing file gives a blank bitmap.
        /// </summary>
        public static string Fav20x20ResourceName()
        {
            return "Fav20x20";
        }

        public static System.Drawing.Bitmap GetFav20x20ResourceBitmap()
        {
            return GetResourceBitmap("Fav20x20");
        }

        public static System.Drawing.Image GetFav20x20ResourceImage()
        {
            return GetResourceImage("Fav20x20");
        }


        /// <summary>
        /// Image entry for FavAdd20x20, cached after its first load.
        /// </summary>
        public static string FavAdd20x20ResourceName()
        {
            return "FavAdd20x20";
        }

        public static System.Drawing.Bitmap GetFavAdd20x20ResourceBitmap()
        {
            return GetResourceBitmap("FavAdd20x20");
        }

        public static System.Drawing.Image GetFavAdd20x20ResourceImage()
        {
            return GetResourceImage("FavAdd20x20");
        }


        /// <summary>
        /// Image entry for FavDelete16x16, separate from the 20x20 size.
        /// </summary>
        public static string FavDelete16x16ResourceName()
        {
            return "FavDelete16x16";
        }

        public static System.Drawing.Bitmap GetFavDelete16x16ResourceBitmap()
        {
            return GetResourceBitmap("FavDelete16x16");
        }

        public static System.Drawing.Image GetFavDelete16x16ResourceImage()
        {
            return GetResourceImage("FavDelete16x16");
        }


        /// <summary>
        /// Image entry for FavDelete20x20, searched with the four extensions.
        /// </summary>
        public static string FavDelete20x20ResourceName()
        {
            return "FavDelete20x20";
        }

        public static System.Drawing.Bitmap GetFavDelete20x20ResourceBitmap()
        {
            return GetResourceBitmap("FavDelete20x20");
        }

        public static System.Drawing.Image GetFavDelete20x20ResourceImage()
        {
            return GetResourceImage("FavDelete20x20");
        }


        /// <summary>
        /// Image entry for FileError; first match in Exts order wins.
        /// </summary>
        public static string FileErrorResourceName()
        {
            return "FileError";
        }

        public static System.Drawing.Bitmap GetFileErrorResourceBitmap()
        {
            return GetResourceBitmap("FileError");
        }

        public static System.Drawing.Image GetFileErrorResourceImage()
        {
            return GetResourceImage("FileError");
        }


        /// <summary>
        /// Image entry for Filter2HS, literal used as written.
        /// </summary>
        public static string Filter2HSResourceName()
        {
            return "Filter2HS";
        }

        public static System.Drawing.Bitmap GetFilter2HSResourceBitmap()
        {
            return GetResourceBitmap("Filter2HS");
        }

        public static System.Drawing.Image GetFilter2HSResourceImage()
        {
            return GetResourceImage("Filter2HS");
        }


        /// <summary>
        /// Image entry for FilterActive, decoded fresh on each call.
        /// </summary>
        public static string FilterActiveResourceName()
        {
            return "FilterActive";
        }

        public static System.Drawing.Bitmap GetFilterActiveResourceBitmap()
        {
            return GetResourceBitmap("FilterActive");
        }

        public static System.Drawing.Image GetFilterActiveResourceImage()
        {
            return GetResourceImage("FilterActive");
        }


        /// <summary>
        /// Image entry with lowercase literal "folder", distinct in the cache from "Folder".
        /// </summary>
        public static string FolderResourceName()
        {
            return "folder";
        }

        public static System.Drawing.Bitmap GetFolderResourceBitmap()
        {
            return GetResourceBitmap("folder");
        }

        public static System.Drawing.Image GetFolderResourceImage()
        {
            return GetResourceImage("folder");
        }


        /// <summary>
        /// Image entry for Folder32x32, a separate file from "folder".
        /// </summary>
        public static string Folder32x32ResourceName()
        {
            return "Folder32x32";
        }

        public static System.Drawing.Bitmap GetFolder32x32ResourceBitmap()
        {
            return GetResourceBitmap("Folder32x32");
        }

        public static System.Drawing.Image GetFolder32x32ResourceImage()
        {
            return GetResourceImage("Folder32x32");
        }


        /// <summary>
        /// Image entry for FolderError; absent file yields 1x1.
        /// </summary>
        public static string FolderErrorResourceName()
        {
            return "FolderError";
        }

        public static System.Drawing.Bitmap GetFolderErrorResourceBitmap()
        {
            return GetResourceBitmap("FolderError");
        }

        public static System.Drawing.Image GetFolderErrorResourceImage()
        {
            return GetResourceImage("FolderError");
        }


        /// <summary>
        /// Image entry for FolderGreyOpen22X22, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string FolderGreyOpen22X22ResourceName()
        {
            return "FolderGreyOpen22X22";
        }

        public static System.Drawing.Bitmap GetFolderGreyOpen22X22ResourceBitmap()
        {
            return GetResourceBitmap("FolderGreyOpen22X22");
        }

        public static System.Drawing.Image GetFolderGreyOpen22X22ResourceImage()
        {
            return GetResourceImage("FolderGreyOpen22X22");
        }


        /// <summary>
        /// Image entry for FolderGreyOpen32X32, its own cache key.
        /// </summary>
        public static string FolderGreyOpen32X32ResourceName()
        {
            return "FolderGreyOpen32X32";
        }

        public static System.Drawing.Bitmap GetFolderGreyOpen32X32ResourceBitmap()
        {
            return GetResourceBitmap("FolderGreyOpen32X32");
        }

        public static System.Drawing.Image GetFolderGreyOpen32X32ResourceImage()
        {
            return GetResourceImage("FolderGreyOpen32X32");
        }


        /// <summary>
        /// Image entry for Gear, looked up in Exts order.
        /// </summary>
        public static string GearResourceName()
        {
            return "Gear";
        }

        public static System.Drawing.Bitmap GetGearResourceBitmap()
        {
            return GetResourceBitmap("Gear");
        }

        public static System.Drawing.Image GetGearResourceImage()
        {
            return GetResourceImage("Gear");
        }


        /// <summary>
        /// Image entry for GearMesh, separate from CursorGearMesh.
        /// </summary>
        public static string GearMeshResourceName()
        {
            return "GearMesh";
        }

        public static System.Drawing.Bitmap GetGearMeshResourceBitmap()
        {
            return GetResourceBitmap("GearMesh");
        }

        public static System.Drawing.Image GetGearMeshResourceImage()
        {
            return GetResourceImage("GearMesh");
        }


        /// <summary>
        /// Image entry for GreenPoint16x16; a png shadows other formats.
        /// </summary>
        public static string GreenPoint16x16ResourceName()
        {
            return "GreenPoint16x16";
        }

        public static System.Drawing.Bitmap GetGreenPoint16x16ResourceBitmap()
        {
            return GetResourceBitmap("GreenPoint16x16");
        }

        public static System.Drawing.Image GetGreenPoint16x16ResourceImage()
        {
            return GetResourceImage("GreenPoint16x16");
        }


        /// <summary>
        /// Image entry for GreenSquare16x16, distinct from GreenPoint16x16.
        /// </summary>
        public static string GreenSquare16x16ResourceName()
        {
            return "GreenSquare16x16";
        }

        public static System.Drawing.Bitmap GetGreenSquare16x16ResourceBitmap()
        {
            return GetResourceBitmap("GreenSquare16x16");
        }

        public static System.Drawing.Image GetGreenSquare16x16ResourceImage()
        {
            return GetResourceImage("GreenSquare16x16");
        }


        /// <summary>
        /// Image entry for GridColumnHeaderNormalImageBackGround, with the capital G inside as in
        /// the literal.
        /// </summary>
        public static string GridColumnHeaderNormalImageBackGroundResourceName()
        {
            return "GridColumnHeaderNormalImageBackGround";
        }

        public static System.Drawing.Bitmap GetGridColumnHeaderNormalImageBackGroundResourceBitmap()
        {
            return GetResourceBitmap("GridColumnHeaderNormalImageBackGround");
        }

        public static System.Drawing.Image GetGridColumnHeaderNormalImageBackGroundResourceImage()
        {
            return GetResourceImage("GridColumnHeaderNormalImageBackGround");
        }


        /// <summary>
        /// Image entry for Hall; a missing file gives a blank bitmap.
        /// </summary>
        public static string HallResourceName()
        {
            return "Hall";
        }

        public static System.Drawing.Bitmap GetHallResourceBitmap()
        {
            return GetResourceBitmap("Hall");
        }

        public static System.Drawing.Image GetHallResourceImage()
        {
            return GetResourceImage("Hall");
        }


        /// <summary>
        /// Image entry for Help48X48 in Images, unrelated to the Help24x24 icon.
        /// </summary>
        public static string Help48X48ResourceName()
        {
            return "Help48X48";
        }

        public static System.Drawing.Bitmap GetHelp48X48ResourceBitmap()
        {
            return GetResourceBitmap("Help48X48");
        }

        public static System.Drawing.Image GetHelp48X48ResourceImage()
        {
            return GetResourceImage("Help48X48");
        }


        /// <summary>
        /// Image entry for HideCursors, searched with each extension.
        /// </summary>
        public static string HideCursorsResourceName()
        {
            return "HideCursors";
        }

        public static System.Drawing.Bitmap GetHideCursorsResourceBitmap()
        {
            return GetResourceBitmap("HideCursors");
        }

        public static System.Drawing.Image GetHideCursorsResourceImage()
        {
            return GetResourceImage("HideCursors");
        }


        /// <summary>
        /// Image entry for HighestPeaks; highest_peak_24dp is the SVG counterpart name.
        /// </summary>
        public static string HighestPeaksResourceName()
        {
            return "HighestPeaks";
        }

        public static System.Drawing.Bitmap GetHighestPeaksResourceBitmap()
        {
            return GetResourceBitmap("HighestPeaks");
        }

        public static System.Drawing.Image GetHighestPeaksResourceImage()
        {
            return GetResourceImage("HighestPeaks");
        }


        /// <summary>
        /// Image entry for Home, cached after first read.
        /// </summary>
        public static string HomeResourceName()
        {
            return "Home";
        }

        public static System.Drawing.Bitmap GetHomeResourceBitmap()
        {
            return GetResourceBitmap("Home");
        }

        public static System.Drawing.Image GetHomeResourceImage()
        {
            return GetResourceImage("Home");
        }


        /// <summary>
        /// Image entry for InactiveJobAlarm, looked up png first.
        /// </summary>
        public static string InactiveJobAlarmResourceName()
        {
            return "InactiveJobAlarm";
        }

        public static System.Drawing.Bitmap GetInactiveJobAlarmResourceBitmap()
        {
            return GetResourceBitmap("InactiveJobAlarm");
        }

        public static System.Drawing.Image GetInactiveJobAlarmResourceImage()
        {
            return GetResourceImage("InactiveJobAlarm");
        }


        /// <summary>
        /// Image entry for Info16x16, separate from the InfoIcon32 icon entry.
        /// </summary>
        public static string Info16x16ResourceName()
        {
            return "Info16x16";
        }

        public static System.Drawing.Bitmap GetInfo16x16ResourceBitmap()
        {
            return GetResourceBitmap("Info16x16");
        }

        public static System.Drawing.Image GetInfo16x16ResourceImage()
        {
            return GetResourceImage("Info16x16");
        }


        /// <summary>
        /// Image entry for Info48X48, uppercase X as written.
        /// </summary>
        public static string Info48X48ResourceName()
        {
            return "Info48X48";
        }

        public static System.Drawing.Bitmap GetInfo48X48ResourceBitmap()
        {
            return GetResourceBitmap("Info48X48");
        }

        public static System.Drawing.Image GetInfo48X48ResourceImage()
        {
            return GetResourceImage("Info48X48");
        }


        /// <summary>
        /// Image entry for inputs_16, lowercase with underscore as in the file name.
        /// </summary>
        public static string Inputs16ResourceName()
        {
            return "inputs_16";
        }

        public static System.Drawing.Bitmap GetInputs16ResourceBitmap()
        {
            return GetResourceBitmap("inputs_16");
        }

        public static System.Drawing.Image GetInputs16ResourceImage()
        {
            return GetResourceImage("inputs_16");
        }


        /// <summary>
        /// Image entry for Integral1x, separate from Integral2x.
        /// </summary>
        public static string Integral1xResourceName()
        {
            return "Integral1x";
        }

        public static System.Drawing.Bitmap GetIntegral1xResourceBitmap()
        {
            return GetResourceBitmap("Integral1x");
        }

        public static System.Drawing.Image GetIntegral1xResourceImage()
        {
            return GetResourceImage("Integral1x");
        }


        /// <summary>
        /// Image entry for Integral2x; absent yields a 1x1 bitmap.
        /// </summary>
        public static string Integral2xResourceName()
        {
            return "Integral2x";
        }

        public static System.Drawing.Bitmap GetIntegral2xResourceBitmap()
        {
            return GetResourceBitmap("Integral2x");
        }

        public static System.Drawing.Image GetIntegral2xResourceImage()
        {
            return GetResourceImage("Integral2x");
        }


        /// <summary>
        /// Image entry for InvertSelection, searched in Exts order.
        /// </summary>
        public static string InvertSelectionResourceName()
        {
            return "InvertSelection";
        }

        public static System.Drawing.Bitmap GetInvertSelectionResourceBitmap()
        {
            return GetResourceBitmap("InvertSelection");
        }

        public static System.Drawing.Image GetInvertSelectionResourceImage()
        {
            return GetResourceImage("InvertSelection");
        }


        /// <summary>
        /// Image entry for jobs_16, underscore kept in the lookup.
        /// </summary>
        public static string Jobs16ResourceName()
        {
            return "jobs_16";
        }

        public static System.Drawing.Bitmap GetJobs16ResourceBitmap()
        {
            return GetResourceBitmap("jobs_16");
        }

        public static System.Drawing.Image GetJobs16ResourceImage()
        {
            return GetResourceImage("jobs_16");
        }


        /// <summary>
        /// Image entry for License32X32; first extension found wins.
        /// </summary>
        public static string License32X32ResourceName()
        {
            return "License32X32";
        }

        public static System.Drawing.Bitmap GetLicense32X32ResourceBitmap()
        {
            return GetResourceBitmap("License32X32");
        }

        public static System.Drawing.Image GetLicense32X32ResourceImage()
        {
            return GetResourceImage("License32X32");
        }


        /// <summary>
        /// Image entry with lowercase literal "loading"; the cache key keeps that casing.
        /// </summary>
        public static string LoadingResourceName()
        {
            return "loading";
        }

        public static System.Drawing.Bitmap GetLoadingResourceBitmap()
        {
            return GetResourceBitmap("loading");
        }

        public static System.Drawing.Image GetLoadingResourceImage()
        {
            return GetResourceImage("loading");
        }


        /// <summary>
        /// Image entry for LocaleBr; each Locale entry below is its own file in Images.
        /// </summary>
        public static string LocaleBrResourceName()
        {
            return "LocaleBr";
        }

        public static System.Drawing.Bitmap GetLocaleBrResourceBitmap()
        {
            return GetResourceBitmap("LocaleBr");
        }

        public static System.Drawing.Image GetLocaleBrResourceImage()
        {
            return GetResourceImage("LocaleBr");
        }


        /// <summary>
        /// Image entry for LocaleDe, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string LocaleDeResourceName()
        {
            return "LocaleDe";
        }

        public static System.Drawing.Bitmap GetLocaleDeResourceBitmap()
        {
            return GetResourceBitmap("LocaleDe");
        }

        public static System.Drawing.Image GetLocaleDeResourceImage()
        {
            return GetResourceImage("LocaleDe");
        }


        /// <summary>
        /// Image entry for LocaleEn; missing file gives a blank bitmap.
        /// </summary>
        public static string LocaleEnResourceName()
        {
            return "LocaleEn";
        }

        public static System.Drawing.Bitmap GetLocaleEnResourceBitmap()
        {
            return GetResourceBitmap("LocaleEn");
        }

        public static System.Drawing.Image GetLocaleEnResourceImage()
        {
            return GetResourceImage("LocaleEn");
        }


        /// <summary>
        /// Image entry for LocaleEs, cached by full path.
        /// </summary>
        public static string LocaleEsResourceName()
        {
            return "LocaleEs";
        }

        public static System.Drawing.Bitmap GetLocaleEsResourceBitmap()
        {
            return GetResourceBitmap("LocaleEs");
        }

        public static System.Drawing.Image GetLocaleEsResourceImage()
        {
            return GetResourceImage("LocaleEs");
        }


        /// <summary>
        /// Image entry for LocaleFi, looked up in Exts order.
        /// </summary>
        public static string LocaleFiResourceName()
        {
            return "LocaleFi";
        }

        public static System.Drawing.Bitmap GetLocaleFiResourceBitmap()
        {
            return GetResourceBitmap("LocaleFi");
        }

        public static System.Drawing.Image GetLocaleFiResourceImage()
        {
            return GetResourceImage("LocaleFi");
        }


        /// <summary>
        /// Image entry for LocaleFr; a new Bitmap per call.
        /// </summary>
        public static string LocaleFrResourceName()
        {
            return "LocaleFr";
        }

        public static System.Drawing.Bitmap GetLocaleFrResourceBitmap()
        {
            return GetResourceBitmap("LocaleFr");
        }

        public static System.Drawing.Image GetLocaleFrResourceImage()
        {
            return GetResourceImage("LocaleFr");
        }


        /// <summary>
        /// Image entry for LocaleIt, first matching extension wins.
        /// </summary>
        public static string LocaleItResourceName()
        {
            return "LocaleIt";
        }

        public static System.Drawing.Bitmap GetLocaleItResourceBitmap()
        {
            return GetResourceBitmap("LocaleIt");
        }

        public static System.Drawing.Image GetLocaleItResourceImage()
        {
            return GetResourceImage("LocaleIt");
        }


        /// <summary>
        /// Image entry for LocaleJp, searched png first.
        /// </summary>
        public static string LocaleJpResourceName()
        {
            return "LocaleJp";
        }

        public static System.Drawing.Bitmap GetLocaleJpResourceBitmap()
        {
            return GetResourceBitmap("LocaleJp");
        }

        public static System.Drawing.Image GetLocaleJpResourceImage()
        {
            return GetResourceImage("LocaleJp");
        }


        /// <summary>
        /// Image entry for LocaleLt; absent yields 1x1.
        /// </summary>
        public static string LocaleLtResourceName()
        {
            return "LocaleLt";
        }

        public static System.Drawing.Bitmap GetLocaleLtResourceBitmap()
        {
            return GetResourceBitmap("LocaleLt");
        }

        public static System.Drawing.Image GetLocaleLtResourceImage()
        {
            return GetResourceImage("LocaleLt");
        }


        /// <summary>
        /// Image entry for LocalePl, its own cache entry.
        /// </summary>
        public static string LocalePlResourceName()
        {
            return "LocalePl";
        }

        public static System.Drawing.Bitmap GetLocalePlResourceBitmap()
        {
            return GetResourceBitmap("LocalePl");
        }

        public static System.Drawing.Image GetLocalePlResourceImage()
        {
            return GetResourceImage("LocalePl");
        }


        /// <summary>
        /// Image entry for LocaleRu, searched with the four extensions.
        /// </summary>
        public static string LocaleRuResourceName()
        {
            return "LocaleRu";
        }

        public static System.Drawing.Bitmap GetLocaleRuResourceBitmap()
        {
            return GetResourceBitmap("LocaleRu");
        }

        public static System.Drawing.Image GetLocaleRuResourceImage()
        {
            return GetResourceImage("LocaleRu");
        }


        /// <summary>
        /// Image entry for LocaleSe; a png shadows other formats.
        /// </summary>
        public static string LocaleSeResourceName()
        {
            return "LocaleSe";
        }

        public static System.Drawing.Bitmap GetLocaleSeResourceBitmap()
        {
            return GetResourceBitmap("LocaleSe");
        }

        public static System.Drawing.Image GetLocaleSeResourceImage()
        {
            return GetResourceImage("LocaleSe");
        }


        /// <summary>
        /// Image entry for LocaleSi, decoded fresh each call.
        /// </summary>
        public static string LocaleSiResourceName()
        {
            return "LocaleSi";
        }

        public static System.Drawing.Bitmap GetLocaleSiResourceBitmap()
        {
            return GetResourceBitmap("LocaleSi");
        }

        public static System.Drawing.Image GetLocaleSiResourceImage()
        {
            return GetResourceImage("LocaleSi");
        }


        /// <summary>
        /// Image entry for LocaleTr, looked up in Exts order.
        /// </summary>
        public static string LocaleTrResourceName()
        {
            return "LocaleTr";
        }

        public static System.Drawing.Bitmap GetLocaleTrResourceBitmap()
        {
            return GetResourceBitmap("LocaleTr");
        }

        public static System.Drawing.Image GetLocaleTrResourceImage()
        {
            return GetResourceImage("LocaleTr");
        }


        /// <summary>
        /// Image entry for LocaleZn, the last Locale file; missing gives a blank bitmap.
        /// </summary>
        public static string LocaleZnResourceName()
        {
            return "LocaleZn";
        }

        public static System.Drawing.Bitmap GetLocaleZnResourceBitmap()
        {
            return GetResourceBitmap("LocaleZn");
        }

        public static System.Drawing.Image GetLocaleZnResourceImage()
        {
            return GetResourceImage("LocaleZn");
        }


        /// <summary>
        /// Image entry with lowercase literal "lock", unrelated to the Locked icon entry.
        /// </summary>
        public static string LockResourceName()
        {
            return "lock";
        }

        public static System.Drawing.Bitmap GetLockResourceBitmap()
        {
            return GetResourceBitmap("lock");
        }

        public static System.Drawing.Image GetLockResourceImage()
        {
            return GetResourceImage("lock");
        }


        /// <summary>
        /// Image entry for LogBook, separate from LogBook24x24.
        /// </summary>
        public static string LogBookResourceName()
        {
            return "LogBook";
        }

        public static System.Drawing.Bitmap GetLogBookResourceBitmap()
        {
            return GetResourceBitmap("LogBook");
        }

        public static System.Drawing.Image GetLogBookResourceImage()
        {
            return GetResourceImage("LogBook");
        }


        /// <summary>
        /// Image entry for LogBook24x24, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string LogBook24x24ResourceName()
        {
            return "LogBook24x24";
        }

        public static System.Drawing.Bitmap GetLogBook24x24ResourceBitmap()
        {
            return GetResourceBitmap("LogBook24x24");
        }

        public static System.Drawing.Image GetLogBook24x24ResourceImage()
        {
            return GetResourceImage("LogBook24x24");
        }


        /// <summary>
        /// Image entry for logbook_error, lowercase with underscore as in the file.
        /// </summary>
        public static string LogbookErrorResourceName()
        {
            return "logbook_error";
        }

        public static System.Drawing.Bitmap GetLogbookErrorResourceBitmap()
        {
            return GetResourceBitmap("logbook_error");
        }

        public static System.Drawing.Image GetLogbookErrorResourceImage()
        {
            return GetResourceImage("logbook_error");
        }


        /// <summary>
        /// Image entry for logbook_info, underscore kept in the lookup.
        /// </summary>
        public static string LogbookInfoResourceName()
        {
            return "logbook_info";
        }

        public static System.Drawing.Bitmap GetLogbookInfoResourceBitmap()
        {
            return GetResourceBitmap("logbook_info");
        }

        public static System.Drawing.Image GetLogbookInfoResourceImage()
        {
            return GetResourceImage("logbook_info");
        }


        /// <summary>
        /// Image entry for logbook_warn; first matching extension wins.
        /// </summary>
        public static string LogbookWarnResourceName()
        {
            return "logbook_warn";
        }

        public static System.Drawing.Bitmap GetLogbookWarnResourceBitmap()
        {
            return GetResourceBitmap("logbook_warn");
        }

        public static System.Drawing.Image GetLogbookWarnResourceImage()
        {
            return GetResourceImage("logbook_warn");
        }


        /// <summary>
        /// Image entry for MailSend16X16, first of four sizes.
        /// </summary>
        public static string MailSend16X16ResourceName()
        {
            return "MailSend16X16";
        }

        public static System.Drawing.Bitmap GetMailSend16X16ResourceBitmap()
        {
            return GetResourceBitmap("MailSend16X16");
        }

        public static System.Drawing.Image GetMailSend16X16ResourceImage()
        {
            return GetResourceImage("MailSend16X16");
        }


        /// <summary>
        /// Image entry for MailSend22X22, own file and cache key.
        /// </summary>
        public static string MailSend22X22ResourceName()
        {
            return "MailSend22X22";
        }

        public static System.Drawing.Bitmap GetMailSend22X22ResourceBitmap()
        {
            return GetResourceBitmap("MailSend22X22");
        }

        public static System.Drawing.Image GetMailSend22X22ResourceImage()
        {
            return GetResourceImage("MailSend22X22");
        }


        /// <summary>
        /// Image entry for MailSend32X32, searched in Exts order.
        /// </summary>
        public static string MailSend32X32ResourceName()
        {
            return "MailSend32X32";
        }

        public static System.Drawing.Bitmap GetMailSend32X32ResourceBitmap()
        {
            return GetResourceBitmap("MailSend32X32");
        }

        public static System.Drawing.Image GetMailSend32X32ResourceImage()
        {
            return GetResourceImage("MailSend32X32");
        }


        /// <summary>
        /// Image entry for MailSend48X48; absent yields a 1x1 bitmap.
        /// </summary>
        public static string MailSend48X48ResourceName()
        {
            return "MailSend48X48";
        }

        public static System.Drawing.Bitmap GetMailSend48X48ResourceBitmap()
        {
            return GetResourceBitmap("MailSend48X48");
        }

        public static System.Drawing.Image GetMailSend48X48ResourceImage()
        {
            return GetResourceImage("MailSend48X48");
        }


        /// <summary>
        /// Image entry for MainAlarm, separate from MainAlarm32.
        /// </summary>
        public static string MainAlarmResourceName()
        {
            return "MainAlarm";
        }

        public static System.Drawing.Bitmap GetMainAlarmResourceBitmap()
        {
            return GetResourceBitmap("MainAlarm");
        }

        public static System.Drawing.Image GetMainAlarmResourceImage()
        {
            return GetResourceImage("MainAlarm");
        }


        /// <summary>
        /// Image entry for MainAlarm32, looked up png first.
        /// </summary>
        public static string MainAlarm32ResourceName()
        {
            return "MainAlarm32";
        }

        public static System.Drawing.Bitmap GetMainAlarm32ResourceBitmap()
        {
            return GetResourceBitmap("MainAlarm32");
        }

        public static System.Drawing.Image GetMainAlarm32ResourceImage()
        {
            return GetResourceImage("MainAlarm32");
        }


        /// <summary>
        /// Image entry for MainAlarmSelection, cached after first read.
        /// </summary>
        public static string MainAlarmSelectionResourceName()
        {
            return "MainAlarmSelection";
        }

        public static System.Drawing.Bitmap GetMainAlarmSelectionResourceBitmap()
        {
            return GetResourceBitmap("MainAlarmSelection");
        }

        public static System.Drawing.Image GetMainAlarmSelectionResourceImage()
        {
            return GetResourceImage("MainAlarmSelection");
        }


        /// <summary>
        /// Image entry for MainMain, one of the Main combination files.
        /// </summary>
        public static string MainMainResourceName()
        {
            return "MainMain";
        }

        public static System.Drawing.Bitmap GetMainMainResourceBitmap()
        {
            return GetResourceBitmap("MainMain");
        }

        public static System.Drawing.Image GetMainMainResourceImage()
        {
            return GetResourceImage("MainMain");
        }


        /// <summary>
        /// Image entry for MainNo, searched with each extension.
        /// </summary>
        public static string MainNoResourceName()
        {
            return "MainNo";
        }

        public static System.Drawing.Bitmap GetMainNoResourceBitmap()
        {
            return GetResourceBitmap("MainNo");
        }

        public static System.Drawing.Image GetMainNoResourceImage()
        {
            return GetResourceImage("MainNo");
        }


        /// <summary>
        /// Image entry for MainPre; a new Bitmap each call.
        /// </summary>
        public static string MainPreResourceName()
        {
            return "MainPre";
        }

        public static System.Drawing.Bitmap GetMainPreResourceBitmap()
        {
            return GetResourceBitmap("MainPre");
        }

        public static System.Drawing.Image GetMainPreResourceImage()
        {
            return GetResourceImage("MainPre");
        }


        /// <summary>
        /// Image entry for MainSum, first existing extension used.
        /// </summary>
        public static string MainSumResourceName()
        {
            return "MainSum";
        }

        public static System.Drawing.Bitmap GetMainSumResourceBitmap()
        {
            return GetResourceBitmap("MainSum");
        }

        public static System.Drawing.Image GetMainSumResourceImage()
        {
            return GetResourceImage("MainSum");
        }


        /// <summary>
        /// Image entry for Maintenance; a missing file gives a blank bitmap.
        /// </summary>
        public static string MaintenanceResourceName()
        {
            return "Maintenance";
        }

        public static System.Drawing.Bitmap GetMaintenanceResourceBitmap()
        {
            return GetResourceBitmap("Maintenance");
        }

        public static System.Drawing.Image GetMaintenanceResourceImage()
        {
            return GetResourceImage("Maintenance");
        }


        /// <summary>
        /// Image entry for MainTitleLogo, separate from its Light variant.
        /// </summary>
        public static string MainTitleLogoResourceName()
        {
            return "MainTitleLogo";
        }

        public static System.Drawing.Bitmap GetMainTitleLogoResourceBitmap()
        {
            return GetResourceBitmap("MainTitleLogo");
        }

        public static System.Drawing.Image GetMainTitleLogoResourceImage()
        {
            return GetResourceImage("MainTitleLogo");
        }


        /// <summary>
        /// Image entry for MainTitleLogoLight, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string MainTitleLogoLightResourceName()
        {
            return "MainTitleLogoLight";
        }

        public static System.Drawing.Bitmap GetMainTitleLogoLightResourceBitmap()
        {
            return GetResourceBitmap("MainTitleLogoLight");
        }

        public static System.Drawing.Image GetMainTitleLogoLightResourceImage()
        {
            return GetResourceImage("MainTitleLogoLight");
        }


        /// <summary>
        /// Image entry for MainUndefined, own cache entry.
        /// </summary>
        public static string MainUndefinedResourceName()
        {
            return "MainUndefined";
        }

        public static System.Drawing.Bitmap GetMainUndefinedResourceBitmap()
        {
            return GetResourceBitmap("MainUndefined");
        }

        public static System.Drawing.Image GetMainUndefinedResourceImage()
        {
            return GetResourceImage("MainUndefined");
        }


        /// <summary>
        /// Image entry for Markers, looked up in Exts order.
        /// </summary>
        public static string MarkersResourceName()
        {
            return "Markers";
        }

        public static System.Drawing.Bitmap GetMarkersResourceBitmap()
        {
            return GetResourceBitmap("Markers");
        }

        public static System.Drawing.Image GetMarkersResourceImage()
        {
            return GetResourceImage("Markers");
        }


        /// <summary>
        /// Image entry for this literal, searched under Images with png, bmp, jpg, jpeg in turn.
        /// </summary>
        public static string MaToolAboutResourceName()
        {
            return "MaToolAbout";
        }

        public static System.Drawing.Bitmap GetMaToolAboutResourceBitmap()
        {
            return GetResourceBitmap("MaToolAbout");
        }

        public static System.Drawing.Image GetMaToolAboutResourceImage()
        {
            return GetResourceImage("MaToolAbout");
        }


        /// <summary>
        /// Image entry for MeasurePoint; absent yields 1x1.
        /// </summary>
        public static string MeasurePointResourceName()
        {
            return "MeasurePoint";
        }

        public static System.Drawing.Bitmap GetMeasurePointResourceBitmap()
        {
            return GetResourceBitmap("MeasurePoint");
        }

        public static System.Drawing.Image GetMeasurePointResourceImage()
        {
            return GetResourceImage("MeasurePoint");
        }


        /// <summary>
        /// Image entry for MonitorOff16x16, decoded fresh each call.
        /// </summary>
        public static string MonitorOff16x16ResourceName()
        {
            return "MonitorOff16x16";
        }

        public static System.Drawing.Bitmap GetMonitorOff16x16ResourceBitmap()
        {
            return GetResourceBitmap("MonitorOff16x16");
        }

        public static System.Drawing.Image GetMonitorOff16x16ResourceImage()
        {
            return GetResourceImage("MonitorOff16x16");
        }


        /// <summary>
        /// Image entry for MoreActions22X22, separate from the 32X32 size.
        /// </summary>
        public static string MoreActions22X22ResourceName()
        {
            return "MoreActions22X22";
        }

        public static System.Drawing.Bitmap GetMoreActions22X22ResourceBitmap()
        {
            return GetResourceBitmap("MoreActions22X22");
        }

        public static System.Drawing.Image GetMoreActions22X22ResourceImage()
        {
            return GetResourceImage("MoreActions22X22");
        }


        /// <summary>
        /// Image entry for MoreActions32X32, first match wins.
        /// </summary>
        public static string MoreActions32X32ResourceName()
        {
            return "MoreActions32X32";
        }

        public static System.Drawing.Bitmap GetMoreActions32X32ResourceBitmap()
        {
            return GetResourceBitmap("MoreActions32X32");
        }

        public static System.Drawing.Image GetMoreActions32X32ResourceImage()
        {
            return GetResourceImage("MoreActions32X32");
        }


        /// <summary>
        /// Image entry for MoreTurningFrequencyOptions, searched png first.
        /// </summary>
        public static string MoreTurningFrequencyOptionsResourceName()
        {
            return "MoreTurningFrequencyOptions";
        }

        public static System.Drawing.Bitmap GetMoreTurningFrequencyOptionsResourceBitmap()
        {
            return GetResourceBitmap("MoreTurningFrequencyOptions");
        }

        public static System.Drawing.Image GetMoreTurningFrequencyOptionsResourceImage()
        {
            return GetResourceImage("MoreTurningFrequencyOptions");
        }


        /// <summary>
        /// Image entry for NoAlarm, separate from NoAlarm32.
        /// </summary>
        public static string NoAlarmResourceName()
        {
            return "NoAlarm";
        }

        public static System.Drawing.Bitmap GetNoAlarmResourceBitmap()
        {
            return GetResourceBitmap("NoAlarm");
        }

        public static System.Drawing.Image GetNoAlarmResourceImage()
        {
            return GetResourceImage("NoAlarm");
        }


        /// <summary>
        /// Image entry for NoAlarm32; missing gives a blank bitmap.
        /// </summary>
        public static string NoAlarm32ResourceName()
        {
            return "NoAlarm32";
        }

        public static System.Drawing.Bitmap GetNoAlarm32ResourceBitmap()
        {
            return GetResourceBitmap("NoAlarm32");
        }

        public static System.Drawing.Image GetNoAlarm32ResourceImage()
        {
            return GetResourceImage("NoAlarm32");
        }


        /// <summary>
        /// Image entry for NoMain, one of the No combination files.
        /// </summary>
        public static string NoMainResourceName()
        {
            return "NoMain";
        }

        public static System.Drawing.Bitmap GetNoMainResourceBitmap()
        {
            return GetResourceBitmap("NoMain");
        }

        public static System.Drawing.Image GetNoMainResourceImage()
        {
            return GetResourceImage("NoMain");
        }


        /// <summary>
        /// Image entry for NoNo, searched with each extension.
        /// </summary>
        public static string NoNoResourceName()
        {
            return "NoNo";
        }

        public static System.Drawing.Bitmap GetNoNoResourceBitmap()
        {
            return GetResourceBitmap("NoNo");
        }

        public static System.Drawing.Image GetNoNoResourceImage()
        {
            return GetResourceImage("NoNo");
        }


        /// <summary>
        /// Image entry for NoPre, cached by full path.
        /// </summary>
        public static string NoPreResourceName()
        {
            return "NoPre";
        }

        public static System.Drawing.Bitmap GetNoPreResourceBitmap()
        {
            return GetResourceBitmap("NoPre");
        }

        public static System.Drawing.Image GetNoPreResourceImage()
        {
            return GetResourceImage("NoPre");
        }


        /// <summary>
        /// Image entry for NoSum, looked up in Exts order.
        /// </summary>
        public static string NoSumResourceName()
        {
            return "NoSum";
        }

        public static System.Drawing.Bitmap GetNoSumResourceBitmap()
        {
            return GetResourceBitmap("NoSum");
        }

        public static System.Drawing.Image GetNoSumResourceImage()
        {
            return GetResourceImage("NoSum");
        }


        /// <summary>
        /// Image entry for NoUndefined; a png shadows other formats.
        /// </summary>
        public static string NoUndefinedResourceName()
        {
            return "NoUndefined";
        }

        public static System.Drawing.Bitmap GetNoUndefinedResourceBitmap()
        {
            return GetResourceBitmap("NoUndefined");
        }

        public static System.Drawing.Image GetNoUndefinedResourceImage()
        {
            return GetResourceImage("NoUndefined");
        }


        /// <summary>
        /// Image entry for NoZoom, decoded fresh each call.
        /// </summary>
        public static string NoZoomResourceName()
        {
            return "NoZoom";
        }

        public static System.Drawing.Bitmap GetNoZoomResourceBitmap()
        {
            return GetResourceBitmap("NoZoom");
        }

        public static System.Drawing.Image GetNoZoomResourceImage()
        {
            return GetResourceImage("NoZoom");
        }


        /// <summary>
        /// Image entry for Offline16X16, separate from Online16X16.
        /// </summary>
        public static string Offline16X16ResourceName()
        {
            return "Offline16X16";
        }

        public static System.Drawing.Bitmap GetOffline16X16ResourceBitmap()
        {
            return GetResourceBitmap("Offline16X16");
        }

        public static System.Drawing.Image GetOffline16X16ResourceImage()
        {
            return GetResourceImage("Offline16X16");
        }


        /// <summary>
        /// Image entry for Online16X16; absent yields 1x1.
        /// </summary>
        public static string Online16X16ResourceName()
        {
            return "Online16X16";
        }

        public static System.Drawing.Bitmap GetOnline16X16ResourceBitmap()
        {
            return GetResourceBitmap("Online16X16");
        }

        public static System.Drawing.Image GetOnline16X16ResourceImage()
        {
            return GetResourceImage("Online16X16");
        }


        /// <summary>
        /// Image entry for Orders, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string OrdersResourceName()
        {
            return "Orders";
        }

        public static System.Drawing.Bitmap GetOrdersResourceBitmap()
        {
            return GetResourceBitmap("Orders");
        }

        public static System.Drawing.Image GetOrdersResourceImage()
        {
            return GetResourceImage("Orders");
        }


        /// <summary>
        /// Image entry for outputs_16, lowercase with underscore as in the file.
        /// </summary>
        public static string Outputs16ResourceName()
        {
            return "outputs_16";
        }

        public static System.Drawing.Bitmap GetOutputs16ResourceBitmap()
        {
            return GetResourceBitmap("outputs_16");
        }

        public static System.Drawing.Image GetOutputs16ResourceImage()
        {
            return GetResourceImage("outputs_16");
        }


        /// <summary>
        /// Image entry for Pending, first existing extension used.
        /// </summary>
        public static string PendingResourceName()
        {
            return "Pending";
        }

        public static System.Drawing.Bitmap GetPendingResourceBitmap()
        {
            return GetResourceBitmap("Pending");
        }

        public static System.Drawing.Image GetPendingResourceImage()
        {
            return GetResourceImage("Pending");
        }


        /// <summary>
        /// Image entry with literal play16X16, lowercase p as written.
        /// </summary>
        public static string Play16X16ResourceName()
        {
            return "play16X16";
        }

        public static System.Drawing.Bitmap GetPlay16X16ResourceBitmap()
        {
            return GetResourceBitmap("play16X16");
        }

        public static System.Drawing.Image GetPlay16X16ResourceImage()
        {
            return GetResourceImage("play16X16");
        }


        /// <summary>
        /// Image entry for PreAlarm, separate from PreAlarm32.
        /// </summary>
        public static string PreAlarmResourceName()
        {
            return "PreAlarm";
        }

        public static System.Drawing.Bitmap GetPreAlarmResourceBitmap()
        {
            return GetResourceBitmap("PreAlarm");
        }

        public static System.Drawing.Image GetPreAlarmResourceImage()
        {
            return GetResourceImage("PreAlarm");
        }


        /// <summary>
        /// Image entry for PreAlarm32, looked up in Exts order.
        /// </summary>
        public static string PreAlarm32ResourceName()
        {
            return "PreAlarm32";
        }

        public static System.Drawing.Bitmap GetPreAlarm32ResourceBitmap()
        {
            return GetResourceBitmap("PreAlarm32");
        }

        public static System.Drawing.Image GetPreAlarm32ResourceImage()
        {
            return GetResourceImage("PreAlarm32");
        }


        /// <summary>
        /// Image entry for PreAlarmSelection; missing gives a blank bitmap.
        /// </summary>
        public static string PreAlarmSelectionResourceName()
        {
            return "PreAlarmSelection";
        }

        public static System.Drawing.Bitmap GetPreAlarmSelectionResourceBitmap()
        {
            return GetResourceBitmap("PreAlarmSelection");
        }

        public static System.Drawing.Image GetPreAlarmSelectionResourceImage()
        {
            return GetResourceImage("PreAlarmSelection");
        }


        /// <summary>
        /// Image entry for PreMain, one of the Pre combination files.
        /// </summary>
        public static string PreMainResourceName()
        {
            return "PreMain";
        }

        public static System.Drawing.Bitmap GetPreMainResourceBitmap()
        {
            return GetResourceBitmap("PreMain");
        }

        public static System.Drawing.Image GetPreMainResourceImage()
        {
            return GetResourceImage("PreMain");
        }


        /// <summary>
        /// Image entry for PreNo, cached after first read.
        /// </summary>
        public static string PreNoResourceName()
        {
            return "PreNo";
        }

        public static System.Drawing.Bitmap GetPreNoResourceBitmap()
        {
            return GetResourceBitmap("PreNo");
        }

        public static System.Drawing.Image GetPreNoResourceImage()
        {
            return GetResourceImage("PreNo");
        }


        /// <summary>
        /// Image entry for PrePre, searched with each extension.
        /// </summary>
        public static string PrePreResourceName()
        {
            return "PrePre";
        }

        public static System.Drawing.Bitmap GetPrePreResourceBitmap()
        {
            return GetResourceBitmap("PrePre");
        }

        public static System.Drawing.Image GetPrePreResourceImage()
        {
            return GetResourceImage("PrePre");
        }


        /// <summary>
        /// Image entry for PreSum; a new Bitmap per call.
        /// </summary>
        public static string PreSumResourceName()
        {
            return "PreSum";
        }

        public static System.Drawing.Bitmap GetPreSumResourceBitmap()
        {
            return GetResourceBitmap("PreSum");
        }

        public static System.Drawing.Image GetPreSumResourceImage()
        {
            return GetResourceImage("PreSum");
        }


        /// <summary>
        /// Image entry for PreUndefined, searched png first.
        /// </summary>
        public static string PreUndefinedResourceName()
        {
            return "PreUndefined";
        }

        public static System.Drawing.Bitmap GetPreUndefinedResourceBitmap()
        {
            return GetResourceBitmap("PreUndefined");
        }

        public static System.Drawing.Image GetPreUndefinedResourceImage()
        {
            return GetResourceImage("PreUndefined");
        }


        /// <summary>
        /// Image entry with lowercase literal propertyblue, used verbatim.
        /// </summary>
        public static string PropertyblueResourceName()
        {
            return "propertyblue";
        }

        public static System.Drawing.Bitmap GetPropertyblueResourceBitmap()
        {
            return GetResourceBitmap("propertyblue");
        }

        public static System.Drawing.Image GetPropertyblueResourceImage()
        {
            return GetResourceImage("propertyblue");
        }


        /// <summary>
        /// Image entry for Pump; the asset Pump SVGs are separate files.
        /// </summary>
        public static string PumpResourceName()
        {
            return "Pump";
        }

        public static System.Drawing.Bitmap GetPumpResourceBitmap()
        {
            return GetResourceBitmap("Pump");
        }

        public static System.Drawing.Image GetPumpResourceImage()
        {
            return GetResourceImage("Pump");
        }


        /// <summary>
        /// Image entry for RedGreenSquare16x16; absent yields 1x1.
        /// </summary>
        public static string RedGreenSquare16x16ResourceName()
        {
            return "RedGreenSquare16x16";
        }

        public static System.Drawing.Bitmap GetRedGreenSquare16x16ResourceBitmap()
        {
            return GetResourceBitmap("RedGreenSquare16x16");
        }

        public static System.Drawing.Image GetRedGreenSquare16x16ResourceImage()
        {
            return GetResourceImage("RedGreenSquare16x16");
        }


        /// <summary>
        /// Image entry for RedPoint16x16, separate from the RedDot icon.
        /// </summary>
        public static string RedPoint16x16ResourceName()
        {
            return "RedPoint16x16";
        }

        public static System.Drawing.Bitmap GetRedPoint16x16ResourceBitmap()
        {
            return GetResourceBitmap("RedPoint16x16");
        }

        public static System.Drawing.Image GetRedPoint16x16ResourceImage()
        {
            return GetResourceImage("RedPoint16x16");
        }


        /// <summary>
        /// Image entry for RedSquare16x16, looked up in Exts order.
        /// </summary>
        public static string RedSquare16x16ResourceName()
        {
            return "RedSquare16x16";
        }

        public static System.Drawing.Bitmap GetRedSquare16x16ResourceBitmap()
        {
            return GetResourceBitmap("RedSquare16x16");
        }

        public static System.Drawing.Image GetRedSquare16x16ResourceImage()
        {
            return GetResourceImage("RedSquare16x16");
        }


        /// <summary>
        /// Image entry for RedStar8x8, first match wins.
        /// </summary>
        public static string RedStar8x8ResourceName()
        {
            return "RedStar8x8";
        }

        public static System.Drawing.Bitmap GetRedStar8x8ResourceBitmap()
        {
            return GetResourceBitmap("RedStar8x8");
        }

        public static System.Drawing.Image GetRedStar8x8ResourceImage()
        {
            return GetResourceImage("RedStar8x8");
        }


        /// <summary>
        /// Image entry for RefreshArrow, separate from RefreshFolders.
        /// </summary>
        public static string RefreshArrowResourceName()
        {
            return "RefreshArrow";
        }

        public static System.Drawing.Bitmap GetRefreshArrowResourceBitmap()
        {
            return GetResourceBitmap("RefreshArrow");
        }

        public static System.Drawing.Image GetRefreshArrowResourceImage()
        {
            return GetResourceImage("RefreshArrow");
        }


        /// <summary>
        /// Image entry for RefreshFolders, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string RefreshFoldersResourceName()
        {
            return "RefreshFolders";
        }

        public static System.Drawing.Bitmap GetRefreshFoldersResourceBitmap()
        {
            return GetResourceBitmap("RefreshFolders");
        }

        public static System.Drawing.Image GetRefreshFoldersResourceImage()
        {
            return GetResourceImage("RefreshFolders");
        }


        /// <summary>
        /// Image entry for RemoveFolder; missing gives a blank bitmap.
        /// </summary>
        public static string RemoveFolderResourceName()
        {
            return "RemoveFolder";
        }

        public static System.Drawing.Bitmap GetRemoveFolderResourceBitmap()
        {
            return GetResourceBitmap("RemoveFolder");
        }

        public static System.Drawing.Image GetRemoveFolderResourceImage()
        {
            return GetResourceImage("RemoveFolder");
        }


        /// <summary>
        /// Image entry for Retract, unrelated to the retract_24dp SVG.
        /// </summary>
        public static string RetractResourceName()
        {
            return "Retract";
        }

        public static System.Drawing.Bitmap GetRetractResourceBitmap()
        {
            return GetResourceBitmap("Retract");
        }

        public static System.Drawing.Image GetRetractResourceImage()
        {
            return GetResourceImage("Retract");
        }


        /// <summary>
        /// Image entry for RollerBearing, cached by full path.
        /// </summary>
        public static string RollerBearingResourceName()
        {
            return "RollerBearing";
        }

        public static System.Drawing.Bitmap GetRollerBearingResourceBitmap()
        {
            return GetResourceBitmap("RollerBearing");
        }

        public static System.Drawing.Image GetRollerBearingResourceImage()
        {
            return GetResourceImage("RollerBearing");
        }


        /// <summary>
        /// Image entry for Save, e.g. Save.png is taken before Save.jpg.
        /// </summary>
        public static string SaveResourceName()
        {
            return "Save";
        }

        public static System.Drawing.Bitmap GetSaveResourceBitmap()
        {
            return GetResourceBitmap("Save");
        }

        public static System.Drawing.Image GetSaveResourceImage()
        {
            return GetResourceImage("Save");
        }


        /// <summary>
        /// Image entry with lowercase literal "search", separate from Search24x24.
        /// </summary>
        public static string SearchResourceName()
        {
            return "search";
        }

        public static System.Drawing.Bitmap GetSearchResourceBitmap()
        {
            return GetResourceBitmap("search");
        }

        public static System.Drawing.Image GetSearchResourceImage()
        {
            return GetResourceImage("search");
        }


        /// <summary>
        /// Image entry for Search24x24, searched in Exts order.
        /// </summary>
        public static string Search24x24ResourceName()
        {
            return "Search24x24";
        }

        public static System.Drawing.Bitmap GetSearch24x24ResourceBitmap()
        {
            return GetResourceBitmap("Search24x24");
        }

        public static System.Drawing.Image GetSearch24x24ResourceImage()
        {
            return GetResourceImage("Search24x24");
        }


        /// <summary>
        /// Image entry for SelectAll, separate from SelectAllAlarm.
        /// </summary>
        public static string SelectAllResourceName()
        {
            return "SelectAll";
        }

        public static System.Drawing.Bitmap GetSelectAllResourceBitmap()
        {
            return GetResourceBitmap("SelectAll");
        }

        public static System.Drawing.Image GetSelectAllResourceImage()
        {
            return GetResourceImage("SelectAll");
        }


        /// <summary>
        /// Image entry for SelectAllAlarm; absent yields 1x1.
        /// </summary>
        public static string SelectAllAlarmResourceName()
        {
            return "SelectAllAlarm";
        }

        public static System.Drawing.Bitmap GetSelectAllAlarmResourceBitmap()
        {
            return GetResourceBitmap("SelectAllAlarm");
        }

        public static System.Drawing.Image GetSelectAllAlarmResourceImage()
        {
            return GetResourceImage("SelectAllAlarm");
        }


        /// <summary>
        /// Image entry for SelectBroadband, looked up png first.
        /// </summary>
        public static string SelectBroadbandResourceName()
        {
            return "SelectBroadband";
        }

        public static System.Drawing.Bitmap GetSelectBroadbandResourceBitmap()
        {
            return GetResourceBitmap("SelectBroadband");
        }

        public static System.Drawing.Image GetSelectBroadbandResourceImage()
        {
            return GetResourceImage("SelectBroadband");
        }


        /// <summary>
        /// Image entry for SelectMainAlarm, decoded fresh each call.
        /// </summary>
        public static string SelectMainAlarmResourceName()
        {
            return "SelectMainAlarm";
        }

        public static System.Drawing.Bitmap GetSelectMainAlarmResourceBitmap()
        {
            return GetResourceBitmap("SelectMainAlarm");
        }

        public static System.Drawing.Image GetSelectMainAlarmResourceImage()
        {
            return GetResourceImage("SelectMainAlarm");
        }


        /// <summary>
        /// Image entry for SelectNone, first existing extension used.
        /// </summary>
        public static string SelectNoneResourceName()
        {
            return "SelectNone";
        }

        public static System.Drawing.Bitmap GetSelectNoneResourceBitmap()
        {
            return GetResourceBitmap("SelectNone");
        }

        public static System.Drawing.Image GetSelectNoneResourceImage()
        {
            return GetResourceImage("SelectNone");
        }


        /// <summary>
        /// Image entry for SendConfig22X22, separate from the 32X32 size.
        /// </summary>
        public static string SendConfig22X22ResourceName()
        {
            return "SendConfig22X22";
        }

        public static System.Drawing.Bitmap GetSendConfig22X22ResourceBitmap()
        {
            return GetResourceBitmap("SendConfig22X22");
        }

        public static System.Drawing.Image GetSendConfig22X22ResourceImage()
        {
            return GetResourceImage("SendConfig22X22");
        }


        /// <summary>
        /// Image entry for SendConfig32X32, searched with each extension.
        /// </summary>
        public static string SendConfig32X32ResourceName()
        {
            return "SendConfig32X32";
        }

        public static System.Drawing.Bitmap GetSendConfig32X32ResourceBitmap()
        {
            return GetResourceBitmap("SendConfig32X32");
        }

        public static System.Drawing.Image GetSendConfig32X32ResourceImage()
        {
            return GetResourceImage("SendConfig32X32");
        }


        /// <summary>
        /// Image entry for SendDocument32X32; missing gives a blank bitmap.
        /// </summary>
        public static string SendDocument32X32ResourceName()
        {
            return "SendDocument32X32";
        }

        public static System.Drawing.Bitmap GetSendDocument32X32ResourceBitmap()
        {
            return GetResourceBitmap("SendDocument32X32");
        }

        public static System.Drawing.Image GetSendDocument32X32ResourceImage()
        {
            return GetResourceImage("SendDocument32X32");
        }


        /// <summary>
        /// Image entry for SingleSignal, cached after its first read.
        /// </summary>
        public static string SingleSignalResourceName()
        {
            return "SingleSignal";
        }

        public static System.Drawing.Bitmap GetSingleSignalResourceBitmap()
        {
            return GetResourceBitmap("SingleSignal");
        }

        public static System.Drawing.Image GetSingleSignalResourceImage()
        {
            return GetResourceImage("SingleSignal");
        }


        /// <summary>
        /// Image entry for SleeveBearing, looked up in Exts order.
        /// </summary>
        public static string SleeveBearingResourceName()
        {
            return "SleeveBearing";
        }

        public static System.Drawing.Bitmap GetSleeveBearingResourceBitmap()
        {
            return GetResourceBitmap("SleeveBearing");
        }

        public static System.Drawing.Image GetSleeveBearingResourceImage()
        {
            return GetResourceImage("SleeveBearing");
        }


        /// <summary>
        /// Image entry for this literal, searched under Images as png, bmp, jpg, jpeg with a 1x1
        /// fallback.
        /// </summary>
        public static string SmartCheckResourceName()
        {
            return "SmartCheck";
        }

        public static System.Drawing.Bitmap GetSmartCheckResourceBitmap()
        {
            return GetResourceBitmap("SmartCheck");
        }

        public static System.Drawing.Image GetSmartCheckResourceImage()
        {
            return GetResourceImage("SmartCheck");
        }


        /// <summary>
        /// Image entry for SpectrogramSettings; a png shadows other formats.
        /// </summary>
        public static string SpectrogramSettingsResourceName()
        {
            return "SpectrogramSettings";
        }

        public static System.Drawing.Bitmap GetSpectrogramSettingsResourceBitmap()
        {
            return GetResourceBitmap("SpectrogramSettings");
        }

        public static System.Drawing.Image GetSpectrogramSettingsResourceImage()
        {
            return GetResourceImage("SpectrogramSettings");
        }


        /// <summary>
        /// Image entry for this literal; its Light variant below is a separate file and cache key.
        /// </summary>
        public static string SplashSmartUtilityResourceName()
        {
            return "SplashSmartUtility";
        }

        public static System.Drawing.Bitmap GetSplashSmartUtilityResourceBitmap()
        {
            return GetResourceBitmap("SplashSmartUtility");
        }

        public static System.Drawing.Image GetSplashSmartUtilityResourceImage()
        {
            return GetResourceImage("SplashSmartUtility");
        }


        /// <summary>
        /// Image entry for the Light variant of the entry above, searched independently.
        /// </summary>
        public static string SplashSmartUtilityLightResourceName()
        {
            return "SplashSmartUtilityLight";
        }

        public static System.Drawing.Bitmap GetSplashSmartUtilityLightResourceBitmap()
        {
            return GetResourceBitmap("SplashSmartUtilityLight");
        }

        public static System.Drawing.Image GetSplashSmartUtilityLightResourceImage()
        {
            return GetResourceImage("SplashSmartUtilityLight");
        }


        /// <summary>
        /// Image entry whose file name, SP_DEV_mainAlarm_15x15, keeps underscores and mixed case
        /// that the method name drops.
        /// </summary>
        public static string SPDEVMainAlarm15x15ResourceName()
        {
            return "SP_DEV_mainAlarm_15x15";
        }

        public static System.Drawing.Bitmap GetSPDEVMainAlarm15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_DEV_mainAlarm_15x15");
        }

        public static System.Drawing.Image GetSPDEVMainAlarm15x15ResourceImage()
        {
            return GetResourceImage("SP_DEV_mainAlarm_15x15");
        }


        /// <summary>
        /// Image entry for SP_DEV_mainAlarm_g_15x15, separate from the version without _g.
        /// </summary>
        public static string SPDEVMainAlarmG15x15ResourceName()
        {
            return "SP_DEV_mainAlarm_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPDEVMainAlarmG15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_DEV_mainAlarm_g_15x15");
        }

        public static System.Drawing.Image GetSPDEVMainAlarmG15x15ResourceImage()
        {
            return GetResourceImage("SP_DEV_mainAlarm_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_DEV_noAlarm_15x15, literal used verbatim.
        /// </summary>
        public static string SPDEVNoAlarm15x15ResourceName()
        {
            return "SP_DEV_noAlarm_15x15";
        }

        public static System.Drawing.Bitmap GetSPDEVNoAlarm15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_DEV_noAlarm_15x15");
        }

        public static System.Drawing.Image GetSPDEVNoAlarm15x15ResourceImage()
        {
            return GetResourceImage("SP_DEV_noAlarm_15x15");
        }


        /// <summary>
        /// Image entry for SP_DEV_preAlarm_15x15; absent yields 1x1.
        /// </summary>
        public static string SPDEVPreAlarm15x15ResourceName()
        {
            return "SP_DEV_preAlarm_15x15";
        }

        public static System.Drawing.Bitmap GetSPDEVPreAlarm15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_DEV_preAlarm_15x15");
        }

        public static System.Drawing.Image GetSPDEVPreAlarm15x15ResourceImage()
        {
            return GetResourceImage("SP_DEV_preAlarm_15x15");
        }


        /// <summary>
        /// Image entry for SP_DEV_preAlarm_g_15x15, its own file and cache key.
        /// </summary>
        public static string SPDEVPreAlarmG15x15ResourceName()
        {
            return "SP_DEV_preAlarm_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPDEVPreAlarmG15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_DEV_preAlarm_g_15x15");
        }

        public static System.Drawing.Image GetSPDEVPreAlarmG15x15ResourceImage()
        {
            return GetResourceImage("SP_DEV_preAlarm_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_notDefined_15x15, searched in Exts order.
        /// </summary>
        public static string SPNotDefined15x15ResourceName()
        {
            return "SP_notDefined_15x15";
        }

        public static System.Drawing.Bitmap GetSPNotDefined15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_notDefined_15x15");
        }

        public static System.Drawing.Image GetSPNotDefined15x15ResourceImage()
        {
            return GetResourceImage("SP_notDefined_15x15");
        }


        /// <summary>
        /// Image entry for SP_REMOTE_Alarm_BW_15x15, uppercase parts as in the file.
        /// </summary>
        public static string SPREMOTEAlarmBW15x15ResourceName()
        {
            return "SP_REMOTE_Alarm_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPREMOTEAlarmBW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_REMOTE_Alarm_BW_15x15");
        }

        public static System.Drawing.Image GetSPREMOTEAlarmBW15x15ResourceImage()
        {
            return GetResourceImage("SP_REMOTE_Alarm_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SENSOR_Alarm_BW_15x15, first match wins.
        /// </summary>
        public static string SPSENSORAlarmBW15x15ResourceName()
        {
            return "SP_SENSOR_Alarm_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSENSORAlarmBW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SENSOR_Alarm_BW_15x15");
        }

        public static System.Drawing.Image GetSPSENSORAlarmBW15x15ResourceImage()
        {
            return GetResourceImage("SP_SENSOR_Alarm_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SENSOR_Alarm_g_15x15, separate from the BW file.
        /// </summary>
        public static string SPSENSORAlarmG15x15ResourceName()
        {
            return "SP_SENSOR_Alarm_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSENSORAlarmG15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SENSOR_Alarm_g_15x15");
        }

        public static System.Drawing.Image GetSPSENSORAlarmG15x15ResourceImage()
        {
            return GetResourceImage("SP_SENSOR_Alarm_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_SENSOR_Alarm_y_15x15; missing gives a blank bitmap.
        /// </summary>
        public static string SPSENSORAlarmY15x15ResourceName()
        {
            return "SP_SENSOR_Alarm_y_15x15";
        }

        public static System.Drawing.Bitmap GetSPSENSORAlarmY15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SENSOR_Alarm_y_15x15");
        }

        public static System.Drawing.Image GetSPSENSORAlarmY15x15ResourceImage()
        {
            return GetResourceImage("SP_SENSOR_Alarm_y_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing1_15x15, base of three bearing1 variants.
        /// </summary>
        public static string SPSGBearing115x15ResourceName()
        {
            return "SP_SG_bearing1_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing115x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing1_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing115x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing1_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing1_BW_15x15, own cache key.
        /// </summary>
        public static string SPSGBearing1BW15x15ResourceName()
        {
            return "SP_SG_bearing1_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing1BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing1_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing1BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing1_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing1_g_15x15, searched png first.
        /// </summary>
        public static string SPSGBearing1G15x15ResourceName()
        {
            return "SP_SG_bearing1_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing1G15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing1_g_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing1G15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing1_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing2_15x15, base of the bearing2 variants.
        /// </summary>
        public static string SPSGBearing215x15ResourceName()
        {
            return "SP_SG_bearing2_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing215x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing2_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing215x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing2_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing2_BW_15x15; absent yields 1x1.
        /// </summary>
        public static string SPSGBearing2BW15x15ResourceName()
        {
            return "SP_SG_bearing2_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing2BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing2_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing2BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing2_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing2_g_15x15, looked up in Exts order.
        /// </summary>
        public static string SPSGBearing2G15x15ResourceName()
        {
            return "SP_SG_bearing2_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing2G15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing2_g_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing2G15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing2_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing3_15x15, base of the bearing3 variants.
        /// </summary>
        public static string SPSGBearing315x15ResourceName()
        {
            return "SP_SG_bearing3_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing315x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing3_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing315x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing3_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing3_BW_15x15, cached after first read.
        /// </summary>
        public static string SPSGBearing3BW15x15ResourceName()
        {
            return "SP_SG_bearing3_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing3BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing3_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing3BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing3_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_bearing3_g_15x15, searched with each extension.
        /// </summary>
        public static string SPSGBearing3G15x15ResourceName()
        {
            return "SP_SG_bearing3_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGBearing3G15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_bearing3_g_15x15");
        }

        public static System.Drawing.Image GetSPSGBearing3G15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_bearing3_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb1_15x15, literal used as written.
        /// </summary>
        public static string SPSGHsb115x15ResourceName()
        {
            return "SP_SG_hsb1_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb115x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb1_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb115x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb1_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb1_BW_15x15; a new Bitmap per call.
        /// </summary>
        public static string SPSGHsb1BW15x15ResourceName()
        {
            return "SP_SG_hsb1_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb1BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb1_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb1BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb1_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb1_g_15x15, first existing extension used.
        /// </summary>
        public static string SPSGHsb1G15x15ResourceName()
        {
            return "SP_SG_hsb1_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb1G15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb1_g_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb1G15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb1_g_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb2_15x15; missing gives a blank bitmap.
        /// </summary>
        public static string SPSGHsb215x15ResourceName()
        {
            return "SP_SG_hsb2_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb215x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb2_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb215x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb2_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb2_BW_15x15; there is no _g variant for hsb2 in this class.
        /// </summary>
        public static string SPSGHsb2BW15x15ResourceName()
        {
            return "SP_SG_hsb2_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb2BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb2_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb2BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb2_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb3_15x15, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string SPSGHsb315x15ResourceName()
        {
            return "SP_SG_hsb3_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb315x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb3_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb315x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb3_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_hsb3_BW_15x15, own cache key.
        /// </summary>
        public static string SPSGHsb3BW15x15ResourceName()
        {
            return "SP_SG_hsb3_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGHsb3BW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_hsb3_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGHsb3BW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_hsb3_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_noAlarm_3_15x15, underscores kept in the lookup.
        /// </summary>
        public static string SPSGNoAlarm315x15ResourceName()
        {
            return "SP_SG_noAlarm_3_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGNoAlarm315x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_noAlarm_3_15x15");
        }

        public static System.Drawing.Image GetSPSGNoAlarm315x15ResourceImage()
        {
            return GetResourceImage("SP_SG_noAlarm_3_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_quality_15x15, base of three quality variants.
        /// </summary>
        public static string SPSGQuality15x15ResourceName()
        {
            return "SP_SG_quality_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGQuality15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_quality_15x15");
        }

        public static System.Drawing.Image GetSPSGQuality15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_quality_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_quality_BW_15x15; absent yields 1x1.
        /// </summary>
        public static string SPSGQualityBW15x15ResourceName()
        {
            return "SP_SG_quality_BW_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGQualityBW15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_quality_BW_15x15");
        }

        public static System.Drawing.Image GetSPSGQualityBW15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_quality_BW_15x15");
        }


        /// <summary>
        /// Image entry for SP_SG_quality_g_15x15, looked up in Exts order.
        /// </summary>
        public static string SPSGQualityG15x15ResourceName()
        {
            return "SP_SG_quality_g_15x15";
        }

        public static System.Drawing.Bitmap GetSPSGQualityG15x15ResourceBitmap()
        {
            return GetResourceBitmap("SP_SG_quality_g_15x15");
        }

        public static System.Drawing.Image GetSPSGQualityG15x15ResourceImage()
        {
            return GetResourceImage("SP_SG_quality_g_15x15");
        }


        /// <summary>
        /// Image entry for StandardConfiguration, decoded fresh each call.
        /// </summary>
        public static string StandardConfigurationResourceName()
        {
            return "StandardConfiguration";
        }

        public static System.Drawing.Bitmap GetStandardConfigurationResourceBitmap()
        {
            return GetResourceBitmap("StandardConfiguration");
        }

        public static System.Drawing.Image GetStandardConfigurationResourceImage()
        {
            return GetResourceImage("StandardConfiguration");
        }


        /// <summary>
        /// Image entry for TemplateEdited, searched png first.
        /// </summary>
        public static string TemplateEditedResourceName()
        {
            return "TemplateEdited";
        }

        public static System.Drawing.Bitmap GetTemplateEditedResourceBitmap()
        {
            return GetResourceBitmap("TemplateEdited");
        }

        public static System.Drawing.Image GetTemplateEditedResourceImage()
        {
            return GetResourceImage("TemplateEdited");
        }


        /// <summary>
        /// Image entry for trigger_16, lowercase with underscore as in the file.
        /// </summary>
        public static string Trigger16ResourceName()
        {
            return "trigger_16";
        }

        public static System.Drawing.Bitmap GetTrigger16ResourceBitmap()
        {
            return GetResourceBitmap("trigger_16");
        }

        public static System.Drawing.Image GetTrigger16ResourceImage()
        {
            return GetResourceImage("trigger_16");
        }


        /// <summary>
        /// Image entry for UacShield48X48; missing gives a blank bitmap.
        /// </summary>
        public static string UacShield48X48ResourceName()
        {
            return "UacShield48X48";
        }

        public static System.Drawing.Bitmap GetUacShield48X48ResourceBitmap()
        {
            return GetResourceBitmap("UacShield48X48");
        }

        public static System.Drawing.Image GetUacShield48X48ResourceImage()
        {
            return GetResourceImage("UacShield48X48");
        }


        /// <summary>
        /// Image entry for UnCheckAll16X16, the capital C kept as in the file.
        /// </summary>
        public static string UnCheckAll16X16ResourceName()
        {
            return "UnCheckAll16X16";
        }

        public static System.Drawing.Bitmap GetUnCheckAll16X16ResourceBitmap()
        {
            return GetResourceBitmap("UnCheckAll16X16");
        }

        public static System.Drawing.Image GetUnCheckAll16X16ResourceImage()
        {
            return GetResourceImage("UnCheckAll16X16");
        }


        /// <summary>
        /// Image entry for UnCheckSelected16X16, searched with each extension.
        /// </summary>
        public static string UnCheckSelected16X16ResourceName()
        {
            return "UnCheckSelected16X16";
        }

        public static System.Drawing.Bitmap GetUnCheckSelected16X16ResourceBitmap()
        {
            return GetResourceBitmap("UnCheckSelected16X16");
        }

        public static System.Drawing.Image GetUnCheckSelected16X16ResourceImage()
        {
            return GetResourceImage("UnCheckSelected16X16");
        }


        /// <summary>
        /// Image entry for UndefinedAlarm, separate from UndefinedAlarm32.
        /// </summary>
        public static string UndefinedAlarmResourceName()
        {
            return "UndefinedAlarm";
        }

        public static System.Drawing.Bitmap GetUndefinedAlarmResourceBitmap()
        {
            return GetResourceBitmap("UndefinedAlarm");
        }

        public static System.Drawing.Image GetUndefinedAlarmResourceImage()
        {
            return GetResourceImage("UndefinedAlarm");
        }


        /// <summary>
        /// Image entry for UndefinedAlarm32, cached by full path.
        /// </summary>
        public static string UndefinedAlarm32ResourceName()
        {
            return "UndefinedAlarm32";
        }

        public static System.Drawing.Bitmap GetUndefinedAlarm32ResourceBitmap()
        {
            return GetResourceBitmap("UndefinedAlarm32");
        }

        public static System.Drawing.Image GetUndefinedAlarm32ResourceImage()
        {
            return GetResourceImage("UndefinedAlarm32");
        }


        /// <summary>
        /// Image entry for UndefinedMain, one of the Undefined combination files.
        /// </summary>
        public static string UndefinedMainResourceName()
        {
            return "UndefinedMain";
        }

        public static System.Drawing.Bitmap GetUndefinedMainResourceBitmap()
        {
            return GetResourceBitmap("UndefinedMain");
        }

        public static System.Drawing.Image GetUndefinedMainResourceImage()
        {
            return GetResourceImage("UndefinedMain");
        }


        /// <summary>
        /// Image entry for UndefinedNo, looked up in Exts order.
        /// </summary>
        public static string UndefinedNoResourceName()
        {
            return "UndefinedNo";
        }

        public static System.Drawing.Bitmap GetUndefinedNoResourceBitmap()
        {
            return GetResourceBitmap("UndefinedNo");
        }

        public static System.Drawing.Image GetUndefinedNoResourceImage()
        {
            return GetResourceImage("UndefinedNo");
        }


        /// <summary>
        /// Image entry for UndefinedPre; absent yields 1x1.
        /// </summary>
        public static string UndefinedPreResourceName()
        {
            return "UndefinedPre";
        }

        public static System.Drawing.Bitmap GetUndefinedPreResourceBitmap()
        {
            return GetResourceBitmap("UndefinedPre");
        }

        public static System.Drawing.Image GetUndefinedPreResourceImage()
        {
            return GetResourceImage("UndefinedPre");
        }


        /// <summary>
        /// Image entry for UndefinedSum, first match wins.
        /// </summary>
        public static string UndefinedSumResourceName()
        {
            return "UndefinedSum";
        }

        public static System.Drawing.Bitmap GetUndefinedSumResourceBitmap()
        {
            return GetResourceBitmap("UndefinedSum");
        }

        public static System.Drawing.Image GetUndefinedSumResourceImage()
        {
            return GetResourceImage("UndefinedSum");
        }


        /// <summary>
        /// Image entry for UndefinedUndefined, its own cache key.
        /// </summary>
        public static string UndefinedUndefinedResourceName()
        {
            return "UndefinedUndefined";
        }

        public static System.Drawing.Bitmap GetUndefinedUndefinedResourceBitmap()
        {
            return GetResourceBitmap("UndefinedUndefined");
        }

        public static System.Drawing.Image GetUndefinedUndefinedResourceImage()
        {
            return GetResourceImage("UndefinedUndefined");
        }


        /// <summary>
        /// Image entry for Undo; undo_24dp is a separate SVG file.
        /// </summary>
        public static string UndoResourceName()
        {
            return "Undo";
        }

        public static System.Drawing.Bitmap GetUndoResourceBitmap()
        {
            return GetResourceBitmap("Undo");
        }

        public static System.Drawing.Image GetUndoResourceImage()
        {
            return GetResourceImage("Undo");
        }


        /// <summary>
        /// Image entry for Unlocked, distinct from the lowercase unlocked20x20 below.
        /// </summary>
        public static string UnlockedResourceName()
        {
            return "Unlocked";
        }

        public static System.Drawing.Bitmap GetUnlockedResourceBitmap()
        {
            return GetResourceBitmap("Unlocked");
        }

        public static System.Drawing.Image GetUnlockedResourceImage()
        {
            return GetResourceImage("Unlocked");
        }


        /// <summary>
        /// Image entry with lowercase literal unlocked20x20; cached separately from any differently
        /// cased request.
        /// </summary>
        public static string Unlocked20x20ResourceName()
        {
            return "unlocked20x20";
        }

        public static System.Drawing.Bitmap GetUnlocked20x20ResourceBitmap()
        {
            return GetResourceBitmap("unlocked20x20");
        }

        public static System.Drawing.Image GetUnlocked20x20ResourceImage()
        {
            return GetResourceImage("unlocked20x20");
        }


        /// <summary>
        /// Image entry for Unreachable, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string UnreachableResourceName()
        {
            return "Unreachable";
        }

        public static System.Drawing.Bitmap GetUnreachableResourceBitmap()
        {
            return GetResourceBitmap("Unreachable");
        }

        public static System.Drawing.Image GetUnreachableResourceImage()
        {
            return GetResourceImage("Unreachable");
        }


        /// <summary>
        /// Image entry for validator_16, underscore kept in the file name.
        /// </summary>
        public static string Validator16ResourceName()
        {
            return "validator_16";
        }

        public static System.Drawing.Bitmap GetValidator16ResourceBitmap()
        {
            return GetResourceBitmap("validator_16");
        }

        public static System.Drawing.Image GetValidator16ResourceImage()
        {
            return GetResourceImage("validator_16");
        }


        /// <summary>
        /// Image entry for ViewerActualSize, first of the Viewer image files.
        /// </summary>
        public static string ViewerActualSizeResourceName()
        {
            return "ViewerActualSize";
        }

        public static System.Drawing.Bitmap GetViewerActualSizeResourceBitmap()
        {
            return GetResourceBitmap("ViewerActualSize");
        }

        public static System.Drawing.Image GetViewerActualSizeResourceImage()
        {
            return GetResourceImage("ViewerActualSize");
        }


        /// <summary>
        /// Image entry for ViewerBands; missing gives a blank bitmap.
        /// </summary>
        public static string ViewerBandsResourceName()
        {
            return "ViewerBands";
        }

        public static System.Drawing.Bitmap GetViewerBandsResourceBitmap()
        {
            return GetResourceBitmap("ViewerBands");
        }

        public static System.Drawing.Image GetViewerBandsResourceImage()
        {
            return GetResourceImage("ViewerBands");
        }


        /// <summary>
        /// Image entry for ViewerBearingSmall, looked up png first.
        /// </summary>
        public static string ViewerBearingSmallResourceName()
        {
            return "ViewerBearingSmall";
        }

        public static System.Drawing.Bitmap GetViewerBearingSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerBearingSmall");
        }

        public static System.Drawing.Image GetViewerBearingSmallResourceImage()
        {
            return GetResourceImage("ViewerBearingSmall");
        }


        /// <summary>
        /// Image entry for ViewerCursorFree, separate from the cursor_free_24dp SVG.
        /// </summary>
        public static string ViewerCursorFreeResourceName()
        {
            return "ViewerCursorFree";
        }

        public static System.Drawing.Bitmap GetViewerCursorFreeResourceBitmap()
        {
            return GetResourceBitmap("ViewerCursorFree");
        }

        public static System.Drawing.Image GetViewerCursorFreeResourceImage()
        {
            return GetResourceImage("ViewerCursorFree");
        }


        /// <summary>
        /// Image entry for ViewerCursorHundredths, searched in Exts order.
        /// </summary>
        public static string ViewerCursorHundredthsResourceName()
        {
            return "ViewerCursorHundredths";
        }

        public static System.Drawing.Bitmap GetViewerCursorHundredthsResourceBitmap()
        {
            return GetResourceBitmap("ViewerCursorHundredths");
        }

        public static System.Drawing.Image GetViewerCursorHundredthsResourceImage()
        {
            return GetResourceImage("ViewerCursorHundredths");
        }


        /// <summary>
        /// Image entry for ViewerCursornearestPeak, lowercase n inside as written.
        /// </summary>
        public static string ViewerCursornearestPeakResourceName()
        {
            return "ViewerCursornearestPeak";
        }

        public static System.Drawing.Bitmap GetViewerCursornearestPeakResourceBitmap()
        {
            return GetResourceBitmap("ViewerCursornearestPeak");
        }

        public static System.Drawing.Image GetViewerCursornearestPeakResourceImage()
        {
            return GetResourceImage("ViewerCursornearestPeak");
        }


        /// <summary>
        /// Image entry for ViewerCursorNearestSample, with capital N unlike the entry above.
        /// </summary>
        public static string ViewerCursorNearestSampleResourceName()
        {
            return "ViewerCursorNearestSample";
        }

        public static System.Drawing.Bitmap GetViewerCursorNearestSampleResourceBitmap()
        {
            return GetResourceBitmap("ViewerCursorNearestSample");
        }

        public static System.Drawing.Image GetViewerCursorNearestSampleResourceImage()
        {
            return GetResourceImage("ViewerCursorNearestSample");
        }


        /// <summary>
        /// Image entry for ViewerCursorTenth; absent yields 1x1.
        /// </summary>
        public static string ViewerCursorTenthResourceName()
        {
            return "ViewerCursorTenth";
        }

        public static System.Drawing.Bitmap GetViewerCursorTenthResourceBitmap()
        {
            return GetResourceBitmap("ViewerCursorTenth");
        }

        public static System.Drawing.Image GetViewerCursorTenthResourceImage()
        {
            return GetResourceImage("ViewerCursorTenth");
        }


        /// <summary>
        /// Image entry for ViewerDropDownGear, cached after first read.
        /// </summary>
        public static string ViewerDropDownGearResourceName()
        {
            return "ViewerDropDownGear";
        }

        public static System.Drawing.Bitmap GetViewerDropDownGearResourceBitmap()
        {
            return GetResourceBitmap("ViewerDropDownGear");
        }

        public static System.Drawing.Image GetViewerDropDownGearResourceImage()
        {
            return GetResourceImage("ViewerDropDownGear");
        }


        /// <summary>
        /// Image entry for ViewerFft, separate from the Env and Raw variants.
        /// </summary>
        public static string ViewerFftResourceName()
        {
            return "ViewerFft";
        }

        public static System.Drawing.Bitmap GetViewerFftResourceBitmap()
        {
            return GetResourceBitmap("ViewerFft");
        }

        public static System.Drawing.Image GetViewerFftResourceImage()
        {
            return GetResourceImage("ViewerFft");
        }


        /// <summary>
        /// Image entry for ViewerFftEnv, own cache key.
        /// </summary>
        public static string ViewerFftEnvResourceName()
        {
            return "ViewerFftEnv";
        }

        public static System.Drawing.Bitmap GetViewerFftEnvResourceBitmap()
        {
            return GetResourceBitmap("ViewerFftEnv");
        }

        public static System.Drawing.Image GetViewerFftEnvResourceImage()
        {
            return GetResourceImage("ViewerFftEnv");
        }


        /// <summary>
        /// Image entry for ViewerFftEnvSmall, searched with each extension.
        /// </summary>
        public static string ViewerFftEnvSmallResourceName()
        {
            return "ViewerFftEnvSmall";
        }

        public static System.Drawing.Bitmap GetViewerFftEnvSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerFftEnvSmall");
        }

        public static System.Drawing.Image GetViewerFftEnvSmallResourceImage()
        {
            return GetResourceImage("ViewerFftEnvSmall");
        }


        /// <summary>
        /// Image entry for ViewerFftRaw; a new Bitmap per call.
        /// </summary>
        public static string ViewerFftRawResourceName()
        {
            return "ViewerFftRaw";
        }

        public static System.Drawing.Bitmap GetViewerFftRawResourceBitmap()
        {
            return GetResourceBitmap("ViewerFftRaw");
        }

        public static System.Drawing.Image GetViewerFftRawResourceImage()
        {
            return GetResourceImage("ViewerFftRaw");
        }


        /// <summary>
        /// Image entry for ViewerFftRawSmall, first existing extension used.
        /// </summary>
        public static string ViewerFftRawSmallResourceName()
        {
            return "ViewerFftRawSmall";
        }

        public static System.Drawing.Bitmap GetViewerFftRawSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerFftRawSmall");
        }

        public static System.Drawing.Image GetViewerFftRawSmallResourceImage()
        {
            return GetResourceImage("ViewerFftRawSmall");
        }


        /// <summary>
        /// Image entry for ViewerFullscreen; fullscreen_24dp is the SVG file.
        /// </summary>
        public static string ViewerFullscreenResourceName()
        {
            return "ViewerFullscreen";
        }

        public static System.Drawing.Bitmap GetViewerFullscreenResourceBitmap()
        {
            return GetResourceBitmap("ViewerFullscreen");
        }

        public static System.Drawing.Image GetViewerFullscreenResourceImage()
        {
            return GetResourceImage("ViewerFullscreen");
        }


        /// <summary>
        /// Image entry for ViewerGearEye, separate from its Closed variant.
        /// </summary>
        public static string ViewerGearEyeResourceName()
        {
            return "ViewerGearEye";
        }

        public static System.Drawing.Bitmap GetViewerGearEyeResourceBitmap()
        {
            return GetResourceBitmap("ViewerGearEye");
        }

        public static System.Drawing.Image GetViewerGearEyeResourceImage()
        {
            return GetResourceImage("ViewerGearEye");
        }


        /// <summary>
        /// Image entry for ViewerGearEyeClosed; missing gives a blank bitmap.
        /// </summary>
        public static string ViewerGearEyeClosedResourceName()
        {
            return "ViewerGearEyeClosed";
        }

        public static System.Drawing.Bitmap GetViewerGearEyeClosedResourceBitmap()
        {
            return GetResourceBitmap("ViewerGearEyeClosed");
        }

        public static System.Drawing.Image GetViewerGearEyeClosedResourceImage()
        {
            return GetResourceImage("ViewerGearEyeClosed");
        }


        /// <summary>
        /// Image entry for ViewerMatrix, looked up in Exts order.
        /// </summary>
        public static string ViewerMatrixResourceName()
        {
            return "ViewerMatrix";
        }

        public static System.Drawing.Bitmap GetViewerMatrixResourceBitmap()
        {
            return GetResourceBitmap("ViewerMatrix");
        }

        public static System.Drawing.Image GetViewerMatrixResourceImage()
        {
            return GetResourceImage("ViewerMatrix");
        }


        /// <summary>
        /// Image entry for ViewerOverlap; viewer_overlap_24dp is a separate SVG.
        /// </summary>
        public static string ViewerOverlapResourceName()
        {
            return "ViewerOverlap";
        }

        public static System.Drawing.Bitmap GetViewerOverlapResourceBitmap()
        {
            return GetResourceBitmap("ViewerOverlap");
        }

        public static System.Drawing.Image GetViewerOverlapResourceImage()
        {
            return GetResourceImage("ViewerOverlap");
        }


        /// <summary>
        /// Image entry for ViewerPinnedBar, the counterpart of ViewerUnPinnedBar.
        /// </summary>
        public static string ViewerPinnedBarResourceName()
        {
            return "ViewerPinnedBar";
        }

        public static System.Drawing.Bitmap GetViewerPinnedBarResourceBitmap()
        {
            return GetResourceBitmap("ViewerPinnedBar");
        }

        public static System.Drawing.Image GetViewerPinnedBarResourceImage()
        {
            return GetResourceImage("ViewerPinnedBar");
        }


        /// <summary>
        /// Image entry for ViewerSpectrogram2D, searched png first.
        /// </summary>
        public static string ViewerSpectrogram2DResourceName()
        {
            return "ViewerSpectrogram2D";
        }

        public static System.Drawing.Bitmap GetViewerSpectrogram2DResourceBitmap()
        {
            return GetResourceBitmap("ViewerSpectrogram2D");
        }

        public static System.Drawing.Image GetViewerSpectrogram2DResourceImage()
        {
            return GetResourceImage("ViewerSpectrogram2D");
        }


        /// <summary>
        /// Image entry for ViewerSpectrogram3D; absent yields 1x1.
        /// </summary>
        public static string ViewerSpectrogram3DResourceName()
        {
            return "ViewerSpectrogram3D";
        }

        public static System.Drawing.Bitmap GetViewerSpectrogram3DResourceBitmap()
        {
            return GetResourceBitmap("ViewerSpectrogram3D");
        }

        public static System.Drawing.Image GetViewerSpectrogram3DResourceImage()
        {
            return GetResourceImage("ViewerSpectrogram3D");
        }


        /// <summary>
        /// Image entry for ViewerStack, cached by full path.
        /// </summary>
        public static string ViewerStackResourceName()
        {
            return "ViewerStack";
        }

        public static System.Drawing.Bitmap GetViewerStackResourceBitmap()
        {
            return GetResourceBitmap("ViewerStack");
        }

        public static System.Drawing.Image GetViewerStackResourceImage()
        {
            return GetResourceImage("ViewerStack");
        }


        /// <summary>
        /// Image entry for ViewerTrend, separate from ViewerTrendSmall.
        /// </summary>
        public static string ViewerTrendResourceName()
        {
            return "ViewerTrend";
        }

        public static System.Drawing.Bitmap GetViewerTrendResourceBitmap()
        {
            return GetResourceBitmap("ViewerTrend");
        }

        public static System.Drawing.Image GetViewerTrendResourceImage()
        {
            return GetResourceImage("ViewerTrend");
        }


        /// <summary>
        /// Image entry for ViewerTrendSmall, searched with each extension.
        /// </summary>
        public static string ViewerTrendSmallResourceName()
        {
            return "ViewerTrendSmall";
        }

        public static System.Drawing.Bitmap GetViewerTrendSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerTrendSmall");
        }

        public static System.Drawing.Image GetViewerTrendSmallResourceImage()
        {
            return GetResourceImage("ViewerTrendSmall");
        }


        /// <summary>
        /// Image entry for ViewerTs, base of the Ts variants.
        /// </summary>
        public static string ViewerTsResourceName()
        {
            return "ViewerTs";
        }

        public static System.Drawing.Bitmap GetViewerTsResourceBitmap()
        {
            return GetResourceBitmap("ViewerTs");
        }

        public static System.Drawing.Image GetViewerTsResourceImage()
        {
            return GetResourceImage("ViewerTs");
        }


        /// <summary>
        /// Image entry for ViewerTsEnv, own cache key.
        /// </summary>
        public static string ViewerTsEnvResourceName()
        {
            return "ViewerTsEnv";
        }

        public static System.Drawing.Bitmap GetViewerTsEnvResourceBitmap()
        {
            return GetResourceBitmap("ViewerTsEnv");
        }

        public static System.Drawing.Image GetViewerTsEnvResourceImage()
        {
            return GetResourceImage("ViewerTsEnv");
        }


        /// <summary>
        /// Image entry for ViewerTsEnvSmall; missing gives a blank bitmap.
        /// </summary>
        public static string ViewerTsEnvSmallResourceName()
        {
            return "ViewerTsEnvSmall";
        }

        public static System.Drawing.Bitmap GetViewerTsEnvSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerTsEnvSmall");
        }

        public static System.Drawing.Image GetViewerTsEnvSmallResourceImage()
        {
            return GetResourceImage("ViewerTsEnvSmall");
        }


        /// <summary>
        /// Image entry for ViewerTsRaw, looked up in Exts order.
        /// </summary>
        public static string ViewerTsRawResourceName()
        {
            return "ViewerTsRaw";
        }

        public static System.Drawing.Bitmap GetViewerTsRawResourceBitmap()
        {
            return GetResourceBitmap("ViewerTsRaw");
        }

        public static System.Drawing.Image GetViewerTsRawResourceImage()
        {
            return GetResourceImage("ViewerTsRaw");
        }


        /// <summary>
        /// Image entry for ViewerTsRawSmall, first match wins.
        /// </summary>
        public static string ViewerTsRawSmallResourceName()
        {
            return "ViewerTsRawSmall";
        }

        public static System.Drawing.Bitmap GetViewerTsRawSmallResourceBitmap()
        {
            return GetResourceBitmap("ViewerTsRawSmall");
        }

        public static System.Drawing.Image GetViewerTsRawSmallResourceImage()
        {
            return GetResourceImage("ViewerTsRawSmall");
        }


        /// <summary>
        /// Image entry for ViewerUnPinnedBar, separate from ViewerPinnedBar.
        /// </summary>
        public static string ViewerUnPinnedBarResourceName()
        {
            return "ViewerUnPinnedBar";
        }

        public static System.Drawing.Bitmap GetViewerUnPinnedBarResourceBitmap()
        {
            return GetResourceBitmap("ViewerUnPinnedBar");
        }

        public static System.Drawing.Image GetViewerUnPinnedBarResourceImage()
        {
            return GetResourceImage("ViewerUnPinnedBar");
        }


        /// <summary>
        /// Image entry for ViewerWaterfall; viewer_waterfall_24dp is the SVG file.
        /// </summary>
        public static string ViewerWaterfallResourceName()
        {
            return "ViewerWaterfall";
        }

        public static System.Drawing.Bitmap GetViewerWaterfallResourceBitmap()
        {
            return GetResourceBitmap("ViewerWaterfall");
        }

        public static System.Drawing.Image GetViewerWaterfallResourceImage()
        {
            return GetResourceImage("ViewerWaterfall");
        }


        /// <summary>
        /// Image entry for ViewerWireframe, searched png, bmp, jpg, jpeg.
        /// </summary>
        public static string ViewerWireframeResourceName()
        {
            return "ViewerWireframe";
        }

        public static System.Drawing.Bitmap GetViewerWireframeResourceBitmap()
        {
            return GetResourceBitmap("ViewerWireframe");
        }

        public static System.Drawing.Image GetViewerWireframeResourceImage()
        {
            return GetResourceImage("ViewerWireframe");
        }


        /// <summary>
        /// Image entry for Warning in Images, unrelated to the WarningIcon32 icon.
        /// </summary>
        public static string WarningResourceName()
        {
            return "Warning";
        }

        public static System.Drawing.Bitmap GetWarningResourceBitmap()
        {
            return GetResourceBitmap("Warning");
        }

        public static System.Drawing.Image GetWarningResourceImage()
        {
            return GetResourceImage("Warning");
        }


        /// <summary>
        /// Image entry for Warning16x16, separate from Warning48X48.
        /// </summary>
        public static string Warning16x16ResourceName()
        {
            return "Warning16x16";
        }

        public static System.Drawing.Bitmap GetWarning16x16ResourceBitmap()
        {
            return GetResourceBitmap("Warning16x16");
        }

        public static System.Drawing.Image GetWarning16x16ResourceImage()
        {
            return GetResourceImage("Warning16x16");
        }


        /// <summary>
        /// Image entry for Warning48X48; absent yields 1x1.
        /// </summary>
        public static string Warning48X48ResourceName()
        {
            return "Warning48X48";
        }

        public static System.Drawing.Bitmap GetWarning48X48ResourceBitmap()
        {
            return GetResourceBitmap("Warning48X48");
        }

        public static System.Drawing.Image GetWarning48X48ResourceImage()
        {
            return GetResourceImage("Warning48X48");
        }


        /// <summary>
        /// Image entry for WatchDog, cached after first read.
        /// </summary>
        public static string WatchDogResourceName()
        {
            return "WatchDog";
        }

        public static System.Drawing.Bitmap GetWatchDogResourceBitmap()
        {
            return GetResourceBitmap("WatchDog");
        }

        public static System.Drawing.Image GetWatchDogResourceImage()
        {
            return GetResourceImage("WatchDog");
        }


        /// <summary>
        /// Image entry for WebBrowser24X24, searched in Exts order.
        /// </summary>
        public static string WebBrowser24X24ResourceName()
        {
            return "WebBrowser24X24";
        }

        public static System.Drawing.Bitmap GetWebBrowser24X24ResourceBitmap()
        {
            return GetResourceBitmap("WebBrowser24X24");
        }

        public static System.Drawing.Image GetWebBrowser24X24ResourceImage()
        {
            return GetResourceImage("WebBrowser24X24");
        }


        /// <summary>
        /// Image entry for WindWheel, decoded fresh each call.
        /// </summary>
        public static string WindWheelResourceName()
        {
            return "WindWheel";
        }

        public static System.Drawing.Bitmap GetWindWheelResourceBitmap()
        {
            return GetResourceBitmap("WindWheel");
        }

        public static System.Drawing.Image GetWindWheelResourceImage()
        {
            return GetResourceImage("WindWheel");
        }


        /// <summary>
        /// Image entry for WorkspaceTitleBar, first existing extension used.
        /// </summary>
        public static string WorkspaceTitleBarResourceName()
        {
            return "WorkspaceTitleBar";
        }

        public static System.Drawing.Bitmap GetWorkspaceTitleBarResourceBitmap()
        {
            return GetResourceBitmap("WorkspaceTitleBar");
        }

        public static System.Drawing.Image GetWorkspaceTitleBarResourceImage()
        {
            return GetResourceImage("WorkspaceTitleBar");
        }


        /// <summary>
        /// Image entry for World; missing gives a blank bitmap.
        /// </summary>
        public static string WorldResourceName()
        {
            return "World";
        }

        public static System.Drawing.Bitmap GetWorldResourceBitmap()
        {
            return GetResourceBitmap("World");
        }

        public static System.Drawing.Image GetWorldResourceImage()
        {
            return GetResourceImage("World");
        }


        /// <summary>
        /// Image entry for Yellow16x16, separate from YellowPoint16x16.
        /// </summary>
        public static string Yellow16x16ResourceName()
        {
            return "Yellow16x16";
        }

        public static System.Drawing.Bitmap GetYellow16x16ResourceBitmap()
        {
            return GetResourceBitmap("Yellow16x16");
        }

        public static System.Drawing.Image GetYellow16x16ResourceImage()
        {
            return GetResourceImage("Yellow16x16");
        }


        /// <summary>
        /// Image entry for YellowPoint16x16, looked up png first.
        /// </summary>
        public static string YellowPoint16x16ResourceName()
        {
            return "YellowPoint16x16";
        }

        public static System.Drawing.Bitmap GetYellowPoint16x16ResourceBitmap()
        {
            return GetResourceBitmap("YellowPoint16x16");
        }

        public static System.Drawing.Image GetYellowPoint16x16ResourceImage()
        {
            return GetResourceImage("YellowPoint16x16");
        }


        /// <summary>
        /// Image entry for ZoomIn, separate from ZoomIn16x16 and the zoom_in_24dp SVG.
        /// </summary>
        public static string ZoomInResourceName()
        {
            return "ZoomIn";
        }

        public static System.Drawing.Bitmap GetZoomInResourceBitmap()
        {
            return GetResourceBitmap("ZoomIn");
        }

        public static System.Drawing.Image GetZoomInResourceImage()
        {
            return GetResourceImage("ZoomIn");
        }


        /// <summary>
        /// Image entry for ZoomIn16x16, own cache key.
        /// </summary>
        public static string ZoomIn16x16ResourceName()
        {
            return "ZoomIn16x16";
        }

        public static System.Drawing.Bitmap GetZoomIn16x16ResourceBitmap()
        {
            return GetResourceBitmap("ZoomIn16x16");
        }

        public static System.Drawing.Image GetZoomIn16x16ResourceImage()
        {
            return GetResourceImage("ZoomIn16x16");
        }


        /// <summary>
        /// Image entry for ZoomOut; absent yields 1x1.
        /// </summary>
        public static string ZoomOutResourceName()
        {
            return "ZoomOut";
        }

        public static System.Drawing.Bitmap GetZoomOutResourceBitmap()
        {
            return GetResourceBitmap("ZoomOut");
        }

        public static System.Drawing.Image GetZoomOutResourceImage()
        {
            return GetResourceImage("ZoomOut");
        }


        /// <summary>
        /// Image entry for ZoomOut16x16, searched with each extension.
        /// </summary>
        public static string ZoomOut16x16ResourceName()
        {
            return "ZoomOut16x16";
        }

        public static System.Drawing.Bitmap GetZoomOut16x16ResourceBitmap()
        {
            return GetResourceBitmap("ZoomOut16x16");
        }

        public static System.Drawing.Image GetZoomOut16x16ResourceImage()
        {
            return GetResourceImage("ZoomOut16x16");
        }


        /// <summary>
        /// Last image entry, ZoomOutFull16x16; the entries after it are SVG only.
        /// </summary>
        public static string ZoomOutFull16x16ResourceName()
        {
            return "ZoomOutFull16x16";
        }

        public static System.Drawing.Bitmap GetZoomOutFull16x16ResourceBitmap()
        {
            return GetResourceBitmap("ZoomOutFull16x16");
        }

        public static System.Drawing.Image GetZoomOutFull16x16ResourceImage()
        {
            return GetResourceImage("ZoomOutFull16x16");
        }

        /// <summary>
        /// From here on each entry has a name and an *Svg method that calls GetSvg, reading
        /// SVG\&lt;name&gt;.svg; these entries have no Bitmap or Image method, so a bitmap comes
        /// from GetSvg(name, width, height) with this name.
        /// </summary>
        public static string ActiveSignal24dpResourceName()
        {
            return "active_signal_24dp";
        }

        /// <summary>
        /// Parses a new SvgDocument from the cached bytes on every call; an empty document if
        /// SVG\active_signal_24dp.svg is missing.
        /// </summary>
        public static Svg.SvgDocument GetActiveSignal24dpSvg()
        {
            return GetSvg("active_signal_24dp");
        }

        /// <summary>
        /// SVG entry: reads SVG\add_black_24dp.svg, unrelated to the add image entry.
        /// </summary>
        public static string AddBlack24dpResourceName()
        {
            return "add_black_24dp";
        }

        public static Svg.SvgDocument GetAddBlack24dpSvg()
        {
            return GetSvg("add_black_24dp");
        }

        /// <summary>
        /// SVG entry for advice_24dp.svg; the Advice image entry reads the Images folder.
        /// </summary>
        public static string Advice24dpResourceName()
        {
            return "advice_24dp";
        }

        public static Svg.SvgDocument GetAdvice24dpSvg()
        {
            return GetSvg("advice_24dp");
        }

        /// <summary>
        /// SVG entry for arrow_drop_down_black_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string ArrowDropDownBlack24dpResourceName()
        {
            return "arrow_drop_down_black_24dp";
        }

        public static Svg.SvgDocument GetArrowDropDownBlack24dpSvg()
        {
            return GetSvg("arrow_drop_down_black_24dp");
        }

        /// <summary>
        /// SVG entry for arrow_drop_up_black_24dp.svg, cached under its full path.
        /// </summary>
        public static string ArrowDropUpBlack24dpResourceName()
        {
            return "arrow_drop_up_black_24dp";
        }

        public static Svg.SvgDocument GetArrowDropUpBlack24dpSvg()
        {
            return GetSvg("arrow_drop_up_black_24dp");
        }

        /// <summary>
        /// SVG entry for battery_empty_24dp.svg, parsed anew each call.
        /// </summary>
        public static string BatteryEmpty24dpResourceName()
        {
            return "battery_empty_24dp";
        }

        public static Svg.SvgDocument GetBatteryEmpty24dpSvg()
        {
            return GetSvg("battery_empty_24dp");
        }

        /// <summary>
        /// SVG entry for check_box_black_24dp.svg, separate from the outline version.
        /// </summary>
        public static string CheckBoxBlack24dpResourceName()
        {
            return "check_box_black_24dp";
        }

        public static Svg.SvgDocument GetCheckBoxBlack24dpSvg()
        {
            return GetSvg("check_box_black_24dp");
        }

        /// <summary>
        /// SVG entry for check_box_outline_blank_black_24dp.svg; never null.
        /// </summary>
        public static string CheckBoxOutlineBlankBlack24dpResourceName()
        {
            return "check_box_outline_blank_black_24dp";
        }

        public static Svg.SvgDocument GetCheckBoxOutlineBlankBlack24dpSvg()
        {
            return GetSvg("check_box_outline_blank_black_24dp");
        }

        /// <summary>
        /// SVG entry for close_black_24dp.svg, only the .svg extension is tried.
        /// </summary>
        public static string CloseBlack24dpResourceName()
        {
            return "close_black_24dp";
        }

        public static Svg.SvgDocument GetCloseBlack24dpSvg()
        {
            return GetSvg("close_black_24dp");
        }

        /// <summary>
        /// SVG entry for collapse_all_24dp.svg, the counterpart of expand_all_24dp.
        /// </summary>
        public static string CollapseAll24dpResourceName()
        {
            return "collapse_all_24dp";
        }

        public static Svg.SvgDocument GetCollapseAll24dpSvg()
        {
            return GetSvg("collapse_all_24dp");
        }

        /// <summary>
        /// SVG entry for comment_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string Comment24dpResourceName()
        {
            return "comment_24dp";
        }

        public static Svg.SvgDocument GetComment24dpSvg()
        {
            return GetSvg("comment_24dp");
        }

        /// <summary>
        /// SVG entry for condition_analyzer_24dp.svg, separate from the graph and list files.
        /// </summary>
        public static string ConditionAnalyzer24dpResourceName()
        {
            return "condition_analyzer_24dp";
        }

        public static Svg.SvgDocument GetConditionAnalyzer24dpSvg()
        {
            return GetSvg("condition_analyzer_24dp");
        }

        /// <summary>
        /// SVG entry for condition_analyzer_graph_24dp.svg, own cache key.
        /// </summary>
        public static string ConditionAnalyzerGraph24dpResourceName()
        {
            return "condition_analyzer_graph_24dp";
        }

        public static Svg.SvgDocument GetConditionAnalyzerGraph24dpSvg()
        {
            return GetSvg("condition_analyzer_graph_24dp");
        }

        /// <summary>
        /// SVG entry for condition_analyzer_list_24dp.svg, parsed fresh each call.
        /// </summary>
        public static string ConditionAnalyzerList24dpResourceName()
        {
            return "condition_analyzer_list_24dp";
        }

        public static Svg.SvgDocument GetConditionAnalyzerList24dpSvg()
        {
            return GetSvg("condition_analyzer_list_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_24dp.svg, base of the cursor_ series.
        /// </summary>
        public static string Cursor24dpResourceName()
        {
            return "cursor_24dp";
        }

        public static Svg.SvgDocument GetCursor24dpSvg()
        {
            return GetSvg("cursor_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_basis_analysis_24dp.svg; empty document if absent.
        /// </summary>
        public static string CursorBasisAnalysis24dpResourceName()
        {
            return "cursor_basis_analysis_24dp";
        }

        public static Svg.SvgDocument GetCursorBasisAnalysis24dpSvg()
        {
            return GetSvg("cursor_basis_analysis_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_free_24dp.svg, separate from the ViewerCursorFree image.
        /// </summary>
        public static string CursorFree24dpResourceName()
        {
            return "cursor_free_24dp";
        }

        public static Svg.SvgDocument GetCursorFree24dpSvg()
        {
            return GetSvg("cursor_free_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_gear_mesh_24dp.svg, cached after first read.
        /// </summary>
        public static string CursorGearMesh24dpResourceName()
        {
            return "cursor_gear_mesh_24dp";
        }

        public static Svg.SvgDocument GetCursorGearMesh24dpSvg()
        {
            return GetSvg("cursor_gear_mesh_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_harmonics_24dp.svg, separate from the sidebands variant.
        /// </summary>
        public static string CursorHarmonics24dpResourceName()
        {
            return "cursor_harmonics_24dp";
        }

        public static Svg.SvgDocument GetCursorHarmonics24dpSvg()
        {
            return GetSvg("cursor_harmonics_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_harmonics_sidebands_24dp.svg; never null.
        /// </summary>
        public static string CursorHarmonicsSidebands24dpResourceName()
        {
            return "cursor_harmonics_sidebands_24dp";
        }

        public static Svg.SvgDocument GetCursorHarmonicsSidebands24dpSvg()
        {
            return GetSvg("cursor_harmonics_sidebands_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_hundredths_24dp.svg, only .svg considered.
        /// </summary>
        public static string CursorHundredths24dpResourceName()
        {
            return "cursor_hundredths_24dp";
        }

        public static Svg.SvgDocument GetCursorHundredths24dpSvg()
        {
            return GetSvg("cursor_hundredths_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_nearest_peak_24dp.svg, parsed anew per call.
        /// </summary>
        public static string CursorNearestPeak24dpResourceName()
        {
            return "cursor_nearest_peak_24dp";
        }

        public static Svg.SvgDocument GetCursorNearestPeak24dpSvg()
        {
            return GetSvg("cursor_nearest_peak_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_nearest_sample_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string CursorNearestSample24dpResourceName()
        {
            return "cursor_nearest_sample_24dp";
        }

        public static Svg.SvgDocument GetCursorNearestSample24dpSvg()
        {
            return GetSvg("cursor_nearest_sample_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_settings_24dp.svg, own cache key.
        /// </summary>
        public static string CursorSettings24dpResourceName()
        {
            return "cursor_settings_24dp";
        }

        public static Svg.SvgDocument GetCursorSettings24dpSvg()
        {
            return GetSvg("cursor_settings_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_sidebands_24dp.svg, cached by full path.
        /// </summary>
        public static string CursorSidebands24dpResourceName()
        {
            return "cursor_sidebands_24dp";
        }

        public static Svg.SvgDocument GetCursorSidebands24dpSvg()
        {
            return GetSvg("cursor_sidebands_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_speed_24dp.svg, separate from the CursorSpeed image.
        /// </summary>
        public static string CursorSpeed24dpResourceName()
        {
            return "cursor_speed_24dp";
        }

        public static Svg.SvgDocument GetCursorSpeed24dpSvg()
        {
            return GetSvg("cursor_speed_24dp");
        }

        /// <summary>
        /// SVG entry for cursor_tenth_24dp.svg; empty document if absent.
        /// </summary>
        public static string CursorTenth24dpResourceName()
        {
            return "cursor_tenth_24dp";
        }

        public static Svg.SvgDocument GetCursorTenth24dpSvg()
        {
            return GetSvg("cursor_tenth_24dp");
        }

        /// <summary>
        /// SVG entry for damage_24dp.svg, parsed fresh each call.
        /// </summary>
        public static string Damage24dpResourceName()
        {
            return "damage_24dp";
        }

        public static Svg.SvgDocument GetDamage24dpSvg()
        {
            return GetSvg("damage_24dp");
        }

        /// <summary>
        /// SVG entry for delete_black_24dp.svg; never null.
        /// </summary>
        public static string DeleteBlack24dpResourceName()
        {
            return "delete_black_24dp";
        }

        public static Svg.SvgDocument GetDeleteBlack24dpSvg()
        {
            return GetSvg("delete_black_24dp");
        }

        /// <summary>
        /// SVG entry for disk.svg, one of the few SVG names without a size suffix.
        /// </summary>
        public static string DiskResourceName()
        {
            return "disk";
        }

        public static Svg.SvgDocument GetDiskSvg()
        {
            return GetSvg("disk");
        }

        /// <summary>
        /// SVG entry for edit_black_24dp.svg, cached after first read.
        /// </summary>
        public static string EditBlack24dpResourceName()
        {
            return "edit_black_24dp";
        }

        public static Svg.SvgDocument GetEditBlack24dpSvg()
        {
            return GetSvg("edit_black_24dp");
        }

        /// <summary>
        /// SVG entry for entry_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string Entry24dpResourceName()
        {
            return "entry_24dp";
        }

        public static Svg.SvgDocument GetEntry24dpSvg()
        {
            return GetSvg("entry_24dp");
        }

        /// <summary>
        /// SVG entry for expand_all_24dp.svg, the counterpart of collapse_all_24dp.
        /// </summary>
        public static string ExpandAll24dpResourceName()
        {
            return "expand_all_24dp";
        }

        public static Svg.SvgDocument GetExpandAll24dpSvg()
        {
            return GetSvg("expand_all_24dp");
        }

        /// <summary>
        /// SVG entry for expert_evaluation_green_24dp.svg, one of four colour files.
        /// </summary>
        public static string ExpertEvaluationGreen24dpResourceName()
        {
            return "expert_evaluation_green_24dp";
        }

        public static Svg.SvgDocument GetExpertEvaluationGreen24dpSvg()
        {
            return GetSvg("expert_evaluation_green_24dp");
        }

        /// <summary>
        /// SVG entry for expert_evaluation_orange_24dp.svg, own cache key.
        /// </summary>
        public static string ExpertEvaluationOrange24dpResourceName()
        {
            return "expert_evaluation_orange_24dp";
        }

        public static Svg.SvgDocument GetExpertEvaluationOrange24dpSvg()
        {
            return GetSvg("expert_evaluation_orange_24dp");
        }

        /// <summary>
        /// SVG entry for expert_evaluation_red_24dp.svg, parsed anew each call.
        /// </summary>
        public static string ExpertEvaluationRed24dpResourceName()
        {
            return "expert_evaluation_red_24dp";
        }

        public static Svg.SvgDocument GetExpertEvaluationRed24dpSvg()
        {
            return GetSvg("expert_evaluation_red_24dp");
        }

        /// <summary>
        /// SVG entry for expert_evaluation_yellow_24dp.svg; empty document if absent.
        /// </summary>
        public static string ExpertEvaluationYellow24dpResourceName()
        {
            return "expert_evaluation_yellow_24dp";
        }

        public static Svg.SvgDocument GetExpertEvaluationYellow24dpSvg()
        {
            return GetSvg("expert_evaluation_yellow_24dp");
        }

        /// <summary>
        /// SVG entry for expert_feedback_24dp.svg, only .svg tried.
        /// </summary>
        public static string ExpertFeedback24dpResourceName()
        {
            return "expert_feedback_24dp";
        }

        public static Svg.SvgDocument GetExpertFeedback24dpSvg()
        {
            return GetSvg("expert_feedback_24dp");
        }

        /// <summary>
        /// SVG entry for filter_list_24dp.svg; never null.
        /// </summary>
        public static string FilterList24dpResourceName()
        {
            return "filter_list_24dp";
        }

        public static Svg.SvgDocument GetFilterList24dpSvg()
        {
            return GetSvg("filter_list_24dp");
        }

        /// <summary>
        /// SVG entry for frequency_bands_24dp.svg, cached by full path.
        /// </summary>
        public static string FrequencyBands24dpResourceName()
        {
            return "frequency_bands_24dp";
        }

        public static Svg.SvgDocument GetFrequencyBands24dpSvg()
        {
            return GetSvg("frequency_bands_24dp");
        }

        /// <summary>
        /// SVG entry for fullscreen_24dp.svg, separate from the ViewerFullscreen image.
        /// </summary>
        public static string Fullscreen24dpResourceName()
        {
            return "fullscreen_24dp";
        }

        public static Svg.SvgDocument GetFullscreen24dpSvg()
        {
            return GetSvg("fullscreen_24dp");
        }

        /// <summary>
        /// SVG entry for help_outline_black_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string HelpOutlineBlack24dpResourceName()
        {
            return "help_outline_black_24dp";
        }

        public static Svg.SvgDocument GetHelpOutlineBlack24dpSvg()
        {
            return GetSvg("help_outline_black_24dp");
        }

        /// <summary>
        /// SVG entry for highest_peak_24dp.svg, separate from the HighestPeaks image.
        /// </summary>
        public static string HighestPeak24dpResourceName()
        {
            return "highest_peak_24dp";
        }

        public static Svg.SvgDocument GetHighestPeak24dpSvg()
        {
            return GetSvg("highest_peak_24dp");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayABeltdrive.svg; the A, B, C and X groups below repeat the
        /// same twelve names in that order, each a separate file.
        /// </summary>
        public static string IconAssetSmallGrayABeltdriveResourceName()
        {
            return "icon_AssetSmallGrayABeltdrive";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayABeltdriveSvg()
        {
            return GetSvg("icon_AssetSmallGrayABeltdrive");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayACompressor.svg, parsed fresh each call.
        /// </summary>
        public static string IconAssetSmallGrayACompressorResourceName()
        {
            return "icon_AssetSmallGrayACompressor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayACompressorSvg()
        {
            return GetSvg("icon_AssetSmallGrayACompressor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAElectricmotor.svg, lowercase m as written.
        /// </summary>
        public static string IconAssetSmallGrayAElectricmotorResourceName()
        {
            return "icon_AssetSmallGrayAElectricmotor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAElectricmotorSvg()
        {
            return GetSvg("icon_AssetSmallGrayAElectricmotor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAFan.svg; empty document if absent.
        /// </summary>
        public static string IconAssetSmallGrayAFanResourceName()
        {
            return "icon_AssetSmallGrayAFan";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAFanSvg()
        {
            return GetSvg("icon_AssetSmallGrayAFan");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAGearbox.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayAGearboxResourceName()
        {
            return "icon_AssetSmallGrayAGearbox";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAGearboxSvg()
        {
            return GetSvg("icon_AssetSmallGrayAGearbox");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAGenerator.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayAGeneratorResourceName()
        {
            return "icon_AssetSmallGrayAGenerator";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAGeneratorSvg()
        {
            return GetSvg("icon_AssetSmallGrayAGenerator");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAMill.svg, cached after first read.
        /// </summary>
        public static string IconAssetSmallGrayAMillResourceName()
        {
            return "icon_AssetSmallGrayAMill";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAMillSvg()
        {
            return GetSvg("icon_AssetSmallGrayAMill");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAMixer.svg, only .svg considered.
        /// </summary>
        public static string IconAssetSmallGrayAMixerResourceName()
        {
            return "icon_AssetSmallGrayAMixer";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAMixerSvg()
        {
            return GetSvg("icon_AssetSmallGrayAMixer");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAPump.svg, separate from the Pump image.
        /// </summary>
        public static string IconAssetSmallGrayAPumpResourceName()
        {
            return "icon_AssetSmallGrayAPump";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAPumpSvg()
        {
            return GetSvg("icon_AssetSmallGrayAPump");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayARoller.svg; missing gives an empty document.
        /// </summary>
        public static string IconAssetSmallGrayARollerResourceName()
        {
            return "icon_AssetSmallGrayARoller";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayARollerSvg()
        {
            return GetSvg("icon_AssetSmallGrayARoller");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAShaft.svg, parsed anew per call.
        /// </summary>
        public static string IconAssetSmallGrayAShaftResourceName()
        {
            return "icon_AssetSmallGrayAShaft";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAShaftSvg()
        {
            return GetSvg("icon_AssetSmallGrayAShaft");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayAUnknown.svg, last of the A group.
        /// </summary>
        public static string IconAssetSmallGrayAUnknownResourceName()
        {
            return "icon_AssetSmallGrayAUnknown";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayAUnknownSvg()
        {
            return GetSvg("icon_AssetSmallGrayAUnknown");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBBeltdrive.svg, first of the B group.
        /// </summary>
        public static string IconAssetSmallGrayBBeltdriveResourceName()
        {
            return "icon_AssetSmallGrayBBeltdrive";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBBeltdriveSvg()
        {
            return GetSvg("icon_AssetSmallGrayBBeltdrive");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBCompressor.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayBCompressorResourceName()
        {
            return "icon_AssetSmallGrayBCompressor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBCompressorSvg()
        {
            return GetSvg("icon_AssetSmallGrayBCompressor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBElectricmotor.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayBElectricmotorResourceName()
        {
            return "icon_AssetSmallGrayBElectricmotor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBElectricmotorSvg()
        {
            return GetSvg("icon_AssetSmallGrayBElectricmotor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBFan.svg, cached by full path.
        /// </summary>
        public static string IconAssetSmallGrayBFanResourceName()
        {
            return "icon_AssetSmallGrayBFan";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBFanSvg()
        {
            return GetSvg("icon_AssetSmallGrayBFan");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBGearbox.svg; empty document if absent.
        /// </summary>
        public static string IconAssetSmallGrayBGearboxResourceName()
        {
            return "icon_AssetSmallGrayBGearbox";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBGearboxSvg()
        {
            return GetSvg("icon_AssetSmallGrayBGearbox");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBGenerator.svg, parsed fresh each call.
        /// </summary>
        public static string IconAssetSmallGrayBGeneratorResourceName()
        {
            return "icon_AssetSmallGrayBGenerator";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBGeneratorSvg()
        {
            return GetSvg("icon_AssetSmallGrayBGenerator");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBMill.svg, only .svg tried.
        /// </summary>
        public static string IconAssetSmallGrayBMillResourceName()
        {
            return "icon_AssetSmallGrayBMill";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBMillSvg()
        {
            return GetSvg("icon_AssetSmallGrayBMill");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBMixer.svg; missing gives an empty document.
        /// </summary>
        public static string IconAssetSmallGrayBMixerResourceName()
        {
            return "icon_AssetSmallGrayBMixer";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBMixerSvg()
        {
            return GetSvg("icon_AssetSmallGrayBMixer");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBPump.svg, cached after first read.
        /// </summary>
        public static string IconAssetSmallGrayBPumpResourceName()
        {
            return "icon_AssetSmallGrayBPump";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBPumpSvg()
        {
            return GetSvg("icon_AssetSmallGrayBPump");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBRoller.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayBRollerResourceName()
        {
            return "icon_AssetSmallGrayBRoller";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBRollerSvg()
        {
            return GetSvg("icon_AssetSmallGrayBRoller");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBShaft.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayBShaftResourceName()
        {
            return "icon_AssetSmallGrayBShaft";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBShaftSvg()
        {
            return GetSvg("icon_AssetSmallGrayBShaft");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayBUnknown.svg, last of the B group.
        /// </summary>
        public static string IconAssetSmallGrayBUnknownResourceName()
        {
            return "icon_AssetSmallGrayBUnknown";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayBUnknownSvg()
        {
            return GetSvg("icon_AssetSmallGrayBUnknown");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCBeltdrive.svg, first of the C group.
        /// </summary>
        public static string IconAssetSmallGrayCBeltdriveResourceName()
        {
            return "icon_AssetSmallGrayCBeltdrive";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCBeltdriveSvg()
        {
            return GetSvg("icon_AssetSmallGrayCBeltdrive");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCCompressor.svg, parsed anew each call.
        /// </summary>
        public static string IconAssetSmallGrayCCompressorResourceName()
        {
            return "icon_AssetSmallGrayCCompressor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCCompressorSvg()
        {
            return GetSvg("icon_AssetSmallGrayCCompressor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCElectricmotor.svg; empty document if absent.
        /// </summary>
        public static string IconAssetSmallGrayCElectricmotorResourceName()
        {
            return "icon_AssetSmallGrayCElectricmotor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCElectricmotorSvg()
        {
            return GetSvg("icon_AssetSmallGrayCElectricmotor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCFan.svg, cached by full path.
        /// </summary>
        public static string IconAssetSmallGrayCFanResourceName()
        {
            return "icon_AssetSmallGrayCFan";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCFanSvg()
        {
            return GetSvg("icon_AssetSmallGrayCFan");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCGearbox.svg, only .svg considered.
        /// </summary>
        public static string IconAssetSmallGrayCGearboxResourceName()
        {
            return "icon_AssetSmallGrayCGearbox";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCGearboxSvg()
        {
            return GetSvg("icon_AssetSmallGrayCGearbox");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCGenerator.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayCGeneratorResourceName()
        {
            return "icon_AssetSmallGrayCGenerator";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCGeneratorSvg()
        {
            return GetSvg("icon_AssetSmallGrayCGenerator");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCMill.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayCMillResourceName()
        {
            return "icon_AssetSmallGrayCMill";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCMillSvg()
        {
            return GetSvg("icon_AssetSmallGrayCMill");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCMixer.svg; missing gives an empty document.
        /// </summary>
        public static string IconAssetSmallGrayCMixerResourceName()
        {
            return "icon_AssetSmallGrayCMixer";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCMixerSvg()
        {
            return GetSvg("icon_AssetSmallGrayCMixer");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCPump.svg, parsed fresh each call.
        /// </summary>
        public static string IconAssetSmallGrayCPumpResourceName()
        {
            return "icon_AssetSmallGrayCPump";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCPumpSvg()
        {
            return GetSvg("icon_AssetSmallGrayCPump");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCRoller.svg, cached after first read.
        /// </summary>
        public static string IconAssetSmallGrayCRollerResourceName()
        {
            return "icon_AssetSmallGrayCRoller";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCRollerSvg()
        {
            return GetSvg("icon_AssetSmallGrayCRoller");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCShaft.svg; empty document if absent.
        /// </summary>
        public static string IconAssetSmallGrayCShaftResourceName()
        {
            return "icon_AssetSmallGrayCShaft";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCShaftSvg()
        {
            return GetSvg("icon_AssetSmallGrayCShaft");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayCUnknown.svg, last of the C group.
        /// </summary>
        public static string IconAssetSmallGrayCUnknownResourceName()
        {
            return "icon_AssetSmallGrayCUnknown";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayCUnknownSvg()
        {
            return GetSvg("icon_AssetSmallGrayCUnknown");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXBeltdrive.svg, first of the X group.
        /// </summary>
        public static string IconAssetSmallGrayXBeltdriveResourceName()
        {
            return "icon_AssetSmallGrayXBeltdrive";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXBeltdriveSvg()
        {
            return GetSvg("icon_AssetSmallGrayXBeltdrive");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXCompressor.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayXCompressorResourceName()
        {
            return "icon_AssetSmallGrayXCompressor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXCompressorSvg()
        {
            return GetSvg("icon_AssetSmallGrayXCompressor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXElectricmotor.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayXElectricmotorResourceName()
        {
            return "icon_AssetSmallGrayXElectricmotor";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXElectricmotorSvg()
        {
            return GetSvg("icon_AssetSmallGrayXElectricmotor");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXFan.svg, only .svg tried.
        /// </summary>
        public static string IconAssetSmallGrayXFanResourceName()
        {
            return "icon_AssetSmallGrayXFan";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXFanSvg()
        {
            return GetSvg("icon_AssetSmallGrayXFan");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXGearbox.svg; missing gives an empty document.
        /// </summary>
        public static string IconAssetSmallGrayXGearboxResourceName()
        {
            return "icon_AssetSmallGrayXGearbox";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXGearboxSvg()
        {
            return GetSvg("icon_AssetSmallGrayXGearbox");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXGenerator.svg, parsed anew per call.
        /// </summary>
        public static string IconAssetSmallGrayXGeneratorResourceName()
        {
            return "icon_AssetSmallGrayXGenerator";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXGeneratorSvg()
        {
            return GetSvg("icon_AssetSmallGrayXGenerator");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXMill.svg, cached by full path.
        /// </summary>
        public static string IconAssetSmallGrayXMillResourceName()
        {
            return "icon_AssetSmallGrayXMill";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXMillSvg()
        {
            return GetSvg("icon_AssetSmallGrayXMill");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXMixer.svg; empty document if absent.
        /// </summary>
        public static string IconAssetSmallGrayXMixerResourceName()
        {
            return "icon_AssetSmallGrayXMixer";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXMixerSvg()
        {
            return GetSvg("icon_AssetSmallGrayXMixer");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXPump.svg, own cache key.
        /// </summary>
        public static string IconAssetSmallGrayXPumpResourceName()
        {
            return "icon_AssetSmallGrayXPump";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXPumpSvg()
        {
            return GetSvg("icon_AssetSmallGrayXPump");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXRoller.svg; never null.
        /// </summary>
        public static string IconAssetSmallGrayXRollerResourceName()
        {
            return "icon_AssetSmallGrayXRoller";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXRollerSvg()
        {
            return GetSvg("icon_AssetSmallGrayXRoller");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXShaft.svg, parsed fresh each call.
        /// </summary>
        public static string IconAssetSmallGrayXShaftResourceName()
        {
            return "icon_AssetSmallGrayXShaft";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXShaftSvg()
        {
            return GetSvg("icon_AssetSmallGrayXShaft");
        }

        /// <summary>
        /// SVG entry icon_AssetSmallGrayXUnknown.svg, last of the asset groups.
        /// </summary>
        public static string IconAssetSmallGrayXUnknownResourceName()
        {
            return "icon_AssetSmallGrayXUnknown";
        }

        public static Svg.SvgDocument GetIconAssetSmallGrayXUnknownSvg()
        {
            return GetSvg("icon_AssetSmallGrayXUnknown");
        }

        /// <summary>
        /// SVG entry icon_UnitGrayASaw.svg, with a lowercase "icon_" prefix while the three Saw
        /// entries after it use "Icon_"; the cache key keeps whichever casing is written.
        /// </summary>
        public static string IconUnitGrayASawResourceName()
        {
            return "icon_UnitGrayASaw";
        }

        public static Svg.SvgDocument GetIconUnitGrayASawSvg()
        {
            return GetSvg("icon_UnitGrayASaw");
        }

        public static string IconUnitGrayBSawResourceName()
        {
            return "Icon_UnitGrayBSaw";
        }

        public static Svg.SvgDocument GetIconUnitGrayBSawSvg()
        {
            return GetSvg("Icon_UnitGrayBSaw");
        }

        /// <summary>
        /// SVG entry Icon_UnitGrayCSaw.svg; missing gives an empty document.
        /// </summary>
        public static string IconUnitGrayCSawResourceName()
        {
            return "Icon_UnitGrayCSaw";
        }

        public static Svg.SvgDocument GetIconUnitGrayCSawSvg()
        {
            return GetSvg("Icon_UnitGrayCSaw");
        }

        /// <summary>
        /// SVG entry Icon_UnitGrayXSaw.svg, own cache key.
        /// </summary>
        public static string IconUnitGrayXSawResourceName()
        {
            return "Icon_UnitGrayXSaw";
        }

        public static Svg.SvgDocument GetIconUnitGrayXSawSvg()
        {
            return GetSvg("Icon_UnitGrayXSaw");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayABeltdrive.svg; the A, B, C and X groups below each hold the
        /// same eight names.
        /// </summary>
        public static string IconUnitSmallGrayABeltdriveResourceName()
        {
            return "Icon_UnitSmallGrayABeltdrive";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayABeltdriveSvg()
        {
            return GetSvg("Icon_UnitSmallGrayABeltdrive");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayACompressor.svg, parsed anew each call.
        /// </summary>
        public static string IconUnitSmallGrayACompressorResourceName()
        {
            return "Icon_UnitSmallGrayACompressor";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayACompressorSvg()
        {
            return GetSvg("Icon_UnitSmallGrayACompressor");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayAFan.svg; never null.
        /// </summary>
        public static string IconUnitSmallGrayAFanResourceName()
        {
            return "Icon_UnitSmallGrayAFan";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayAFanSvg()
        {
            return GetSvg("Icon_UnitSmallGrayAFan");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayAMixer.svg, cached after first read.
        /// </summary>
        public static string IconUnitSmallGrayAMixerResourceName()
        {
            return "Icon_UnitSmallGrayAMixer";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayAMixerSvg()
        {
            return GetSvg("Icon_UnitSmallGrayAMixer");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayAPump.svg, only .svg considered.
        /// </summary>
        public static string IconUnitSmallGrayAPumpResourceName()
        {
            return "Icon_UnitSmallGrayAPump";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayAPumpSvg()
        {
            return GetSvg("Icon_UnitSmallGrayAPump");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayAScrew.svg; empty document if absent.
        /// </summary>
        public static string IconUnitSmallGrayAScrewResourceName()
        {
            return "Icon_UnitSmallGrayAScrew";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayAScrewSvg()
        {
            return GetSvg("Icon_UnitSmallGrayAScrew");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayATurbine.svg, own cache key.
        /// </summary>
        public static string IconUnitSmallGrayATurbineResourceName()
        {
            return "Icon_UnitSmallGrayATurbine";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayATurbineSvg()
        {
            return GetSvg("Icon_UnitSmallGrayATurbine");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayAUnknown.svg, last of the A group.
        /// </summary>
        public static string IconUnitSmallGrayAUnknownResourceName()
        {
            return "Icon_UnitSmallGrayAUnknown";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayAUnknownSvg()
        {
            return GetSvg("Icon_UnitSmallGrayAUnknown");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBBeltdrive.svg, first of the B group.
        /// </summary>
        public static string IconUnitSmallGrayBBeltdriveResourceName()
        {
            return "Icon_UnitSmallGrayBBeltdrive";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBBeltdriveSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBBeltdrive");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBCompressor.svg; missing gives an empty document.
        /// </summary>
        public static string IconUnitSmallGrayBCompressorResourceName()
        {
            return "Icon_UnitSmallGrayBCompressor";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBCompressorSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBCompressor");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBFan.svg, parsed fresh each call.
        /// </summary>
        public static string IconUnitSmallGrayBFanResourceName()
        {
            return "Icon_UnitSmallGrayBFan";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBFanSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBFan");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBMixer.svg, cached by full path.
        /// </summary>
        public static string IconUnitSmallGrayBMixerResourceName()
        {
            return "Icon_UnitSmallGrayBMixer";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBMixerSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBMixer");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBPump.svg; never null.
        /// </summary>
        public static string IconUnitSmallGrayBPumpResourceName()
        {
            return "Icon_UnitSmallGrayBPump";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBPumpSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBPump");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBScrew.svg, own cache key.
        /// </summary>
        public static string IconUnitSmallGrayBScrewResourceName()
        {
            return "Icon_UnitSmallGrayBScrew";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBScrewSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBScrew");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBTurbine.svg, only .svg tried.
        /// </summary>
        public static string IconUnitSmallGrayBTurbineResourceName()
        {
            return "Icon_UnitSmallGrayBTurbine";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBTurbineSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBTurbine");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayBUnknown.svg, last of the B group.
        /// </summary>
        public static string IconUnitSmallGrayBUnknownResourceName()
        {
            return "Icon_UnitSmallGrayBUnknown";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayBUnknownSvg()
        {
            return GetSvg("Icon_UnitSmallGrayBUnknown");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCBeltdrive.svg, first of the C group.
        /// </summary>
        public static string IconUnitSmallGrayCBeltdriveResourceName()
        {
            return "Icon_UnitSmallGrayCBeltdrive";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCBeltdriveSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCBeltdrive");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCCompressor.svg; empty document if absent.
        /// </summary>
        public static string IconUnitSmallGrayCCompressorResourceName()
        {
            return "Icon_UnitSmallGrayCCompressor";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCCompressorSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCCompressor");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCFan.svg, parsed anew per call.
        /// </summary>
        public static string IconUnitSmallGrayCFanResourceName()
        {
            return "Icon_UnitSmallGrayCFan";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCFanSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCFan");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCMixer.svg, cached after first read.
        /// </summary>
        public static string IconUnitSmallGrayCMixerResourceName()
        {
            return "Icon_UnitSmallGrayCMixer";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCMixerSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCMixer");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCPump.svg; missing gives an empty document.
        /// </summary>
        public static string IconUnitSmallGrayCPumpResourceName()
        {
            return "Icon_UnitSmallGrayCPump";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCPumpSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCPump");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCScrew.svg, own cache key.
        /// </summary>
        public static string IconUnitSmallGrayCScrewResourceName()
        {
            return "Icon_UnitSmallGrayCScrew";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCScrewSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCScrew");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCTurbine.svg; never null.
        /// </summary>
        public static string IconUnitSmallGrayCTurbineResourceName()
        {
            return "Icon_UnitSmallGrayCTurbine";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCTurbineSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCTurbine");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayCUnknown.svg, last of the C group.
        /// </summary>
        public static string IconUnitSmallGrayCUnknownResourceName()
        {
            return "Icon_UnitSmallGrayCUnknown";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayCUnknownSvg()
        {
            return GetSvg("Icon_UnitSmallGrayCUnknown");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXBeltdrive.svg, first of the X group.
        /// </summary>
        public static string IconUnitSmallGrayXBeltdriveResourceName()
        {
            return "Icon_UnitSmallGrayXBeltdrive";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXBeltdriveSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXBeltdrive");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXCompressor.svg, parsed fresh each call.
        /// </summary>
        public static string IconUnitSmallGrayXCompressorResourceName()
        {
            return "Icon_UnitSmallGrayXCompressor";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXCompressorSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXCompressor");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXFan.svg, cached by full path.
        /// </summary>
        public static string IconUnitSmallGrayXFanResourceName()
        {
            return "Icon_UnitSmallGrayXFan";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXFanSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXFan");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXMixer.svg; empty document if absent.
        /// </summary>
        public static string IconUnitSmallGrayXMixerResourceName()
        {
            return "Icon_UnitSmallGrayXMixer";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXMixerSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXMixer");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXPump.svg, only .svg considered.
        /// </summary>
        public static string IconUnitSmallGrayXPumpResourceName()
        {
            return "Icon_UnitSmallGrayXPump";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXPumpSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXPump");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXScrew.svg, own cache key.
        /// </summary>
        public static string IconUnitSmallGrayXScrewResourceName()
        {
            return "Icon_UnitSmallGrayXScrew";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXScrewSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXScrew");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXTurbine.svg; missing gives an empty document.
        /// </summary>
        public static string IconUnitSmallGrayXTurbineResourceName()
        {
            return "Icon_UnitSmallGrayXTurbine";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXTurbineSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXTurbine");
        }

        /// <summary>
        /// SVG entry Icon_UnitSmallGrayXUnknown.svg, last of the unit groups.
        /// </summary>
        public static string IconUnitSmallGrayXUnknownResourceName()
        {
            return "Icon_UnitSmallGrayXUnknown";
        }

        public static Svg.SvgDocument GetIconUnitSmallGrayXUnknownSvg()
        {
            return GetSvg("Icon_UnitSmallGrayXUnknown");
        }

        /// <summary>
        /// SVG entry info_24dp.svg, separate from info_black_24dp.
        /// </summary>
        public static string Info24dpResourceName()
        {
            return "info_24dp";
        }

        public static Svg.SvgDocument GetInfo24dpSvg()
        {
            return GetSvg("info_24dp");
        }

        /// <summary>
        /// SVG entry info_black_24dp.svg; never null.
        /// </summary>
        public static string InfoBlack24dpResourceName()
        {
            return "info_black_24dp";
        }

        public static Svg.SvgDocument GetInfoBlack24dpSvg()
        {
            return GetSvg("info_black_24dp");
        }

        /// <summary>
        /// SVG entry learning_phase_1_24dp.svg, separate from phase 2.
        /// </summary>
        public static string LearningPhase124dpResourceName()
        {
            return "learning_phase_1_24dp";
        }

        public static Svg.SvgDocument GetLearningPhase124dpSvg()
        {
            return GetSvg("learning_phase_1_24dp");
        }

        /// <summary>
        /// SVG entry learning_phase_2_24dp.svg, parsed anew each call.
        /// </summary>
        public static string LearningPhase224dpResourceName()
        {
            return "learning_phase_2_24dp";
        }

        public static Svg.SvgDocument GetLearningPhase224dpSvg()
        {
            return GetSvg("learning_phase_2_24dp");
        }

        /// <summary>
        /// SVG entry library_add_check_black_24dp.svg, separate from the outline version.
        /// </summary>
        public static string LibraryAddCheckBlack24dpResourceName()
        {
            return "library_add_check_black_24dp";
        }

        public static Svg.SvgDocument GetLibraryAddCheckBlack24dpSvg()
        {
            return GetSvg("library_add_check_black_24dp");
        }

        /// <summary>
        /// SVG entry library_add_check_outline_black_24dp.svg; empty document if absent.
        /// </summary>
        public static string LibraryAddCheckOutlineBlack24dpResourceName()
        {
            return "library_add_check_outline_black_24dp";
        }

        public static Svg.SvgDocument GetLibraryAddCheckOutlineBlack24dpSvg()
        {
            return GetSvg("library_add_check_outline_black_24dp");
        }

        /// <summary>
        /// SVG entry machine_on_24dp.svg, cached after first read.
        /// </summary>
        public static string MachineOn24dpResourceName()
        {
            return "machine_on_24dp";
        }

        public static Svg.SvgDocument GetMachineOn24dpSvg()
        {
            return GetSvg("machine_on_24dp");
        }

        /// <summary>
        /// SVG entry main_alarm_24dp.svg, unrelated to the MainAlarm image.
        /// </summary>
        public static string MainAlarm24dpResourceName()
        {
            return "main_alarm_24dp";
        }

        public static Svg.SvgDocument GetMainAlarm24dpSvg()
        {
            return GetSvg("main_alarm_24dp");
        }

        /// <summary>
        /// SVG entry MaximizeWindow.svg, distinct from window_maximize_24dp below.
        /// </summary>
        public static string MaximizeWindowResourceName()
        {
            return "MaximizeWindow";
        }

        public static Svg.SvgDocument GetMaximizeWindowSvg()
        {
            return GetSvg("MaximizeWindow");
        }

        /// <summary>
        /// SVG entry MinimizeWindow.svg, distinct from window_minimize_24dp below.
        /// </summary>
        public static string MinimizeWindowResourceName()
        {
            return "MinimizeWindow";
        }

        public static Svg.SvgDocument GetMinimizeWindowSvg()
        {
            return GetSvg("MinimizeWindow");
        }

        /// <summary>
        /// SVG entry more_horiz_black_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string MoreHorizBlack24dpResourceName()
        {
            return "more_horiz_black_24dp";
        }

        public static Svg.SvgDocument GetMoreHorizBlack24dpSvg()
        {
            return GetSvg("more_horiz_black_24dp");
        }

        /// <summary>
        /// SVG entry new_releases_black_24dp.svg, own cache key.
        /// </summary>
        public static string NewReleasesBlack24dpResourceName()
        {
            return "new_releases_black_24dp";
        }

        public static Svg.SvgDocument GetNewReleasesBlack24dpSvg()
        {
            return GetSvg("new_releases_black_24dp");
        }

        /// <summary>
        /// SVG entry NormalizeWindow.svg, distinct from window_normal_24dp below.
        /// </summary>
        public static string NormalizeWindowResourceName()
        {
            return "NormalizeWindow";
        }

        public static Svg.SvgDocument GetNormalizeWindowSvg()
        {
            return GetSvg("NormalizeWindow");
        }

        /// <summary>
        /// SVG entry note_24dp.svg; never null.
        /// </summary>
        public static string Note24dpResourceName()
        {
            return "note_24dp";
        }

        public static Svg.SvgDocument GetNote24dpSvg()
        {
            return GetSvg("note_24dp");
        }

        /// <summary>
        /// SVG entry no_alarm_24dp.svg, unrelated to the NoAlarm image.
        /// </summary>
        public static string NoAlarm24dpResourceName()
        {
            return "no_alarm_24dp";
        }

        public static Svg.SvgDocument GetNoAlarm24dpSvg()
        {
            return GetSvg("no_alarm_24dp");
        }

        /// <summary>
        /// SVG entry no_data_24dp.svg, parsed fresh each call.
        /// </summary>
        public static string NoData24dpResourceName()
        {
            return "no_data_24dp";
        }

        public static Svg.SvgDocument GetNoData24dpSvg()
        {
            return GetSvg("no_data_24dp");
        }

        /// <summary>
        /// SVG entry orange_alarm_24dp.svg, cached by full path.
        /// </summary>
        public static string OrangeAlarm24dpResourceName()
        {
            return "orange_alarm_24dp";
        }

        public static Svg.SvgDocument GetOrangeAlarm24dpSvg()
        {
            return GetSvg("orange_alarm_24dp");
        }

        /// <summary>
        /// SVG entry pre_alarm_24dp.svg; empty document if absent.
        /// </summary>
        public static string PreAlarm24dpResourceName()
        {
            return "pre_alarm_24dp";
        }

        public static Svg.SvgDocument GetPreAlarm24dpSvg()
        {
            return GetSvg("pre_alarm_24dp");
        }

        /// <summary>
        /// SVG entry probable_cause_24dp.svg, only .svg tried.
        /// </summary>
        public static string ProbableCause24dpResourceName()
        {
            return "probable_cause_24dp";
        }

        public static Svg.SvgDocument GetProbableCause24dpSvg()
        {
            return GetSvg("probable_cause_24dp");
        }

        /// <summary>
        /// SVG entry raw_data_error_24dp.svg, own cache key.
        /// </summary>
        public static string RawDataError24dpResourceName()
        {
            return "raw_data_error_24dp";
        }

        public static Svg.SvgDocument GetRawDataError24dpSvg()
        {
            return GetSvg("raw_data_error_24dp");
        }

        /// <summary>
        /// SVG entry refresh_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string Refresh24dpResourceName()
        {
            return "refresh_24dp";
        }

        public static Svg.SvgDocument GetRefresh24dpSvg()
        {
            return GetSvg("refresh_24dp");
        }

        /// <summary>
        /// SVG entry remove_24dp.svg, separate from remove_black_24dp.
        /// </summary>
        public static string Remove24dpResourceName()
        {
            return "remove_24dp";
        }

        public static Svg.SvgDocument GetRemove24dpSvg()
        {
            return GetSvg("remove_24dp");
        }

        /// <summary>
        /// SVG entry remove_black_24dp.svg; never null.
        /// </summary>
        public static string RemoveBlack24dpResourceName()
        {
            return "remove_black_24dp";
        }

        public static Svg.SvgDocument GetRemoveBlack24dpSvg()
        {
            return GetSvg("remove_black_24dp");
        }

        /// <summary>
        /// SVG entry retract_24dp.svg, unrelated to the Retract image.
        /// </summary>
        public static string Retract24dpResourceName()
        {
            return "retract_24dp";
        }

        public static Svg.SvgDocument GetRetract24dpSvg()
        {
            return GetSvg("retract_24dp");
        }

        /// <summary>
        /// SVG entry scatter_chart_24dp.svg, parsed anew per call.
        /// </summary>
        public static string ScatterChart24dpResourceName()
        {
            return "scatter_chart_24dp";
        }

        public static Svg.SvgDocument GetScatterChart24dpSvg()
        {
            return GetSvg("scatter_chart_24dp");
        }

        /// <summary>
        /// SVG entry for this literal, without a size suffix; missing gives an empty document.
        /// </summary>
        public static string GarritixLogoResourceName()
        {
            return "garritix_logo";
        }

        public static Svg.SvgDocument GetGarritixLogoSvg()
        {
            return GetSvg("garritix_logo");
        }

        /// <summary>
        /// SVG entry screenshot_24dp.svg, cached after first read.
        /// </summary>
        public static string Screenshot24dpResourceName()
        {
            return "screenshot_24dp";
        }

        public static Svg.SvgDocument GetScreenshot24dpSvg()
        {
            return GetSvg("screenshot_24dp");
        }

        /// <summary>
        /// SVG entry search_24dp.svg, separate from the search image entries.
        /// </summary>
        public static string Search24dpResourceName()
        {
            return "search_24dp";
        }

        public static Svg.SvgDocument GetSearch24dpSvg()
        {
            return GetSvg("search_24dp");
        }

        /// <summary>
        /// SVG entry settings_black_24dp.svg; empty document if absent.
        /// </summary>
        public static string SettingsBlack24dpResourceName()
        {
            return "settings_black_24dp";
        }

        public static Svg.SvgDocument GetSettingsBlack24dpSvg()
        {
            return GetSvg("settings_black_24dp");
        }

        /// <summary>
        /// SVG entry settings_change_spectrogram_24dp.svg, own cache key.
        /// </summary>
        public static string SettingsChangeSpectrogram24dpResourceName()
        {
            return "settings_change_spectrogram_24dp";
        }

        public static Svg.SvgDocument GetSettingsChangeSpectrogram24dpSvg()
        {
            return GetSvg("settings_change_spectrogram_24dp");
        }

        /// <summary>
        /// SVG entry settings_edit_camera_24dp.svg, only .svg considered.
        /// </summary>
        public static string SettingsEditCamera24dpResourceName()
        {
            return "settings_edit_camera_24dp";
        }

        public static Svg.SvgDocument GetSettingsEditCamera24dpSvg()
        {
            return GetSvg("settings_edit_camera_24dp");
        }

        /// <summary>
        /// SVG entry settings_edit_maxminaxes_24dp.svg; never null.
        /// </summary>
        public static string SettingsEditMaxminaxes24dpResourceName()
        {
            return "settings_edit_maxminaxes_24dp";
        }

        public static Svg.SvgDocument GetSettingsEditMaxminaxes24dpSvg()
        {
            return GetSvg("settings_edit_maxminaxes_24dp");
        }

        /// <summary>
        /// SVG entry settings_edit_xyzaxes_24dp.svg, parsed fresh each call.
        /// </summary>
        public static string SettingsEditXyzaxes24dpResourceName()
        {
            return "settings_edit_xyzaxes_24dp";
        }

        public static Svg.SvgDocument GetSettingsEditXyzaxes24dpSvg()
        {
            return GetSvg("settings_edit_xyzaxes_24dp");
        }

        /// <summary>
        /// SVG entry spectrumviewer_calculate_order_24dp.svg, cached by full path.
        /// </summary>
        public static string SpectrumviewerCalculateOrder24dpResourceName()
        {
            return "spectrumviewer_calculate_order_24dp";
        }

        public static Svg.SvgDocument GetSpectrumviewerCalculateOrder24dpSvg()
        {
            return GetSvg("spectrumviewer_calculate_order_24dp");
        }

        /// <summary>
        /// SVG entry spectrumviewer_differentiatesignals_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string SpectrumviewerDifferentiatesignals24dpResourceName()
        {
            return "spectrumviewer_differentiatesignals_24dp";
        }

        public static Svg.SvgDocument GetSpectrumviewerDifferentiatesignals24dpSvg()
        {
            return GetSvg("spectrumviewer_differentiatesignals_24dp");
        }

        /// <summary>
        /// SVG entry spectrumviewer_integratesignals_24dp.svg, own cache key.
        /// </summary>
        public static string SpectrumviewerIntegratesignals24dpResourceName()
        {
            return "spectrumviewer_integratesignals_24dp";
        }

        public static Svg.SvgDocument GetSpectrumviewerIntegratesignals24dpSvg()
        {
            return GetSvg("spectrumviewer_integratesignals_24dp");
        }

        /// <summary>
        /// SVG entry speed_24dp.svg; empty document if absent.
        /// </summary>
        public static string Speed24dpResourceName()
        {
            return "speed_24dp";
        }

        public static Svg.SvgDocument GetSpeed24dpSvg()
        {
            return GetSvg("speed_24dp");
        }

        /// <summary>
        /// SVG entry timesignalviewer_Demod_24dp.svg, capital D as written in the literal.
        /// </summary>
        public static string TimesignalviewerDemod24dpResourceName()
        {
            return "timesignalviewer_Demod_24dp";
        }

        public static Svg.SvgDocument GetTimesignalviewerDemod24dpSvg()
        {
            return GetSvg("timesignalviewer_Demod_24dp");
        }

        /// <summary>
        /// SVG entry timesignalviewer_FFT_24dp.svg, uppercase FFT kept in the file name.
        /// </summary>
        public static string TimesignalviewerFFT24dpResourceName()
        {
            return "timesignalviewer_FFT_24dp";
        }

        public static Svg.SvgDocument GetTimesignalviewerFFT24dpSvg()
        {
            return GetSvg("timesignalviewer_FFT_24dp");
        }

        /// <summary>
        /// SVG entry toolbar_pin_24dp.svg; never null.
        /// </summary>
        public static string ToolbarPin24dpResourceName()
        {
            return "toolbar_pin_24dp";
        }

        public static Svg.SvgDocument GetToolbarPin24dpSvg()
        {
            return GetSvg("toolbar_pin_24dp");
        }

        /// <summary>
        /// SVG entry trendviewer_alarmlimits_24dp.svg, parsed anew each call.
        /// </summary>
        public static string TrendviewerAlarmlimits24dpResourceName()
        {
            return "trendviewer_alarmlimits_24dp";
        }

        public static Svg.SvgDocument GetTrendviewerAlarmlimits24dpSvg()
        {
            return GetSvg("trendviewer_alarmlimits_24dp");
        }

        /// <summary>
        /// SVG entry trendviewer_timesignalmarkers_24dp.svg, cached after first read.
        /// </summary>
        public static string TrendviewerTimesignalmarkers24dpResourceName()
        {
            return "trendviewer_timesignalmarkers_24dp";
        }

        public static Svg.SvgDocument GetTrendviewerTimesignalmarkers24dpSvg()
        {
            return GetSvg("trendviewer_timesignalmarkers_24dp");
        }

        /// <summary>
        /// SVG entry trend_average_24dp.svg, only .svg tried.
        /// </summary>
        public static string TrendAverage24dpResourceName()
        {
            return "trend_average_24dp";
        }

        public static Svg.SvgDocument GetTrendAverage24dpSvg()
        {
            return GetSvg("trend_average_24dp");
        }

        /// <summary>
        /// SVG entry undefined_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string Undefined24dpResourceName()
        {
            return "undefined_24dp";
        }

        public static Svg.SvgDocument GetUndefined24dpSvg()
        {
            return GetSvg("undefined_24dp");
        }

        /// <summary>
        /// SVG entry undo_24dp.svg, separate from the Undo image.
        /// </summary>
        public static string Undo24dpResourceName()
        {
            return "undo_24dp";
        }

        public static Svg.SvgDocument GetUndo24dpSvg()
        {
            return GetSvg("undo_24dp");
        }

        /// <summary>
        /// SVG entry viewer_2D_spectrogram_24dp.svg, uppercase D kept.
        /// </summary>
        public static string Viewer2DSpectrogram24dpResourceName()
        {
            return "viewer_2D_spectrogram_24dp";
        }

        public static Svg.SvgDocument GetViewer2DSpectrogram24dpSvg()
        {
            return GetSvg("viewer_2D_spectrogram_24dp");
        }

        /// <summary>
        /// SVG entry viewer_3D_spectrogram_24dp.svg, own cache key.
        /// </summary>
        public static string Viewer3DSpectrogram24dpResourceName()
        {
            return "viewer_3D_spectrogram_24dp";
        }

        public static Svg.SvgDocument GetViewer3DSpectrogram24dpSvg()
        {
            return GetSvg("viewer_3D_spectrogram_24dp");
        }

        /// <summary>
        /// SVG entry viewer_4_matrix_24dp.svg, separate from viewer_n_matrix.
        /// </summary>
        public static string Viewer4Matrix24dpResourceName()
        {
            return "viewer_4_matrix_24dp";
        }

        public static Svg.SvgDocument GetViewer4Matrix24dpSvg()
        {
            return GetSvg("viewer_4_matrix_24dp");
        }

        /// <summary>
        /// SVG entry viewer_distribution_24dp.svg; empty document if absent.
        /// </summary>
        public static string ViewerDistribution24dpResourceName()
        {
            return "viewer_distribution_24dp";
        }

        public static Svg.SvgDocument GetViewerDistribution24dpSvg()
        {
            return GetSvg("viewer_distribution_24dp");
        }

        /// <summary>
        /// SVG entry viewer_multiple_y_axes_overlap_24dp.svg, parsed fresh each call.
        /// </summary>
        public static string ViewerMultipleYAxesOverlap24dpResourceName()
        {
            return "viewer_multiple_y_axes_overlap_24dp";
        }

        public static Svg.SvgDocument GetViewerMultipleYAxesOverlap24dpSvg()
        {
            return GetSvg("viewer_multiple_y_axes_overlap_24dp");
        }

        /// <summary>
        /// SVG entry viewer_n_matrix_24dp.svg; never null.
        /// </summary>
        public static string ViewerNMatrix24dpResourceName()
        {
            return "viewer_n_matrix_24dp";
        }

        public static Svg.SvgDocument GetViewerNMatrix24dpSvg()
        {
            return GetSvg("viewer_n_matrix_24dp");
        }

        /// <summary>
        /// SVG entry viewer_orbit_24dp.svg, cached by full path.
        /// </summary>
        public static string ViewerOrbit24dpResourceName()
        {
            return "viewer_orbit_24dp";
        }

        public static Svg.SvgDocument GetViewerOrbit24dpSvg()
        {
            return GetSvg("viewer_orbit_24dp");
        }

        /// <summary>
        /// SVG entry viewer_overlap_24dp.svg, separate from the ViewerOverlap image.
        /// </summary>
        public static string ViewerOverlap24dpResourceName()
        {
            return "viewer_overlap_24dp";
        }

        public static Svg.SvgDocument GetViewerOverlap24dpSvg()
        {
            return GetSvg("viewer_overlap_24dp");
        }

        /// <summary>
        /// SVG entry viewer_stack_24dp.svg; missing gives an empty document.
        /// </summary>
        public static string ViewerStack24dpResourceName()
        {
            return "viewer_stack_24dp";
        }

        public static Svg.SvgDocument GetViewerStack24dpSvg()
        {
            return GetSvg("viewer_stack_24dp");
        }

        /// <summary>
        /// SVG entry Viewer_typ_spectrum_36dp.svg, capital V and a 36dp suffix unlike its
        /// neighbours.
        /// </summary>
        public static string ViewerTypSpectrum36dpResourceName()
        {
            return "Viewer_typ_spectrum_36dp";
        }

        public static Svg.SvgDocument GetViewerTypSpectrum36dpSvg()
        {
            return GetSvg("Viewer_typ_spectrum_36dp");
        }

        /// <summary>
        /// SVG entry Viewer_typ_time_signal_36dp.svg, capital V as written.
        /// </summary>
        public static string ViewerTypTimeSignal36dpResourceName()
        {
            return "Viewer_typ_time_signal_36dp";
        }

        public static Svg.SvgDocument GetViewerTypTimeSignal36dpSvg()
        {
            return GetSvg("Viewer_typ_time_signal_36dp");
        }

        /// <summary>
        /// SVG entry Viewer_typ_trend_36dp.svg, own cache key.
        /// </summary>
        public static string ViewerTypTrend36dpResourceName()
        {
            return "Viewer_typ_trend_36dp";
        }

        public static Svg.SvgDocument GetViewerTypTrend36dpSvg()
        {
            return GetSvg("Viewer_typ_trend_36dp");
        }

        /// <summary>
        /// SVG entry viewer_waterfall_24dp.svg, separate from the ViewerWaterfall image.
        /// </summary>
        public static string ViewerWaterfall24dpResourceName()
        {
            return "viewer_waterfall_24dp";
        }

        public static Svg.SvgDocument GetViewerWaterfall24dpSvg()
        {
            return GetSvg("viewer_waterfall_24dp");
        }

        /// <summary>
        /// SVG entry viewer_wireframe_24dp.svg; empty document if absent.
        /// </summary>
        public static string ViewerWireframe24dpResourceName()
        {
            return "viewer_wireframe_24dp";
        }

        public static Svg.SvgDocument GetViewerWireframe24dpSvg()
        {
            return GetSvg("viewer_wireframe_24dp");
        }

        /// <summary>
        /// SVG entry window_maximize_24dp.svg, a different file from MaximizeWindow.svg above.
        /// </summary>
        public static string WindowMaximize24dpResourceName()
        {
            return "window_maximize_24dp";
        }

        public static Svg.SvgDocument GetWindowMaximize24dpSvg()
        {
            return GetSvg("window_maximize_24dp");
        }

        /// <summary>
        /// SVG entry window_minimize_24dp.svg, a different file from MinimizeWindow.svg.
        /// </summary>
        public static string WindowMinimize24dpResourceName()
        {
            return "window_minimize_24dp";
        }

        public static Svg.SvgDocument GetWindowMinimize24dpSvg()
        {
            return GetSvg("window_minimize_24dp");
        }

        /// <summary>
        /// SVG entry window_normal_24dp.svg, a different file from NormalizeWindow.svg.
        /// </summary>
        public static string WindowNormal24dpResourceName()
        {
            return "window_normal_24dp";
        }

        public static Svg.SvgDocument GetWindowNormal24dpSvg()
        {
            return GetSvg("window_normal_24dp");
        }

        /// <summary>
        /// SVG entry zoom_in_24dp.svg, separate from the ZoomIn images.
        /// </summary>
        public static string ZoomIn24dpResourceName()
        {
            return "zoom_in_24dp";
        }

        public static Svg.SvgDocument GetZoomIn24dpSvg()
        {
            return GetSvg("zoom_in_24dp");
        }

        /// <summary>
        /// SVG entry zoom_out_24dp.svg; never null.
        /// </summary>
        public static string ZoomOut24dpResourceName()
        {
            return "zoom_out_24dp";
        }

        public static Svg.SvgDocument GetZoomOut24dpSvg()
        {
            return GetSvg("zoom_out_24dp");
        }

        /// <summary>
        /// Last entry: zoom_reset_24dp.svg, parsed fresh on each call and an empty document if
        /// missing.
        /// </summary>
        public static string ZoomReset24dpResourceName()
        {
            return "zoom_reset_24dp";
        }

        public static Svg.SvgDocument GetZoomReset24dpSvg()
        {
            return GetSvg("zoom_reset_24dp");
        }
    }
}
