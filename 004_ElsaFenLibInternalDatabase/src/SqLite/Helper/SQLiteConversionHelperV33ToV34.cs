using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Base of the database converters: copies the tables of an older database into a new
    /// database made from the current template and puts that in place of the old file. Each copy
    /// takes the columns that the old and the new table have in common.
    /// </summary>
    public class SQLiteConversionHelperV33ToV34 : ISQLiteDatabaseConverter
    {
        /// <summary>
        /// Name under which the new database is attached to the connection of the old one.
        /// </summary>
        protected const string TargetSchema = "Target";

        private readonly IMessageLogger messageLogger;
        private IFilesAndFolders filesAndFolders;

        public SQLiteConversionHelperV33ToV34(ILoggerService logger)
        {
            messageLogger = logger?.GetLogger("DB");
        }

        /// <inheritdoc />
        public virtual long FromVersion { get; } = DatabaseVersions.V33;

        /// <summary>
        /// File operations; replaceable in tests.
        /// </summary>
        public IFilesAndFolders FilesAndFolders
        {
            get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders());
            set => filesAndFolders = value;
        }

        /// <summary>
        /// Copies the database into a new one of the current schema and replaces the file with it.
        /// </summary>
        public virtual bool Convert(string fileName, Func<string, bool> createDatabaseFile)
        {
            if (string.IsNullOrWhiteSpace(fileName) || createDatabaseFile is null)
            {
                return false;
            }

            var tempTargetDatabase = $"{fileName}.V{FromVersion + 1}.tmp";
            FilesAndFolders.DeleteFile(tempTargetDatabase);
            if (!createDatabaseFile(tempTargetDatabase))
            {
                return false;
            }

            var isSuccessful = false;
            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    using (var command = conn.CreateCommand())
                    {
                        isSuccessful = AttachTargetDatabase(command, tempTargetDatabase) && CopyTables(command, tempTargetDatabase);
                    }
                }
            }
            catch (Exception e)
            {
                LogError("Database connection for conversion failed: " + e.Message);
            }
            finally
            {
                // The released SQLite handles must free the file before it is overwritten.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            // The file still holds the old data when the copy fails, which counts as failure.
            isSuccessful = isSuccessful && FilesAndFolders.CopyFile(tempTargetDatabase, fileName);
            if (isSuccessful)
            {
                FilesAndFolders.DeleteFile(tempTargetDatabase);
            }

            return isSuccessful;
        }

        /// <summary>
        /// Attaches the new database under the name Target.
        /// </summary>
        protected bool AttachTargetDatabase(SQLiteCommand command, string targetDatabase)
        {
            try
            {
                command.CommandText = $"ATTACH DATABASE @target AS {TargetSchema}";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@target", targetDatabase);
                command.ExecuteNonQuery();
                command.Parameters.Clear();
                return true;
            }
            catch (Exception e)
            {
                LogError("Couldn't attach the target database: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies every table of the database into the attached one.
        /// </summary>
        protected virtual bool CopyTables(SQLiteCommand command, string targetDatabase)
        {
            // The non-short-circuit & runs every copy, so each failure is logged.
            return CopyIdGuid(command)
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
                   & CopyTemplateCharacValueConfig(command);
        }

        protected virtual bool CopyIdGuid(SQLiteCommand command) => CopyTable(command, "tbl_id_guid");

        protected virtual bool CopyImportIncidents(SQLiteCommand command) => CopyTable(command, "tbl_import_incidents");

        protected virtual bool CopyDeviceType(SQLiteCommand command) => CopyTable(command, "tbl_device_type");

        protected virtual bool CopyDevice(SQLiteCommand command) => CopyTable(command, "tbl_device");

        protected virtual bool CopyAdditionalInfo(SQLiteCommand command) => CopyTable(command, "tbl_additional_info");

        protected virtual bool CopyBearingManufacturers(SQLiteCommand command) => CopyTable(command, "tbl_bearing_manufacturer");

        protected virtual bool CopyBearingCache(SQLiteCommand command) => CopyTable(command, "tbl_bearing_cache");

        protected virtual bool CopyBearingFavorites(SQLiteCommand command) => CopyTable(command, "tbl_bearing_favourite");

        protected virtual bool CopyBearingBearingFavorites(SQLiteCommand command) => CopyTable(command, "tblc_bearing_favourite_bearing");

        protected virtual bool CopyBearingHistory(SQLiteCommand command) => CopyTable(command, "tbl_bearing_history");

        protected virtual bool CopyLogbook(SQLiteCommand command) => CopyTable(command, "tbl_logbook");

        protected virtual bool CopyTemplate(SQLiteCommand command) => CopyTable(command, "tbl_template");

        protected virtual bool CopyCharacValueConfig(SQLiteCommand command) => CopyTable(command, "tbl_charac_value_config");

        protected virtual bool CopyJobConfig(SQLiteCommand command) => CopyTable(command, "tbl_job_config");

        protected virtual bool CopyLogicalInputChannels(SQLiteCommand command) => CopyTable(command, "tbl_logical_input_channel");

        protected virtual bool CopyMeasurementConfig(SQLiteCommand command) => CopyTable(command, "tbl_measurement_config");

        protected virtual bool CopyTrigger(SQLiteCommand command) => CopyTable(command, "tbl_trigger");

        protected virtual bool CopyValidator(SQLiteCommand command) => CopyTable(command, "tbl_validator");

        protected virtual bool CopyJobConfigTrigger(SQLiteCommand command) => CopyTable(command, "tblc_job_config_trigger");

        protected virtual bool CopyJobConfigValidator(SQLiteCommand command) => CopyTable(command, "tblc_job_config_validator");

        protected virtual bool CopyJobData(SQLiteCommand command) => CopyTable(command, "tbl_job_data");

        protected virtual bool CopyCharacValueData(SQLiteCommand command) => CopyTable(command, "tbl_charac_value_data");

        protected virtual bool CopyMeasurementData(SQLiteCommand command) => CopyTable(command, "tbl_measurement_data");

        protected virtual bool CopyAlarmData(SQLiteCommand command) => CopyTable(command, "tbl_alarm_data");

        protected virtual bool CopyTrendData(SQLiteCommand command) => CopyTable(command, "tbl_trend_data");

        protected virtual bool CopyCharacValueConfigCharacValueConfig(SQLiteCommand command) => CopyTable(command, "tblc_characteristic_value_config_characteristic_value_config");

        protected virtual bool CopyCharacValueConfigMeasurementConfig(SQLiteCommand command) => CopyTable(command, "tblc_characteristic_value_config_measurement_config");

        protected virtual bool CopyCharacValueDataMeasurementData(SQLiteCommand command) => CopyTable(command, "tblc_charac_value_data_measurement_data");

        protected virtual bool CopyTemplateCharacValueConfig(SQLiteCommand command) => CopyTable(command, "tblc_template_characteristic_value_config");

        /// <summary>
        /// Copies the rows of one table into the same table of the attached database, over the
        /// columns both have. A table the old database lacks is left empty.
        /// </summary>
        protected bool CopyTable(SQLiteCommand command, string table)
        {
            try
            {
                var sourceColumns = ReadColumns(command, "main", table);
                var columns = string.Join(", ", ReadColumns(command, TargetSchema, table).Where(sourceColumns.Contains));
                if (columns.Length == 0)
                {
                    return true;
                }

                command.CommandText = $"INSERT OR REPLACE INTO {TargetSchema}.{table} ({columns}) SELECT {columns} FROM main.{table}";
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                LogError($"The {table} conversion was not completed: {e.Message}");
                return false;
            }
        }

        /// <summary>
        /// Logs a conversion error.
        /// </summary>
        protected void LogError(string message)
        {
            messageLogger?.Log(LoggerLevels.Error, message);
        }

        private static List<string> ReadColumns(SQLiteCommand command, string schema, string table)
        {
            var columns = new List<string>();
            command.CommandText = $"PRAGMA {schema}.table_info({table})";
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    columns.Add(reader["name"].ToString());
                }
            }

            return columns;
        }
    }
}
