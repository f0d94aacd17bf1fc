using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    public class ReportSettingsHelper : IReportSettingsHelper
    {
        private const String FileDateTimeFormat = "yyyyMMdd_HHmmss";

        private IFilesAndFolders internalFilesAndFolders;

        public IReportResultHelper ResultHelper { get; set; }

        internal IFilesAndFolders InternalFilesAndFolders
        {
            // A new FilesAndFolders is created on every access until an instance is set, so
            // nothing is cached.
            private get => internalFilesAndFolders ?? new FilesAndFolders();
            set => internalFilesAndFolders = value;
        }

        /// <summary>
        /// Exports ReportOptions as settings files
        /// </summary>
        /// <param name="reportOptions">Options to create settings file(s) from</param>
        /// <param name="path">Folder in which setting files are to be saved</param>
        /// <param name="portions">Number of setting files to be created, each containing an equal amount of devices to be processed. Devices are taken as specified in reportOptions.SelectedDevices. This value is not exact. It ensures that the List of devices is split in, at most, the specified number of portions.</param>
        /// <returns>
        /// If successful returns a Dictionary (String, IReportOptions) of the filenames and their related ReportOptions, if unsuccessful returns null
        /// </returns>
        public Dictionary<String, IReportOptions> SaveReportOptions(IReportOptions reportOptions, String path,
            Int32 portions = Int32.MaxValue)
        {
            List<IReportOptions> optionsList = SplitReportOptions(reportOptions, portions);
            Dictionary<string, IReportOptions> result = new Dictionary<string, IReportOptions>();
            var i = 0;
            foreach (IReportOptions reportOption in optionsList)
            {
                i++;
                // File numbering starts at 1 and uses the invariant culture so names stay the same
                // on every machine; files already in the folder with the same name are
                // overwritten.
                var fileName = Path.Combine(path, String.Format("Settings_{0}.rpo", i.ToString(CultureInfo.InvariantCulture)));
                // One failed save aborts the whole export and returns null, so files written
                // before it stay on disk but are not reported to the caller.
                if (!BaseSerializer.SaveToProtoFile(fileName, reportOption, null))
                {
                    return null;
                }
                result.Add(fileName, reportOption);
            }

            return result;
        }

        /// <summary>
        /// Splits reportOptions in n report options to be processed in respetive instances.
        /// </summary>
        /// <param name="reportOptions">Options file to be split</param>
        /// <param name="portions">Number of ReportOptions to be created, each containing an equal amount of devices to be processed. Devices are taken as specified in reportOptions.SelectedDevices. This value is not exact. It ensures that the List of devices is split in, at most, the specified number of portions.</param>
        /// <returns>
        /// A List of ReportOptions, empty if no devices are selected
        /// </returns>
        public List<IReportOptions> SplitReportOptions(IReportOptions reportOptions, Int32 portions = Int32.MaxValue)
        {
            // Zero would divide by zero below; a negative value is not caught here and reaches the
            // division after Math.Min.
            if (portions == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(portions));
            }
            List<IReportOptions> portionOptions = new List<IReportOptions>();
            if (reportOptions.SelectedDevices == null)
            {
                return portionOptions;
            }

            if (reportOptions.SelectedDevices.Count == 0)
            {
                return portionOptions;
            }

            // Capping portions at the device count keeps every portion non-empty, so 3 devices
            // with the default Int32.MaxValue give 3 portions of one device each.
            portions = Math.Min(portions, reportOptions.SelectedDevices.Count);

            // Devices are spread as evenly as possible: 10 devices in 3 portions give a base of 3
            // with a rest of 1, so the sizes are 4, 3 and 3.
            int baseCount = reportOptions.SelectedDevices.Count / portions;
            int rest = reportOptions.SelectedDevices.Count % portions;
            int index = 0;

            for (int x = 0; x < portions; x++)
            {
                // Each portion is a deep copy so clearing and refilling its device list leaves the
                // caller's options untouched, and all other settings carry over.
                IReportOptions option = reportOptions.DeepCopy();
                option.SelectedDevices.Clear();
                portionOptions.Add(option);

                // The post-decrement makes only the first "rest" portions take one extra device;
                // after that rest goes negative and every later portion takes baseCount.
                var portionSize = (rest-- > 0) ? baseCount + 1 : baseCount;

                for (int y = 0; y < portionSize; y++)
                {
                    option.SelectedDevices.Add(reportOptions.SelectedDevices[index++]);
                }
            }

            return portionOptions;
        }

        /// <summary>
        /// Create path for RTF file
        /// </summary>
        /// <param name="options">Report options</param>
        /// <param name="deviceInformation">Device information</param>
        /// <returns>Path for RTF file</returns>
        public String HandleFileNFolderName(IReportOptions options, DeviceInformation deviceInformation)
        {
            string folder = options.LastSelectedReportOutputFolder;
            // The subfolder is named after the serial number or the report date, depending on the
            // option; only the output folder itself is checked for existence, not this subfolder.
            string basePath = InternalFilesAndFolders.GetValidFolderName(options.SaveReportsInSerialNumberFolder
                ? deviceInformation.SerialNumber : options.ReportDate.ToString(FileDateTimeFormat));

            // A missing output folder is recorded as a global FileNotFound result and the empty
            // string tells the caller no path could be built.
            if (!InternalFilesAndFolders.DirectoryExists(folder))
            {
                AddResult(new SequenceResult() { DeviceSerialnumber = deviceInformation.SerialNumber, State = ResultState.FileNotFound }, ResultSignificance.Global);
                return String.Empty;
            }

            // The date stamp keeps names from repeated runs for the same device and template
            // distinct, down to the second.
            String filename = InternalFilesAndFolders.GetValidFilename(deviceInformation.Name) + Strings.Underscore +
                              InternalFilesAndFolders.GetValidFilename(deviceInformation.SerialNumber) + Strings.Underscore +
                              Path.GetFileNameWithoutExtension(options.LastSelectedReportTemplate) + Strings.Underscore +
                              options.ReportDate.ToString(FileDateTimeFormat) + ".rtf";

            return Path.Combine(folder, basePath, filename);
        }

        internal void AddResult(SequenceResult result, ResultSignificance significance)
        {
            // Without a result helper, results are silently dropped.
            ResultHelper?.AddResult(result, significance);
        }
    }
}
