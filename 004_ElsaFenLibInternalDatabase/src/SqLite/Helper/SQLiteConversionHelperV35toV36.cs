/*
 * Converts a V35 SQLite database to V36 by building a fresh V36 schema in a temporary file and
 * attaching it to a connection on the source. Every table is then copied into it with INSERT OR
 * REPLACE, and the temp file is copied over the original. Convert replaces the inherited logic
 * outright and never calls the V34-to-V35 Convert, so that step's bearing merge does not run here.
 * CopyTables also lists its table copies itself instead of calling the base version, adds the
 * planning level tables and finishes with an alarm level update on the target file.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using System;
using System.Data;
using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    public class SQLiteConversionHelperV35toV36 : SQLiteConversionHelperV34ToV35
    {
        #region fields

        private delegate bool IsEqual <in T>(T source, T destination);
        private delegate T CreateCopy<T>(T source);

        #endregion

        #region overwritten Interface Methods

        public override long FromVersion { get; } = DatabaseVersions.V35;

        #endregion overwritten

        #region constructor

        public SQLiteConversionHelperV35toV36(ILoggerService logger) : base(logger)
        {
        }

        #endregion constructor

        #region overridden methods

        public override bool Convert(string fileName, Func<string, bool> createDatabaseFile)
        {
            // A file already at V36 or above returns true without being touched; otherwise the
            // conversion result is returned.
            return new SqliteHelper().CheckIfFileIsSqliteDatabase(fileName) >= DatabaseVersions.V36
                   || ConvertDatabaseFromV35ToV36(fileName, createDatabaseFile);
        }

        protected override bool CopyTables(SQLiteCommand command, string targetDatabase)
        {
            var result = true;

            // The single & evaluates every copy even after one fails, so each failure gets logged,
            // and result stays true only if every step returned true. UpdateAlarmLevel runs last
            // and works on the target file path rather than through the command.
            result &= CopyIdGuid(command)
                      & CopyImportIncidents(command)
                      & CopyDeviceType(command)
                      & CopyDevice(command)
                      & CopyAdditionalInfo(command)
                      & CopyBearingManufacturers(command)
                      & CopyBearingCache(command)
                      & CopyBearingFavorites(command)
                      & CopyBearingBearingFavorites(command)
                      & CopyBearingHistory(command)
                      & CopyLogbook(command)
                      & CopyTemplate(command)
                      & CopyCharacValueConfig(command)
                      & CopyJobConfig(command)
                      & CopyLogicalInputChannels(command)
                      & CopyMeasurementConfig(command)
                      & CopyTrigger(command)
                      & CopyValidator(command)
                      & CopyJobConfigTrigger(command)
                      & CopyJobConfigValidator(command)
                      & CopyJobData(command)
                      & CopyCharacValueData(command)
                      & CopyMeasurementData(command)
                      & CopyAlarmData(command)
                      & CopyTrendData(command)
                      & CopyCharacValueConfigCharacValueConfig(command)
                      & CopyCharacValueConfigMeasurementConfig(command)
                      & CopyCharacValueDataMeasurementData(command)
                      & CopyTemplateCharacValueConfig(command)
                      & CopyClassificationData(command)
                      & CopyPlanningLevel(command)
                      & CopyPlanningLevelJobConfig(command)
                      & new SqliteHelper().UpdateAlarmLevel(targetDatabase);

            return result;
        }

        protected virtual bool CopyPlanningLevelJobConfig(SQLiteCommand command)
        {
            // In the copy methods, only an exception is turned into a log entry, and it then
            // yields a negative result, which counts as failure.
            command.CommandText = @"INSERT OR REPLACE INTO Target.tblc_planning_level_job_config_map (CurrentUuid, PlanningLevel, JobConfig, Visible, SortOrder) SELECT CurrentUuid, PlanningLevel, JobConfig, Visible, SortOrder FROM tblc_planning_level_job_config_map";

            var result = 0;
            try
            {
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                LogError("The tblc_planning_level_job_config_map conversion was not completed.");
                result = -1;
            }

            // ExecuteNonQuery reports affected rows, so an empty source table gives 0 and still
            // passes.
            return result >= 0;
        }

        protected virtual bool CopyPlanningLevel(SQLiteCommand command)
        {
            command.CommandText = @"INSERT OR REPLACE INTO Target.tbl_planning_level (CurrentUuid, Parent, Name, AlarmLevel, SortOrder) SELECT CurrentUuid, Parent, Name, AlarmLevel, SortOrder FROM tbl_planning_level";

            var result = 0;
            try
            {
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                LogError("The tbl_planning_level conversion was not completed.");
                result = -1;
            }

            // Same rule as above: zero rows copied is success, and only the -1 set on an exception
            // fails.
            return result >= 0;
        }

        #endregion overridden methods

        #region private methods

        private bool ConvertDatabaseFromV35ToV36(string fileName, Func<string, bool> createDatabaseFile)
        {
            // A blank file name or a missing schema factory fails at once, before any file is
            // deleted or created.
            if (string.IsNullOrWhiteSpace(fileName) || createDatabaseFile is null)
            {
                return false;
            }

            // Create temp database w/ V36 schema
            var tempTargetDatabase = $"{fileName}.V{FromVersion + 1}.tmp";
            // A leftover temp file from an earlier run is removed first, so createDatabaseFile
            // starts from an empty path.
            FilesAndFolders.DeleteFile(tempTargetDatabase);
            // The callback builds the V36 schema at the temp path; false stops the conversion with
            // the original file untouched.
            var tempSchemaCreated = createDatabaseFile(tempTargetDatabase);
            if (!tempSchemaCreated)
            {
                return false;
            }

            var isSuccessful = false;

            try
            {
                // The connection is opened on the source file, and the temp file is attached to it
                // so one command can read source tables and write Target tables.
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    using (var command = conn.CreateCommand())
                    {
                        // CopyTables runs only after attaching succeeded; a false from either
                        // leaves isSuccessful false.
                        isSuccessful = AttachTargetDatabase(command, tempTargetDatabase);
                        if (isSuccessful)
                        {
                            isSuccessful = CopyTables(command, tempTargetDatabase);
                        }
                    }
                }
            }
            catch
            {
                // Exceptions from connecting, attaching or copying are logged here instead of
                // propagating.
                LogError("Database connection for conversion failed");
            }
            finally
            {
                // Runs whether or not the block threw, after the connection and command are
                // disposed and before the temp file is copied over the original.
                GC.Collect();
            }

            if (isSuccessful)
            {
                try
                {
                    // The temp file is deleted only after the copy succeeded, so a failed copy
                    // still leaves the converted data on disk. Success is reported only if the
                    // file copy succeeds as well.
                    var copySucceeded = FilesAndFolders.CopyFile(tempTargetDatabase, fileName);
                    isSuccessful = copySucceeded;
                    if (copySucceeded)
                    {
                        FilesAndFolders.DeleteFile(tempTargetDatabase);
                    }
                }
                catch
                {
                    LogError("Final file operation for conversion failed");
                    isSuccessful = false;
                }
            }
            return isSuccessful;
        }

        #endregion private methods
    }
}
