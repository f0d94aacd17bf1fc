using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.RtfDocuments
{
    #region Usings

    using System.Globalization;

    #endregion

    public class RtfDocument : IRtfDocument
    {
        private const string BeginRowRtf = "\\intbl\n";
        private const string BeginTableRtf = "\\trowd\\trleft{0}\\trautofit1\n\\trgaph25\n";
        private const string BoldTextRtf = "\\b {0}\\b0\n";
        private const string BulletRtf = "\\bullet";
        private const string CellDefinitionRtf = "\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx";
        private const string CenterAlignRtf = "\\qc\n";
        private const string ColorEntryRtf = "\\red{0}\\green{1}\\blue{2}";
        private const string ColorTableRtf = "\\colortbl;";
        private const string ColorTextRtf = "\\cf{0}\n{1}\n";
        private const string CursiveTextRtf = "\\i {0}\\i0\n";
        /// <summary>
        /// Closes the group opened by RtfHeader.
        /// </summary>
        private const string EndDocumentRtf = "\n}";
        private const string EndRowRtf = "\\row\n";
        private const string EndTableRtf = "\\pard\n";
        private const string FinishCellRtf = "\\cell\n";
        private const string FontSizeRtf = "\\fs{0}{1}\n";
        private const string JustifyAlignRtf = "\\qj\n";
        private const string PageCountRtf = "\\chpgn";
        private const string LeftAlignRtf = "\\ql\n";
        private const string LeftIndentRtf = "\\li";
        private const string LineRtf = "\\line\n";
        /// <summary>
        /// Mapping mode passed to GdipEmfToWmfBits in WmfImage.
        /// </summary>
        private const int MmAnisotropic = 8;
        private const string NewPageRtf = "\\page\n";
        private const string ParRtf = "\\par\n";
        /// <summary>
        /// Doubled braces are literal braces for string.Format. {0} and {1} take the pixel size,
        /// {2} and {3} the size in twips, and {4} the hex data.
        /// </summary>
        private const string PngImageRtf = "{{\\pict\\pngblip\\picw{0}\\pich{1}\n\\picwgoal{2}\\pichgoal{3}\n{4}\n}}\n";
        private const string RightAlignRtf = "\\qr\n";
        private const string RtfHeader = "{\\rtf1\\ansi\\deff0\n";
        private const string SeparateRtf = "\n";
        private const string TabRtf = "\\tab\n";
        private const string UnderlinedTextRtf = "\\ul {0}\\ul0\n";
        private const string WmfImageRtf = "{{\\pict\\wmetafile8\\picw{0}\\pich{1}\n\\picwgoal{2}\\pichgoal{3}\n{4}\n}}\n";
        private const string HeaderRtf = "{\\header\n";
        private const string FooterRtf = "{\\footer\n";
        private const string NewSectionRtf = "{\\sect\\titlepg}\n";
        private const string RestartPageCountRtf = "\\pgnstarts1\\pgnrestart\n";
        private const string CloseRtf = "}\n";
        private const string KeepRtf = "\\keep\n";
        private const string KeepWithNextRtf = "\\keepn\n";
        /// <summary>
        /// Holds only the document body; Rtf adds the header, color table and final brace.
        /// </summary>
        private readonly StringBuilder builder;
        private IClipboard clipboard;
        /// <summary>
        /// Colors in first-use order; entry i is referenced in the body as i + 1 + colorTableIndex.
        /// </summary>
        private readonly List<Color> colorTable = new List<Color>();
        /// <summary>
        /// Offset added to every color index this document writes; it is 0 unless the third
        /// constructor sets it.
        /// </summary>
        private readonly int colorTableIndex;
        /// <summary>
        /// Last value passed to LeftIndent.
        /// </summary>
        private uint lastIndent;
        /// <summary>
        /// Indent in effect when the last table began; EndTable restores it.
        /// </summary>
        private uint resetIndent;
        

        public RtfDocument()
        {
            builder = new StringBuilder();
            // \fs takes half-points, so 16 gives 8-point text; a value of 0 or below turns the
            // per-call size off through UseCustomFontSize.
            CustomFontSize = 16;
        }


        public RtfDocument(int customFontSize)
        {
            builder = new StringBuilder();
            CustomFontSize = customFontSize;
        }

        public RtfDocument(int customFontSize, int nextColorTableIndex)
        {
            builder = new StringBuilder();
            CustomFontSize = customFontSize;
            colorTableIndex = nextColorTableIndex;
        }

        [XmlIgnore]
        public int CustomFontSize { get; }        

        /// <summary>
        /// Body only, without header, color table or closing brace.
        /// </summary>
        public string RawRtf => builder.ToString();

        public bool UseCustomFontSize => CustomFontSize > 0;
        
        public string Rtf
        {
            get
            {
                // Rebuilt on every read; the color table goes right after the header because the
                // body's \cf indices refer to it.
                var result = new StringBuilder();
                result.Append(RtfHeader);
                result.Append(BuildColorTable());
                result.Append(builder);
                result.Append(EndDocumentRtf);
                return result.ToString();
            }
        }

        public int ColorCount
        {
            get { return colorTable.Count; }
        }

        /// <summary>
        /// The color entries alone, without the surrounding group or the empty entry at index 0.
        /// </summary>
        public string Colors
        {
            get { return BuildRawColorTable(); }
        }

        public static string ConvertUnicodeForRtf(string rtfUnicode)
        {
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^\\x00-\\x7F]");
            System.Text.RegularExpressions.MatchCollection mc = rgx.Matches(rtfUnicode);
            if (mc.Count == 0)
                return rtfUnicode;

            // Matches are handled from last to first, so lengthening the string does not shift the
            // positions of matches still waiting.
            for (int i = mc.Count - 1; i > -1; i--)
            {
                System.Text.RegularExpressions.Match m = mc[i];
                int unicodeInt = Convert.ToInt32(m.Value[0]);
                rtfUnicode = rtfUnicode.Remove(m.Index, 1);
                string rtfUnicodeFullCode = @"\u" + unicodeInt.ToString(CultureInfo.InvariantCulture) + "?";
                rtfUnicode = rtfUnicode.Insert(m.Index, rtfUnicodeFullCode);
            }
            return rtfUnicode;
        }

        /// <summary>
        /// Backslashes are doubled first, so the backslashes added before braces are not doubled
        /// again: "a{b}\" becomes "a\{b\}\\". Null and empty strings are returned as they are.
        /// </summary>
        public static string EscapeString(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                text = text.Replace("\\", "\\\\");
                text = text.Replace("{", "\\{");
                text = text.Replace("}", "\\}");
                text = ConvertUnicodeForRtf(text);
            }
            return text;
        }

        /// <summary>
        /// Marks the following paragraphs as table content; it goes with the cell definitions from
        /// BeginTable and with FinishCell and EndRow.
        /// </summary>
        public void BeginRow()
        {
            builder.Append(BeginRowRtf);
        }

        /// <summary>
        /// Writes a full row definition from the cell descriptions: border, merge, background and
        /// vertical-alignment words for each cell, then its \cellx right edge. Widths are summed,
        /// so widths 2000 and 3000 give \cellx2000 and \cellx5000. Cell content follows through
        /// BeginCell, EndCell and EndRow.
        /// </summary>
        public void BeginRow(IReadOnlyCollection<ITableCell> row)
        {
        builder.Append("\\trowd\\trgaph25\\trrh300\n");
            var columnWidth = 0;
            foreach (var cell in row)
            {
                // None and All are checked before the single flags; any other combination writes
                // one border word per set flag.
                if (cell.Borders == CellBorder.None)
                {
                    builder.Append("\\brdrnil");
                }
                else if (cell.Borders == CellBorder.All)
                {
                    builder.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs");
                }
                else
                {
                    if ((cell.Borders & CellBorder.Top) == CellBorder.Top)
                    {
                        builder.Append("\\clbrdrt\\brdrs");
                    }
                    if ((cell.Borders & CellBorder.Left) == CellBorder.Left)
                    {
                        builder.Append("\\clbrdrl\\brdrs");
                    }
                    if ((cell.Borders & CellBorder.Right) == CellBorder.Right)
                    {
                        builder.Append("\\clbrdrr\\brdrs");
                    }
                    if ((cell.Borders & CellBorder.Bottom) == CellBorder.Bottom)
                    {
                        builder.Append("\\clbrdrb\\brdrs");
                    }
                }

                if (cell.MergeHorizontally == CellMerge.First)
                {
                    builder.Append(@"\clmgf");
                }
                else if (cell.MergeHorizontally == CellMerge.Merge)
                {
                    builder.Append(@"\clmrg");
                }

                if (cell.MergeVertically == CellMerge.First)
                {
                    builder.Append(@"\clvmgf");
                }
                else if (cell.MergeVertically == CellMerge.Merge)
                {
                    builder.Append(@"\clvmrg");
                }

                columnWidth += cell.Width;
                if (cell.Background.HasValue)
                {
                    // Registers the background color, so it also appears in the table that Rtf
                    // writes.
                    CellBackGround(cell.Background.Value);
                }

                switch (cell.VerticalAlignment)
                {
                    case CellVerticalAlignment.Center:
                        builder.Append(@"\clvertalc");
                        break;
                    case CellVerticalAlignment.Bottom:
                        builder.Append(@"\clvertalb");
                        break;
                    default:
                        builder.Append(@"\clvertalt");
                        break;
                }

                builder.Append("\\cellx");           
                builder.Append(columnWidth);
            }
        }
        public void KeepWithNext()
        {
            builder.Append(KeepWithNextRtf);
        }

        public void Keep()
        {
            builder.Append(KeepRtf);
        }

        /// <summary>
        /// Registers the color and writes its table index; Color.Empty writes 0.
        /// </summary>
        public void CellBackGround(Color color)
        {
            builder.Append("\\clcbpat");
            builder.Append(AddToColorTable(color));
        }

        public void BeginTable()
        {
            builder.Append("\\trowd\\trgaph25\n");
        }

        /// <summary>
        /// Saves the current indent, resets it to 0 and shifts the row by it with \trleft instead.
        /// Each entry is added to the saved indent as it stands, not summed, so the entries are
        /// right edges: indent 500 with {2000, 4500} gives \cellx2500 and \cellx5000. A second
        /// BeginTable before EndTable would save 0 as the indent to restore.
        /// </summary>
        public void BeginTable(int[] columnSizes)
        {
            resetIndent = lastIndent;
            LeftIndent(0);
            builder.AppendFormat(BeginTableRtf, resetIndent);
            foreach (var column in columnSizes)
            {
                builder.Append(CellDefinitionRtf);
                builder.Append(resetIndent + column);
                builder.Append("\n");
            }
        }

        /// <summary>
        /// Works like the array overload with 2500-twip columns: three columns at indent 0 give
        /// \cellx2500, \cellx5000 and \cellx7500. A count of zero or less throws because the row
        /// would have no cells.
        /// </summary>
        public void BeginTable(int columns)
        {
            if (columns <= 0)
                throw new ArgumentOutOfRangeException("columns", "Invalid number of columns");
            resetIndent = lastIndent;
            LeftIndent(0);
            builder.AppendFormat(BeginTableRtf, resetIndent);
            for (int i = 0; i < columns; i++)
            {                
                builder.Append(CellDefinitionRtf);
                builder.Append(resetIndent + ((i + 1) * 2500));
                builder.Append("\n");
            }
        }

        /// <summary>
        /// The size wraps the bold fragment; the fragment starts with a backslash, so the size
        /// number ends cleanly before it.
        /// </summary>
        public void BoldText(string text)
        {
            text = EscapeString(text);
            var partial = string.Format(BoldTextRtf, text);
            if (UseCustomFontSize)
            {
                partial = string.Format(FontSizeRtf, CustomFontSize, partial);
            }
            builder.Append(partial);

        }

        public void Bullet()
        {
            builder.Append(BulletRtf);
        }

        public void Center()
        {
            builder.Append(CenterAlignRtf);
        }

        public void NewSection(bool restartPageCount)
        {
            // The section group closes at once; the page-numbering words follow it only when
            // requested.
            builder.Append(NewSectionRtf);
            if(restartPageCount)    
                builder.Append(RestartPageCountRtf);
        }

        /// <summary>
        /// Resets the body and the colors; lastIndent and resetIndent keep their values.
        /// </summary>
        public void Clear()
        {
            colorTable.Clear();
            builder.Length = 0;
        }

        public void CopyToClipboard()
        {
            // The clipboard service is only needed here, so a document that is never copied
            // works without it.
            clipboard = clipboard ?? ServiceAggregator.Get<IClipboard>();
            // Copies the full document, header and color table included.
            clipboard.SetText(Rtf, System.Windows.Forms.TextDataFormat.Rtf);
        }

        public void EndRow()
        {
            builder.Append(EndRowRtf);
        }

        public void EndTable()
        {
            builder.Append(EndTableRtf);
            // Writes \li with the saved indent, undoing the reset to 0 in BeginTable.
            LeftIndent(resetIndent);
        }

        public void FinishCell()
        {
            builder.Append(FinishCellRtf);
        }

        /// <summary>
        /// Always uses the given size and color index 0, whatever CustomFontSize is.
        /// </summary>
        public void Headline(string text, int size)
        {
            var escapedText = EscapeString(text);
            var partial = string.Format(BoldTextRtf, escapedText);
            partial = string.Format(ColorTextRtf, 0, partial);
            partial = string.Format(FontSizeRtf, size, partial);
            builder.Append(partial);
        }

        /// <summary>
        /// Opens a group that EndSection closes; \keep and \keepn apply to the paragraphs inside
        /// it.
        /// </summary>
        public void BeginSection(bool keepContentTogether, bool keepWithNextSection)
        {
            builder.Append("{\\par");
            if (keepContentTogether)
            {
                builder.Append(KeepRtf);
            }
            if (keepWithNextSection)
            {
                builder.Append(KeepWithNextRtf);
            }
        }

        public void Justify()
        {
            builder.Append(JustifyAlignRtf);
        }

        public void LeftAlign()
        {
            builder.Append(LeftAlignRtf);
        }

        public void LeftIndent(uint value)
        {
            // Remembered so that BeginTable can move the indent into \trleft.
            lastIndent = value;
            builder.Append(LeftIndentRtf);
            builder.Append(value);
            builder.Append("\n");
        }

        public void NewLine()
        {
            builder.Append(LineRtf);
        }
        
        public void NewLine(int count)
        {
            for (int i = 0; i < count; i++)
            {
                builder.Append(LineRtf);
            }
        }

        public void NewPage()
        {
            builder.Append(NewPageRtf);
        }

        public void EndSection()
        {
            builder.Append("\\par}");
        }

        public void Par()
        {
            builder.Append(ParRtf);
        }

        public void BeginHeader()
        {
            builder.Append(HeaderRtf);
        }

        public void EndHeader()
        {
            builder.Append(CloseRtf);
        }

        /// <summary>
        /// Starts one cell's paragraph in rows written with BeginRow(row); EndCell ends it.
        /// </summary>
        public void BeginCell()
        {
            builder.Append(@"\pard\intbl");
        }

        public void EndCell()
        {
            builder.Append(@"\cell");
        }        

        public void StartMergeHorizontally()
        {
            builder.Append(@"\clmgf");
        }

        

        public void MergeCell()
        {
            builder.Append(@"\clmrg");
        }        

        public void Outline(uint indentLevel)
        {
            builder.AppendFormat(@"\outlinelevel{0}", indentLevel);
        }

        public void BeginFooter()
        {
            builder.Append(FooterRtf);
        }

        public void EndFooter()
        {
            builder.Append(CloseRtf);
        }

        public void Par(int count)
        {
            for (int i = 0; i < count; i++)
            {
                builder.Append(ParRtf);
            }
        }

        /// <summary>
        /// Encodes the image as PNG in memory and embeds its bytes as hex; the target size assumes
        /// 96 pixels per inch.
        /// </summary>
        public void PngImage(Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException();
            }

            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                
                // BitConverter gives dash-separated byte pairs; removing the dashes leaves the
                // continuous hex that \pict data uses.
                var hexdata = BitConverter.ToString(stream.ToArray());
                hexdata = hexdata.Replace("-", string.Empty);
                builder.AppendFormat(PngImageRtf,
                    image.Width,
                    image.Height,
                    ToTwips(image.Width),
                    ToTwips(image.Height),
                    hexdata);
            }
        }

        /// <summary>
        /// Uses hex data the PngImage object already holds, so nothing is encoded here.
        /// </summary>
        public void AddPngImage(PngImage image)
        {
            builder.AppendFormat(PngImageRtf,
                                 image.Width,
                                 image.Height,
                                 ToTwips(image.Width),
                                 ToTwips(image.Height),
                                 image.HexData);
        }

        public void RightAlign()
        {
            builder.Append(RightAlignRtf);
        }

        /// <summary>
        /// Overwrites an existing file. Any exception, such as one from a bad path, is caught and
        /// reported as false.
        /// </summary>
        public bool SaveDocument(string filename)
        {
            bool result;
            try
            {
                using (var writer = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write), System.Text.Encoding.Default))
                {
                    writer.Write(Rtf);
                }
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void Tab()
        {
            builder.Append(TabRtf);
        }

        public void Tab(int count)
        {
            for (int i = 0; i < count; i++)
            {
                builder.Append(TabRtf);
            }
        }

        /// <summary>
        /// Color index 0 selects the default color held by the table's empty first entry.
        /// </summary>
        public void Text(string text)
        {
            text = EscapeString(text);
            string partial = string.Format(ColorTextRtf, 0, text);
            if (UseCustomFontSize)
            {
                partial = string.Format(FontSizeRtf, CustomFontSize, partial);
            }
            builder.Append(partial);
        }

        public void Text(string text, bool bold, bool cursive, bool underline)
        {
            text = EscapeString(text);
            var decorated = Decorate(text, bold, cursive, underline);
            var colored = string.Format(ColorTextRtf, 0, decorated);
            if (UseCustomFontSize)
            {
                colored = string.Format(FontSizeRtf, CustomFontSize, colored);
            }
            builder.Append(colored);
        }

        /// <summary>
        /// The color is registered on use, so each new color adds an entry to the table.
        /// </summary>
        public void Text(string text, bool bold, bool cursive, bool underline, Color color)
        {
            text = EscapeString(text);
            var decorated = Decorate(text, bold, cursive, underline);
            var colored = string.Format(ColorTextRtf, AddToColorTable(color), decorated);
            if (UseCustomFontSize)
            {
                colored = string.Format(FontSizeRtf, CustomFontSize, colored);
            }
            builder.Append(colored);
        }

        /// <summary>
        /// The given size is always written, whatever CustomFontSize is.
        /// </summary>
        public void Text(string text, bool bold, bool cursive, bool underline, Color color, int size)
        {
            text = EscapeString(text);
            var decorated = Decorate(text, bold, cursive, underline);
            var colored = string.Format(ColorTextRtf, AddToColorTable(color), decorated);
            var sized = string.Format(FontSizeRtf, size, colored);
            builder.Append(sized);
        }

        public void Text(string text, bool bold, bool cursive, bool underline, int size)
        {
            text = EscapeString(text);
            var decorated = Decorate(text, bold, cursive, underline);
            var colored = string.Format(ColorTextRtf, 0, decorated);
            var sized = string.Format(FontSizeRtf, size, colored);
            builder.Append(sized);
        }

        public void TwoPars()
        {
            builder.Append(ParRtf);
            builder.Append(ParRtf);
        }

        /// <summary>
        /// Every occurrence of this constant is substituted with the current page number of the document
        /// </summary>
        public void PageCount()
        {
            builder.Append(PageCountRtf);
        }

        /// <summary>
        /// The WMF will be rendered at 100% size, using 96 dpi device context.
        /// </summary>
        /// <param name="image">the image containing the chart or diagram</param>
        /// <param name="renderTarget">a control containing the graphical device context to be used (is isn't rendered!)</param>
        public void WmfImage(Image image, System.Windows.Forms.Control renderTarget)
        {
            if (image == null)
            {
                throw new ArgumentNullException();
            }

            using (var renderTargetGraphics = renderTarget.CreateGraphics())
            {
                var handle = renderTargetGraphics.GetHdc();
                // The finally block releases the device context even when the conversion throws.
                try
                {
                    using (var metafile = new System.Drawing.Imaging.Metafile(new System.IO.MemoryStream(), handle))
                    {
                        using (var metaGraph = Graphics.FromImage(metafile))
                        {
                            metaGraph.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
                        }

                        // The recording Graphics is disposed before the handle is taken, which
                        // ends the recording.
                        var enhMetafileHandle = metafile.GetHenhmetafile();

                        // The first call, with a null buffer, returns the size needed; the second
                        // fills a buffer of that size.
                        var bufferSize = NativeMethods.GdipEmfToWmfBits(enhMetafileHandle, 0, null, MmAnisotropic, EmfToWmfBitsFlags.EmfToWmfBitsFlagsDefault);

                        var buffer = new byte[bufferSize];
                        NativeMethods.GdipEmfToWmfBits(enhMetafileHandle, bufferSize, buffer, MmAnisotropic, EmfToWmfBitsFlags.EmfToWmfBitsFlagsDefault);
                        // The handle returned by GetHenhmetafile is deleted once its bytes have
                        // been copied.
                        NativeMethods.DeleteEnhMetaFile(enhMetafileHandle);

                        var hexdata = BitConverter.ToString(buffer);
                        hexdata = hexdata.Replace("-", string.Empty);

                        builder.AppendFormat(WmfImageRtf,
                                         image.Width,
                                         image.Height,
                                         ToTwips(image.Width),
                                         ToTwips(image.Height),
                                         hexdata);
                    }
                }
                finally
                {
                    renderTargetGraphics.ReleaseHdc(handle);
                }
            }

        }

        private static string Decorate(string value, bool bold, bool cursive, bool underline)
        {
            if (bold)
            {
                value = string.Format(BoldTextRtf, value);
            }
            if (cursive)
            {
                value = string.Format(CursiveTextRtf, value);
            }
            if (underline)
            {
                value = string.Format(UnderlinedTextRtf, value);
            }
            return value;
        }

        /// <summary>
        /// Color.Empty maps to 0, the default color. Contains uses Color equality, which compares
        /// names as well as ARGB values, so a named color and the same value from FromArgb become
        /// two entries. The first color added returns 1 with colorTableIndex 0, and 4 with
        /// colorTableIndex 3.
        /// </summary>
        private int AddToColorTable(Color color)
        {
            if (color == Color.Empty)
            {
                return 0;
            }
            if (!colorTable.Contains(color))
            {
                colorTable.Add(color);
            }
            return colorTable.IndexOf(color) + 1 + colorTableIndex;
        }

        /// <summary>
        /// Converts pixels at 96 per inch to twips at 1440 per inch: 200 px gives round(200 / 96 *
        /// 1440) = 3000.
        /// </summary>
        private int ToTwips(int value)
        {
            return (int)Math.Round(value / 96.0 * 1440.0);
        }

        /// <summary>
        /// Returns an empty string when no color was used, so the document has no table and \cf0
        /// means the reader's default. The ';' in ColorTableRtf leaves entry 0 empty, which is why
        /// indices start at 1.
        /// </summary>
        private string BuildColorTable()
        {
            var result = string.Empty;
            if (colorTable.Count > 0)
            {
                var tableString = new StringBuilder();
                tableString.Append("{");
                tableString.Append(ColorTableRtf);
                
                tableString.Append(BuildRawColorTable());
                tableString.Append("}");
                result = tableString.ToString();
            }
            return result;
        }

        /// <summary>
        /// Alpha is dropped; each entry is the red, green and blue values followed by ';'.
        /// </summary>
        private string BuildRawColorTable()
        {
            var tableString = new StringBuilder();
            foreach (var color in colorTable)
            {
                tableString.Append(string.Format(ColorEntryRtf, color.R, color.G, color.B));
                tableString.Append(";");
            }
            return tableString.ToString();
        }
    }
}
