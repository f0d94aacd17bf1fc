/*
 * Builds name parts for report files and folders: timestamp strings, trimmed serial numbers, an
 * output pattern and a device output path.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Tools.Report.Helper.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IFileAndFolderSyntaxHelper
    {
        bool IsShortSerialnumberNeeded(IList<string> deviceNames);
        string CreateTimestampString(DateTime timestamp);
        string FitSerialnumberToRelevantPart(string serialnumber, string seperator = null);
        /// <summary>
        /// createZipArchive is optional and defaults to false; the other three arguments must
        /// always be given.
        /// </summary>
        string CreateOutputPattern(IList<string> deviceNames, bool useJoinedDevices, bool saveSingleDeviceReportWithTimestampInFilename, bool createZipArchive = false);
        string CreateDeviceOutputPath(FileAndFolderSyntaxDataObject dataObject);
    }
}
