/*
 * Wraps file-based access to SQLite databases. Each public query method takes a database path and
 * returns an empty result or false when the file is missing. Otherwise it opens its own connection
 * through SqliteConnector and runs one fixed or assembled statement. It turns the rows into
 * dictionaries whose integer ids are resolved to GUIDs through tbl_id_guid. Most methods catch any
 * exception, log it through the IMessageLogger got from ServiceAggregator, and return an empty
 * collection or false, so the result alone does not separate a failure from an empty database;
 * ReadGuidMap and GetDeviceInformationFromSmartCheckDb let exceptions reach the caller. Version
 * checks run CheckIfFileIsSqliteDatabase → IsSqliteDatabase → ReadDatabaseVersion → ReadDbVersion,
 * and the needsLock/makeLock flags let a caller already inside the lock skip taking it again.
 * Device listing combines device rows with file-system checks in GetFileStatus.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Class for sqlite helper
    /// </summary>
    public class SqliteHelper : ISqliteHelper
    {
        #region Member variables

        /// <summary>
        /// Guards only the version check, the version update and the directory lookup on this
        /// instance. The query methods such as GetMaxSequence or GetMapping open their own
        /// connections without it, so it does not serialize all database access. Separate
        /// SqliteHelper instances do not exclude one another.
        /// </summary>
        private readonly object lockObject = new object();

        #endregion

        #region Properties

        #region Public

        /// <inheritdoc/>
        public string LoggerName => "DB";

        #endregion

        #endregion

        #region Functions

        #region Public
        /// <inheritdoc/>
        public long CheckIfFileIsSqliteDatabase(string fileName, bool needsLock = true)
        {
            // Callers already holding lockObject, such as FindDatabaseFileInDirectory, pass false
            // to skip a nested lock. The result is the stored database version. 0 stands for a
            // missing file, a file without the SQLite header, a read failure, or a version of 0.
            if (needsLock)
            {
                lock (lockObject)
                {
                    return IsSqliteDatabase(fileName);
                }
            }
            else
            {
                return IsSqliteDatabase(fileName);
            }
        }

        /// <inheritdoc />
        public bool GetMaxSequence(string fileName, out long sequence)
        {
            // -1 stays in place on every false return, so callers can trust the out value only
            // when the method returns true.
            sequence = -1;

            if (!File.Exists(fileName))
            {
                return false;
            }

            try
            {
                // Open is called only when the connection is not already open, so the method works
                // with whichever state Connect hands back.
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // sqlite_sequence holds the AUTOINCREMENT counter per table. Only the row
                        // for tbl_id_guid is read, which gives the highest id handed out so far
                        // for the GUID map.
                        command.CommandText = "SELECT seq FROM sqlite_sequence WHERE name=@TblName";
                        command.Parameters.AddWithValue("@TblName", "tbl_id_guid");
                       
                        // ExecuteScalar yields null when tbl_id_guid has no sqlite_sequence row,
                        // and Convert.ToInt64(null) gives 0. A table that never received an insert
                        // therefore reports sequence 0 with a true result instead of failing.
                        sequence = Convert.ToInt64(command.ExecuteScalar());
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // LogEx gets the message and the exception. If the service lookup returns null,
                // nothing is logged, but false is still returned.
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);

                return false;
            }
        }

        /// <inheritdoc />
        public bool SetMaxSequence(string fileName, long sequence)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // An UPDATE never creates the row. If tbl_id_guid has no sqlite_sequence
                        // entry yet, nothing changes and the method returns false.
                        command.CommandText = $"UPDATE sqlite_sequence SET seq = @SeqValue WHERE name=@TblName";
                        command.Parameters.AddWithValue("@TblName", "tbl_id_guid");
                        command.Parameters.AddWithValue("@SeqValue", sequence);

                        // Exactly one changed row counts as success; zero or any other count
                        // returns false.
                        return command.ExecuteNonQuery() == 1;
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);

                return false;
            }
        }

        /// <inheritdoc/>
        public bool UpdateDatabaseVersion(string fileName, long newDbVersion, bool needsLock = true)
        {
            // Uses the same locking choice as CheckIfFileIsSqliteDatabase. The write and its error
            // handling live in TryUpdateDbVersion.
            if (needsLock)
            {
                lock (lockObject)
                {
                    return TryUpdateDbVersion(fileName, newDbVersion);
                }
            }
            else
            {
                return TryUpdateDbVersion(fileName, newDbVersion);
            }
        }
        /// <inheritdoc/>
        public List<Tuple<Guid, long>> ReadGuidMap(string fileName)
        {
            // A missing file gives an empty list. This method has no try/catch, so an open, query
            // or parse failure is thrown to the caller.
            var guidMap = new List<Tuple<Guid, long>>();

            if (!File.Exists(fileName))
            {
                return guidMap;
            }

            using (var connection = SqliteConnector.Connect(fileName))
            {
                if (connection.State != System.Data.ConnectionState.Open)
                    connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // select * relies on the table's column order: column 0 must be the integer id
                    // and column 1 the GUID text.
                    command.CommandText = "select * FROM tbl_id_guid";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The (long) cast unboxes the SQLite integer directly and throws on
                            // NULL or another type. Guid.Parse throws on text that is not a GUID.
                            guidMap.Add(new Tuple<Guid, long>(Guid.Parse(reader[1].ToString()),
                                                    (long)reader[0]));
                        }
                    }
                }
            }

            return guidMap;
        }

        /// <inheritdoc/>
        public bool BatchIdentifierInsert(string fileName, List<Guid> guids, out Dictionary<Guid, long> idGuidMap)
        {
            // The map is created before any check, so the out value is never null. On a false
            // return it may still hold entries added before the failure, because the inserted rows
            // are rolled back but the dictionary is not cleared.
            idGuidMap = new Dictionary<Guid, long>();

            if (!File.Exists(fileName))
            {
                return false;
            }

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        // All inserts share one transaction, so either every GUID gets an id or,
                        // after rollback, none does.
                        using (var tr = conn.BeginTransaction())
                        {
                            try
                            {
                                int ra = 0;
                                // An empty list commits an empty transaction and returns true with
                                // an empty map.
                                for (int i = 0; i < guids.Count; i++)
                                {
                                    cmd.CommandText = $"INSERT INTO {"tbl_id_guid"} (Guid) VALUES(@GUID)";
                                    cmd.Parameters.AddWithValue("@GUID", guids[i].ToString());
                                    ra += cmd.ExecuteNonQuery();
                                    // LastInsertRowId is the id SQLite just assigned, so each GUID
                                    // is paired with its new tbl_id_guid id. A GUID appearing
                                    // twice in the input makes Dictionary.Add throw, which reaches
                                    // the inner catch and rolls back the whole batch.
                                    idGuidMap.Add(guids[i], conn.LastInsertRowId);
                                }
                                // ra sums the row counts reported by each insert. If any insert
                                // reports something other than one row, the total differs from the
                                // input count and the batch is undone. Example: 3 GUIDs with
                                // counts 1, 1, 0 give ra = 2, which triggers the rollback.
                                if (ra != guids.Count)
                                {
                                    tr.Rollback();
                                    return false;
                                }
                                tr.Commit();
                                return true;
                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the loop is logged and rolled back, including
                                // a null guids list, whose Count access throws here.
                                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                                messageLogger?.LogEx(ex.Message, ex, true);
                                tr.Rollback();
                                return false;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures that happen before the inner try, such as opening the
                // connection or starting the transaction.
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return false;
            }
        }

        /// <inheritdoc/>
        public Dictionary<Guid, HashSet<DateTime>> GetJobDataEntries(string fileName)
        {
            // Maps each job config GUID to the set of distinct timestamps of its job data rows.
            // GetCharacteristicValueDataEntries and GetMeasurementDataEntries build the same shape
            // for their own tables.
            var guidTimestampMap = new Dictionary<Guid, HashSet<DateTime>>();

            if (!File.Exists(fileName))
            {
                return guidTimestampMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // The inner join resolves data.JobConfig, an integer id, to its GUID text
                        // in tbl_id_guid. Data rows whose id has no tbl_id_guid entry are dropped.
                        command.CommandText = command.CommandText = "SELECT DISTINCT guid.Guid, data.TimeStamp FROM tbl_job_data as data " +
                                                "inner join tbl_id_guid guid ON guid.Id = data.JobConfig ";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                // TimeStamp holds DateTime ticks read as UTC; for example, 0 ticks
                                // gives DateTime.MinValue with Kind Utc. The value goes through
                                // its text form and long.Parse, so a NULL (empty text) or
                                // non-numeric value throws and empties the whole result via the
                                // catch.
                                DateTime timestamp = new DateTime(long.Parse(reader[1].ToString()), DateTimeKind.Utc);
                                // Rows are grouped by GUID: the first row for a GUID creates its
                                // set, later rows add to it, and the HashSet drops repeated
                                // timestamps.
                                if (guidTimestampMap.ContainsKey(key))
                                {
                                    guidTimestampMap[key].Add(timestamp);
                                }
                                else
                                {
                                    guidTimestampMap.Add(key, new HashSet<DateTime> { timestamp });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                // Any failure returns a fresh empty dictionary and discards rows already read, so
                // a partial result is never returned.
                return new Dictionary<Guid, HashSet<DateTime>>();
            }

            return guidTimestampMap;
        }

        /// <inheritdoc/>
        public Dictionary<string, Guid> GetUniqueDevice(string fileName)
        {
            // Maps each device serial number to the GUID that the device row's CurrentUuid id
            // resolves to.
            var serialNumberCurrentUuidMap = new Dictionary<string, Guid>();

            if (!File.Exists(fileName))
            {
                return serialNumberCurrentUuidMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = command.CommandText = "SELECT DISTINCT guid.Guid, data.SerialNumber FROM tbl_device as data " +
                                                "inner join tbl_id_guid guid ON guid.Id = data.CurrentUuid ";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                string value = reader[1].ToString();
                                // A serial number that appears with several GUIDs keeps the one
                                // from the last row read. The query has no ORDER BY, so SQLite
                                // decides which row comes last.
                                if (serialNumberCurrentUuidMap.ContainsKey(value))
                                {
                                    serialNumberCurrentUuidMap[value] = key;
                                }
                                else
                                {
                                    serialNumberCurrentUuidMap.Add(value, key);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<string, Guid>();
            }

            return serialNumberCurrentUuidMap;
        }

        /// <inheritdoc/>
        public Dictionary<Guid, HashSet<DateTime>> GetCharacteristicValueDataEntries(string fileName)
        {
            // Same shape as GetJobDataEntries, keyed by the characteristic value config GUID of
            // each data row.
            var guidTimestampMap = new Dictionary<Guid, HashSet<DateTime>>();

            if (!File.Exists(fileName))
            {
                return guidTimestampMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = command.CommandText = "SELECT DISTINCT guid.Guid, data.TimeStamp FROM tbl_charac_value_data as data " +
                                                "inner join tbl_id_guid guid ON guid.Id = data.CharacteristicValueConfig ";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                // Uses the same UTC tick conversion and the same failure behaviour
                                // as in GetJobDataEntries.
                                DateTime timestamp = new DateTime(long.Parse(reader[1].ToString()), DateTimeKind.Utc);
                                if (guidTimestampMap.ContainsKey(key))
                                {
                                    guidTimestampMap[key].Add(timestamp);
                                }
                                else
                                {
                                    guidTimestampMap.Add(key, new HashSet<DateTime> { timestamp });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<Guid, HashSet<DateTime>>();
            }

            return guidTimestampMap;
        }

        /// <inheritdoc/>
        public Dictionary<string, Guid> GetBearingManufacturers(string fileName)
        {
            // Maps each bearing manufacturer name to a single GUID.
            var nameBaseUuidMap = new Dictionary<string, Guid>();

            if (!File.Exists(fileName))
            {
                return nameBaseUuidMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // For each row, the correlated subquery picks the smallest CurrentUuid
                        // among all rows with the same Name, and the comma join keeps only the
                        // tbl_id_guid row with that id. Example: rows named "A" with CurrentUuid 5
                        // and 9 both yield the GUID of id 5, and DISTINCT folds them into one row.
                        // Rows with a NULL Name never satisfy Name = data.Name, so they are
                        // dropped.
                        command.CommandText = command.CommandText = "SELECT DISTINCT data.Name, guid.Guid FROM tbl_bearing_manufacturer as data, " +
                                                "tbl_id_guid guid WHERE guid.Id = (SELECT min(CurrentUuid) FROM tbl_bearing_manufacturer " +
                                                "WHERE Name = data.Name)";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string key = reader[0].ToString();
                                Guid value = Guid.Parse(reader[1].ToString());
                                // The query already gives one GUID per name, so this branch keeps
                                // the map consistent if a name still arrives twice.
                                if (nameBaseUuidMap.ContainsKey(key))
                                {
                                    nameBaseUuidMap[key] = value;
                                }
                                else
                                {
                                    nameBaseUuidMap.Add(key, value);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<string, Guid>();
            }

            return nameBaseUuidMap;
        }

        /// <inheritdoc/>
        public Dictionary<Guid, HashSet<DateTime>> GetMeasurementDataEntries(string fileName)
        {
            // Same shape as GetJobDataEntries, keyed by the measurement config GUID of each
            // measurement data row.
            var guidTimestampMap = new Dictionary<Guid, HashSet<DateTime>>();

            if (!File.Exists(fileName))
            {
                return guidTimestampMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = command.CommandText = "SELECT DISTINCT guid.Guid, data.TimeStamp FROM tbl_measurement_data as data " +
                                                "inner join tbl_id_guid guid ON guid.Id = data.MeasurementConfig ";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                // Uses the same UTC tick conversion; one unparsable timestamp
                                // empties the whole result.
                                DateTime timestamp = new DateTime(long.Parse(reader[1].ToString()), DateTimeKind.Utc);
                                if (guidTimestampMap.ContainsKey(key))
                                {
                                    guidTimestampMap[key].Add(timestamp);
                                }
                                else
                                {
                                    guidTimestampMap.Add(key, new HashSet<DateTime> { timestamp });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<Guid, HashSet<DateTime>>();
            }

            return guidTimestampMap;
        }

        /// <inheritdoc/>
        public Dictionary<Guid, HashSet<Tuple<Guid, string>>> GetTemplateCharacteristicValueMapEntries(string fileName)
        {
            // Groups template-to-characteristic-value-config links by template GUID. Each set
            // entry pairs a characteristic value config GUID with its TemplateInputId text.
            var guidHashMap = new Dictionary<Guid, HashSet<Tuple<Guid, string>>>();

            if (!File.Exists(fileName))
            {
                return guidHashMap;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // Both id columns of the link table are resolved through their own join to
                        // tbl_id_guid. A link whose either id lacks a GUID entry is dropped.
                        command.CommandText = command.CommandText = "SELECT guid.Guid, guid2.Guid, datamap.TemplateInputId FROM tblc_template_characteristic_value_config as datamap " +
                                                "inner join tbl_id_guid guid ON guid.Id = datamap.CharacteristicValueConfig " +
                                                "inner join tbl_id_guid guid2 ON guid2.Id = datamap.Template";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                // keyyy is the template GUID from column 1 and becomes the outer
                                // key. key, the characteristic value config GUID, goes into the
                                // pair.
                                Guid keyyy = Guid.Parse(reader[1].ToString());
                                string value = reader[2].ToString();
                                // Tuple compares by its items, so one template keeps a single copy
                                // of a repeated (config GUID, input id) pair. A NULL
                                // TemplateInputId becomes an empty string through DBNull.ToString.
                                if (guidHashMap.ContainsKey(keyyy))
                                {
                                    guidHashMap[keyyy].Add(new Tuple<Guid, string>(key, value));
                                }
                                else
                                {
                                    guidHashMap.Add(keyyy, new HashSet<Tuple<Guid, string>> { new Tuple<Guid, string>(key, value) });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<Guid, HashSet<Tuple<Guid, string>>>();
            }

            return guidHashMap;
        }

        /// <inheritdoc/>
        public bool UpdateAlarmLevel(string fileName)
        {
            // Recomputes the stored AlarmLevel at the device, characteristic value config, job
            // config and planning level from tbl_alarm_data in one transaction. Returns true once
            // committed.
            if (!File.Exists(fileName))
            {
                return false;
            }

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        using (var tr = conn.BeginTransaction())
                        {
                            try
                            {
                                // The command text holds four UPDATE statements run by one
                                // ExecuteNonQuery. Each level takes MAX(AlarmType) straight from
                                // tbl_alarm_data through its own joins rather than from the level
                                // below, so their order does not change the result. A row with no
                                // matching alarm gets NULL, which GetDeviceInfos reads as NoAlarm.
                                // Device and planning level rows are updated unfiltered, the two
                                // config tables only where Active = 1, and inactive child configs
                                // are left out inside the joins.
                                cmd.CommandText = "UPDATE tbl_device " +
                                                  "SET AlarmLevel = (SELECT Max(alarm.AlarmType) " +
                                                                     "FROM tbl_charac_value_config as cfg " +
                                                                     "INNER JOIN tbl_alarm_data as alarm " +
                                                                     "ON alarm.CharacteristicValue = cfg.CurrentUuid " +
                                                                     "WHERE cfg.Active = 1 AND cfg.Device = tbl_device.CurrentUuid); " +
                                                  "UPDATE tbl_charac_value_config SET AlarmLevel = " +
                                                                     "(SELECT MAX(alarm.AlarmType) " +
                                                                     "FROM tbl_alarm_data as alarm " +
                                                                     "WHERE alarm.CharacteristicValue = tbl_charac_value_config.CurrentUuid) " +
                                                                     "WHERE tbl_charac_value_config.Active = 1; " +
                                          "UPDATE tbl_job_config SET AlarmLevel = (SELECT Max(alarm.AlarmType) " +
                                                                 "FROM tbl_measurement_config as mc inner join tblc_characteristic_value_config_measurement_config cfgmc " +
                                                                    "ON cfgmc.MeasurementConfig = mc.CurrentUuid " +
                                                                 "inner join tbl_charac_value_config cfg " +
                                                                    "ON cfg.Active = 1 AND cfg.CurrentUuid = cfgmc.CharacteristicValueConfig " +
                                                                 "INNER JOIN tbl_alarm_data as alarm " +
                                                                    "ON alarm.CharacteristicValue = cfg.CurrentUuid " +
                                                                 "WHERE mc.Active = 1 AND mc.JobConfig = tbl_job_config.CurrentUuid) " +
                                                                 "WHERE tbl_job_config.Active = 1; " +
                                          "UPDATE tbl_planning_level SET AlarmLevel = " +
                                                                 "(SELECT MAX(alarm.AlarmType) " +
                                                                 "FROM tblc_planning_level_job_config_map pjm " +
                                                                 "INNER JOIN tbl_job_config as cfg ON cfg.Active = 1 AND cfg.CurrentUuid = pjm.JobConfig " +
                                                                 "INNER JOIN tbl_measurement_config as mc ON mc.Active = 1 AND mc.JobConfig = cfg.CurrentUuid " +
                                                                 "INNER JOIN tblc_characteristic_value_config_measurement_config as mccfg ON mccfg.MeasurementConfig = mc.CurrentUuid " +
                                                                 "INNER JOIN tbl_charac_value_config as ccfg ON ccfg.Active = 1 AND ccfg.CurrentUuid = mccfg.CharacteristicValueConfig " +
                                                                 "INNER JOIN tbl_alarm_data as alarm ON alarm.CharacteristicValue = ccfg.CurrentUuid " +
                                                                 "WHERE pjm.PlanningLevel = tbl_planning_level.CurrentUuid);";
                                cmd.ExecuteNonQuery();
                                tr.Commit();
                                return true;
                            }
                            catch (Exception ex)
                            {
                                // A failure in any of the four statements rolls back all of them,
                                // so the levels are never left partly recomputed.
                                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                                messageLogger?.LogEx(ex.Message, ex, true);
                                tr.Rollback();
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return false;
            }
        }

        /// <inheritdoc/>
        public Dictionary<Guid, HashSet<Guid>> GetCharaValueDataMeasurementDataMapping(string fileName)
        {
            // Maps each characteristic value data GUID to the measurement data GUIDs linked to it
            // through the link table; repeated links collapse in the HashSet.
            var mapping = new Dictionary<Guid, HashSet<Guid>>();

            if (!File.Exists(fileName))
            {
                return mapping;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = command.CommandText = "SELECT guid.Guid, guid2.Guid FROM tblc_charac_value_data_measurement_data as datamap " +
                                                "inner join tbl_id_guid guid ON guid.Id = datamap.CharacteristicValueData " +
                                                "inner join tbl_id_guid guid2 ON guid2.Id = datamap.MeasurementData";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Guid key = Guid.Parse(reader[0].ToString());
                                Guid value = Guid.Parse(reader[1].ToString());
                                if (mapping.ContainsKey(key))
                                {
                                    mapping[key].Add(value);
                                }
                                else
                                {
                                    mapping.Add(key, new HashSet<Guid> { value });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<Guid, HashSet<Guid>>();
            }

            return mapping;
        }

        /// <inheritdoc/>
        public Dictionary<Guid, Dictionary<Guid, object[]>> GetMapping(string fileName, string tableName, string parentField, string childField, string currentUuidField, string[] properties)
        {
            // Builds a SELECT over the table and fields named by the caller. Returns parent GUID →
            // child GUID → raw value row, with ids resolved through tbl_id_guid joins.
            var mapping = new Dictionary<Guid, Dictionary<Guid, object[]>>();

            if (!File.Exists(fileName))
            {
                return mapping;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // Column layout: parent GUID, optional child GUID, parent id, optional
                        // child id, optional current uuid GUID, then the requested properties in
                        // order. Without a child field both child columns are left out, which is
                        // why the reading loop shifts its indexes.
                        string commandText = $"SELECT guid1.Guid, guid2.Guid, guid1.Id, guid2.Id";
                        if (childField == null)
                        {
                            commandText = $"SELECT guid1.Guid, guid1.Id";
                        }
                        if (currentUuidField != null)
                        {
                            // The interpolated literals only produce the text uuid.Guid, the GUID
                            // column of the third tbl_id_guid join added below.
                            commandText = $"{commandText}, {"uuid"}.{"Guid"}";
                        }
                        if (properties != null)
                        {
                            for (int i = 0; i < properties.Length; i++)
                            {
                                // Property, table and field names go through QuoteIdentifier, so
                                // names that are keywords or contain spaces or quotes still form
                                // one valid identifier.
                                commandText = $"{commandText}, datamap.{QuoteIdentifier(properties[i])}";
                            }
                        }
            
                        commandText = $"{commandText} FROM {QuoteIdentifier(tableName)} as datamap inner join tbl_id_guid guid1 ON guid1.Id = datamap.{QuoteIdentifier(parentField)}";
                        // index is the reader column of the parent id: 2 when the child GUID
                        // occupies column 1, otherwise 1.
                        int index = 1;
                        if (childField != null)
                        {
                            index = 2;
                            // This is an inner join, so rows whose child id has no tbl_id_guid
                            // entry are dropped; the same holds for the current uuid join below.
                            commandText = $"{commandText} inner join tbl_id_guid guid2 ON guid2.Id = datamap.{QuoteIdentifier(childField)}";
                        }
                        if (currentUuidField != null)
                        {
                            commandText = $"{commandText} inner join tbl_id_guid uuid ON uuid.Id = datamap.{QuoteIdentifier(currentUuidField)}";
                        }

                        command.CommandText = command.CommandText = commandText;
                        using (var reader = command.ExecuteReader())
                        {
                            // parsIndex keeps the starting column so each row restarts from it,
                            // because the loop advances index while reading.
                            int parsIndex = index;
                            while (reader.Read())
                            {
                                index = parsIndex;
                                Guid key = Guid.Parse(reader[0].ToString());
                                Guid childKey = Guid.Empty;
                                // Without a child field, every row of a parent lands under
                                // Guid.Empty, so only the last row read for that parent survives.
                                // Example: properties {P1} and no current uuid field give columns
                                // parent GUID, parent id (1), P1 (2), and propVals becomes [r1,
                                // null, null, r2].
                                if (childField != null)
                                {
                                    childKey = Guid.Parse(reader[1].ToString());
                                }
                                // propVals has three fixed slots plus one per property: [0] parent
                                // id, [1] child id, [2] current uuid GUID, [3..] properties.
                                // Example: child and current uuid fields set with properties {P1,
                                // P2} give columns parent GUID, child GUID, parent id (2), child
                                // id (3), uuid GUID (4), P1 (5), P2 (6), so propVals is [r2, r3,
                                // r4, r5, r6].
                                object[] propVals = new object[(properties != null ? properties.Length : 0) + 3];
                                propVals[0] = reader[index];
                                if (childField != null)
                                {
                                    propVals[1] = reader[++index];
                                }
                                if (currentUuidField != null)
                                {
                                    propVals[2] = reader[++index];
                                }
                                if (properties != null)
                                {
                                    // Steps past the last fixed column read, so property i comes
                                    // from column index + i.
                                    index++;
                                    for (int i = 0; i < properties.Length; i++)
                                    {
                                        propVals[3 + i] = reader[index + i];
                                    }
                                }

                                // A repeated parent/child pair overwrites the values of the
                                // earlier row.
                                if (mapping.ContainsKey(key))
                                {
                                    mapping[key][childKey] = propVals;
                                }
                                else
                                {
                                    mapping.Add(key, new Dictionary<Guid, object[]> { { childKey, propVals } });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return new Dictionary<Guid, Dictionary<Guid, object[]>>();
            }

            return mapping;
        }

        /// <inheritdoc />
        public string FindDatabaseFileInDirectory(string directory)
        {
            // Takes the lock here and passes needsLock false to the check below, so the version
            // read runs inside this lock without locking again.
            lock(lockObject)
            {
                string[] databaseFiles = Directory.GetFiles(directory, "*.db");
                // Only a directory with exactly one *.db file can yield a path. Zero or several
                // files, or a single file that is not SQLite or has version 0, all return an empty
                // string.
                if (databaseFiles.Length == 1)
                {
                    if (CheckIfFileIsSqliteDatabase(databaseFiles[0], false) != 0)
                    {
                        return databaseFiles[0];
                    }
                }

                return string.Empty;
            }
        }

        /// <inheritdoc/>
        public List<DeviceInformation> GetDeviceInfos(string databaseFile, string directory)
        {
            // Returns one DeviceInformation per active device. On any failure, a single error
            // entry flagged SystemFailure is appended after whatever devices were already added.
            var deviceInfoList = new List<DeviceInformation>();

            try
            {
                // 0 covers a missing file, a wrong header and a missing non-zero version; each
                // yields an empty list without an error entry.
                if (CheckIfFileIsSqliteDatabase(databaseFile, true) == 0)
                {
                    return deviceInfoList;
                }

                using (var conn = SqliteConnector.Connect(databaseFile))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM tbl_device WHERE Active = 1";
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                DeviceInformation deviceInformation = new DeviceInformation();
                                // A NULL AlarmLevel, as UpdateAlarmLevel leaves it when no alarm
                                // matches, maps to NoAlarm. Otherwise the stored integer is cast
                                // straight to AlarmStatus.
                                if (reader["AlarmLevel"] is DBNull)
                                {
                                    deviceInformation.Alarmstate = AlarmStatus.NoAlarm;
                                }
                                else
                                {
                                    deviceInformation.Alarmstate = (AlarmStatus)((long)reader["AlarmLevel"]);
                                }
                                // The direct casts throw if Name or SerialNumber is NULL; that
                                // ends the loop and adds the error entry.
                                deviceInformation.Name = (string)reader["Name"];
                                deviceInformation.Selected = false;
                                deviceInformation.SerialNumber = (string)reader["SerialNumber"];
                                // Runs a second query on the same connection while this reader is
                                // still open. The helper's 0 ticks for a device without trend data
                                // becomes DateTime.MinValue.
                                deviceInformation.LastDownloadDate = new DateTime(GetLastDownloadDateAsTicksFromDevice(conn, deviceInformation.SerialNumber), DateTimeKind.Utc);
                                deviceInformation.DevicePath = directory;
                                // Because DecryptionError is passed, GetFileStatus returns only
                                // UnEncryptedFile or DecryptionError here, depending on whether
                                // device files exist in the directory. Its Ok/NoVhfFiles path is
                                // not reached from this call.
                                deviceInformation.FileStatus = GetFileStatus(directory, FileStatus.DecryptionError);
                                deviceInformation.Error = StringResourceHelper.GetResourceString(deviceInformation.FileStatus);
                                if (!(reader["FirmwareVersion"] is DBNull))
                                {
                                    // GetFirmwareVersion returns null for text it cannot read,
                                    // which leaves FirmwareVersion null.
                                    deviceInformation.FirmwareVersion = GetFirmwareVersion((string)reader["FirmwareVersion"]);
                                }

                                if (!(reader["DeviceDetails"] is DBNull))
                                {
                                    var detailsString = (string)reader["DeviceDetails"];
                                    var details = new NhDeviceDetails();
                                    // The parsed details supply only the IP address, and only when
                                    // both the communication and the TCP settings are present.
                                    details.FromXml(detailsString);
                                    if (details.CommunicationSettings?.TcpSettings != null)
                                    {
                                        deviceInformation.Address = details.CommunicationSettings.TcpSettings.IpAddress;
                                    }
                                }
                                deviceInfoList.Add(deviceInformation);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                deviceInfoList.Add(new DeviceInformation()
                {
                    Name = $"{Strings.ErrorDatabaseSqliteNoValidDatabase}\r\n{databaseFile}",
                    Address = Strings.Error,
                    SerialNumber = Strings.Error,
                    SystemFailure = true,
                    Selected = false
                });
            }
            finally
            {
                // Forces a garbage collection on every exit path, including the early return and
                // the error case.
                GC.Collect();
            }
            
            return deviceInfoList;
        }

        /// <inheritdoc/>
        public void GetDeviceInformationFromSmartCheckDb(DeviceInformation info, string tmpDbFile)
        {
            // Reads a database with a different schema (TBL_DEVICE with SERIAL_NUMBER, NAME,
            // DETAILS) into the given info object. There is no catch, so any failure reaches the
            // caller.
            using (var conn = SqliteConnector.Connect(tmpDbFile))
            {
                conn.Open();

                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = string.Format("SELECT * FROM {0}", "TBL_DEVICE");
                    using (var reader = cmd.ExecuteReader())
                    {
                        // With several rows each overwrites the same fields, so info ends with the
                        // last row's values; with no rows, info is left unchanged.
                        while (reader.Read())
                        {
                            info.SerialNumber = (string)reader["SERIAL_NUMBER"];
                            info.Name = (string)reader["NAME"];
                            var details = new NhDeviceDetails();
                            details.FromXml((string)reader["DETAILS"]);
                            // Expects DETAILS to hold both communication and TCP settings. If
                            // either is missing, the dereference throws NullReferenceException to
                            // the caller.
                            info.Address = details.CommunicationSettings.TcpSettings.IpAddress;
                            info.MacAdress = details.CommunicationSettings.TcpSettings.MacAddress;
                            info.Netmask = details.CommunicationSettings.TcpSettings.Netmask;
                        }
                    }
                }
            }
        }

        /// <inheritdoc/>
        public string GetConnectionString(string fileName)
        {
            // A null or empty name gives an empty string rather than a connection string without a
            // data source.
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            var builder = new System.Data.SQLite.SQLiteConnectionStringBuilder() { DataSource = fileName };
            return builder.ConnectionString;
        }

        /// <inheritdoc/>
        public Version GetFirmwareVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return null;
            }

            string[] split = version.Split('.');
            if (split.Length < 3)
            {
                return null;
            }

            // TryParse rejects non-numeric parts before new Version is reached, since that
            // constructor would throw on them.
            if (!int.TryParse(split[0], out _) ||
                !int.TryParse(split[1], out _) ||
                !int.TryParse(split[2], out _))
            {
                return null;
            }

            return new Version($"{split[0]}.{split[1]}.{split[2]}");
        }

        /// <inheritdoc/>
        public FileStatus GetFileStatus(string folder, FileStatus status = FileStatus.Ok)
        {
            // Paths are joined with backslashes, so the checks assume Windows-style separators.
            // GetFileSystemInfos throws DirectoryNotFoundException for a missing folder, and it
            // runs before either branch.
            string suvFile = folder + "\\" + "device.suvinfo";
            string vhfFile = folder + @"\VHF\Device.vhfinfo";
            FileSystemInfo[] fileSystemInfos = (new DirectoryInfo(folder)).GetFileSystemInfos("*.scd1");
            var newStatus = status;
            // In DecryptionError mode the method only asks whether the folder holds device files.
            // Any of the suvinfo file, VHF\Device.vhfinfo, an *.scd1 entry or a logbook gives
            // UnEncryptedFile; otherwise the result stays DecryptionError.
            if (newStatus == FileStatus.DecryptionError)
            {
                if (File.Exists(suvFile) || File.Exists(vhfFile) || fileSystemInfos.Length != 0 || LogbooksExist(folder))
                {
                    return FileStatus.UnEncryptedFile;
                }
                return FileStatus.DecryptionError;
            }
            // Otherwise the VHF state decides: a suvinfo marked Converted gives Ok; if not
            // converted, Ok requires Device.vhfinfo and its absence gives NoVhfFiles. Example:
            // status Ok, suvinfo present with Converted false and no vhfinfo gives NoVhfFiles.
            if (File.Exists(suvFile))
            {
                var vhfInfo = new VhfDeviceInfoReader().Read(suvFile);
                // If the reader returns null for an existing suvinfo, newStatus keeps the status
                // passed in.
                if (vhfInfo != null)
                {
                    if (vhfInfo.Converted.HasValue && vhfInfo.Converted.Value)
                    {
                        newStatus = FileStatus.Ok;
                    }
                    else
                    {
                        newStatus = File.Exists(vhfFile) ? FileStatus.Ok : FileStatus.NoVhfFiles;
                    }
                }
            }
            else
            {
                newStatus = File.Exists(vhfFile) ? FileStatus.Ok : FileStatus.NoVhfFiles;
            }
            return newStatus;
        }

        #endregion

        #region Private

        /// <summary>
        /// Quotes an identifier for use in a sqlite statement
        /// </summary>
        /// <param name="identifier">Table or column name</param>
        /// <returns>Quoted identifier</returns>
        private static string QuoteIdentifier(string identifier)
        {
            // Doubles each embedded double quote and wraps the result in double quotes, the
            // identifier quoting SQLite accepts: my"col becomes "my""col". A null identifier makes
            // Replace throw.
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Check if file is sqlite database
        /// </summary>
        /// <param name="fileName">Name of the file</param>
        /// <returns>File version</returns>
        private long IsSqliteDatabase(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return 0;
            }

            // The first 15 bytes are compared with the ASCII text "SQLite format 3", the start of
            // the standard SQLite file header. A shorter file leaves trailing zero bytes, which
            // cannot match.
            byte[] bytearray = new byte[15];
            try
            {
                // FileShare.ReadWrite lets the header be read while another process has the file
                // open for writing.
                using (FileStream str = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    str.Read(bytearray, 0, bytearray.Length);
                }

                ASCIIEncoding asc = new ASCIIEncoding();
                if (asc.GetString(bytearray).Equals("SQLite format 3"))
                {
                    // A matching header alone is not enough: the result is the version from
                    // tbl_db_version, read without the lock because the caller has already decided
                    // on locking.
                    return ReadDatabaseVersion(fileName, false);
                }

                return 0;
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return 0;
            }
        }

        /// <summary>
        /// Check if logbooks exist
        /// </summary>
        /// <param name="directory">Device directory</param>
        /// <returns>True is logbooks</returns>
        private bool LogbooksExist(string directory)
        {
            // One file matching the logbook pattern is enough for true.
            List<string> sl = new List<string>(Directory.GetFiles(directory, "*.sl?"));
            if (sl.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the version in the database
        /// </summary>
        /// <param name="fileName">Name of the database file</param>
        /// <param name="makeLock">Lock or not</param>
        /// <returns>Version</returns>
        private long ReadDatabaseVersion(string fileName, bool makeLock = true)
        {
            // IsSqliteDatabase is the only caller in this class, and it always passes makeLock
            // false.
            if (makeLock)
            {
                lock (lockObject)
                {
                    return ReadDbVersion(fileName);
                }
            }
            else
            {
                return ReadDbVersion(fileName);
            }
        }

        /// <summary>
        /// Gets the last download date of device information as ticks
        /// </summary>
        /// <param name="connection">Database connection</param>
        /// <param name="serialNumber">Serial number</param>
        /// <returns>Ticks</returns>
        private long GetLastDownloadDateAsTicksFromDevice(SQLiteConnection connection, string serialNumber)
        {
            using (var cmd = connection.CreateCommand())
            {
                // Picks the newest trend LastTimeStamp across all characteristic value configs of
                // the active device with this serial number. A trend row must match both the
                // config's CurrentUuid and its BaseUuid.
                cmd.CommandText = "SELECT device.CurrentUuid, device.SerialNumber, cfg.CurrentUuid, trend.LastTimeStamp FROM tbl_device as device " +
                    "INNER JOIN tbl_charac_value_config as cfg ON cfg.Device = device.CurrentUuid " +
                    "INNER JOIN tbl_trend_data as trend ON trend.CharacteristicValueConfig = cfg.CurrentUuid and trend.CharacteristicValueConfigBaseUuid = cfg.BaseUuid " +
                    "WHERE device.Active = 1 AND device.SerialNumber like @serialNumber ORDER BY trend.LastTimeStamp DESC LIMIT 1";
                // The serial number is compared with LIKE, so % or _ in it act as wildcards and
                // ASCII letters compare case-insensitively.
                cmd.Parameters.AddWithValue("@serialNumber", serialNumber);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Returns the first row, which ORDER BY ... DESC LIMIT 1 makes the newest.
                        // A NULL LastTimeStamp makes the cast throw to the caller.
                        return (long)reader["LastTimeStamp"];
                    }
                }
            }
            // 0 ticks means the device has no matching trend data.
            return 0;
        }

        /// <summary>
        /// Try to update the database version
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="newVersion">New database version</param>
        /// <returns>True if successful; False otherwise</returns>
        private bool TryUpdateDbVersion(string fileName, long newVersion)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        // The interpolation only inserts the parameter name. There is no WHERE, so
                        // every row of tbl_db_version gets the new version.
                        cmd.CommandText = $"UPDATE tbl_db_version SET db_version = {"@NewVersion"}";
                        cmd.Parameters.AddWithValue("@NewVersion", newVersion);
                        cmd.ExecuteNonQuery();
                        // Returns true even when no row changed, for example when tbl_db_version
                        // is empty.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return false;
            }
        }

        /// <summary>
        /// Reads the database version
        /// </summary>
        /// <param name="fileName">Name of the database file</param>
        /// <returns>Version</returns>
        private long ReadDbVersion(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return 0;
            }

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        // Rows are read in order and the first non-zero db_version is returned. A
                        // missing table, a NULL value (the cast throws) or only zeros all give 0.
                        cmd.CommandText = "SELECT * FROM tbl_db_version";
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var dbVersion = (long)reader["db_version"];
                                if (dbVersion != 0)
                                {
                                    return dbVersion;
                                }
                            }
                        }
                    }
                }
                return 0;
            }
            catch(Exception ex)
            {
                var messageLogger = ServiceAggregator.Get<IMessageLogger>();

                messageLogger?.LogEx(ex.Message, ex, true);
                return 0;
            }
            finally
            {
                // Like GetDeviceInfos, forces a collection on every exit path, including after the
                // returns inside the try.
                GC.Collect();
            }
            
        }

        #endregion

        #endregion
    }
}
