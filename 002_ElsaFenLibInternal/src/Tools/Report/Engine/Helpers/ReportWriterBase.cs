/*
 * Base for writers that turn a report's element list into an output file. The constructor builds a
 * table from each element's exact runtime type to a lambda that casts the element and calls the
 * matching abstract handler. IterateReport walks the report by index and dispatches every element
 * through that table. Derived writers supply one handler per element kind and decide when to call
 * IterateReport.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Report.Engine.Helpers
{
    /// <summary>
    /// Basisklasse aller Klassen, die aus Report.Document Dateien schreiben.
    /// </summary>
    public abstract class ReportWriterBase
    {
        #region Datenelemente

        /// <summary>
        /// Keyed by exact type, so lookup ignores inheritance: an AdvancedColoredText reaches only
        /// its own handler, never the AdvancedText or Text handler.
        /// </summary>
        private readonly Dictionary<Type, Action<ReportElementBase>> writers;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Basisklasse aller Klassen, die aus Report.Document Dateien schreiben.
        /// </summary>
        protected ReportWriterBase()
        {
            // Built once per writer instance; the lambdas capture this, so the derived writer's
            // overrides run. The four headline types share one handler that receives them as
            // HeadlineBase.
            writers = new Dictionary<Type, Action<ReportElementBase>>
            {
                {typeof (AdvancedColoredText), c => OnAdvancedColoredTextWrite((AdvancedColoredText) c)},
                {typeof (AdvancedText), c => OnAdvancedTextWrite((AdvancedText) c)},
                {typeof (BeginSection), c => OnBeginSectionWrite((BeginSection) c)},
                {typeof (EndSection), c => OnEndSectionWrite((EndSection) c)},
                {typeof (Bullets), c => OnBulletsWrite((Bullets) c)},
                {typeof (Center), c => OnCenterWrite((Center) c)},
                {typeof (Footer), c => OnFooterWrite((Footer) c)},
                {typeof (Enumeration), c => OnEnumerationWrite((Enumeration) c)},
                {typeof (Header), c => OnHeaderWrite((Header) c)},
                {typeof (Headline1), c => OnHeadlineWrite((HeadlineBase) c)},
                {typeof (Headline2), c => OnHeadlineWrite((HeadlineBase) c)},
                {typeof (Headline3), c => OnHeadlineWrite((HeadlineBase) c)},
                {typeof (Headline4), c => OnHeadlineWrite((HeadlineBase) c)},
                {typeof (Indent), c => OnIndentWrite((Indent) c)},
                {typeof (Justify), c => OnJustifyWrite((Justify) c)},
                {typeof (Keep), c => OnKeepWrite((Keep) c)},
                {typeof (Left), c => OnLeftWrite((Left) c)},
                {typeof (NewLine), c => OnNewLineWrite((NewLine) c)},
                {typeof (NewPage), c => OnNewPageWrite((NewPage) c)},
                {typeof (NewParagraph), c => OnNewParagraphWrite((NewParagraph) c)},
                {typeof (NewSection), c => OnNewSectionWrite((NewSection) c)},
                {typeof (PageCount), c => OnPageCountWrite((PageCount) c)},
                {typeof (CompressedImage), c => OnPngImageWrite((CompressedImage) c)},
                {typeof (Right), c => OnRightWrite((Right) c)},
                {typeof (SubReport), c => OnSubReportWrite((SubReport) c)},
                {typeof (Table), c => OnTableWrite((Table) c)},
                {typeof (Text), c => OnTextWrite((Text) c)},
                {typeof (UnIndent), c => OnUnIndentWrite((UnIndent) c)}
            };
        }

        #endregion

        #region Hilfsmethoden

        /// <summary>
        /// Iteriert über alle Elmente des Reports und ruft die jeweiligen Methoden auf.
        /// </summary>
        /// <param name="report">Report</param>
        protected void IterateReport(IReportBase report)
        {
            // Null is rejected up front; elements are then read through the report's indexer from
            // 0 to ElementsCount - 1.
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }

            for (var i = 0; i < report.ElementsCount; i++)
            {
                // An element whose runtime type has no entry, such as a new subclass of an
                // existing element, makes the lookup throw KeyNotFoundException and stops the
                // iteration.
                writers[report[i].GetType()](report[i]);
            }
        }

        /// <summary>
        /// Each handler is called once per matching element in document order and receives that
        /// element already cast to its own type.
        /// </summary>
        protected abstract void OnEndSectionWrite(EndSection endSection);

        protected abstract void OnBeginSectionWrite(BeginSection beginSection);

        protected abstract void OnKeepWrite(Keep keep);

        protected abstract void OnSubReportWrite(SubReport subReport);

        protected abstract void OnPageCountWrite(PageCount element);

        protected abstract void OnAdvancedColoredTextWrite(AdvancedColoredText element);

        protected abstract void OnNewSectionWrite(NewSection element);

        protected abstract void OnAdvancedTextWrite(AdvancedText element);

        protected abstract void OnBulletsWrite(Bullets element);

        protected abstract void OnCellWrite(Cell element);

        protected abstract void OnCenterWrite(Center element);

        protected abstract void OnEnumerationWrite(Enumeration element);

        /// <summary>
        /// Footer derives from Header but has its own entry, so footers arrive here and not at
        /// OnHeaderWrite.
        /// </summary>
        protected abstract void OnFooterWrite(Footer element);

        protected abstract void OnHeaderWrite(Header element);

        /// <summary>
        /// Receives all four headline levels; IndentLevel or Size tells them apart.
        /// </summary>
        protected abstract void OnHeadlineWrite(HeadlineBase element);

        protected abstract void OnIndentWrite(Indent element);

        protected abstract void OnLeftWrite(Left element);

        protected abstract void OnNewLineWrite(NewLine element);

        protected abstract void OnNewPageWrite(NewPage element);

        protected abstract void OnNewParagraphWrite(NewParagraph element);

        protected abstract void OnPngImageWrite(CompressedImage element);

        protected abstract void OnRightWrite(Right element);

        protected abstract void OnTableWrite(Table element);

        /// <summary>
        /// Called only for elements whose exact type is Text.
        /// </summary>
        protected abstract void OnTextWrite(Text element);

        protected abstract void OnJustifyWrite(Justify element);

        protected abstract void OnUnIndentWrite(UnIndent element);

        #endregion
    }
}
