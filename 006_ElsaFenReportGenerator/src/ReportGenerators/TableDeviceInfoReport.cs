using System;
using System.Drawing;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using Matrix = ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities.Matrix;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
    /// <summary>
    /// Defines the table device Info report.
    /// </summary>
    public class TableDeviceInfoReport : PreRunReport
    {
        /// <summary>
        /// Defines the header row index
        /// </summary>
        private const int HeaderRowIdx = 0;

        /// <summary>
        /// Defines the row index for the IP address
        /// </summary>
        private const int IpAddressRowIdx = 0;

        /// <summary>
        /// Defines the row index for the serial number
        /// </summary>
        private const int SerialNumberRowIdx = 1;

        /// <summary>
        /// Defines the row index for the last download date
        /// </summary>
        private const int LastDownloadDateRowIdx = 2;

        /// <summary>
        /// Defines the row index for the firmware
        /// </summary>
        private const int FirmwareRowIdx = 3;

        /// <summary>
        /// Defines the column index for the image
        /// </summary>
        private const int ImageColIdx = 0;

        /// <summary>
        /// Defines the column index for the caption
        /// </summary>
        private const int CaptionColIdx = 0;

        /// <summary>
        /// Defines the column index for the text
        /// </summary>
        private const int TextColIdx = 1;

        /// <summary>
        /// Defines the caption column ratio
        /// </summary>
        private const double CaptionColRatio = 0.25;

        /// <summary>
        /// Defines the number of rows
        /// </summary>
        private const int RowHeight = 4;

        /// <summary>
        /// Defines the number of columns
        /// </summary>
        private const int ColWidth = 2;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableDeviceInfoReport"/> class.
        /// </summary>
        /// <param name="deviceInformation">The device Information.</param>
        /// <param name="cultureinfo">The culture Info.</param>
        /// <param name="counter">The counter.</param>
        /// <param name="showCounter">Set, if the counter should be used.</param>
        public TableDeviceInfoReport(DeviceInformation deviceInformation, CultureInfo cultureinfo, int counter = -1, bool showCounter = false) : base(cultureinfo)
        {
            InternalCounter             = counter;
            InternalShowCounter         = showCounter;
            InternalDeviceInformation   = deviceInformation;
            InternalCultureinfo         = cultureinfo;
        }
        
        /// <summary>
        /// Gets the device information.
        /// </summary>
        /// <value>
        /// The device information.
        /// </value>
        private DeviceInformation InternalDeviceInformation { get; }

        /// <summary>
        /// Gets the culture information.
        /// </summary>
        /// <value>
        /// The culture information.
        /// </value>
        private CultureInfo InternalCultureinfo { get; }

        /// <summary>
        /// Gets the internal counter.
        /// </summary>
        /// <value>
        /// The internal counter.
        /// </value>
        private int InternalCounter { get; }

        /// <summary>
        /// Gets a value indicating whether [internal show counter].
        /// </summary>
        /// <value>
        /// <c>true</c> if [internal show counter]; otherwise, <c>false</c>.
        /// </value>
        private bool InternalShowCounter { get; }
        
        /// <summary>
        /// Prepares this instance.
        /// </summary>
        public override void Prepare()
        {
            // Only the cache is checked; the device fields read below must be non-null for this
            // call to succeed.
            if (Cache?.BaseCharacValues == null)
            {
                //Report warning message, if no data in table is avialable.
                ReportError("ErrorReportNoDataEntries", ResultState.Warning, InternalDeviceInformation.SerialNumber);
                return;
            }

            // The counter prefix appears only with InternalShowCounter, so the default of -1 never
            // shows unless it is requested.
            string caption = (InternalShowCounter ? InternalCounter.ToString(CultInfo) + ". " : string.Empty) + InternalDeviceInformation.Name;

            // The first table holds a single header row of icon and device name and is emitted on
            // its own before the detail table.
            Matrix matrix     = new Matrix(1, ColWidth);
            // A quarter of 9070, truncated: 9070 * 0.25 = 2267.5, giving 2267.
            int    iconColIdx = Convert.ToInt16(Math.Truncate(9070 * CaptionColRatio));
            // 8620 - 2267 - 2500 = 3853. Both tables together stay at 450 + 2267 + 3853 = 6570
            // units wide.
            int    textColIdx = 8620 - iconColIdx - 2500;
            matrix.SetColumnWidth(ImageColIdx, 450);
            // The header text column is 2267 + 3853 = 6120 wide, so the header and the detail
            // table end at the same right edge.
            matrix.SetColumnWidth(TextColIdx, iconColIdx + textColIdx);
            matrix.Cell(HeaderRowIdx, ImageColIdx).Background = Color.LightGray;
            matrix.Cell(HeaderRowIdx, TextColIdx).Background = Color.LightGray;
            matrix.Cell(HeaderRowIdx, ImageColIdx).Image(Cache.AlarmState, false);
            matrix.Cell(HeaderRowIdx, ImageColIdx).Keep(true);
            matrix.Cell(HeaderRowIdx, TextColIdx).VerticalAlignment = CellVerticalAlignment.Center;
            matrix.Cell(HeaderRowIdx, TextColIdx).Text(caption, true, false, false);
            matrix.Cell(HeaderRowIdx, TextColIdx).Keep(true);
            matrix.Cell(HeaderRowIdx, ImageColIdx).Borders = CellBorder.Bottom | CellBorder.Top | CellBorder.Left;
            matrix.Cell(HeaderRowIdx, TextColIdx).Borders= CellBorder.Bottom | CellBorder.Top | CellBorder.Right;

            // Emitting here makes the header its own table, so it is free to use different column
            // widths from the detail rows.
            Table(matrix);

            matrix = new Matrix(RowHeight, ColWidth);
            // The caption column absorbs the icon width, 450 + 2267 = 2717, so captions line up
            // under the header icon and name.
            matrix.SetColumnWidth(ImageColIdx, 450 + iconColIdx);
            matrix.SetColumnWidth(TextColIdx, textColIdx);

            SetMatrix(matrix, IpAddressRowIdx, Strings.IpAdress);
            SetMatrix(matrix, SerialNumberRowIdx, Strings.SerialNumber);
            SetMatrix(matrix, LastDownloadDateRowIdx, Strings.LastDownloadDate);
            // The firmware row is the only one without Keep, on either its caption or its value.
            SetMatrix(matrix, FirmwareRowIdx, Strings.Firmware, false);
            matrix.Cell(IpAddressRowIdx, TextColIdx).Text(InternalDeviceInformation.Address);
            matrix.Cell(IpAddressRowIdx, TextColIdx).Keep(true);
            matrix.Cell(SerialNumberRowIdx, TextColIdx).Text(InternalDeviceInformation.SerialNumber);
            matrix.Cell(SerialNumberRowIdx, TextColIdx).Keep(true);
            // A missing download date becomes the DateTime default before it is converted to local
            // time, so it prints as that default date and not as an empty cell.
            matrix.Cell(LastDownloadDateRowIdx, TextColIdx).Text(InternalDeviceInformation.LastDownloadDate.GetValueOrDefault().ToLocalTime().ToString(InternalCultureinfo));
            matrix.Cell(LastDownloadDateRowIdx, TextColIdx).Keep(true);
            // A null firmware version prints as an empty cell.
            matrix.Cell(FirmwareRowIdx, TextColIdx).Text(InternalDeviceInformation.FirmwareVersion != null ? InternalDeviceInformation.FirmwareVersion.ToString(): string.Empty);
            Table(matrix);
        }
        
        /// <summary>
        /// Sets the matrix.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        /// <param name="rowIdx">Index of the row.</param>
        /// <param name="text">The text.</param>
        /// <param name="keep">if set to <c>true</c> [keep].</param>
        private void SetMatrix(Matrix matrix, int rowIdx, string text, bool keep = true)
        {
            // ImageColIdx and CaptionColIdx are both 0, so these two lines set merge flags on the
            // same cell and only the Merge setting is kept.
            matrix.Cell(rowIdx, ImageColIdx).MergeHorizontally = CellMerge.First;
            matrix.Cell(rowIdx, CaptionColIdx).MergeHorizontally = CellMerge.Merge;
            matrix.Cell(rowIdx, CaptionColIdx).Text(text);

            if (keep)
            {
                matrix.Cell(rowIdx, CaptionColIdx).Keep(true);
            }
        }
    }
    
}
