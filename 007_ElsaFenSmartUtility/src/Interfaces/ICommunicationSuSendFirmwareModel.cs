/*
 * Contract for the model behind sending firmware. A file is selected, then checked for errors and
 * for compatibility, and the update is then performed. Upload results and check results go to
 * separate AddResult callbacks, and a ClearResults callback resets the check results. The Summary
 * ColumnWidth properties keep the widths of the columns in a summary table.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuSendFirmwareModel : IBaseModel, IDisposable
    {
        string FirmwareFile { get; set; }
        IUpdateContainer Container { get; set; }
        IResultContainer ResultContainer { get; set; }
        AddResult AddUploadFirmwareResult { get; set; }
        AddResult AddCheckFirmwareResult { get; set; }
        ClearResults ClearCheckFirmwareResult { get; set; }
        ErrorObject FileNameError { get; }
        double SummarySelectedColumnWidth { get; set; }
        double SummaryAlarmColumnWidth { get; set; }
        double SummaryDeviceNameColumnWidth { get; set; }
        double SummaryIpAdressColumnWidth { get; set; }
        double SummarySerialNumberColumnWidth { get; set; }
        double SummaryResultColumnWidth { get; set; }

        void SelectFirmwareFile();
        bool CheckFirmwareFileHasError();
        void CheckFirmwareCompatibility();
        /// <summary>
        /// Both CanKeep methods return a bool answer for keeping the configuration or the data
        /// during an update.
        /// </summary>
        bool CanKeepConfigOnUpdate();
        bool CanKeepDataOnUpdate();
        bool IsValid();
        void PerformFirmwareUpdate();
        bool Save();
    }
}
