using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Report.Helper.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    /// <summary>
    /// Builds the names of the report documents and archives, relative to the output folder:
    /// a joined report "CommonReport_timestamp_LANG.rtf", a zip archive "CommonReport_timestamp_LANG.zip",
    /// a device's report "device\device_timestamp.rtf" (own timestamp, in a device folder) or
    /// "timestamp\device.rtf" (one timestamp folder for the run); "device" is the device name, with
    /// the relevant part of the serial number where names repeat.
    /// </summary>
    public class FileAndFolderSyntaxHelper : IFileAndFolderSyntaxHelper
    {
        /// <summary>
        /// The separator in front of the relevant part of a serial number.
        /// </summary>
        private const string DefaultSerialnumberSeperator = "-";

        /// <summary>
        /// Checks whether file names from device names alone would repeat.
        /// </summary>
        /// <param name="deviceNames">The device names.</param>
        /// <returns><c>true</c> if two devices have the same name.</returns>
        public bool IsShortSerialnumberNeeded(IList<string> deviceNames)
        {
            return deviceNames.Select(FilesAndFolders.GetValidFilename).Distinct(StringComparer.OrdinalIgnoreCase).Count() < deviceNames.Count;
        }

        /// <summary>
        /// Creates the timestamp part of a name.
        /// </summary>
        /// <param name="timestamp">The timestamp.</param>
        /// <returns>The timestamp as yyyyMMdd_HHmmss.</returns>
        public string CreateTimestampString(DateTime timestamp)
        {
            return FilesAndFolders.GetFolderTimeStamp(timestamp);
        }

        /// <summary>
        /// Gets the part of a serial number after its last separator.
        /// </summary>
        /// <param name="serialnumber">The serial number.</param>
        /// <param name="seperator">The separator; null takes "-".</param>
        /// <returns>The relevant part, or the whole serial number without a separator.</returns>
        public string FitSerialnumberToRelevantPart(string serialnumber, string seperator = null)
        {
            seperator = seperator ?? DefaultSerialnumberSeperator;
            var index = serialnumber?.LastIndexOf(seperator, StringComparison.Ordinal) ?? -1;

            return index < 0 ? serialnumber : serialnumber.Substring(index + seperator.Length);
        }

        /// <summary>
        /// Creates the pattern of the names a run will write, for the first of the devices and now.
        /// </summary>
        /// <param name="deviceNames">The device names.</param>
        /// <param name="useJoinedDevices">One report for all devices.</param>
        /// <param name="saveSingleDeviceReportWithTimestampInFilename">Each device report in a device folder with its own timestamp.</param>
        /// <param name="createZipArchive">The reports are zipped.</param>
        /// <returns>The relative path of the first document or of the archive.</returns>
        public string CreateOutputPattern(IList<string> deviceNames, bool useJoinedDevices, bool saveSingleDeviceReportWithTimestampInFilename, bool createZipArchive = false)
        {
            return CreateDeviceOutputPath(new FileAndFolderSyntaxDataObject
                                          {
                                              DeviceName = deviceNames.FirstOrDefault() ?? string.Empty,
                                              ReportTimestamp = DateTime.Now,
                                              ShortLanguage = ResourceHelperBase.Culture.TwoLetterISOLanguageName.ToUpperInvariant(),
                                              UseJoinedDevices = useJoinedDevices,
                                              SaveSingleDeviceReportWithTimestampInFilename = saveSingleDeviceReportWithTimestampInFilename,
                                              ZipReport = createZipArchive
                                          });
        }

        /// <summary>
        /// Creates the relative path of a report document or archive.
        /// </summary>
        /// <param name="dataObject">What the name is made of.</param>
        /// <returns>The path relative to the output folder.</returns>
        public string CreateDeviceOutputPath(FileAndFolderSyntaxDataObject dataObject)
        {
            var timestamp = CreateTimestampString(dataObject.ReportTimestamp);

            if (dataObject.ZipReport || dataObject.UseJoinedDevices)
            {
                var name = FilesAndFolders.GetValidFilename(Strings.CommonReportFilename) + "_" + timestamp + "_" + dataObject.ShortLanguage;
                return name + (dataObject.ZipReport ? ".zip" : ".rtf");
            }

            var device = FilesAndFolders.GetValidFilename(dataObject.DeviceName);
            if (dataObject.WithSerialNumber)
            {
                device += "_" + FilesAndFolders.GetValidFilename(FitSerialnumberToRelevantPart(dataObject.DeviceSerial));
            }

            return dataObject.SaveSingleDeviceReportWithTimestampInFilename
                       ? Path.Combine(device, device + "_" + timestamp + ".rtf")
                       : Path.Combine(timestamp, device + ".rtf");
        }
    }
}
