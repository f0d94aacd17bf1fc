/*
 * Folder-sensor model contract for exporting data by mail. It has an export directory and a list
 * of export directories to choose from, and an optional start and end date with one ErrorObject
 * each. It also has classification period flags (daily, monthly, Jearly, overall) and binary and
 * text format flags that share one FormatError.
 */
using System;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IMailExportDataModel : IFolderSensorModel
    {
        string ExportDirectory { get; set; }
        DirectoryList ExportDataDirectories { get; set; }
        DateTime? StartDate { get; set; }
        ErrorObject StartDateError { get; set; }
        DateTime? EndDate { get; set; }
        ErrorObject EndDateError { get; set; }
        bool MailClassificationDaily { get; set; }
        bool MailClassificationMonthly { get; set; }
        bool MailClassificationJearly { get; set; }
        bool MailClassificationOverall { get; set; }
        bool BinaryExportState { get; set; }
        bool TextExportState { get; set; }
        ErrorObject FormatError { get; set; }
        bool IsValid();
        /// <summary>
        /// Takes no arguments and returns nothing, so any dates it works out come from the model's
        /// own state.
        /// </summary>
        void CalculateStartAndEndDate();
        void ExportData();
        bool CheckForClassificationData();
    }
}
