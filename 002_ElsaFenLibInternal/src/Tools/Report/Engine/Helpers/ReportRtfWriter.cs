/*
 * Turns a Report object tree into RTF by overriding the per-element callbacks of ReportWriterBase,
 * each of which translates one element into calls on a single shared RtfDocument. A public entry
 * point clears that document, runs IterateReport over the report, and then returns the result as a
 * string, returns it as a RawRtf bundle with its colours, or saves it to a file. Container
 * elements such as sub reports, bullet and enumeration items, table cells, headers and footers
 * call IterateReport again, so nested content goes into the same document between the matching
 * begin and end calls.
 */
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.RtfDocuments;

using System;

namespace ElsaFen.LibInternal.Tools.Report.Engine.Helpers
{
    using Report = ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities.Report;

    /// <summary>
    /// Schreibt einen Report im RTF Format
    /// </summary>
    public class ReportRtfWriter : ReportWriterBase
    {
        #region Fields(1) 

        /// <summary>
        /// Verwaltet das erzeugen einer RTF Datei
        /// </summary>
        private readonly RtfDocument rtf;

        #endregion Fields 

        #region Constructors(2) 

        /// <summary>
        /// Passes textHeight first and nextColorTableIndex second to RtfDocument, the reverse of
        /// this constructor's parameter order.
        /// </summary>
        public ReportRtfWriter(int nextColorTableIndex, int textHeight)
        {
            rtf = new RtfDocument(textHeight, nextColorTableIndex);
        }

        public ReportRtfWriter(int textHeight)
        {
            rtf = new RtfDocument(textHeight);
        }

        #endregion Constructors 

        #region Methods(14) 

        // Public Methods (3) 

        /// <summary>
        /// Baut einen String mit dem RTF-Code für den übergebenen report
        /// </summary>
        /// <param name="report">Der Report für den der RTF Code empfangen werden soll</param>
        /// <returns>Der RTF Code für den report</returns>
        public string ToRtf(Report report)
        {
            // Clearing first is needed because the one RtfDocument is reused; without it, a second
            // call on the same writer would append to the previous report's output.
            rtf.Clear();
            IterateReport(report);
            return rtf.Rtf;
        }

        /// <summary>
        /// Builds the same content as ToRtf but returns the raw RTF together with the colour count
        /// and colour list, so the caller gets the colour information alongside the text instead of
        /// a finished string.
        /// </summary>
        public RawRtf ToRawRtf(Report report)
        {
            rtf.Clear();
            IterateReport(report);

            return new RawRtf
                       {
                           Rtf = rtf.RawRtf,
                           ColorCount = rtf.ColorCount,
                           Colors = rtf.Colors
                       };
        }

        /// <summary>
        /// Baut anhand des reports RTF Code in der RTF Datei die im Parameter
        /// filename übergeben wird.
        /// </summary>
        /// <param name="report">Der Report für den RTF Code gebaut werden soll</param>
        /// <param name="filename">Der Ort wo die RTF Datei gespeichert werden soll</param>
        public void ToFile(Report report, string filename)
        {
            rtf.Clear();
            IterateReport(report);
            rtf.SaveDocument(filename);
        }

        // Protected Methods (11) 

        protected override void OnEndSectionWrite(EndSection endSection)
        {
            // Die RTF Klasse verwaltet die RTF Sektionen
            rtf.EndSection();
        }

        /// <remarks>
        /// Die RTF Klasse verwaltet die RTF Sektionen
        /// </remarks>
        protected override void OnBeginSectionWrite(BeginSection beginSection)
        {
            rtf.BeginSection(beginSection.KeepContentTogether, beginSection.KeepWithNextSection);
        }

        protected override void OnKeepWrite(Keep keep)
        {
            if (keep.WithNext)
            {
                rtf.KeepWithNext();
            }
            else
            {
                rtf.Keep();
            }
        }

        protected override void OnSubReportWrite(SubReport subReport)
        {
            // Writes the nested report into the current document without clearing it, so its
            // content appears inline at this point of the parent report.
            IterateReport(subReport.Report);
        }

        protected override void OnPageCountWrite(PageCount pageCount)
        {
            rtf.PageCount();
        }

        protected override void OnAdvancedColoredTextWrite(AdvancedColoredText element)
        {
            rtf.Text(element.Value, element.Bold, element.Cursive, element.Underline, element.Color, element.Size);
        }

        protected override void OnNewSectionWrite(NewSection element)
        {
            rtf.NewSection(element.RestartPageCount);
        }

        protected override void OnAdvancedTextWrite(AdvancedText element)
        {
            rtf.Text(element.Value, element.Bold, element.Cursive, element.Underline);
        }

        protected override void OnBulletsWrite(Bullets element)
        {
            // Each item becomes a bullet, a tab, its own content and a paragraph end; an empty
            // Values list writes nothing.
            for (int row = 0; row < element.Values.Count; row++)
            {
                rtf.Bullet();
                rtf.Tab(); // Tab muss extra angegeben werden, da sonst der Einzug vom Bullet zuweit ist
                IterateReport(element.Values[row]);
                rtf.Par();
            }
        }

        protected override void OnCellWrite(Cell element)
        {
            IterateReport(element);
        }

        protected void OnTableCellWrite(TableCell element)
        {
            rtf.BeginCell();
            IterateReport(element);
            rtf.EndCell();
        }

        #endregion Methods 
        #region Methods(8) 

        // Protected Methods (8) 

        protected override void OnCenterWrite(Center element)
        {
            rtf.Center();
        }

        protected override void OnEnumerationWrite(Enumeration element)
        {
            // number always equals row + 1, so three items are labelled 1., 2. and 3., each
            // followed by a tab, the item content and a paragraph end.
            int number = 1;
            for (int row = 0; row < element.Values.Count; row++)
            {
                rtf.Text($"{number}.");
                rtf.Tab(); // Tab muss extra angegeben werden, da sonst der Einzug vom Bullet zuweit ist
                IterateReport(element.Values[row]);
                rtf.Par();
                number++;
            }
        }

        protected override void OnFooterWrite(Footer element)
        {
            // Everything iterated between BeginFooter and EndFooter goes into the footer; the pair
            // is written even when Elements is empty.
            rtf.BeginFooter();
            IterateReport(element.Elements);
            rtf.EndFooter();
        }

        protected override void OnHeaderWrite(Header element)
        {
            // Same bracketing as the footer, for the header area.
            rtf.BeginHeader();
            IterateReport(element.Elements);
            rtf.EndHeader();
        }

        protected override void OnHeadlineWrite(HeadlineBase element)
        {
            rtf.Outline(element.IndentLevel);
            // Scales CustomFontSize by the element's Size factor and rounds to a whole number:
            // CustomFontSize 24 with Size 1.5 gives 36; Math.Round sends midpoints to the even
            // neighbour, so 27.5 becomes 28.
            rtf.Headline(element.Text, (int)Math.Round(rtf.CustomFontSize * element.Size, 0));
            rtf.Par();
        }

        protected override void OnIndentWrite(Indent element)
        {
            // Each Count step is worth 200, so Count 3 passes 600 to LeftIndent.
            rtf.LeftIndent((uint)(element.Count * 200));
        }

        protected override void OnJustifyWrite(Justify element)
        {
            rtf.Justify();
        }

        protected override void OnLeftWrite(Left element)
        {
            rtf.LeftAlign();
        }

        #endregion Methods 
        #region Methods(4) 

        // Protected Methods (4) 

        protected override void OnNewLineWrite(NewLine element)
        {
            rtf.NewLine(element.Count);
        }

        protected override void OnNewPageWrite(NewPage element)
        {
            rtf.NewPage();
        }

        protected override void OnNewParagraphWrite(NewParagraph element)
        {
            rtf.Par(element.Count);
        }

        protected override void OnPngImageWrite(CompressedImage element)
        {
            rtf.AddPngImage(element.PngImage);
        }

        #endregion Methods 
        #region Methods(4) 

        // Protected Methods (4) 

        protected override void OnRightWrite(Right element)
        {
            rtf.RightAlign();
        }

        protected override void OnTableWrite(Table element)
        {
            // Rows are written in order, each opened with its row data from Matrix.Row and closed
            // with EndRow; every column index gets a BeginCell and EndCell pair, even when the
            // cell has nothing to write.
            for (int row = 0; row < element.Matrix.RowCount; row++)
            {
                rtf.BeginRow(element.Matrix.Row(row));
                for (int col = 0; col < element.Matrix.ColumnCount; col++)
                {
                    rtf.BeginCell();
                    IterateReport(element.Matrix.Cell(row, col));
                    rtf.EndCell();
                }
                rtf.EndRow();
            }

            // EndTable is issued once after all rows, also when RowCount is zero.
            rtf.EndTable();
        }

        protected override void OnTextWrite(Text element)
        {
            rtf.Text(element.Value);
        }

        protected override void OnUnIndentWrite(UnIndent element)
        {
            rtf.LeftIndent((uint)element.Count * 200);
        }

        #endregion Methods 
    }
}
