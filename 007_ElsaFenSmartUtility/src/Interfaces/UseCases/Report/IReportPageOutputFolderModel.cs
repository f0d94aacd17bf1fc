using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Report
{
    /// <summary>
    /// Interface for report 
    /// </summary>
    public interface IReportPageOutputFolderModel : IReportPageModel
    {
        /// <summary>
        /// When true, saved reports get their own timestamp.
        /// </summary>
        bool SaveReportsWithOwnTimestamp { get; set; }

        /// <summary>
        /// Error shown when the report output directory is not valid; it is read only.
        /// </summary>
        ErrorObject InvalidDataDirectoryError { get; }

        /// <summary>
        /// Holds the flag to join the devices to a common report
        /// </summary>
        bool JoinDevicesToCommonReport { get; set; }

        /// <summary>
        /// Container to store frequently used report directories
        /// </summary>
        DirectoryList LastReportOutputFolders { get; set; }

        /// <summary>
        /// Application setting: LastReportOutputFolder
        /// </summary>
        string ReportOutputFolder { get; set; }

        /// <summary>
        /// Report time range inside IHM (wizzard or options)
        /// </summary>
        DateTime? StartDate { get; set; }

        /// <summary>
        /// ErrorObject for start date
        /// </summary>
        ErrorObject StartDateError { get; set; }

        /// <summary>
        /// Report time range inside IHM (wizzard or options)
        /// </summary>
        DateTime? EndDate { get; set; }

        /// <summary>
        /// ErrorObject for end date
        /// </summary>
        ErrorObject EndDateError { get; set; }

        /// <summary>
        /// ErrorObject for time range
        /// </summary>
        ErrorObject TimeRangeError { get; set; }

        /// <summary>
        /// Report time series data inside IHM (wizzard or options)
        /// </summary>
        bool UseTimesignals { get; set; }

        /// <summary>
        /// Report time series data inside IHM (wizzard or options)
        /// </summary>
        int TimesignalCount { get; set; }

        /// <summary>
        /// Report time series data inside IHM (wizzard or options)
        /// </summary>
        bool UseSpectra { get; set; }

        /// <summary>
        /// Report time series data inside IHM (wizzard or options)
        /// </summary>
        int SpectrumCount { get; set; }

        /// <summary>
        /// ErrorObject for timesignal count
        /// </summary>
        ErrorObject TimesignalCountError { get; set; }

        /// <summary>
        /// Report Zip data inside IHM (wizzard or options)
        /// </summary>
        bool ZipReport { get; set; }

        /// <summary>
        /// Application setting: StandardReportOutputFolder
        /// </summary>
        string StandardReportOutputFolder { get; set; }

        /// <summary>
        /// Helper output pattern that is used for subfolder and filename generation
        /// <para>"Model_SerialNumber_InladeTag_Stunde"</para>
        /// </summary>
        string OutputPattern { get; }

        /// <summary>
        /// Set the TimeSpawnType from the settings model
        /// </summary>
        TimeRangeType TimeSpawnType { get; set; }

        /// <summary>
        /// Set the TimeRangeMethod from the settings mode
        /// </summary>
        SetTimeRangeMethod TimeRangeMethod { get; set; }

        /// <summary>
        /// Sets the size of time range (not the methode) from the settings model
        /// </summary>
        int TimeRangeSize { get; set; }

        /// <summary>
        /// Loads the data into the model
        /// </summary>
        void LoadData();

        /// <summary>
        /// Save the data from the model
        /// </summary>
        /// <returns>True, if saving has been successful; false otherwise</returns>
        bool Save();

        /// <summary>
        /// Determines if the content of this page is valid
        /// </summary>
        /// <returns>True, if valid; false otherwise</returns>
        bool IsValid();

        /// <summary>
        /// Reset error flag in order to repeat validation.
        /// </summary>
        void ResetErrorProvider();

        /// <summary>
        /// Method for showing report filename and folder syntax in Help dialog
        /// </summary>
        void ShowReportFileAndFolderSyntax();
    }
}
