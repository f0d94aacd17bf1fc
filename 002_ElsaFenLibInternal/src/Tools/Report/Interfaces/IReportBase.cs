/*
 * The element-building members also inherited by ITableCell: indentation, alignment, paragraphs
 * and lines, lists, images, page count and styled text, plus read access to the elements held so
 * far.
 */
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using System.Drawing;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IReportBase
    {
        [XmlIgnore]
        int ElementsCount { get; }

        [XmlIgnore]
        int CachedImagesCount { get; }

        [XmlIgnore]
        ReportElementBase Last { get; }

        [XmlIgnore]
        uint IndentLevel { get; }

        [XmlIgnore]
        ReportElementBase this[int index] { get; }

        void Keep(bool value);

        void Clear();

        void Indent(uint depth);
        void Center();
        void Justify();
        void UnIndent();
        void NewParagraph();
        void Right();
        void NewParagraph(byte count);
        void Enumeration(Vector values);
        
        void Bullets(Vector values);

        void Left();
        void NewLine();
        /// <summary>
        /// Counts are bytes, so one call repeats a new line at most 255 times.
        /// </summary>
        void NewLine(byte count);
        void Image(Image image);
        void Image(CompressedImage image);
        /// <summary>
        /// Unlike IReport, this base can also place an icon for an AlarmStatus, small by default,
        /// or one for a StartEndMarker.
        /// </summary>
        void Image(AlarmStatus internalAlarm, bool useSmallIcon = true);
        void Image(StartEndMarker internalMarker);

        void Text(string value);

        void PageCount();

        void Text(string value, bool bold, bool cursive, bool underline);
        void Text(string value, bool bold, bool cursive, bool underline, Color color, int size);
        void Text(string value, bool bold, bool cursive, bool underline, int size);
        void Text(string value, bool bold, bool cursive, bool underline, Color color);
    }
}
