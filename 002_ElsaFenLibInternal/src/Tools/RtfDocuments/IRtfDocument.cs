/*
 * Builds an RTF document through a stream of calls for text, tables, headers, footers, sections,
 * images and layout, then exposes the markup as Rtf and RawRtf, saves it to a file or copies it to
 * the clipboard.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.RtfDocuments
{
    public interface IRtfDocument
    {
        int CustomFontSize { get; }

        string RawRtf { get; }

        bool UseCustomFontSize { get; }

        string Rtf { get; }

        int ColorCount { get; }

        string Colors { get; }

        void BeginRow();

        /// <summary>
        /// Takes a row's cells in the form that IMatrix.Row returns them.
        /// </summary>
        void BeginRow(IReadOnlyCollection<ITableCell> row);

        void KeepWithNext();


        void Keep();


        void CellBackGround(Color color);


        void BeginTable();

        /// <summary>
        /// One overload takes explicit column sizes, the next takes only a column count.
        /// </summary>
        void BeginTable(int[] columnSizes);


        void BeginTable(int columns);


        void BoldText(string text);


        void Bullet();


        void Center();

        void NewSection(bool restartPageCount);

        void Clear();


        void CopyToClipboard();


        void EndRow();


        void EndTable();


        void FinishCell();


        void Headline(string text, int size);

        void BeginSection(bool keepContentTogether, bool keepWithNextSection);

        void Justify();


        void LeftAlign();


        /// <summary>
        /// LeftIndent and Outline take uint values, so negative indents cannot be passed.
        /// </summary>
        void LeftIndent(uint value);


        void NewLine();


        void NewLine(int count);


        void NewPage();

        void EndSection();

        void Par();

        void BeginHeader();

        void EndHeader();

        void BeginCell();

        void EndCell();

        void StartMergeHorizontally();

        void MergeCell();

        void Outline(uint indentLevel);

        void BeginFooter();

        void EndFooter();

        void Par(int count);


        void PngImage(Image image);

        /// <summary>
        /// PngImage takes a System.Drawing image, while AddPngImage takes a PngImage object.
        /// </summary>
        void AddPngImage(PngImage image);


        void RightAlign();


        bool SaveDocument(string filename);


        void Tab();

        void Tab(int count);


        void Text(string text);

        void Text(string text, bool bold, bool cursive, bool underline);
        void Text(string text, bool bold, bool cursive, bool underline, Color color);
        void Text(string text, bool bold, bool cursive, bool underline, Color color, int size);

        void Text(string text, bool bold, bool cursive, bool underline, int size);


        void TwoPars();

        void PageCount();


        /// <summary>
        /// WmfImage also needs a WinForms Control as its render target, which ties this call to a
        /// UI control.
        /// </summary>
        void WmfImage(Image image, Control renderTarget);
    }
}
