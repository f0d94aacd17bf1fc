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

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    /// <summary>
    /// Imports the files extracted from one container into the database with the importer of
    /// their kind: e-mail exports (.scdc with .scts/.sctd/.sccd), e-mail job data (.scjd), the
    /// download of version 3 (.scd3) or a device database (.scd1/.scd2).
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

            // The files of the extraction folder, under the destination folder, where the
            // importers save what they make of them.
            var extracted = new DirectoryInfo(directory).GetFiles().ToList();
            var files = new SortedDictionary<string, List<FileInfo>> { { path ?? directory, extracted } };

            return CreateImporter(extracted).ImportType(files, importType, out importIncidentGuid, currentUser, automatic, service, sourceData, onDeviceInformationLoaded, onBinaryFileWritten, secret);
        }

        private static IImportHelper CreateImporter(List<FileInfo> files)
        {
            bool Has(string extension) => files.Exists(f => f.Extension.Equals(extension, StringComparison.OrdinalIgnoreCase));
            if (Has(".scdc"))
            {
                return new SmartCheckEmailImporter();
            }

            if (Has(".scjd"))
            {
                return new SmartCheckEmailJobDataImporter();
            }

            if (Has(".scd3"))
            {
                return new SmartWebDownloadVersion3ImportHelper();
            }

            return new SmartWebDownloadVersion1ImportHelper();
        }
    }
}
