/*
 * Contract for the firmware-update step. A firmware file is selected and checked for errors and
 * compatibility, and the model tells whether configuration and data can be kept.
 * PerformFirmwareUpdate then runs the update. Upload and check results leave through separate
 * AddResult callbacks, and the summary grid's column widths are kept on the model.
 */
using System;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Parameterless callback for emptying a result list, used by ClearCheckFirmwareResult below.
    /// </summary>
    public delegate void ClearResults();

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

        bool CanKeepConfigOnUpdate();

        bool CanKeepDataOnUpdate();

        bool IsValid();

        void PerformFirmwareUpdate();

        bool Save();
    }
}
