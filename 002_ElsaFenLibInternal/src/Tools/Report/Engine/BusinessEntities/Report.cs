/*
 * Builds a report by appending one element object to the inherited Document for each call:
 * headings, section marks, page breaks, tables, sub-reports, headers and footers. Headline calls
 * also move the current indent to the headline's level, and UnIndent never steps back below the
 * last headline's level, so body content stays nested under its heading. The protected ReportError
 * overloads write the message either as report text or into a given table cell, then pass a
 * SequenceResult to the optional ResultCallBack. Dispose drops that callback.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using Report_ResultSignificance = ElsaFen.LibInternal.Basics.Enumerations.Report.ResultSignificance;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Report.
    /// </summary>
    public class Report : ReportBase, IReport, IDisposable
    {
        #region Eigenschaften

        /// <summary>
        /// Setting this also sets the inherited IndentLevel, so content after a headline starts at
        /// that headline's level. The setter is private, so only the Header methods and Clear
        /// change it.
        /// </summary>
        [XmlIgnore]
        public uint LastHeadlineIndent
        {
            get => lastHeadlineIndent;
            private set
            {
                lastHeadlineIndent = value;
                IndentLevel = value;
            }
        }

        /// <summary>
        /// Optional receiver for results; CallResultCallBack skips the call while it is null, and
        /// Dispose resets it to null.
        /// </summary>
        public AddReportResult ResultCallBack { get; set; }

        /// <summary>
        /// Stored only by the culture constructor; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        protected internal CultureInfo CultInfo { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Adds a start marker carrying both keep flags; the matching end is a separate EndSection
        /// element.
        /// </summary>
        public void BeginSection(bool keepContentTogether, bool keepWithNextSection)
        {
            Document.Add(new BeginSection(keepContentTogether, keepWithNextSection));
        }

        public override void Clear()
        {
            base.Clear();
            // Resets through the property setter so that IndentLevel also returns to 0 after the
            // base clear.
            LastHeadlineIndent = 0;
        }

        public void EndSection()
        {
            Document.Add(new EndSection());
        }

        public void Header1(string headerText)
        {
            var headline = new Headline1 {Text = headerText};
            // Taken from the headline instance, so Header1 sets both LastHeadlineIndent and
            // IndentLevel to 1 before the headline is added.
            LastHeadlineIndent = headline.IndentLevel;
            Document.Add(headline);
        }

        public void Header2(string headerText)
        {
            var headline = new Headline2 {Text = headerText};
            LastHeadlineIndent = headline.IndentLevel;
            Document.Add(headline);
        }

        public void Header3(string headerText)
        {
            var headline = new Headline3 {Text = headerText};
            LastHeadlineIndent = headline.IndentLevel;
            Document.Add(headline);
        }

        public void Header4(string headerText)
        {
            var headline = new Headline4 {Text = headerText};
            LastHeadlineIndent = headline.IndentLevel;
            Document.Add(headline);
        }

        /// <summary>
        /// Neue Seite.
        /// </summary>
        public void NewPage()
        {
            Document.Add(new NewPage());
        }

        public void NewSection(bool restartPageCount)
        {
            Document.Add(new NewSection {RestartPageCount = restartPageCount});
        }

        /// <summary>
        /// User defined page footer.
        /// </summary>
        public void PageFooter(Footer footer)
        {
            // Null is rejected before anything is added to the document.
            if (footer == null)
            {
                throw new ArgumentNullException("footer");
            }

            Document.Add(footer);
        }

        /// <summary>
        /// User defined page header.
        /// </summary>
        public void PageHeader(Header header)
        {
            if (header == null)
            {
                throw new ArgumentNullException("header");
            }

            Document.Add(header);
        }

        /// <summary>
        /// Empty hook for derived reports; it does nothing here.
        /// </summary>
        public virtual void Prepare()
        {
        }

        public void SubReport(Cell subReport)
        {
            Document.Add(new SubReport(subReport));
        }

        /// <summary>
        /// Tabelle.
        /// </summary>
        /// <param name="matrix"></param>
        public void Table(IMatrix matrix)
        {
            Document.Add(new Table(matrix));
        }

        public override void UnIndent()
        {
            // Steps back one level but not below the last headline's level or zero. For example,
            // after Header2 with IndentLevel 4, UnIndent gives max(2, 3) = 3, then 2, and then
            // stays at 2. The new level is stored in the added UnIndent element.
            IndentLevel = Math.Max(lastHeadlineIndent, IndentLevel > 0 ? IndentLevel - 1 : 0);
            Document.Add(new UnIndent(IndentLevel));
        }

        /// <summary>
        /// Results.
        /// </summary>
        protected void CallResultCallBack(SequenceResult result, Report_ResultSignificance significance)
        {
            // Null-conditional call, so without a callback the result is dropped silently.
            ResultCallBack?.Invoke(result, significance);
        }

        /// <summary>
        /// ReportError(msg, state, serialNumber).
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="state"></param>
        /// <param name="serialNumber"></param>
        /// <param name="cell"></param>
        protected void ReportError(string msg, ResultState state, string serialNumber, ITableCell cell)
        {
            // The message goes into the given cell instead of the report body; a null cell throws
            // NullReferenceException before any callback.
            cell.Text(msg);
            CallResultCallBack(
                new SequenceResult {State = state, DeviceSerialnumber = serialNumber, Message = msg},
                Report_ResultSignificance.SingleDevice);
        }

        /// <summary>
        /// ReportError(msg, ex, state, serialNumber).
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        /// <param name="state"></param>
        /// <param name="serialNumber"></param>
        protected void ReportError(string msg, Exception ex, ResultState state, string serialNumber)
        {
            Text(msg);
            CallResultCallBack(
                new SequenceResult {State = state, Message = msg, Exception = ex, DeviceSerialnumber = serialNumber},
                Report_ResultSignificance.SingleDevice);
        }

        /// <summary>
        /// ReportError(msg, ex, serialNumber).
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        /// <param name="serialNumber"></param>
        protected void ReportError(string msg, Exception ex, string serialNumber)
        {
            // Same as the overload that takes a state, except that the state is always Error.
            Text(msg);
            CallResultCallBack(
                new SequenceResult
                {
                    State = ResultState.Error,
                    Message = msg, Exception = ex,
                    DeviceSerialnumber = serialNumber
                },
                Report_ResultSignificance.SingleDevice);
        }

        /// <summary>
        /// ReportError(msg, state, serialNumber).
        ///  </summary>
        /// <param name="msg"></param>
        /// <param name="state"></param>
        /// <param name="serialNumber"></param>
        protected void ReportError(string msg, ResultState state, string serialNumber)
        {
            Text(msg);
            CallResultCallBack(
                new SequenceResult {State = state, Message = msg, DeviceSerialnumber = serialNumber},
                Report_ResultSignificance.SingleDevice);
        }

        /// <summary>
        /// ReportError(msg, ex, serialNumber, cell).
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        /// <param name="serialNumber"></param>
        /// <param name="cell"></param>
        protected void ReportError(string msg, Exception ex, string serialNumber, ITableCell cell)
        {
            cell.Text(msg);
            CallResultCallBack(
                new SequenceResult
                {
                    State = ResultState.Error,
                    Message = msg,
                    DeviceSerialnumber = serialNumber,
                    Exception = ex
                },
                Report_ResultSignificance.SingleDevice);
        }

        /// <summary>
        /// ReportError(msg, ex).
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        protected void ReportError(string msg, Exception ex)
        {
            // Error without a device serial number; the result state is fixed to Error.
            Text(msg);
            CallResultCallBack(
                new SequenceResult {State = ResultState.Error, Message = msg, Exception = ex},
                Report_ResultSignificance.SingleDevice);
        }

        #endregion

        #region Konstruktoren

        public Report()
        {
        }

        public Report(CultureInfo cultureInfo)
        {
            CultInfo = cultureInfo;
        }

        #endregion

        #region Datenelemente

        /// <summary>
        /// Protected width presets that derived reports can use when sizing table columns, for
        /// example through Matrix.SetColumnWidth.
        /// </summary>
        protected const int AlarmIconColWidth = 450;
        protected const int DateTimeColWidth = 1800;
        protected const int MarkerCaptionColWidth = 2500;
        protected const int MarkerColWidth = 450;
        protected const int SpacerColWidth = 250;
        protected const int WantedTwipsWidthVertical = 9070;

        /// <summary>
        /// Backing field for LastHeadlineIndent; UnIndent reads it directly as the floor for
        /// IndentLevel.
        /// </summary>
        private uint lastHeadlineIndent;

        #endregion

        #region IDispose Interface

        /// <summary>
        /// Runs the managed cleanup and tells the GC that no finalization is needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A call with false, as from a finalizer, releases nothing, because the only state
            // cleared is the managed callback.
            if (!disposing)
            {
                return;
            }

            // Dropping the callback stops later ReportError calls from reaching the result
            // receiver; the report is otherwise still usable.
            ResultCallBack = null;
        }

        #endregion
    }
}
