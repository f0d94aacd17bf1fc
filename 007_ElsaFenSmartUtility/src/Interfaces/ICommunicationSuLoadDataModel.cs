/*
 * Contract for a model that loads data into a directory over an optional start and end date. It
 * has flags for opening the data in a viewer or only downloading it. It holds an ErrorObject per
 * date, a WPF Visibility for the subsequent-action area and a callback for download results.
 */
using System;
using System.Windows;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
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
        /// Takes the target directory and the space needed as an unsigned 64-bit amount, and
        /// returns whether enough is free.
        /// </summary>
        bool CheckAvailableFreeSpace(string dir, ulong neededPlace);
        void ResetErrorProvider();
        void ExecuteToogleSubsequentAction(object obj);
    }
}
