using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Helpers
{
    /// <summary>
    /// The period of an export: checks the days chosen and proposes them from the sensors' data.
    /// </summary>
    public class ExportDateHelper
    {
        /// <summary>
        /// Gets or sets the first day of the export.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the last day of the export.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets the error of the first day, null when it is valid.
        /// </summary>
        public ErrorObject StartDateError { get; private set; }

        /// <summary>
        /// Gets the error of the last day, null when it is valid.
        /// </summary>
        public ErrorObject EndDateError { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a first day is chosen.
        /// </summary>
        public bool ValidStartDate { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a last day is chosen.
        /// </summary>
        public bool ValidEndDate { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the first day does not lie after the last one.
        /// </summary>
        public bool Valid { get; private set; }

        /// <summary>
        /// Checks the period and sets the errors and validity flags.
        /// </summary>
        /// <returns>True if both days are chosen and the first does not lie after the last.</returns>
        public bool IsDateRangeValid()
        {
            ValidStartDate = StartDate.HasValue;
            ValidEndDate = EndDate.HasValue;
            Valid = !ValidStartDate || !ValidEndDate || StartDate.Value.Date <= EndDate.Value.Date;
            StartDateError = ValidStartDate ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);
            EndDateError = !ValidEndDate || !Valid ? new ErrorObject(Strings.ErrorWizardExportCheckStartEnd) : null;
            return ValidStartDate && ValidEndDate && Valid;
        }

        /// <summary>
        /// Ends the period on the day of the newest data of the sensors; a first day that is missing
        /// or lies after it becomes that day too.
        /// </summary>
        /// <param name="devices">The sensors to export.</param>
        public void CalculateStartAndEndDate(IEnumerable<DeviceInformation> devices)
        {
            if (devices == null)
            {
                return;
            }

            var newest = devices.Where(d => d.LastDownloadDate.HasValue && d.LastDownloadDate.Value > DateTime.MinValue)
                .Select(d => d.LastDownloadDate.Value.ToLocalTime().Date)
                .DefaultIfEmpty()
                .Max();
            if (newest == default(DateTime))
            {
                return;
            }

            EndDate = newest;
            if (!StartDate.HasValue || StartDate.Value.Date > newest)
            {
                StartDate = newest;
            }
        }
    }
}
