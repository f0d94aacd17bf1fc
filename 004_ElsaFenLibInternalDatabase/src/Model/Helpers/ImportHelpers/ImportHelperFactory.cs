using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    /// <summary>
    /// Imports one import file into the database with the importer of its kind. A download
    /// container (.scd1, .scd2, .scd3) has been unpacked into a folder beside it named after it
    /// (see <see cref="Services.ExtractContainerService"/>); any other file has been copied as it
    /// is into a folder of its own, e-mail exports (.scdc) with their attachments (.scts, .sctd,
    /// .sccd, .scjd). The importer gets the import file: the download of version 3 (.scd3), the
    /// e-mail export (.scdc), the e-mail job data (.scjd) or a device database (.scd1, .scd2, .db).
    /// </summary>
    public class ImportHelperFactory : IHelperFactory
    {
        /// <inheritdoc />
        public ResultsList Import(string path, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, ImportDataType importType, DirectoryDeleteCriteria deleteCriteria, IDataManagementService service, out Guid? importIncidentGuid, Guid? currentUser, bool automatic, CryptedString secret)
        {
            importIncidentGuid = null;
            var directory = string.IsNullOrWhiteSpace(sourceData?.Item2) ? null : Path.GetDirectoryName(sourceData.Item2);
            if (string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory))
            {
                return new ResultsList { new SequenceResult { State = ResultState.FileNotFound, Message = "File was not successfully extracted" } };
            }

            var unpacked = sourceData.Item1 != null && sourceData.Item1.Count > 0;
            var importFile = new FileInfo(unpacked ? Path.Combine(Path.GetDirectoryName(directory) ?? directory, Path.GetFileNameWithoutExtension(directory)) : sourceData.Item2);

            // The key is the folder where the importers save what they make of the file.
            var files = new SortedDictionary<string, List<FileInfo>> { { path ?? directory, new List<FileInfo> { importFile } } };

            var extension = importFile.Extension.ToLowerInvariant();
            var jobData = extension == ".scdc" ? importFile.Directory?.GetFiles("*.scjd") : null;
            if (jobData?.Length > 0)
            {
                // The job data beside an e-mail export become trend files of the export, which its
                // import then reads with the others.
                var jobDataFiles = new SortedDictionary<string, List<FileInfo>> { { importFile.DirectoryName, jobData.ToList() } };
                var jobDataResults = new SmartCheckEmailJobDataImporter().ImportType(jobDataFiles, importType, out _, currentUser, automatic, service, sourceData, onDeviceInformationLoaded, onBinaryFileWritten, secret);
                if (jobDataResults.MaxStateResult.State != ResultState.Ok)
                {
                    return jobDataResults;
                }
            }

            try
            {
                return CreateImporter(extension).ImportType(files, importType, out importIncidentGuid, currentUser, automatic, service, sourceData, onDeviceInformationLoaded, onBinaryFileWritten, secret);
            }
            catch (Exception e)
            {
                // A file the importer cannot read (a configuration that does not translate) is
                // not imported, and is set aside as such.
                service.MessageLogger?.LogEx(Strings.ImportError, e, true);
                return new ResultsList { new SequenceResult { State = ResultState.Error, Message = Strings.ImportError, Exception = e } };
            }
        }

        private static IImportHelper CreateImporter(string extension)
        {
            switch (extension)
            {
                case ".scdc":
                    return new SmartCheckEmailImporter();
                case ".scjd":
                    return new SmartCheckEmailJobDataImporter();
                case ".scd3":
                    return new SmartWebDownloadVersion3ImportHelper();
                default:
                    return new SmartWebDownloadVersion1ImportHelper();
            }
        }
    }
}
