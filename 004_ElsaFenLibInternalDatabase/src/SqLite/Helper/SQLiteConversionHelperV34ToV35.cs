/*
 * Brings a SQLite database up to version V35 and then merges user-defined bearings and bearing
 * manufacturers from a second database found at OldBearingPath. When the stored version is below
 * V35, Convert repairs template ids, runs the base conversion, raises the sequence counter to at
 * least 100000 and stamps V35. It stops with a logged error and false at the first step that
 * fails. The bearing merge runs on every call whenever the old file exists, whatever the version
 * was. CopyTables adds classification data to the base table copy, and the private helpers build
 * id-free copies of entities that are missing from the target.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Derives from the V33-to-V34 helper, so CopyTables, LogError and the base conversion come
    /// from that chain; FromVersion marks this step as starting at V34.
    /// </summary>
    public class SQLiteConversionHelperV34ToV35 : SQLiteConversionHelperV33ToV34
    {
        #region overwritten Interface Methods

        public override long FromVersion { get; } = DatabaseVersions.V34;

        #endregion overwritten

        #region Contstructor

        public SQLiteConversionHelperV34ToV35(ILoggerService logger) : base(logger)
        {
            
        }

        #endregion Constructor

        #region overridden Methods

        public override bool Convert(string fileName, Func<string, bool> createDatabaseFile)
        {
            // The conversion block runs only when the reported version is below V35; a file that
            // is already converted goes straight to the bearing merge.
            if (new SqliteHelper().CheckIfFileIsSqliteDatabase(fileName) < DatabaseVersions.V35)
            {
                // Templates are repaired in place first, so a failed repair ends Convert before
                // any schema change happens.
                if (!FixTemplates(fileName))
                {
                    LogError("Couldn't fix templates.");
                    return false;
                }

                if (!base.Convert(fileName, createDatabaseFile))
                {
                    LogError("Couldn't copy database to new database schema");
                    return false;
                }
                if (!new SqliteHelper().GetMaxSequence(fileName, out long currentSequenceValue))
                {
                    LogError("Couldn't retrieve sequence value.");
                    return false;
                }

                // The sequence is only ever raised, never lowered: a maximum of 250 becomes
                // 100000, while 150000 stays as it is.
                if (currentSequenceValue < 100000)
                {
                    if (!new SqliteHelper().SetMaxSequence(fileName, 100000))
                    {
                        LogError("Couldn't update sequence value.");
                        return false;
                    }
                }

                // Stamping V35 is the last step of the block, so an earlier failure leaves the
                // version below V35 and the block runs again on the next call.
                if (!new SqliteHelper().UpdateDatabaseVersion(fileName, DatabaseVersions.V35))
                {
                    LogError("Couldn't update database Version.");
                    return false;
                }
            }
            // OldBearingPath defaults to su.db under the application data folder, and its setter
            // can point it elsewhere.
            var path = OldBearingPath;
            if (FilesAndFolders.FileExists(path))
            {
                var vhfDbService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                var oldDatabaseService = vhfDbService.GetDataManagementService(path);
                var oldBearings = oldDatabaseService.BearingHelper.GetUserDefinedBearings().ToList();
                var oldManufactures = oldDatabaseService.BearingHelper.GetUserDefinedManufacturers();

                var newDatabaseService = vhfDbService.GetDataManagementService(fileName);
                var newBearings = newDatabaseService.BearingHelper.GetUserDefinedBearings().ToList();
                var newManufactures = newDatabaseService.BearingHelper.GetUserDefinedManufacturers();

                // Bearings count as present when their CurrentUuid matches, and each missing one
                // is copied through CopyBearing with its CurrentId cleared.
                var copyBearing = CopyNotExistingObjects(oldBearings, newBearings,
                    (source, destination) => source.CurrentUuid == destination.CurrentUuid, CopyBearing);

                // Manufacturers are matched by Name instead, so one whose name already exists in
                // the target is not copied, even if its uuid differs.
                var copyBearingManufactures = CopyNotExistingObjects(oldManufactures, newManufactures,
                    (source, destination) => source.Name == destination.Name, CopyBearingManufacturer);

                // Copied bearings that point at such a name-matched old manufacturer are
                // redirected to the target manufacturer of the same name, looked up by the old
                // manufacturer's CurrentUuid.
                var duplicateNames = FindDuplicateNamesWithDifferentIds(oldManufactures, newManufactures);
                foreach (var bearing in copyBearing)
                {
                    if (duplicateNames.ContainsKey(bearing.BearingManufacturer.CurrentUuid))
                    {
                        bearing.BearingManufacturer = duplicateNames[bearing.BearingManufacturer.CurrentUuid];
                    }
                }

                // Each new manufacturer is inserted and flushed on its own and then read back by
                // uuid. Bearings that reference that uuid are pointed at the stored instance
                // before the bearings themselves are inserted below.
                foreach (var bearingManufacturer in copyBearingManufactures)
                {
                    newDatabaseService.BearingHelper.InsertBearingManufacturer(bearingManufacturer);
                    newDatabaseService.BearingHelper.Flush();
                    var newMan = newDatabaseService.BearingHelper.GetBearingManufacturer(bearingManufacturer.CurrentUuid);
                    foreach (var bearing in copyBearing)
                    {
                        if (newMan.CurrentUuid == bearing.BearingManufacturer.CurrentUuid)
                        {
                            bearing.BearingManufacturer = newMan;
                        }
                    }
                }

                foreach (var bearing in copyBearing)
                {
                    newDatabaseService.BearingHelper.InsertBearing(bearing);
                }

                // One flush after all bearing inserts writes them; both services are disposed only
                // on this path, after the writes.
                newDatabaseService.BearingHelper.Flush();
                newDatabaseService.Dispose();
                oldDatabaseService.Dispose();
            }

            return true;
        }

        /// <summary>
        /// CopyClassificationData runs only when the base copy returned true, because &amp;&amp;
        /// stops at the first false.
        /// </summary>
        protected override bool CopyTables(SQLiteCommand command, string targetDatabase)
        {
            return base.CopyTables(command, targetDatabase) &&
                   CopyClassificationData(command);
        }

        #endregion overridden Methods

        #region virtual Methods

        /// <summary>
        /// INSERT OR REPLACE overwrites target rows with the same key instead of failing on
        /// duplicates. An exception is logged and counts as a failure.
        /// </summary>
        protected virtual bool CopyClassificationData(SQLiteCommand command)
        {
            // The Target prefix names the database attached to this command's connection, and both
            // sides must contain all fourteen listed columns; rows with an existing key are
            // replaced.
            command.CommandText = @"INSERT OR REPLACE INTO Target.tbl_classification_data (CurrentUuid, CreateUser, CreateDate, ChangeUser, ChangeDate, CharacteristicValueConfig, CharacteristicValueConfigBaseUuid, DataType, PeriodType, StartTimeStamp, EndTimeStamp, ModifiedTimeStamp, ClassificationDataDetails, BinaryData) SELECT CurrentUuid, CreateUser, CreateDate, ChangeUser, ChangeDate, CharacteristicValueConfig, CharacteristicValueConfigBaseUuid, DataType, PeriodType, StartTimeStamp, EndTimeStamp, ModifiedTimeStamp, ClassificationDataDetails, BinaryData FROM tbl_classification_data";

            var result = 0;
            try
            {
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                LogError("The tbl_classification_data conversion was not completed.");
                return false;
            }

            // ExecuteNonQuery returns the number of affected rows, so an empty source table yields
            // 0 and still counts as success.
            return result >= 0;
        }
        #endregion virtual Methods


        /// <summary>
        /// Built lazily on the first read and cached in oldBearingPath; assigning a value replaces
        /// the default, and assigning null makes the next read rebuild it.
        /// </summary>
        public string OldBearingPath { get => oldBearingPath ?? (oldBearingPath =
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        "Condition Monitoring", "SmartUtility", "su.db")); set => oldBearingPath = value; }
        private string oldBearingPath;
        #region private Methods

        private bool FixTemplates(string fileName)
        {
            // Returns true when no repair is needed; otherwise the result of RepairTemplateUuids
            // decides.
            return !CheckIfTemplateUpdateIsRequired(fileName, out var ids) ||
                   SQLiteTemplateRemapper.RepairTemplateUuids(fileName);
        }

        private bool CheckIfTemplateUpdateIsRequired(string fileName, out long[] ids)
        {
            ids = SQLiteTemplateHelper.GetPossibleInvalidTemplateIds(fileName);
            // A repair is required only when exactly 44 candidate ids come back; null or any other
            // count means none.
            return ids != null && ids.Length == 44;
        }

        /// <summary>
        /// Compares every source item with every destination item, so the cost is source.Count
        /// times destination.Count. Source order is kept, and only items without any match produce
        /// a copy from copyCreator.
        /// </summary>
        private List<T> CopyNotExistingObjects<T>(List<T> source, List<T> destination, IsEqual<T> condition, CreateCopy<T> copyCreator)
        {
            var result = new List<T>();
            for (int i = 0; i < source.Count; i++)
            {
                bool found = false;
                for (int j = 0; j < destination.Count; j++)
                {
                    if (condition(source[i], destination[j]))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    var newCopy = copyCreator(source[i]);
                    result.Add(newCopy);
                }
            }

            return result;
        }

        private NhBearingManufacturer CopyBearingManufacturer(NhBearingManufacturer manufacturer)
        {
            var result = new NhBearingManufacturer();
            result.CopyPropertiesFrom(manufacturer);
            result.CurrentId = 0;
            // CurrentId is cleared to 0 while the uuid is kept, so the uuid comparison against
            // bearing references in Convert still matches; an empty uuid gets a new one.
            result.CurrentUuid = manufacturer.CurrentUuid == Guid.Empty ? Guid.NewGuid() : manufacturer.CurrentUuid;
            return result;
        }

        private NhBearing CopyBearing(NhBearing bearing)
        {
            var result = new NhBearing();
            result.CopyPropertiesFrom(bearing);
            result.CurrentId = 0;
            result.CurrentUuid = bearing.CurrentUuid == Guid.Empty ? Guid.NewGuid() : bearing.CurrentUuid;
            return result;
        }

        /// <summary>
        /// For each source manufacturer, takes the first target manufacturer with the same Name but
        /// a different CurrentId. For example, old "X" with id 3 and new "X" with id 7 map the old
        /// uuid to the new entry, while equal ids add nothing.
        /// </summary>
        private Dictionary<Guid, NhBearingManufacturer> FindDuplicateNamesWithDifferentIds(List<NhBearingManufacturer> source, List<NhBearingManufacturer> destination)
        {
            var result = new Dictionary<Guid, NhBearingManufacturer>();
            for (var i = 0; i < source.Count; i++)
            {
                for (var j = 0; j < destination.Count; j++)
                {
                    if (source[i].Name == destination[j].Name &&
                        source[i].CurrentId != destination[j].CurrentId)
                    {
                        result.Add(source[i].CurrentUuid, destination[j]);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Delegate types for the matching predicate and the copy factory passed to
        /// CopyNotExistingObjects.
        /// </summary>
        private delegate bool IsEqual<in T>(T source, T destination);

        private delegate T CreateCopy<T>(T source);

        #endregion private Methods
    }
}
