/*
 * Contract for the data-download step: an optional date range with an error object per date, and a
 * target directory. It also sets whether data is opened in the viewer or only downloaded, and
 * offers a free-space check taking a directory and a byte count.
 */
using System;
using System.Windows;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Callback shape that passes out one IUiResult at a time. The load-configuration,
    /// send-configuration, firmware, configure-sensor and folder step models all use it.
    /// </summary>
    public delegate void AddResult(LibInternal.Tools.Report.Interfaces.IUiResult result);

    public interface ICommunicationSuLoadDataModel : IBaseModel, IDisposable
    {
        DateTime? StartDate { get; set; }

        ErrorObject StartDateError { get; set; }

        DateTime? EndDate { get; set; }

        ErrorObject EndDateError { get; set; }

        string LoadDataDirectory { get; set; }

        bool OpenDataInViewer { get; set; }

        bool OnlyDataDownLoad { get; set; }

        Visibility IsSubsequentActionVisible { get; }

        bool DateRangeSelected { get; set; }

        AddResult AddDataDownloadResult { get; set; }

        bool Save();

        void LoadData();

        void OpenDevicesInViewer();

        bool IsValid();

        /// <summary>
        /// The needed space is a ulong, so a negative size cannot be passed.
        /// </summary>
        bool CheckAvailableFreeSpace(string dir, ulong neededPlace);

        void ResetErrorProvider();

        void ExecuteToogleSubsequentAction(object obj);
    }
}
