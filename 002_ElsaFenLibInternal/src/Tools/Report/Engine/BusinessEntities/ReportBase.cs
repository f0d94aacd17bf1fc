using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using Image = System.Drawing.Image;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    ///     Base class to derive from for reporting objects
    ///  </summary>
    public abstract class ReportBase : IReportBase
    {
        #region Constructors
        /// <summary>
        /// Creates an empty report
        /// </summary>
        protected ReportBase()
        {
            // create image cache
            this.ImageCache = new Dictionary<string, CompressedImage>();

            // create document list
            this.Document = new List<ReportElementBase>();

            // startend marker
            this.markerIconCache = new Dictionary<StartEndMarker, CompressedImage>();

            // Marker icons are padded before caching, so they differ from the raw resource images.
            this.InsertMarkerImagetoCache(this.markerIconCache, StartEndMarker.MarkerStart, ImageResourceHelper.GetAlarmarrowBlackHorizontalResourceImage());
            this.InsertMarkerImagetoCache(this.markerIconCache, StartEndMarker.MarkerEnd, ImageResourceHelper.GetAlarmarrowWhiteHorizontalResourceImage());

            // CharValError reuses the main-alarm image, so both statuses look the same in the
            // output.
            this.smallIconCache = new Dictionary<AlarmStatus, CompressedImage>();
            this.InsertImagetoCache(this.smallIconCache, AlarmStatus.NoAlarm, ImageResourceHelper.GetNoAlarmResourceImage());
            this.InsertImagetoCache(this.smallIconCache, AlarmStatus.PreAlarm, ImageResourceHelper.GetPreAlarmResourceImage());
            this.InsertImagetoCache(this.smallIconCache, AlarmStatus.MainAlarm, ImageResourceHelper.GetMainAlarmResourceImage());
            this.InsertImagetoCache(this.smallIconCache, AlarmStatus.CharValError, ImageResourceHelper.GetMainAlarmResourceImage());
            this.InsertImagetoCache(this.smallIconCache, AlarmStatus.NotDefined, ImageResourceHelper.GetUndefinedAlarmResourceImage());

            // The large icons are scaled to LargeAlarmIconSize (20 x 20) when they are cached,
            // whatever the source resource size is.
            this.bigIconCache = new Dictionary<AlarmStatus, CompressedImage>();
            this.InsertLargeImagetoCache(this.bigIconCache, AlarmStatus.NoAlarm, ImageResourceHelper.GetNoAlarm32ResourceImage());
            this.InsertLargeImagetoCache(this.bigIconCache, AlarmStatus.PreAlarm, ImageResourceHelper.GetPreAlarm32ResourceImage());
            this.InsertLargeImagetoCache(this.bigIconCache, AlarmStatus.MainAlarm, ImageResourceHelper.GetMainAlarm32ResourceImage());
            this.InsertLargeImagetoCache(this.bigIconCache, AlarmStatus.CharValError, ImageResourceHelper.GetMainAlarm32ResourceImage());
            this.InsertLargeImagetoCache(this.bigIconCache, AlarmStatus.NotDefined, ImageResourceHelper.GetUndefinedAlarm32ResourceImage());
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the number of elements currently part of the document
        /// </summary>
        [XmlIgnore]
        public int ElementsCount
        {
            get
            {
                return this.Document.Count;
            }
        }

        /// <summary>
        /// Gets the number of images currently stored in cache
        /// </summary>
        [XmlIgnore]
        public int CachedImagesCount
        {
            get
            {
                return this.ImageCache.Count;
            }
        }

        /// <summary>
        /// Gets the last element added to the document
        /// 
        /// If the document has no elements null is returned
        /// </summary>
        [XmlIgnore]
        public ReportElementBase Last
        {
            get
            {
                // Returns null on an empty document instead of throwing, so callers must check for
                // null.
                return this.Document.Count == 0 ? null : this.Document[this.Document.Count - 1];
            }
        }

        /// <summary>
        /// Gets the indent level of the element
        /// </summary>
        [XmlIgnore]
        public uint IndentLevel { get; protected set; }

        /// <summary>
        /// Gets the elements part of the report
        /// </summary>
        [XmlIgnore]
        protected List<ReportElementBase> Document { get; }

        /// <summary>
        /// Gets the ImageCache used by the report
        /// </summary>
        [XmlIgnore]
        protected Dictionary<string, CompressedImage> ImageCache { get; }
        #endregion

        #region Indexer

        /// <summary>
        /// Gets the element at the given index
        /// 
        /// Useful e.g. for how to present differently the last element that was added.
        /// List indexes are available and are 0 based
        /// </summary>
        /// <param name="index"> THe requested index </param>
        /// <returns> The requested element </returns>
        [XmlIgnore]
        public ReportElementBase this[int index]
        {
            get
            {
                // Passes straight through to the list, so an index outside 0..ElementsCount-1
                // throws ArgumentOutOfRangeException.
                return this.Document[index];
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Request the content not to be broken by a page break
        /// </summary>
        /// <param name="value">On if itemk is requested to be kept together</param>
        public void Keep(bool value)
        {
            this.Document.Add(new Keep(value));
        }

        /// <summary>
        /// Clear all previously added elements so that we can start from fresh
        /// </summary>
        public virtual void Clear()
        {
            // The icon caches hold only the fixed alarm and marker icons, so they are kept and
            // Image(AlarmStatus) and Image(StartEndMarker) keep working after Clear.
            this.Document.Clear();
            this.ImageCache.Clear();
            // The level is reset without adding an UnIndent element, so only elements added after
            // this point see level 0.
            this.IndentLevel = 0;
        }

        /// <summary>
        /// Indents the report one step
        /// 
        /// This will indent all subsequent objects, until an UnIdent will appear 
        /// </summary>
        public void Indent(uint depth = 1)
        {
            // IndentLevel is cumulative. Indent(2) followed by Indent() gives level 3.
            this.IndentLevel += depth;
            // The element gets the level truncated to a byte. A level of 300 is stored as 44, and
            // 256 as 0, while IndentLevel keeps the full value.
            this.Document.Add(new Indent((int) (byte) this.IndentLevel));
        }

        /// <summary>
        /// Centers the current object added to the report and adds a new line 
        /// </summary>
        public void Center()
        {
            this.Document.Add(new Center());
        }

        /// <summary>
        /// Justifies all objects added to the report after this.
        /// </summary>
        public void Justify()
        {
            this.Document.Add(new Justify());
        }

        /// <summary>
        /// Unindents the report one step
        /// </summary>
        public virtual void UnIndent()
        {
            // This clamps at zero, so extra UnIndent calls still add an element but never
            // underflow the unsigned level.
            this.IndentLevel = this.IndentLevel > 0 ? this.IndentLevel - 1 : 0;
            // The element records the level after the step. Going from level 1 gives an element
            // with level 0.
            this.Document.Add(new UnIndent((uint) (byte) this.IndentLevel));
        }

        /// <summary>
        /// Entirely added a new paragraph 
        /// </summary>
        public void NewParagraph()
        {
            this.Document.Add(new NewParagraph());
        }

        /// <summary>
        /// Aligns all elements added since last new line to the right.
        /// </summary>
        public void Right()
        {
            this.Document.Add(new Right());
        }

        /// <summary>
        /// Enters a new paragraph as many times as requested by the user
        /// </summary>
        public void NewParagraph(byte count)
        {
            this.Document.Add(new NewParagraph(count));
        }

        /// <summary>
        /// Uses [..] or (..) surround to determine which enumeration values to be used.
        /// </summary>
        /// <param name="values"> The vector to use for sesarching for enumeration values</param>
        public void Enumeration(Vector values)
        {
            this.Document.Add(new Enumeration(values));
        }

        /// <summary>
        /// Uses * as bullet characters and appends all subvectors added to the vector
        /// </summary>
        /// <param name="values"> The vector using the bullets</param>
        public void Bullets(Vector values)
        {
            this.Document.Add(new Bullets(values));
        }

        /// <summary>
        /// Aligns all elements added since last new line to the left (which is default).
        /// </summary>
        public void Left()
        {
            this.Document.Add(new Left());
        }

        /// <summary>
        /// Enters a new line
        /// </summary>
        public void NewLine()
        {
            this.Document.Add(new NewLine());
        }

        /// <summary>
        /// Enters a new line as many times as requested by the user
        /// </summary>
        public void NewLine(byte count)
        {
            this.Document.Add(new NewLine(count));
        }

        /// <summary>
        /// Adds an image to the report.
        /// </summary>
        /// <param name="image">The image to be added to the report</param>
        public void Image(Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            // The wrapper is built before the cache lookup. If an equal hash is already cached,
            // this new CompressedImage is not used.
            this.Image(new CompressedImage(image));
        }

        /// <summary>
        /// Adds an image to the report.
        /// </summary>
        /// <param name="image">The image (resized and compressed) to be added to the report</param>
        public void Image(CompressedImage image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            // The cache key is the PNG hash, so images with the same content share one cached
            // instance.
            if (!this.ImageCache.ContainsKey(image.PngImage.Hash))
            {
                this.ImageCache.Add(image.PngImage.Hash, image);
            }

            // The document references the cached instance, not necessarily the argument. A
            // duplicate image adds a second reference to the first instance.
            this.Document.Add(this.ImageCache[image.PngImage.Hash]);
        }

        /// <summary>
        /// Adds an image to the report.
        /// </summary>
        /// <param name="internalAlarm">The alarm image (resized and compressed) to be added to the report</param>
        /// <param name="useSmallIcon">if set to <c>true</c> use small icon, bigger icon otherwise</param>
        public void Image(AlarmStatus internalAlarm, bool useSmallIcon = true)
        {
            // The small icon is looked up first. The big icon replaces it only when useSmallIcon
            // is false and a big entry exists; otherwise the small icon is used.
            CompressedImage image = null;
            if (this.smallIconCache.ContainsKey(internalAlarm))
            {
                image = this.smallIconCache[internalAlarm];
            }

            if (useSmallIcon == false && this.bigIconCache.ContainsKey(internalAlarm))
            {
                image = this.bigIconCache[internalAlarm];
            }

            // This throws ArgumentNullException for a status in neither cache, even though the
            // caller passed no null.
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            this.Document.Add(image);
        }

        /// <summary>
        /// Adds an image to the report.
        /// </summary>
        /// <param name="internalMarker">The marker image (resized and compressed) to be added to the report</param>
        public void Image(StartEndMarker internalMarker)
        {
            CompressedImage image =null;
            if (this.markerIconCache.ContainsKey(internalMarker))
            {
                image = this.markerIconCache[internalMarker];
            }

            // A marker value missing from the cache ends up here as ArgumentNullException.
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            this.Document.Add(image);
        }

        /// <summary>
        /// Adds a standard text string to be added to the report.
        /// </summary>
        /// <param name="value"> The text to be added to the report</param>
        public void Text(string value)
        {
            // A null or empty value is added as is, without any check.
            this.Document.Add(new Text { Value = value });
        }

        /// <summary>
        /// Adds a page count string.
        /// </summary>
        public void PageCount()
        {
            this.Document.Add(new PageCount());
        }

        /// <summary>
        /// Adds an  advanced text string to be added to the report.
        /// </summary>
        /// <param name="value"> The text to be added to the report</param>
        /// <param name="bold"> Set to true if the text shall be bold</param>
        /// <param name="cursive"> Set to true if the text shall be cursive</param>
        /// <param name="underline"> Set to true if the text shall be underlined</param>
        public void Text(string value, bool bold, bool cursive, bool underline)
        {
            this.Document.Add(new AdvancedText { Value = value, Bold = bold, Cursive = cursive, Underline = underline });
        }

        /// <summary>
        /// Adds an  advanced text string to be added to the report.
        /// </summary>
        /// <param name="value"> The text to be added to the report</param>
        /// <param name="bold"> Set to true if the text shall be bold</param>
        /// <param name="cursive"> Set to true if the text shall be cursive</param>
        /// <param name="underline"> Set to true if the text shall be underlined</param>
        /// <param name="color">Sets the text color</param>
        /// <param name="size">Sets the text size</param>
        public void Text(string value, bool bold, bool cursive, bool underline, Color color, int size)
        {
            this.Document.Add(new AdvancedColoredText { Value = value, Bold = bold, Cursive = cursive, Underline = underline, Color = color, Size = size });
        }

        /// <summary>
        /// Adds an  advanced text string to be added to the report.
        /// </summary>
        /// <param name="value"> The text to be added to the report</param>
        /// <param name="bold"> Set to true if the text shall be bold</param>
        /// <param name="cursive"> Set to true if the text shall be cursive</param>
        /// <param name="underline"> Set to true if the text shall be underlined</param>
        /// <param name="size">Sets the text size</param>
        public void Text(string value, bool bold, bool cursive, bool underline, int size)
        {
            // Color.Empty is passed as the colour when only a size is given.
            this.Document.Add(new AdvancedColoredText { Value = value, Bold = bold, Cursive = cursive, Underline = underline, Color = Color.Empty, Size = size});
        }

        /// <summary>
        /// Adds an  advanced text string to be added to the report.
        /// </summary>
        /// <param name="value"> The text to be added to the report</param>
        /// <param name="bold"> Set to true if the text shall be bold</param>
        /// <param name="cursive"> Set to true if the text shall be cursive</param>
        /// <param name="underline"> Set to true if the text shall be underlined</param>
        /// <param name="color">Sets the text color</param>
        public void Text(string value, bool bold, bool cursive, bool underline, Color color)
        {
            // With a colour but no size, the size is fixed at 24.
            this.Document.Add(new AdvancedColoredText { Value = value, Bold = bold, Cursive = cursive, Underline = underline, Color = color, Size = 24 });
        }

        #endregion

        #region Private helperfunctions
        /// <summary>
        /// The source image is disposed after it has been wrapped. Callers must pass an image they
        /// no longer need, and must not reuse it afterwards.
        /// </summary>
        private void InsertImagetoCache(Dictionary<AlarmStatus, CompressedImage> dict, AlarmStatus status, Image img)
        {
            Image image = img;
            // Dictionary.Add throws on a duplicate status, so each status can be inserted only
            // once per cache.
            dict.Add(status, new CompressedImage(image));
            image.Dispose();
        }

        private void InsertLargeImagetoCache(Dictionary<AlarmStatus, CompressedImage> dict, AlarmStatus status, Image img)
        {
            Image image = img;
            // The icon is forced to LargeAlarmIconSize in both dimensions.
            dict.Add(status, new CompressedImage(image, LargeAlarmIconSize, LargeAlarmIconSize,true));
            image.Dispose();
        }

        /// <summary>
        /// The marker is drawn on a taller white canvas, shifted down by BottomIconAlignemntSize. A
        /// 16x16 arrow becomes 16x22, with a white band 6 pixels high across the top.
        /// </summary>
        private void InsertMarkerImagetoCache(Dictionary<StartEndMarker, CompressedImage> dict, StartEndMarker status, System.Drawing.Image img)
        {
            Image image = img;
            // size align
            Image newIMage = new System.Drawing.Bitmap(img.Width, img.Height + BottomIconAlignemntSize);
            using (Graphics g = Graphics.FromImage(newIMage))
            {
                // The canvas is filled white first, so the padding band is white rather than
                // transparent.
                g.FillRectangle(Brushes.White, 0, 0, newIMage.Width, newIMage.Height);
                // The source rectangle covers the whole image and the destination has the same
                // size, so nothing is scaled, only offset vertically.
                g.DrawImage(image, new System.Drawing.Rectangle(0, BottomIconAlignemntSize, img.Width, img.Height), new System.Drawing.Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
            }

            dict.Add(status, new CompressedImage(newIMage));
            // Both the source and the padded bitmap are disposed here, after CompressedImage has
            // been built from the padded one.
            image.Dispose();
            newIMage.Dispose();
        }

        #endregion

        #region Constants

        private const int LargeAlarmIconSize = 20;
        /// <summary>
        /// This is the vertical offset in pixels added above each marker icon.
        /// </summary>
        private const int BottomIconAlignemntSize = 6;

        #endregion
        //chart icons in pdf
        private readonly Dictionary<StartEndMarker, CompressedImage> markerIconCache;
        private readonly Dictionary<AlarmStatus, CompressedImage> smallIconCache; 
        private readonly Dictionary<AlarmStatus, CompressedImage> bigIconCache;
    }
}
