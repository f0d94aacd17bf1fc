/*
 * Exports one device's measurement data, chosen by serial number, from a SQLite database for a
 * time window, and can convert the binary export to text. Empty paths fall back to the configured
 * export and data directories. ExportHelper writes binary files into its DeviceExportFolder. For
 * formats other than Binary those files are then converted, and for Text the binary originals are
 * deleted. Each collaborator is created on first use unless one was assigned beforehand.
 */
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.AutoExport;
using System;
using System.Globalization;
using System.IO;

namespace ElsaFen.SmartUtility.UseCases.AutoExport
{
    /// <inheritdoc />
    public class AutoExportHelper : IAutoExportHelper
    {
        private IFilesAndFolders filesAndFolders;

        /// <inheritdoc />
        public IFilesAndFolders FilesAndFolders { get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders()); set => filesAndFolders = value; }

        private IConfigurationHelper configurationHelper;

        /// <inheritdoc />
        public IConfigurationHelper ConfigurationHelper { get => configurationHelper ?? (configurationHelper = ServiceAggregator.Get<IConfigurationHelper>()); set => configurationHelper = value; }

        private IExportHelper exportHelper;

        /// <inheritdoc />
        public IExportHelper ExportHelper { get => exportHelper ?? (exportHelper = new ExportHelper()); set => exportHelper = value; }

        /// <inheritdoc />
        public void StartAutoExport(
            string exportSourceDatabase, 
            string exportDatabaseSerialNumber, 
            string exportDestinationPath, 
            string exportStartDateTime,
            string exportEndDateTime, 
            ExportFormat exportFormat)
        {

            string destinationFolder = string.IsNullOrWhiteSpace(exportDestinationPath) 
                ? ConfigurationHelper.ExportDirectory
                : exportDestinationPath;

            string databaseFullName = string.IsNullOrWhiteSpace(exportSourceDatabase)
                ? Path.Combine(ConfigurationHelper.DataDirectory, Resources.GlobalConstants.DatabaseName)
                : exportSourceDatabase;

            var sqliteHelper = new SqliteHelper();
            // Devices are read from the database file together with the folder that holds it. The
            // first device whose serial number matches exactly is used.
            var deviceInfos = sqliteHelper.GetDeviceInfos(databaseFullName, Path.GetDirectoryName(databaseFullName));
            LibInternal.Basics.Communication.DeviceInformation deviceInformation = null;
            foreach (var device in deviceInfos)
            {
                if(device.SerialNumber == exportDatabaseSerialNumber)
                {
                    deviceInformation = device;
                    break;
                }
            }
            // An unmatched serial number ends the export without writing anything or raising an
            // error.
            if (deviceInformation == null)
            {
                return;
            }

            var targetDateFormat = "yyyyMMdd.HHmmss.fff";
            DateTime targetStartDateTime;
            // The string must be date digits, a dot, time digits, a dot and milliseconds. A string
            // that does not fit leaves DateTime.MinValue, so a missing start exports from the
            // earliest data.
            DateTime.TryParseExact(exportStartDateTime, targetDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out targetStartDateTime);
            DateTime targetEndDateTime;
            DateTime.TryParseExact(exportEndDateTime, targetDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out targetEndDateTime);
            // A missing or unparsable end becomes one day after the current UTC time.
            if(targetEndDateTime == DateTime.MinValue)
            {
                targetEndDateTime = DateTime.UtcNow.AddDays(1);
            }

            // Must be set before ExportDateTimeRange, which writes here and fills the
            // DeviceExportFolder that is read below.
            ExportHelper.ExportPath = destinationFolder;

            ExportHelper.ExportDateTimeRange(deviceInformation, targetStartDateTime, targetEndDateTime);

            if(exportFormat == ExportFormat.Binary)
            {
                return;
            }

            // The list is taken before conversion, so it holds only binary files. Text deletes
            // just these; any other non-binary format keeps both kinds.
            var files = FilesAndFolders.GetFiles(ExportHelper.DeviceExportFolder);
            ExportHelper.ConvertBinaryToText(files);

            if(exportFormat == ExportFormat.Text)
            {
                foreach (var file in files)
                {
                    FilesAndFolders.DeleteFile(file);
                } 
            }
        }
    }
}
