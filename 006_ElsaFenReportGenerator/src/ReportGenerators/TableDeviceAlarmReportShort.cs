using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using Matrix = ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities.Matrix;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
    /// <summary>
    /// Defines a table device alarm report
    /// </summary>
    public class TableDeviceAlarmReportShort : AlarmTrendReport
    {
        /// <summary>
        /// Defines the caption offset
        /// </summary>
        private const int OffsetCaption = 1;

        /// <summary>
        /// Defines the number of columns
        /// </summary>
        private const int Colwidth = 5;

        /// <summary>
        /// Defines the header row index
        /// </summary>
        private const int HeaderRowIdx = 0;

        /// <summary>
        /// Defines the step width
        /// </summary>
        private const int StepWidth = 1;

        /// <summary>
        /// Defines the column index for the icon
        /// </summary>
        private const int ColIconIdx = 0;

        /// <summary>
        /// Defines the column index for the text
        /// </summary>
        private const int ColTextIdx = 1;

        /// <summary>
        /// Defines the column index for the caption of the last measurement
        /// </summary>
        private const int ColTextCaptionLastMeasureMent = 2;

        /// <summary>
        /// Defines the column index for the last measurement
        /// </summary>
        private const int ColTextLastMeasureMent = 3;

        /// <summary>
        /// Defines the column index for the right aligned column
        /// </summary>
        private const int ColRightAlign = 4;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableDeviceAlarmReportShort"/> class.
        /// </summary>
        /// <param name="deviceInformation">The device Information.</param>
        /// <param name="cultureInfo">The culture information.</param>
        /// <param name="counter">The counter.</param>
        /// <param name="showCounter">Set if the counter should be used.</param>
        public TableDeviceAlarmReportShort(DeviceInformation deviceInformation, CultureInfo cultureInfo, int counter = -1, bool showCounter = false) : base(cultureInfo)
        {
            DeviceInfo  = deviceInformation;
            Counter     = counter;
            ShowCounter = showCounter;
        }

        /// <summary>
        /// Gets the shade row height.
        /// </summary>
        /// <value>
        /// The shade row height.
        /// </value>
        private int RowHeight  { get; set; }

        #region HELPER

        /// <summary>
        /// Prepare the concrete report.
        /// </summary>
        public override void Prepare()
        {
            // Only current values that the base list returns are drawn; their alarm state and end
            // text are then looked up in Cache.BaseCharacValues by their current uuid.
            List<VhfCharacteristicValueInfo> list = GetCharacValueList(false);

            // An empty list or a missing cache yields a warning for this device and no table at
            // all, so a caller never gets a header without rows.
            if (list == null || list.Count == 0 || Cache?.BaseCharacValues == null)
            {
                //Report warning message, if no data in table is avialable.
                ReportError("ErrorReportNoDataEntries", ResultState.Warning, DeviceInfo.SerialNumber);
                return;
            }

            // One header row plus one row per characteristic value, so three values give a matrix
            // of four rows. SetMatrixBorders reads this to find the last row.
            RowHeight = list.Count + 1;

            // The five columns are icon, name, caption, last measurement and a narrow right
            // filler, matching the column index constants.
            Matrix matrix = new Matrix(RowHeight, 5);

            // Widths in the report engine's units: 450 + 4320 + 2500 + 1800 + 250 = 9320 across
            // the five columns.
            SetColWidths(4320, matrix);

            // The header fills row 0, which is why data rows start at i + 1.
            PrepareHeader(matrix);

            for (int i = 0; i < list.Count; i++)
            {
                Guid guid      = list[i].CharacteristicValueCurrentUuid;
                int  targetRow = i + 1;

                SetMatrixBorders(matrix, targetRow);

                matrix.Cell(targetRow, ColIconIdx).VerticalAlignment = CellVerticalAlignment.Center;
                // Indexing the cache throws if a listed uuid has no entry, so every value in the
                // list must also be present in Cache.BaseCharacValues.
                matrix.Cell(targetRow, ColIconIdx).Image(Cache.BaseCharacValues[guid].AlarmState, true);
                matrix.Cell(targetRow, ColIconIdx).Keep(true);

                matrix.Cell(targetRow, ColTextIdx).VerticalAlignment = CellVerticalAlignment.Center;
                matrix.Cell(targetRow, ColTextIdx).Text(list[i].CharacteristicValueName, false, false, false, 22);
                matrix.Cell(targetRow, ColTextIdx).Keep(true);

                // Without an end text the caption and value cells stay empty and the row shows
                // only the icon and name.
                if (!string.IsNullOrEmpty(Cache.BaseCharacValues[guid].EndText))
                {
                    matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).VerticalAlignment = CellVerticalAlignment.Center;
                    matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).Text(Strings.LabelLastMeasurement + Strings.Colon, false, false, false, 18);
                    matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).Keep(true);

                    matrix.Cell(targetRow, ColTextLastMeasureMent).Right();
                    matrix.Cell(targetRow, ColTextLastMeasureMent).VerticalAlignment = CellVerticalAlignment.Center;
                    // The two trailing spaces keep the right-aligned value clear of the right
                    // border.
                    matrix.Cell(targetRow, ColTextLastMeasureMent).Text(Cache.BaseCharacValues[guid].EndText + "  ", false, false, false, 18);
                    matrix.Cell(targetRow, ColTextLastMeasureMent).Keep(true);
                }
            }
            // The matrix becomes part of the report only here, after every row has been filled.
            Table(matrix);
        }

        /// <summary>
        /// Sets the col widths.
        /// </summary>
        /// <param name="colTextWidth">Sets the column width for the data text column.</param>
        /// <param name="matrix">The matrix.</param>
        private void SetColWidths(int colTextWidth, IMatrix matrix)
        {
            matrix.SetColumnWidth(ColIconIdx,    450);
            matrix.SetColumnWidth(ColTextIdx,    colTextWidth);//Data columnWidth
            matrix.SetColumnWidth(2, 2500);
            matrix.SetColumnWidth(3, 1800);
            matrix.SetColumnWidth(4, 250);
        }

        /// <summary>
        /// Sets the matrix borders.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        /// <param name="targetRow">The target row.</param>
        private void SetMatrixBorders(IMatrix matrix, int targetRow)
        {
            // Every border is reset to None first, so the top, left and right borders set next
            // replace any earlier value instead of adding to it.
            matrix.Cell(targetRow, ColIconIdx).Right();
            matrix.Cell(targetRow, ColIconIdx).Borders     = CellBorder.None;
            matrix.Cell(targetRow, ColTextIdx).Borders     = CellBorder.None;
            matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).Borders = CellBorder.None;
            matrix.Cell(targetRow, ColTextLastMeasureMent).Borders   = CellBorder.None;
            matrix.Cell(targetRow, ColRightAlign).Borders  = CellBorder.None;
            matrix.Cell(targetRow, ColIconIdx).Borders     = CellBorder.Top    | CellBorder.Left;
            matrix.Cell(targetRow, ColTextIdx).Borders     = CellBorder.Top;
            matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).Borders = CellBorder.Top;
            matrix.Cell(targetRow, ColTextLastMeasureMent).Borders   = CellBorder.Top;
            matrix.Cell(targetRow, ColRightAlign).Borders  = CellBorder.Top    | CellBorder.Right;

            // Only the last data row (RowHeight - 1) gets a bottom border, so consecutive rows
            // share a single line between them.
            if (targetRow == RowHeight - 1)
            {
                matrix.Cell(targetRow, ColIconIdx).Borders     |= CellBorder.Bottom;
                matrix.Cell(targetRow, ColTextIdx).Borders     |= CellBorder.Bottom;
                matrix.Cell(targetRow, ColTextCaptionLastMeasureMent).Borders |= CellBorder.Bottom;
                matrix.Cell(targetRow, ColTextLastMeasureMent).Borders   |= CellBorder.Bottom;
                matrix.Cell(targetRow, ColRightAlign).Borders  |= CellBorder.Bottom;
            }
        }

        /// <summary>
        /// Prepares the header.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        private void PrepareHeader(IMatrix matrix)
        {
            // The counter prefix appears only when ShowCounter is set; the default counter of -1
            // would otherwise print as "-1. ".
            string title = (ShowCounter ? Counter.ToString(CultInfo) + ". " : string.Empty) + DeviceInfo.Name;
            matrix.Cell(HeaderRowIdx, ColIconIdx).Background      = Color.LightGray;
            matrix.Cell(HeaderRowIdx, ColIconIdx).VerticalAlignment = CellVerticalAlignment.Center;
            matrix.Cell(HeaderRowIdx, ColTextIdx).Background      = Color.LightGray;
            matrix.Cell(HeaderRowIdx, ColTextIdx).VerticalAlignment = CellVerticalAlignment.Center;
            // The header icon shows the alarm state of the whole cache, not that of a single
            // value.
            matrix.Cell(HeaderRowIdx, ColIconIdx).Image(Cache.AlarmState, false);
            matrix.Cell(HeaderRowIdx, ColIconIdx).Right();
            // The name cell spans across the remaining three columns, so the title has the width
            // of every column except the icon.
            matrix.Cell(HeaderRowIdx, ColTextIdx).MergeHorizontally = CellMerge.First;
            matrix.Cell(HeaderRowIdx, ColTextCaptionLastMeasureMent).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(HeaderRowIdx, ColTextLastMeasureMent).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(HeaderRowIdx, ColRightAlign).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(HeaderRowIdx, ColTextIdx).Text(title, true, false, false, 22);
            // Borders are set after the merge flags; the right border of the merged span comes
            // from the name cell and the last column.
            matrix.Cell(HeaderRowIdx, ColIconIdx).Borders      = CellBorder.Bottom | CellBorder.Top        | CellBorder.Left;
            matrix.Cell(HeaderRowIdx, ColTextIdx).Borders      = CellBorder.Bottom | CellBorder.Top        | CellBorder.Right;
            matrix.Cell(HeaderRowIdx, ColTextCaptionLastMeasureMent).Borders  = CellBorder.Bottom | CellBorder.Top | CellBorder.Left;
            matrix.Cell(HeaderRowIdx, ColTextLastMeasureMent).Borders  = CellBorder.Bottom | CellBorder.Top        | CellBorder.Right;
            matrix.Cell(HeaderRowIdx, ColRightAlign).Borders   = CellBorder.Bottom | CellBorder.Top        | CellBorder.Right;
            matrix.Cell(HeaderRowIdx, ColIconIdx).Keep(true);
        }

        #endregion
    }
}
