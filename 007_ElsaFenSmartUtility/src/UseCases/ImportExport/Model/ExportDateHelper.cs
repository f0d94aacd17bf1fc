using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.Model
{
    /// <summary>
    /// The date range of a data export: its check, and the range the selected sensors' data spans.
    /// </summary>
    public class ExportDateHelper
    {
        /// <summary>
        /// Gets or sets the first day to export.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the last day to export.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets the error of the start date, or null.
        /// </summary>
        public ErrorObject StartDateError { get; private set; }

        /// <summary>
        /// Gets the error of the end date, or null.
        /// </summary>
        public ErrorObject EndDateError { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a start date is given.
        /// </summary>
        public bool ValidStartDate { get; private set; }

        /// <summary>
        /// Gets a value indicating whether an end date is given.
        /// </summary>
        public bool ValidEndDate { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the start is not after the end.
        /// </summary>
        public bool Valid { get; private set; }

        /// <summary>
        /// Checks the range and sets the errors and flags.
        /// </summary>
        public void IsDateRangeValid()
        {
            ValidStartDate = StartDate.HasValue;
            ValidEndDate = EndDate.HasValue;
            Valid = ValidStartDate && ValidEndDate && StartDate.Value.Date <= EndDate.Value.Date;
            StartDateError = ValidStartDate && (Valid || !ValidEndDate) ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);
            EndDateError = ValidEndDate && (Valid || !ValidStartDate) ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
        }

        /// <summary>
        /// Sets the range to the days the sensors' data spans: from the earliest start of the
        /// sensors to the latest download; a bound no sensor knows keeps its value.
        /// </summary>
        /// <param name="devices">The selected sensors.</param>
        public void CalculateStartAndEndDate(IEnumerable<DeviceInformation> devices)
        {
            var known = (devices ?? Enumerable.Empty<DeviceInformation>()).ToList();
            var starts = known.Where(d => d.DeviceStartTime.HasValue).Select(d => d.DeviceStartTime.Value).ToList();
            var ends = known.Where(d => d.LastDownloadDate.HasValue).Select(d => d.LastDownloadDate.Value).ToList();
            if (starts.Count > 0)
            {
                StartDate = starts.Min().Date;
            }

            if (ends.Count > 0)
            {
                EndDate = ends.Max().Date;
            }
        }
    }
}
