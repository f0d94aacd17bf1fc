using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Helper;
using Matrix = ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities.Matrix;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
    /// <summary>
    /// Defines a table logbook report class
    /// </summary>
    public class TableLogbookReport : LibInternal.Tools.Report.Engine.BusinessEntities.Report
    {
        /// <summary>
        /// Defines the title row index
        /// </summary>
        private const int TitleRowIdx = 0;

        /// <summary>
        /// Defines the header row index
        /// </summary>
        private const int HeaderRowIdx = 1;

        /// <summary>
        /// Defines the column index for the icon
        /// </summary>
        private const int ColIdxIcon = 0;

        /// <summary>
        /// Defines the column index for the create date
        /// </summary>
        private const int ColIdxCreateDate = 1;

        /// <summary>
        /// Defines the column index for the change date
        /// </summary>
        private const int ColIdxChangeDate = 2;

        /// <summary>
        /// Defines the column index for the user
        /// </summary>
        private const int ColIdxUser = 3;

        /// <summary>
        /// Defines the column index for the message
        /// </summary>
        private const int ColIdxMessage = 4;

        /// <summary>
        /// Defines the column width for the icon
        /// </summary>
        private const int ColWidthIcon = 550;

        /// <summary>
        /// Defines the column width for the create date
        /// </summary>
        private const int ColWidthCreateDate = 1200;

        /// <summary>
        /// Defines the column width for the change date
        /// </summary>
        private const int ColWidthChangeDate = 1200;

        /// <summary>
        /// Defines the column width for the user
        /// </summary>
        private const int ColWidthUser = 1200;

        /// <summary>
        /// Defines the column width for the message
        /// </summary>
        private const int ColWidthMessage = 4920;

        /// <summary>
        /// The header background color
        /// </summary>
        private readonly Color headerBackgroundColor = Color.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableLogbookReport"/> class.
        /// </summary>
        /// <param name="deviceinfo">The device information</param>
        /// <param name="cultureInfo">The culture information</param>
        public TableLogbookReport(DeviceInformation deviceinfo, CultureInfo cultureInfo) : base(cultureInfo)
        {
            // A new filter and translator are created for each instance, and Prepare dereferences
            // both, so replacing either with null breaks Prepare.
            Filter         = new LogbookFilter();
            Translator     = new LogbookTranslator();
            DeviceInformation = deviceinfo;
        }

        /// <summary>
        /// Gets or sets the start date time.
        /// </summary>
        /// <value>
        /// The start date time.
        /// </value>
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the end date time.
        /// </summary>
        /// <value>
        /// The end date time.
        /// </value>
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the logbook helper.
        /// </summary>
        /// <value>
        /// The logbook helper.
        /// </value>
        public LogbookHelper InternalLogbookHelper { get; set; }

        /// <summary>
        /// Gets or sets the device information.
        /// </summary>
        /// <value>
        /// The device information.
        /// </value>
        public DeviceInformation DeviceInformation { get; set; }

        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        public LogbookFilter Filter { get; set; }    

        /// <summary>
        /// Gets or sets the translator.
        /// </summary>
        /// <value>
        /// The translator.
        /// </value>
        public LogbookTranslator Translator { get; set; }

        /// <summary>
        /// Gets or sets the counter.
        /// </summary>
        /// <value>
        /// The counter.
        /// </value>
        public int Counter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether set the show counter.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show counter]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCounter { get; set; }
        #region PRIVATE OBJECTS
        /// <summary>
        /// Gets or sets the logbook infos.
        /// </summary>
        /// <value>
        /// The logbook infos.
        /// </value>
        private List<NhLogbook> LogBooks { get; set; }
        #endregion

        #region OVERRIDES
        /// <summary>
        /// Called when [start].
        /// </summary>
        public override void Prepare()
        {
            GetData();
            // 0 + 1 + 1 = 2 rows, title and column header; data rows are appended with AddRow.
            Matrix matrix = new Matrix(TitleRowIdx + HeaderRowIdx + 1, 5);
            matrix.Cell(TitleRowIdx, ColIdxIcon).Background = Color.LightGray;
            matrix.Cell(TitleRowIdx, ColIdxIcon).MergeHorizontally = CellMerge.First;
            matrix.Cell(TitleRowIdx, ColIdxCreateDate).Background = Color.LightGray;
            matrix.Cell(TitleRowIdx, ColIdxCreateDate).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(TitleRowIdx, ColIdxChangeDate).Background = Color.LightGray;
            matrix.Cell(TitleRowIdx, ColIdxChangeDate).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(TitleRowIdx, ColIdxUser).Background = Color.LightGray;
            matrix.Cell(TitleRowIdx, ColIdxUser).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(TitleRowIdx, ColIdxMessage).Background = Color.LightGray;
            matrix.Cell(TitleRowIdx, ColIdxMessage).MergeHorizontally = CellMerge.Merge;
            // The title is written into the first cell and spreads across all five through the
            // merge flags set above.
            matrix.Cell(TitleRowIdx, ColIdxIcon).Text((ShowCounter ? Counter.ToString(CultInfo) + ". " : string.Empty) + DeviceInformation.Name, true, false, false);
            // headerBackgroundColor is Color.Empty, so the column header rows get no fill, unlike
            // the gray title row.
            matrix.Cell(HeaderRowIdx, ColIdxIcon).Background = headerBackgroundColor;
            matrix.Cell(HeaderRowIdx, ColIdxIcon).VerticalAlignment = CellVerticalAlignment.Top;
            matrix.Cell(HeaderRowIdx, ColIdxIcon).Center();
            matrix.Cell(HeaderRowIdx, ColIdxCreateDate).Background = headerBackgroundColor;
            matrix.Cell(HeaderRowIdx, ColIdxChangeDate).Background = headerBackgroundColor;
            matrix.Cell(HeaderRowIdx, ColIdxUser).Background = headerBackgroundColor;
            matrix.Cell(HeaderRowIdx, ColIdxMessage).Background = headerBackgroundColor;
            matrix.Cell(HeaderRowIdx, ColIdxCreateDate).Text( Strings.CaptionCreateDate, true, false, false);
            matrix.Cell(HeaderRowIdx, ColIdxChangeDate).Text( Strings.CaptionChangeDate, true, false, false);
            matrix.Cell(HeaderRowIdx, ColIdxUser).Text( Strings.User, true, false, false);
            matrix.Cell(HeaderRowIdx, ColIdxMessage).Text( Strings.CaptionLogbookMessage, true, false, false);
            matrix.Cell(HeaderRowIdx, ColIdxCreateDate).VerticalAlignment = CellVerticalAlignment.Center;

            int visibleLogCount = 0;
            if (LogBooks != null && LogBooks.Count > 0)
            {
                foreach (NhLogbook logBook in LogBooks)
                {
                    // Entries without a type are always skipped, because both the filter and the
                    // translator need a LogbookType.
                    if (logBook.LogEntryType != null && Filter.IsShowEntry((LogbookType)logBook.LogEntryType))
                    {
                        matrix.AddRow();
                        // AddRow appends at the end, so the new row is always at RowCount - 1.
                        int targetRow = matrix.RowCount - 1;

                        if (logBook.Level != null)
                        {
                            // GetLogbookIcon returns null for any level other than Info, Warn or
                            // Error, and such rows get no image.
                            CompressedImage image = GetLogbookIcon((LogbookIcon)logBook.Level);
                            if (image != null)
                            {
                                matrix.Cell(targetRow, ColIdxIcon).Image(image);
                            }
                        }

                        // A missing create or change date leaves the cell empty instead of
                        // throwing.
                        matrix.Cell(targetRow, ColIdxCreateDate).Text(logBook.CreateDate?.ToLocalTime().ToString(CultInfo) ?? string.Empty);
                        matrix.Cell(targetRow, ColIdxChangeDate).Text(logBook.ChangeDate?.ToLocalTime().ToString(CultInfo) ?? string.Empty);
                        matrix.Cell(targetRow, ColIdxUser).Text( GetUsername(logBook.CreateUser));

                        string logBookMessage = Translator.Translate((LogbookType) logBook.LogEntryType, logBook.Message);

                        string additionalLogEntry = logBook.LogEntry;
                        if (!String.IsNullOrWhiteSpace(additionalLogEntry))
                        {
                            // The confirmation is read from the last two fields separated by '|',
                            // so at least three fields are needed. For example "a|b|12345|anna"
                            // gives user "anna" and the tick value 12345.
                            string[] logTokens = additionalLogEntry.Split('|');
                            if (logTokens.Length > 2)
                            {
                                string confimingUser = logTokens[logTokens.Length - 1];
                                string confimingTimestampSmartProductTicks = logTokens[logTokens.Length - 2];
                                // An empty user means the entry was not confirmed and nothing is
                                // appended. A non-numeric tick field makes Int64.Parse throw and
                                // aborts the whole report.
                                if (!String.IsNullOrWhiteSpace(confimingUser))
                                {
                                    DateTime confimingDateTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(Int64.Parse(confimingTimestampSmartProductTicks));
                                    string confimation = String.Format(Strings.ReportLogbookEntryAlreadyConfirmed, confimingUser, confimingDateTime.ToLocalTime().ToString(CultInfo));
                                    logBookMessage = logBookMessage + " (" + confimation + ")";
                                }
                            }
                        }

                        matrix.Cell(targetRow, ColIdxMessage).Text( logBookMessage);

                        // Counts only rows that were shown, so a list in which every entry is
                        // filtered out still leads to the placeholder row.
                        visibleLogCount++;
                    }
                }
            }

            // With no visible entries, one merged row holding the "no entries" message is placed
            // directly below the header (row 2).
            if (visibleLogCount == 0)
            {
                matrix.AddRow();
                matrix.Cell(HeaderRowIdx + 1, ColIdxIcon).MergeHorizontally = CellMerge.First;
                matrix.Cell(HeaderRowIdx + 1, ColIdxCreateDate).MergeHorizontally = CellMerge.Merge;
                matrix.Cell(HeaderRowIdx + 1, ColIdxChangeDate).MergeHorizontally = CellMerge.Merge;
                matrix.Cell(HeaderRowIdx + 1, ColIdxUser).MergeHorizontally = CellMerge.Merge;
                matrix.Cell(HeaderRowIdx + 1, ColIdxMessage).MergeHorizontally = CellMerge.Merge;
                matrix.Cell(HeaderRowIdx + 1, ColIdxIcon).Center();
                matrix.Cell(HeaderRowIdx + 1, ColIdxIcon).Text( Strings.ErrorReportNoLogbookEntries);
            }
            // Widths are set after every row has been added: 550 + 1200 * 3 + 4920 = 9070 in
            // total.
            matrix.SetColumnWidth(ColIdxIcon, ColWidthIcon);
            matrix.SetColumnWidth(ColIdxChangeDate, ColWidthChangeDate);
            matrix.SetColumnWidth(ColIdxCreateDate, ColWidthCreateDate);
            matrix.SetColumnWidth(ColIdxUser, ColWidthUser);
            matrix.SetColumnWidth(ColIdxMessage, ColWidthMessage);

            Table(matrix);
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">
        /// if set to <c>true</c> [disposing].
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose; with disposing false the base
            // Dispose is never called either.
            if (!disposing)
            {
                return;
            }

            // The helper is disposed even though it is assigned from outside, so it must not be
            // shared with other live reports.
            InternalLogbookHelper?.Dispose();

            LogBooks?.Clear();

            base.Dispose(true);
        }
        #endregion     

        #region HELPER METHODS
        /// <summary>
        /// Gets the logbook data.
        /// </summary>
        protected void GetData()
        {                 
            // InternalLogbookHelper and DeviceInformation must be set before Prepare is called;
            // old delivery entries are cleaned up before the period's entries are read.
            InternalLogbookHelper.CleanupDeliveryLogbookEntries(DeviceInformation);
            LogBooks = InternalLogbookHelper.GetDeviceLogbookEntries(StartDateTime, EndDateTime, DeviceInformation.SerialNumber);
        }

        /// <summary>
        /// Gets the username.
        /// </summary>
        /// <param name="userGuid">The GUID for the concrete user.</param>
        /// <returns>Returns the username as a string.</returns>
        protected string GetUsername(Guid? userGuid)
        {
            // Every row shows "System"; the user guid passed in is not used.
            return "System";
        }

        /// <summary>
        /// Gets the logbook icon.
        /// </summary>
        /// <param name="icon">The icon enum.</param>
        /// <returns>Returns a compressed image.</returns>
        protected CompressedImage GetLogbookIcon(LogbookIcon icon)
        {
            switch (icon)
            {
                case LogbookIcon.Info:
                    return new CompressedImage(ImageResourceHelper.GetLogbookInfoResourceImage());

                case LogbookIcon.Warning:
                    return new CompressedImage(ImageResourceHelper.GetLogbookWarnResourceImage());

                case LogbookIcon.Error:
                    return new CompressedImage(ImageResourceHelper.GetLogbookErrorResourceImage());

                default:
                    return null;
            }
        }
        #endregion
    }
}
