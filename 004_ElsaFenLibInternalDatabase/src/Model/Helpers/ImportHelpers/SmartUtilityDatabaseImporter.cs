/*
 * Merges one smart utility database and its companion files into another database with the same
 * schema. Merge checks both paths and opens the data layers and source device list through
 * LoadDatabases. It refuses to run if a "backup" folder already exists beside the destination;
 * otherwise it creates one. It then merges the binary containers and comment files on a background
 * task while each type in ImportOrder is imported through a reflectively invoked
 * LoadAndImportTable. Per-job binary folders are copied next, and the background result decides
 * between deleting the backup and calling Abort, which restores it. The data layers and
 * DatabaseDataLayer are shared state: LoadDatabases sets them, and DisposeDatabase clears them in
 * Merge's finally block on every exit.
 */
using ElsaFen.LibInternal.Basics.Comment;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.Tools.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.Interfaces;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    /// <summary>
    /// Imports data from a smart utility database into another database
    /// </summary>
    public class SmartUtilityDatabaseImporter : DatabaseImporter, ISmartUtilityDatabaseImporter
    {
        /// <summary>
        /// Backing field for FilesAndFolders; it stays null until the property is first read or
        /// assigned.
        /// </summary>
        private IFilesAndFolders filesAndFolders;

        /// <summary>
        /// Helper class for file and folder actions
        /// </summary>
        public IFilesAndFolders FilesAndFolders
        {
            // The first read creates and caches a default FilesAndFolders. Assigning null through
            // the setter makes the next read create a fresh default.
            get { return filesAndFolders ?? (filesAndFolders = new FilesAndFolders()); }
            set { filesAndFolders = value; }
        }

        private IBackupHelper backupHelper;

        /// <summary>
        /// Helper class for backup related actions
        /// </summary>
        public IBackupHelper BackupHelper
        {
            // Same lazy pattern as FilesAndFolders: a default BackupHelper is created on first
            // read unless one was assigned.
            get { return backupHelper ?? (backupHelper = new BackupHelper()); }
            set { backupHelper = value; }
        }

        /// <summary>
        /// Task for managing binary workload (e.g. container)
        /// </summary>
        public Task<bool> BinaryWorkload { get; set; }

        /// <summary>
        /// Merges two databases with the same schema into each other
        /// </summary>
        public bool Merge(string sourceDbPath, string destinationDbPath)
        {
            // The outer try exists so the finally block disposes the data layers on every return
            // path, including the early returns before any backup exists.
            try
            {
                // Resets the accumulated time so totals from an earlier call on the same instance
                // are not carried into this merge.
                TotalImportSeconds = 0;
                // A false result covers missing files, paths without a directory part, device
                // conflicts and load exceptions. Nothing has been backed up yet, so it returns
                // without calling Abort.
                if (!LoadDatabases(sourceDbPath, destinationDbPath, out var devices,
                    out var sourceDirectory, out var destinationDirectory))
                {
                    return false;
                }

                // The backup sits in a "backup" subfolder of the destination database's directory.
                // Abort derives the same path from destinationDirectory to restore it.
                var persistentBackupDir = Path.Combine(destinationDirectory, "backup");

                // create backup if previous one doesn't exist, otherwise abort the merge
                // this gives users the opportunity to restore previous backup and try to run the merge again
                if (BackupHelper.BackupExists(persistentBackupDir))
                {
                    Logger.Log(LoggerLevels.Error, Strings.MergeErrorBackupExist);
                    return false;
                }

                SequenceResult backupResult;
                try
                {
                    // A false return and a thrown exception are handled alike: the merge stops
                    // before any table or container has been written.
                    if (!BackupHelper.CreateBackup(persistentBackupDir, out backupResult, destinationDbPath))
                    {
                        Logger.Log(LoggerLevels.Error, "Couldn't create backup.");
                        return false;
                    }
                }
                catch (Exception e)
                {
                    Logger.LogEx("Couldn't create backup.", e, true);
                    return false;
                }
                LogTime("It took {0} seconds to create a backup");

                // Cleared first so that, if Task.Run itself throws, the catch below passes null to
                // Abort. Abort swallows the resulting failure of task.Wait().
                BinaryWorkload = null;

                try
                {
                    // Container and comment merging runs on a thread-pool thread at the same time
                    // as the table loop below. Its bool result is only read after the tables and
                    // binary folders are done.
                    BinaryWorkload = Task.Run(() => { return MergeBinaryData(sourceDirectory, destinationDirectory); });
                    for (var i = 0; i < ImportOrder.Count; i++)
                    {
                        var success = false;
                        // LoadAndImportTable is private and generic, so it is looked up by name
                        // with NonPublic | Instance and closed over each ImportOrder type. If the
                        // lookup returns null, success stays false and the merge aborts.
                        var methodInfoGeneric = GetType().GetMethod("LoadAndImportTable",
                            BindingFlags.NonPublic | BindingFlags.Instance);
                        if (methodInfoGeneric != null)
                        {
                            var generic = methodInfoGeneric.MakeGenericMethod(ImportOrder[i]);
                            // The first type gets null. Each later type gets the set of all types
                            // from index 0 through i inclusive; for example, at i = 2 the set
                            // holds ImportOrder[0], [1] and [2]. The set is passed on to
                            // ImportTableWithTransaction.
                            if (i > 0)
                            {
                                success = (bool)generic.Invoke(this,
                                    new object[] { new HashSet<Type>(ImportOrder.GetRange(0, i + 1)) });
                            }
                            else
                            {
                                success = (bool)generic.Invoke(this, new object[] { null });
                            }
                        }

                        // One failed table aborts the whole merge. Abort waits for the binary task
                        // and then restores the backup over the destination.
                        if (!success)
                        {
                            Abort(destinationDirectory, BinaryWorkload);
                            return false;
                        }

                        // Logs the elapsed time under the name of the table type just imported.
                        LogTime(ImportOrder[i].Name, false);
                    }

                    // Runs only after every table has been imported. It uses the source device
                    // list from LoadDatabases, which is non-null on this path.
                    CopyBinaryFiles(devices, Path.Combine(sourceDirectory, "data"),
                        Path.Combine(destinationDirectory, "data"));
                    LogTime("It took {0} seconds to copy the binary data.");
                    // MergeBinaryData catches its own exceptions and returns false, so Result
                    // reports whether all four container merges completed.
                    BinaryWorkload.Wait();
                    if (BinaryWorkload.Result)
                    {
                        LogTime("Total import duration: {0} seconds.", true, true, false, true);
                        // The backup is deleted only on full success. After a failed merge it
                        // remains only if Abort's restore fails, and then the next Merge stops at
                        // the BackupExists check.
                        BackupHelper.DeleteBackup(persistentBackupDir);
                        return true;
                    }

                    // The task has already been waited on, so null is passed; Abort's Wait then
                    // throws and the exception is swallowed.
                    Abort(destinationDirectory, null);
                    return false;
                }
                catch (Exception e)
                {
                    // Covers exceptions from the reflective invoke, the binary copy or the wait.
                    // The message is logged through DatabaseDataLayer before the backup is
                    // restored.
                    Abort(destinationDirectory, BinaryWorkload, "Error while merging databases", e);
                    return false;
                }
            }
            finally
            {
                // DisposeDatabase uses null-conditionals and swallows exceptions, so it can run
                // here even after Abort has already disposed everything.
                DisposeDatabase();
            }
        }

        /// <summary>
        /// Aborts the import
        /// </summary>
        public void Abort(string destinationDirectory, Task<bool> task, string message = null, Exception e = null)
        {
            // The message is written only through DatabaseDataLayer, which is null once
            // DisposeDatabase has run; in that case nothing is logged.
            if (message != null)
            {
                DatabaseDataLayer?.LogEx(message, e);
            }

            // Waits for the background task before the backup is restored, so container writes do
            // not overlap the restore. Both a null task and a faulted task end in the ignored
            // catch.
            try
            {
                task.Wait();
            }
            catch
            {
                // ignored
            }

            // The data layers are released before the backup files are restored into the
            // destination directory.
            DisposeDatabase();

            if (!string.IsNullOrWhiteSpace(destinationDirectory))
            {
                var persistentBackupDir = Path.Combine(destinationDirectory, "backup");
                // The backup is deleted only when the restore reports success. Otherwise it is
                // kept, and a later Merge refuses to start until it is dealt with.
                if (BackupHelper.RestoreBackup(persistentBackupDir, destinationDirectory))
                {
                    BackupHelper.DeleteBackup(persistentBackupDir);
                }
            }

            LogTime("Import aborted after {0} seconds.", true, true, false, true);
        }

        /// <summary>
        /// Clears both sessions, disposes the source and destination layers where they implement
        /// IDisposable, and drops DatabaseDataLayer. Every exception is ignored, so calling it
        /// repeatedly or before anything is loaded does not throw.
        /// </summary>
        private void DisposeDatabase()
        {
            try
            {
                DestinationDataLayer?.CurrentSession?.Clear();
                SourceDataLayer?.CurrentSession?.Clear();
                (SourceDataLayer as IDisposable)?.Dispose();
                DatabaseDataLayer = null;
                (DestinationDataLayer as IDisposable)?.Dispose();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns false for a missing file, a path without a directory part, a flagged source
        /// device, a UUID conflict or any exception. On true, the data layers are open and
        /// DeviceExists reflects overlaps with the destination.
        /// </summary>
        private bool LoadDatabases(string sourceDbPath, string destinationDbPath,
            out List<ISmartUtilityDatabaseInstance> devices, out string sourceDirectory, out string destinationDirectory)
        {
            // devices stays null on the early false return; Merge only uses it after a true
            // result.
            devices = null;
            // A bare file name such as "merge.db" yields an empty directory, and a root path
            // yields null; the check below rejects both.
            sourceDirectory = Path.GetDirectoryName(sourceDbPath);
            destinationDirectory = Path.GetDirectoryName(destinationDbPath);
            if (!FilesAndFolders.FileExists(sourceDbPath) || !FilesAndFolders.FileExists(destinationDbPath) ||
                string.IsNullOrWhiteSpace(sourceDirectory) ||
                string.IsNullOrWhiteSpace(destinationDirectory))
            {
                return false;
            }

            // The shared Stopwatch starts only after the paths pass validation. The following
            // LogTime calls report against it.
            Stopwatch.Start();
            try
            {
                var smartUtilityDatabaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();

                devices = smartUtilityDatabaseService.GetInstancesByFile(sourceDbPath);
                SourceDataLayer = smartUtilityDatabaseService.GetDataManagementService(sourceDbPath, true, true);
                DestinationDataLayer = smartUtilityDatabaseService.GetDataManagementService(destinationDbPath, true, true);

                // Destination writes go through NhDatabaseDataLayer wrapped around the destination
                // layer. If the session is not an ISqLiteSession, the cast throws and the catch
                // returns false.
                DatabaseDataLayer = new Writer.DataLayer.NhDatabaseDataLayer { DataLayerService = DestinationDataLayer };
                ((ISqLiteSession)DatabaseDataLayer.DataLayerService.CurrentSession).RefreshGuidIpMappings(true);

                // Only active destination devices are compared, so inactive ones neither block the
                // merge nor set DeviceExists.
                var destinationDevices = DestinationDataLayer.LoadEntities<NhDevice>(LoadActiveOptions.OnlyActive);

                foreach (var device in devices)
                {
                    var databaseDevice = device.GetDevice();
                    // A device flagged by IsDefectQB stops the merge before any backup is made.
                    if (QBDeviceIdentifier.IsDefectQB(databaseDevice))
                    {
                        DisposeDatabase();
                        Logger.Log(LoggerLevels.Error,
                            "Couldn't merge SmartQB device with a possibly defective firmware!");
                        return false;
                    }

                    // Conflict example: a source device with base A and current X against a
                    // destination device with base B and current X is rejected. If the destination
                    // device also has base A, the merge continues and DeviceExists is set.
                    if (destinationDevices.Exists(d =>
                        d.BaseUuid != databaseDevice.BaseUuid && d.CurrentUuid == databaseDevice.CurrentUuid))
                    {
                        DisposeDatabase();
                        Logger.Log(LoggerLevels.Error,
                            "A device with the same current uuid but a different base uuid already exist!");
                        return false;
                    }

                    // DeviceExists is set once any source device matches a destination device by
                    // BaseUuid or by CurrentUuid. This method never sets it back to false.
                    if (!DeviceExists)
                    {
                        if (destinationDevices.Exists(d => d.BaseUuid == databaseDevice.BaseUuid) ||
                            destinationDevices.Exists(d => d.CurrentUuid == databaseDevice.CurrentUuid))
                        {
                            DeviceExists = true;
                        }
                    }
                }

                LogTime("It took {0} seconds to load both databases");
                return true;
            }
            catch (Exception e)
            {
                Logger.LogEx("Error while loading databases", e, true);
                return false;
            }
        }

        /// <summary>
        /// Reached only through the reflective lookup in Merge, so its name and signature must
        /// match that call. It loads every source row, including inactive ones, and converts
        /// exceptions into false so Invoke returns a bool instead of throwing.
        /// </summary>
        private bool LoadAndImportTable<T>(HashSet<Type> typesToPatch) where T : NhCurrentUuidEntity, new()
        {
            try
            {
                var entities = SourceDataLayer.LoadEntities<T>(LoadActiveOptions.All);
                return ImportTableWithTransaction(entities, typesToPatch, false, true);
            }
            catch (Exception e)
            {
                Logger.LogEx("Error while fixing entity references", e, true);
                return false;
            }
        }

        /// <summary>
        /// Runs on the background task and merges the sd2 container, the s2c container, viewer
        /// comments and dataset comments in that order. Any exception skips the remaining steps and
        /// returns false.
        /// </summary>
        private bool MergeBinaryData(string sourceDirectory, string destinationDirectory)
        {
            try
            {
                // This method uses its own stopwatch rather than the shared one, because the table
                // import keeps using the shared stopwatch concurrently on the calling thread.
                var startedStopwatch = new Stopwatch();
                startedStopwatch.Start();

                // Signal containers live under the "data" subfolder, while the comment files sit
                // directly in the database directory.
                MergeSd2Container(
                    Path.Combine(sourceDirectory, "data", "Signals.sd2"),
                    Path.Combine(destinationDirectory, "data", "Signals.sd2"));
                LogTime("It took {0} seconds to merge sd2 containers", true, true, true, false, startedStopwatch);

                MergeS2cContainer(
                    Path.Combine(sourceDirectory, "data", "Signals.s2c"),
                    Path.Combine(destinationDirectory, "data", "Signals.s2c"));
                LogTime("It took {0} seconds to merge s2c containers", true, true, true, false, startedStopwatch);

                MergeViewerComments(
                    Path.Combine(sourceDirectory, "ViewerComments.comment"),
                    Path.Combine(destinationDirectory, "ViewerComments.comment"));
                LogTime("It took {0} seconds to merge viewer comments containers", true, true, true, false, startedStopwatch);

                MergeDatasetComments(
                    Path.Combine(sourceDirectory, "ViewerDatasetComments.comment"),
                    Path.Combine(destinationDirectory, "ViewerDatasetComments.comment"));
                LogTime("It took {0} seconds to merge viewer dataset comments containers", true, true, false, false, startedStopwatch);
                return true;
            }
            catch (Exception e)
            {
                Logger.LogEx("Error while merging binary data", e, true);
                return false;
            }
        }

        /// <summary>
        /// Reads every source entry and appends each one to the destination inside a single
        /// BeginUpdate/EndUpdate bracket. Unlike the comment merges, no entries are skipped as
        /// already present.
        /// </summary>
        private void MergeSd2Container(string sourceContainerPath, string destinationContainerPath)
        {
            // Create container instances to work with
            var sourceContainer = new Sd2Container(sourceContainerPath);
            var destinationContainer = new Sd2Container(destinationContainerPath);

            // The MinValue to MaxValue range covers every possible timestamp, so no entry is left
            // out by date.
            var entries = sourceContainer.GetEntries<NhMeasurementData>(DateTime.MinValue, DateTime.MaxValue);

            destinationContainer.BeginUpdate();
            foreach (var newEntry in entries)
            {
                destinationContainer.AddTimeSignal(newEntry, false);
            }

            destinationContainer.EndUpdate();
        }

        /// <summary>
        /// Source pairs are collected by Guid, and the first occurrence wins. For example, if two
        /// pairs share key K, the second is dropped with a warning and one AddData call is made for
        /// K.
        /// </summary>
        private void MergeS2cContainer(string sourceContainerPath, string destinationContainerPath)
        {
            var sourceContainer = new NhMeasurementsContainer(sourceContainerPath);
            var destinationContainer = new NhMeasurementsContainer(destinationContainerPath);
            var sourceData =
                new Dictionary<Guid, List<NhMeasurementDataDetails>>();
            foreach (var keyValuePair in sourceContainer.GetNhData())
            {
                if (!sourceData.ContainsKey(keyValuePair.Key))
                {
                    sourceData.Add(keyValuePair.Key, keyValuePair.Value);
                }
                else
                {
                    Logger.Log(LoggerLevels.Warning,
                        "Found duplicate key in source s2c container!");
                }
            }

            // Each Guid's detail list is added in one AddData call inside a single update bracket.
            destinationContainer.BeginUpdate();
            foreach (var keyValuePair in sourceData)
            {
                destinationContainer.AddData(keyValuePair.Value, keyValuePair.Key, false);
            }

            destinationContainer.EndUpdate();
        }

        /// <summary>
        /// If the source has no comments (null), the destination is never opened for update. Source
        /// comments whose Guid already exists in the destination are skipped. The rest are grouped
        /// by SignalGuid, so three new comments on signals S1, S1 and S2 produce two AddData calls.
        /// </summary>
        private void MergeViewerComments(string sourceCommentsPath, string destinationCommentsPath)
        {
            var sourceContainer =
                new CommentContainer(sourceCommentsPath);
            var destinationContainer =
                new CommentContainer(destinationCommentsPath);

            var loadedComments = sourceContainer.GetAllComments();
            if (loadedComments == null)
            {
                return;
            }

            var destinationComments = destinationContainer.GetAllComments();

            var existingCommentIds = new HashSet<Guid>();
            if (destinationComments != null)
            {
                foreach (var comment in destinationComments)
                {
                    existingCommentIds.Add(comment.Guid);
                }
            }

            var newViewerComments = new Dictionary<Guid, List<CommentItem>>();
            foreach (var viewerComment in loadedComments)
            {
                if (existingCommentIds.Contains(viewerComment.Guid))
                    continue;

                if (!newViewerComments.ContainsKey(viewerComment.SignalGuid))
                    newViewerComments.Add(viewerComment.SignalGuid, new List<CommentItem>());

                newViewerComments[viewerComment.SignalGuid].Add(viewerComment);
            }

            // OpenOrCreate allows the destination comment file to be created when it does not
            // exist yet.
            destinationContainer.BeginUpdate(FileMode.OpenOrCreate);

            foreach (var viewerComment in newViewerComments)
            {
                destinationContainer.AddData(viewerComment.Value, viewerComment.Key);
            }
            destinationContainer.EndUpdate();
        }

        /// <summary>
        /// Works like MergeViewerComments but keys on the dictionary key and adds one value per key
        /// without grouping. Here the destination is read before the source.
        /// </summary>
        private void MergeDatasetComments(string sourceCommentsPath, string destinationCommentsPath)
        {
            var sourceContainer = new DatasetCommentContainer(sourceCommentsPath);
            var destinationContainer = new DatasetCommentContainer(destinationCommentsPath);

            var destinationComments = destinationContainer.GetAllComments();

            var existingCommentIds = new HashSet<Guid>();
            if (destinationComments != null)
            {
                foreach (var comment in destinationComments)
                {
                    existingCommentIds.Add(comment.Key);
                }
            }

            var loadedComments = sourceContainer.GetAllComments();
            if (loadedComments == null)
            {
                return;
            }

            destinationContainer.BeginUpdate(FileMode.OpenOrCreate);
            foreach (var datasetComment in loadedComments)
            {
                if (!existingCommentIds.Contains(datasetComment.Key))
                {
                    destinationContainer.AddData(datasetComment.Value, datasetComment.Key);
                }
            }
            destinationContainer.EndUpdate();
        }

        /// <summary>
        /// Calls CopyBinaryFile for every job of every source device. Each call scans the whole
        /// source data directory again.
        /// </summary>
        private void CopyBinaryFiles(List<ISmartUtilityDatabaseInstance> devices, string sourceBinaryDir,
            string destinationBinaryDir)
        {
            for (var i = 0; i < devices.Count; i++)
            {
                var jobs = devices[i].Jobs;
                for (var j = 0; j < jobs.Count; j++)
                {
                    CopyBinaryFile(sourceBinaryDir, destinationBinaryDir, jobs[j]);
                }
            }
        }

        /// <summary>
        /// Copies a source subfolder when its path matches a characteristic value BaseUuid found
        /// anywhere in the job's alarm or regular value trees. Folders and their files are
        /// processed in parallel.
        /// </summary>
        private void CopyBinaryFile(string binarySourceDirectory, string binaryDestinationDirectory, VhfJobInfo job)
        {
            if (!FilesAndFolders.DirectoryExists(binaryDestinationDirectory))
            {
                FilesAndFolders.CreateDirectory(binaryDestinationDirectory);
            }

            Parallel.ForEach(FilesAndFolders.GetDirectories(new DirectoryInfo(binarySourceDirectory)),
                folder =>
                {
                    if (OwnsBinaryFile(binarySourceDirectory, job.AlarmCharacteristicValues, folder.FullName) ||
                        OwnsBinaryFile(binarySourceDirectory, job.CharacteristicValues, folder.FullName))
                    {
                        var destinationDirectory = Path.Combine(binaryDestinationDirectory, folder.Name);
                        if (!FilesAndFolders.DirectoryExists(destinationDirectory))
                        {
                            FilesAndFolders.CreateDirectory(destinationDirectory);
                        }

                        Parallel.ForEach(folder.GetFiles(), file =>
                        {
                            var destFileName = Path.Combine(destinationDirectory, file.Name);
                            // A destination path longer than 260 characters is logged and that
                            // file is skipped. The copy of other files and the merge itself
                            // continue.
                            if (destFileName.Length > 260)
                            {
                                Logger.Log(LoggerLevels.Error,
                                    "The file path for binary files is too long. Please choose another destination directory.");
                                return;
                            }

                            FilesAndFolders.CopyFile(file.FullName, destFileName);
                        });
                    }
                });
        }

        private bool OwnsBinaryFile(string binaryDirectory, List<VhfCharacteristicValueInfo> characteristicValues,
            string folder)
        {
            if (characteristicValues != null)
            {
                for (var i = 0; i < characteristicValues.Count; i++)
                {
                    if (Path.Combine(binaryDirectory, characteristicValues[i].CharacteristicValueBaseUuid.ToString()) ==
                        folder || OwnsBinaryFile(binaryDirectory, characteristicValues[i].CharacteristicValues, folder))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
