/*
 * Imports a device data file into the database kept in a destination directory, then deletes the
 * source file or moves it aside depending on whether the import succeeded. Import sends compressed
 * downloads to ImportCompressed, which unpacks them and calls Import again for each container
 * found. For other files, Extract reads the device information and streams the container's entries
 * to locate a database, falling back to copying the file into a temporary folder. PrepareImport
 * then opens the data management service that the helper factory import writes into. CleanUp
 * deletes the temporary folder and deletes or moves the source file. Extract stores
 * extractContainerService in a field, and CleanUp, or Import's keep-source branch, disposes it, so
 * these calls must follow each Extract.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    public class ImportStartHelper : IImportStartHelper
    {
        /// <summary>
        /// Neither event is raised here; both are handed to the helper factory's import, so
        /// subscribers on this helper are notified by that import.
        /// </summary>
        public event EventHandler<DeviceArgs> DeviceInformationLoaded;
        public event EventHandler OnBinaryFileWritten;

        /// <summary>
        /// Subfolder created beside an import file to receive it when its import produced any
        /// non-Ok result.
        /// </summary>
        public const string NotImportedFolderName = "Not_imported";

        /// <summary>
        /// The files of a compressed download that are imported: the download containers and the
        /// e-mail exports.
        /// </summary>
        private static readonly string[] ImportedExtensions =
        {
            FileExtensionConstants.SmartWebDownloadVersion1ExtensionFull,
            FileExtensionConstants.SmartWebDownloadVersion2ExtensionFull,
            FileExtensionConstants.SmartWebDownloadVersion3ExtensionFull,
            FileExtensionConstants.SmartCheckEmailExportDeviceConfigurationExtensionFull,
        };

        IFilesAndFolders filesAndFolders;
        /// <summary>
        /// Created lazily on first get, and settable so another implementation can be substituted
        /// before use.
        /// </summary>
        internal IFilesAndFolders FilesAndFolders
        {
            get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders());
            set => filesAndFolders = value;
        }

        IBackupHelper backupHelper;
        /// <summary>
        /// Lazily created like FilesAndFolders; Import uses it only to check for an existing
        /// backup.
        /// </summary>
        public IBackupHelper BackupHelper
        {
            get => backupHelper ?? (backupHelper = new BackupHelper());
            set => backupHelper = value;
        }

        /// <summary>
        /// Replaced by every Extract call, so with nested imports from ImportCompressed each inner
        /// Import disposes the service its own Extract obtained.
        /// </summary>
        private IExtractContainerService extractContainerService;

        /// <summary>
        /// Start import.
        /// </summary>
        public ResultsList Import(string fileToImport, string destinationDirectory, out DeviceInformation device, bool removeSourceFiles = true)
        {
            // The extension is compared case-insensitively, and a compressed download takes a
            // separate path that returns its own combined results.
            if (string.Equals(Path.GetExtension(fileToImport), FileExtensionConstants.SmartWebServiceDownloadCompressedExtensionFull, StringComparison.OrdinalIgnoreCase))
            {
                return ImportCompressed(fileToImport, destinationDirectory, out device, removeSourceFiles);
            }

            device = new DeviceInformation();
            var extractTempDirectory = string.Empty;
            ResultsList results;
            // An existing backup under destination/backup blocks the import; extractTempDirectory
            // stays empty, so cleanup deletes no folder, and the error result moves the source to
            // Not_imported.
            if (BackupHelper.BackupExists(Path.Combine(destinationDirectory, "backup")))
            {
                results = new ResultsList
                {
                    new SequenceResult
                    {
                        State = ResultState.Error,
                        Message = Strings.ImportErrorBackupExist
                    }
                };
            }
            else if (!Extract(fileToImport, out extractTempDirectory, out var tmpMemoryStreams, out device))
            {
                // Extract failed: no database entry in a .scd2 file, no serial number found, or an
                // exception that Extract logged.
                results = new ResultsList
                {
                    new SequenceResult
                    {
                        State = ResultState.Error,
                        Message = Strings.ErrorExtractContainerFailed
                    }
                };
            }
            else
            {
                string tmpdestinationDirectory;
                // The returned directory is the destination unchanged; a null service means su.db
                // there could not be opened.
                var dataManagementService = PrepareImport(destinationDirectory, out tmpdestinationDirectory);
                if (dataManagementService == null)
                {
                    results = new ResultsList
                    {
                        new SequenceResult
                        {
                            State = ResultState.Error,
                            Message = Strings.ErrorDatabaseSqliteNoValidDatabase
                        }
                    };
                }
                else
                {
                    // Flush runs inside the using block so pending writes are flushed before the
                    // service is disposed.
                    using (dataManagementService)
                    {
                        // The tuple pairs the streamed container entries with the extracted
                        // database path, and the discarded out value is not used; device.Secret
                        // comes from Extract's device information.
                        results = ServiceAggregator.Get<IHelperFactory>().Import(
                            tmpdestinationDirectory,
                            new Tuple<IDictionary<string, MemoryStream>, string>(tmpMemoryStreams, extractTempDirectory),
                            DeviceInformationLoaded,
                            OnBinaryFileWritten,
                            ImportDataType.All,
                            DirectoryDeleteCriteria.SmartUtilitySelective,
                            dataManagementService,
                            out var _,
                            Guid.Parse("08133EB6-2A16-4E8D-84EA-953033964B26"),
                            false,
                            device.Secret);

                        dataManagementService.Flush();
                    }
                }
            }


            // When source files are kept, only the extraction state is discarded: nothing is
            // deleted or moved to Not_imported, and attachments are left alone.
            if (!removeSourceFiles)
            {
                // extractTempDirectory is the extracted file; its folder goes, as in CleanUp.
                extractContainerService?.Dispose();
                if (!string.IsNullOrWhiteSpace(extractTempDirectory))
                {
                    // extractTempDirectory holds a file path, so its containing folder is what
                    // gets deleted.
                    FilesAndFolders.DeleteDirectory(Path.GetDirectoryName(extractTempDirectory));
                }

                return results;
            }

            // Deletes the source file if every result is Ok, otherwise moves it to Not_imported,
            // after removing the temporary folder.
            CleanUp(results, fileToImport, extractTempDirectory);

            // Only .scdc files go on to have their sibling attachment files handled; this
            // comparison is case-sensitive.
            if (Path.GetExtension(fileToImport) != ".scdc")
            {
                return results;
            }

            var directory = Path.GetDirectoryName(fileToImport);
            if (string.IsNullOrWhiteSpace(directory) || !FilesAndFolders.DirectoryExists(directory))
            {
                return results;
            }

            // Attachments are matched by two keys built from the serial number; for serial
            // "AA:BB:CC" they are "AA_BB_CC" and "AABBCC".
            var partOfScdcFile = string.Empty;
            var serialNumberColon = string.Empty;
            if (device == null || string.IsNullOrWhiteSpace(device.SerialNumber))
            {
                // Without a serial number, the key is the 12 characters starting at index 12 of
                // the path as passed, so the path must be at least 24 characters long.
                partOfScdcFile = fileToImport.Substring(12, 12);
            }
            else
            {
                partOfScdcFile = device.SerialNumber.Replace(":", "_");
                serialNumberColon = device.SerialNumber.Replace(":", string.Empty);
            }

            var files = FilesAndFolders.GetFiles(new DirectoryInfo(directory));
            if (files == null)
            {
                return results;
            }

            // Each attachment with one of the four extensions whose path contains either key gets
            // the same delete-or-move outcome as the main file.
            foreach (var file in files)
            {
                if (!file.Extension.Equals(".sccd") && !file.Extension.Equals(".scjd") &&
                    !file.Extension.Equals(".scts") && !file.Extension.Equals(".sctd"))
                {
                    continue;
                }

                if (!file.FullName.Contains(partOfScdcFile) && !file.FullName.Contains(serialNumberColon))
                {
                    continue;
                }

                // Passing an empty temp directory means CleanUp deletes no folder and only decides
                // the attachment's fate from the shared results.
                CleanUp(results, file.FullName, string.Empty);
            }

            return results;
        }

        /// <summary>
        /// A compressed download (.zip) is unpacked into a temporary folder, and each download
        /// container and e-mail export in it (with its attachments beside it) is imported. The zip
        /// is then deleted, or set aside when any of it, or nothing, was imported.
        /// </summary>
        private ResultsList ImportCompressed(string zipFile, string destinationDirectory, out DeviceInformation device, bool removeSourceFiles)
        {
            // device is overwritten by each inner Import, so the caller receives the device of the
            // last container imported.
            device = new DeviceInformation();
            var results = new ResultsList();
            // The zip is extracted into a new random temporary folder, which is deleted afterwards
            // whether or not extraction succeeded.
            var folder = FilesAndFolders.CreateRandomTempFolder();
            if (new ZipFileHelper().ExtractZipFile(zipFile, folder))
            {
                // Searches all subfolders and lowercases extensions before matching, so "X.SCDC"
                // is accepted like "x.scdc"; inner imports use the default removeSourceFiles,
                // acting only on the extracted copies.
                foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => ImportedExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())))
                {
                    results.AddRange(Import(file, destinationDirectory, out device));
                }
            }

            FilesAndFolders.DeleteDirectory(folder);
            // An empty archive or failed extraction leaves no results, so an error is added and
            // the zip is moved aside instead of deleted.
            if (results.Count == 0)
            {
                results.Add(new SequenceResult { State = ResultState.Error, Message = Strings.ErrorExtractContainerFailed });
            }

            if (removeSourceFiles)
            {
                // All is true only when every result is Ok; a single warning or error sends the
                // zip to Not_imported.
                DeleteOrMoveImportFile(results.All(r => r.State == ResultState.Ok), zipFile);
            }

            return results;
        }

        public bool Extract(string fileToImport, out string tempSynergiaDb, out IDictionary<string, MemoryStream> tempMemoryStreams, out DeviceInformation device)
        {
            // Kept in the field so CleanUp can dispose it after the import has used the streamed
            // entries.
            extractContainerService = ServiceAggregator.Get<IExtractContainerService>();

            try
            {
                device = new DeviceInformation();
                try
                {
                    // Failures reading device information are logged and swallowed; device stays a
                    // fresh empty object, or null if the service returns null, and is checked
                    // again further on.
                    device = ServiceAggregator.Get<IDeviceInformationFromContainerService>().ReadDeviceInformation(fileToImport);
                }
                catch (System.Data.Common.DbException e)
                {
                    var msg = Strings.ErrorDatabaseSqliteNoValidDatabase;
                    Log4NetWrapper.LogEx(this, msg, e);
                }
                catch (IOException e)
                {
                    var msg = Strings.ErrorFileAccess;
                    Log4NetWrapper.LogEx(this, $"{msg} ({fileToImport})", e);
                }
                catch (Exception e)
                {
                    var msg = string.Format(Strings.InvalidDeviceInfoFile, fileToImport);
                    Log4NetWrapper.LogEx(this, msg, e);
                }


                // The container is streamed with a new empty DeviceInformation rather than the
                // device just read.
                tempMemoryStreams = extractContainerService.StreamContainer(fileToImport,false, new DeviceInformation());
                // Picks the first entry key ending in "db" in enumeration order; it is null if
                // nothing was streamed or nothing matched.
                tempSynergiaDb = tempMemoryStreams?.FirstOrDefault(c => c.Key.EndsWith("db")).Key;

                if (string.IsNullOrEmpty(tempSynergiaDb))
                {
                    // A .scd3 without a database entry may hold an embedded .scdc entry; finding
                    // one returns success at once, skipping the serial number check further on.
                    if (fileToImport.EndsWith(".scd3"))
                    {
                        tempSynergiaDb = tempMemoryStreams?.FirstOrDefault(c => c.Key.EndsWith("scdc")).Key;
                        if (tempSynergiaDb != null)
                        {
                            if (device == null)
                            {
                                device = ServiceAggregator.Get<IDeviceInformationFromContainerService>().ReadDeviceInformation(tempSynergiaDb);
                            }

                            return true;
                        }
                    }

                    // A .scd2 without a database entry cannot be imported.
                    if (fileToImport.EndsWith(".scd2"))
                    {
                        return false;
                    }

                    // Any other file, such as an e-mail export, is itself treated as the database
                    // and copied into a new temporary folder.
                    tempSynergiaDb = CreateDirAndCopyFile(fileToImport);

                    CheckAndCopyEmailAttachments(fileToImport, tempSynergiaDb);
                }
                else if (fileToImport.EndsWith(".scd1"))
                {
                    // A .scd1 with a database entry also gets the container file copied beside the
                    // extracted database.
                    var tempSynergiaDbDirectory = Path.GetDirectoryName(tempSynergiaDb);
                    if (!string.IsNullOrWhiteSpace(tempSynergiaDbDirectory))
                    {
                        FilesAndFolders.CopyFile(fileToImport, Path.Combine(tempSynergiaDbDirectory, Path.GetFileName(fileToImport)));
                    }
                }

                // If no serial number was read, it is taken from the database itself; without one
                // the import is refused.
                if (device == null || string.IsNullOrEmpty(device.SerialNumber))
                {
                    device = new DeviceInformation();
                    new SqliteHelper().GetDeviceInformationFromSmartCheckDb(device, tempSynergiaDb);
                    if (string.IsNullOrEmpty(device.SerialNumber))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, including the InvalidOperationException from
                // CheckAndCopyEmailAttachments, resets all out values to empty and reports
                // failure.
                Log4NetWrapper.LogEx(this, Strings.ImportError, e);
                tempSynergiaDb = string.Empty;
                device = new DeviceInformation();
                tempMemoryStreams = new Dictionary<string, MemoryStream>();
                return false;
            }

            return true;
        }

        public void CleanUp(ResultsList results, string fileToImport, string tempDirectory)
        {
            // Uses the null-conditional operator, so a CleanUp with no earlier Extract does not
            // fail here.
            extractContainerService?.Dispose();

            if (!string.IsNullOrWhiteSpace(tempDirectory))
            {
                // The temp value is a file path, so its parent folder is the one removed.
                tempDirectory = Path.GetDirectoryName(tempDirectory);
                if (!string.IsNullOrWhiteSpace(tempDirectory) && FilesAndFolders.DirectoryExists(tempDirectory))
                {
                    FilesAndFolders.DeleteDirectory(tempDirectory);
                }
            }

            // Null or empty results count as success, so the import file is then deleted rather
            // than moved.
            var allSequencesSuccessful = true;
            if (results != null)
            {
                foreach (SequenceResult result in results)
                {
                    if (result.State != ResultState.Ok)
                    {
                        allSequencesSuccessful = false;
                    }
                }
            }

            DeleteOrMoveImportFile(allSequencesSuccessful, fileToImport);
        }

        private IDataManagementService PrepareImport(string destinationDirectory, out string deviceDestinationDirectory)
        {
            // return directory to import equals to destination directory.
            deviceDestinationDirectory = destinationDirectory;

            // db is normaly place in destination directory
            var db = Path.Combine(destinationDirectory, "su.db");
            // A null result is reported by Import as no valid database.
            return ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetDataManagementService(db, true, true);
        }

        private void DeleteOrMoveImportFile(bool delete, string importFile)
        {
            // Blank paths are ignored, which lets callers pass an unset path without checks.
            if (string.IsNullOrWhiteSpace(importFile))
                return;

            if (delete)
            {
                if (FilesAndFolders.FileExists(importFile))
                {
                    FilesAndFolders.DeleteFile(importFile);
                }
            }
            else
            {
                // A path with no parent folder is neither deleted nor moved.
                var parent = Path.GetDirectoryName(importFile);
                if (!string.IsNullOrWhiteSpace(parent))
                {
                    var destPath = Path.Combine(parent, NotImportedFolderName);
                    if (!FilesAndFolders.DirectoryExists(destPath))
                    {
                        FilesAndFolders.CreateDirectory(destPath);
                    }

                    // The Not_imported folder is created on demand before the move.
                    FilesAndFolders.MoveFile(new FileInfo(importFile), new DirectoryInfo(destPath), ReplaceMode.ReplaceOnAndIndex);
                }
            }
        }

        private void CheckAndCopyEmailAttachments(string dataFilePath, string newTempImportFile)
        {
            // Only e-mail exports (.scdc, matched case-sensitively) carry attachments in the same
            // folder.
            if (!dataFilePath.EndsWith(".scdc"))
            {
                return;
            }

            var dirPath = Path.GetDirectoryName(dataFilePath);

            if (string.IsNullOrWhiteSpace(dirPath))
            {
                // Thrown for a path without a folder part; Extract catches it and fails the
                // import.
                throw new InvalidOperationException(dataFilePath);
            }

            var files = FilesAndFolders.GetFiles(new DirectoryInfo(dirPath));
            // Every file with one of the four extensions in the folder is copied, without
            // filtering by serial number, unlike the attachment cleanup in Import.
            foreach (var file in files)
            {
                if (!file.Extension.Equals(".sccd") && !file.Extension.Equals(".scjd") && !file.Extension.Equals(".scts") && !file.Extension.Equals(".sctd"))
                {
                    continue;
                }

                // Attachments land in the folder of the temporary copy so the import finds them
                // beside the export.
                var parent = Path.GetDirectoryName(newTempImportFile);
                if (string.IsNullOrWhiteSpace(parent))
                {
                    throw new InvalidOperationException(newTempImportFile);
                }

                FilesAndFolders.CopyFile(file.FullName, Path.Combine(parent, file.Name));
            }
        }

        private string CreateDirAndCopyFile(string dataFilePath)
        {
            string dataFileTempName = null;
            try
            {
                var directoryName = FilesAndFolders.CreateRandomTempFolder();

                FilesAndFolders.CreateDirectory(directoryName);

                var fileName = Path.GetFileName(dataFilePath);
                if (fileName != null)
                {
                    dataFileTempName = Path.Combine(directoryName, fileName);

                    // If the source already sits at the temporary path, it is returned without
                    // copying onto itself.
                    if (dataFileTempName.Equals(dataFilePath))
                    {
                        return dataFileTempName;
                    }

                    FilesAndFolders.CopyFile(dataFilePath, dataFileTempName);
                }
            }
            catch (Exception e)
            {
                // On failure the error is logged and null is returned; Extract continues with that
                // null path, and its later checks or catch fail the import.
                ServiceAggregator.Get<IMessageLogger>().LogEx(Strings.ErrorCantCopyFiles, e, true);
                return null;
            }

            return dataFileTempName;
        }
    }
}
