/*
 * Contract of a report document assembled through a stream of calls for headings, sections, pages,
 * tables, sub-reports, alignment, lists, images and styled text, with results passed out through
 * ResultCallBack.
 */
using System.Drawing;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IReport
    {
        AddReportResult ResultCallBack { get; set; }

        [XmlIgnore]
        int ElementsCount { get; }

        [XmlIgnore]
        int CachedImagesCount { get; }

        [XmlIgnore]
        ReportElementBase Last { get; }

        [XmlIgnore]
        uint IndentLevel { get; }

        /// <summary>
        /// Indexer returning a ReportElementBase by position; Last gives the final element without
        /// an index.
        /// </summary>
        [XmlIgnore]
        ReportElementBase this[int index] { get; }

        [XmlIgnore]
        uint LastHeadlineIndent { get; }

        void UnIndent();

        void Clear();

        void Header1(string headerText);
        /// <summary>
        /// The two flags choose whether the section's content stays together and whether it stays
        /// with the following section; EndSection closes it.
        /// </summary>
        void BeginSection(bool keepContentTogether, bool keepWithNextSection);
        void EndSection();

        void Header2(string headerText);
        void Header3(string headerText);
        void Header4(string headerText);

        void PageHeader(Header header);
        void PageFooter(Footer footer);

        void NewPage();

        void Table(IMatrix matrix);

        void NewSection(bool restartPageCount);
        void SubReport(Cell subReport);
        void Prepare();
        void Keep(bool value);

        void Indent(uint depth);
        void Center();
        void Justify();
        void NewParagraph();
        void Right();
        /// <summary>
        /// The byte count overloads of NewParagraph and NewLine limit a single call to at most 255
        /// repetitions.
        /// </summary>
        void NewParagraph(byte count);
        void Enumeration(Vector values);
        
        void Bullets(Vector values);

        void Left();
        void NewLine();
        void NewLine(byte count);
        void Image(Image image);
        void Image(CompressedImage image);

        void Text(string value);

        void PageCount();

        /// <summary>
        /// The four styled Text overloads differ only in whether a Color, a font size, both or
        /// neither are passed; the three style flags are always required.
        /// </summary>
        void Text(string value, bool bold, bool cursive, bool underline);
        void Text(string value, bool bold, bool cursive, bool underline, Color color, int size);
        void Text(string value, bool bold, bool cursive, bool underline, int size);
        void Text(string value, bool bold, bool cursive, bool underline, Color color);
    }
}
