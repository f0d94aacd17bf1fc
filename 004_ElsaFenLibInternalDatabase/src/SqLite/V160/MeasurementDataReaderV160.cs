/*
 * Loads job, characteristic value, measurement, link and alarm records from SQLite tables into a
 * ConfigContainer, turning numeric row ids into GUIDs through the id map passed in.
 * ReadMeasurementDataContainer stores its arguments in fields, then runs the table readers in a
 * fixed order. Later readers look up, by foreign-key id, objects that earlier readers added to the
 * container, so job data comes before characteristic value and measurement data, and those come
 * before the link table. Alarm configs are looked up in the separate selected container instead.
 * The caller gets back GUID-to-DETAILS ids and, through the out parameter, BINARY_DATA ids mapped
 * to measurement GUIDs.
 */
using ElsaFen.LibInternal.Database.SqLite.Container;
using ElsaFen.LibInternal.Database.SqLite.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    public class MeasurementDataReaderV160
    {
        /// <summary>
        /// Row id to GUID map from the caller. A row is kept only when its CURRENT_UUID (and, for
        /// some tables, its foreign ids) appear here.
        /// </summary>
        private Dictionary<long, Guid> idGuids;
        /// <summary>
        /// Collects the DETAILS id of each kept characteristic value row and measurement row, keyed
        /// by that row's GUID. It is the method's return value.
        /// </summary>
        private Dictionary<Guid, long> detailsIds;
        /// <summary>
        /// BINARY_DATA id to measurement GUID, handed back through the out parameter.
        /// </summary>
        private Dictionary<long, Guid> binaryDataIds;
        private ConfigContainer container, selectedContainer;
        private SQLiteConnection connection;
        /// <summary>
        /// Schema rows of the first reader passed to HasColumn, cached for the rest of the call.
        /// Only FillAlarmData calls HasColumn, so this holds the TBL_ALARM_DATA schema.
        /// </summary>
        private DataRowCollection dataRowCollection;

        /// <summary>
        /// Uses a fresh instance on each call, so the field state from one load never carries into
        /// another.
        /// </summary>
        public static Dictionary<Guid, long> Read(SQLiteConnection con, ConfigContainer container, ConfigContainer selectedConfigContainer, Dictionary<long, Guid> idGuids, out Dictionary<long, Guid> measurementDataIds)
        {
            var reader = new MeasurementDataReaderV160();
            return reader.ReadMeasurementDataContainer(con, container, selectedConfigContainer, idGuids, out measurementDataIds);
        }

        public Dictionary<Guid, long> ReadMeasurementDataContainer(SQLiteConnection con, ConfigContainer configContainer, ConfigContainer selectedConfigContainer, Dictionary<long, Guid> idGuidList, out Dictionary<long, Guid> measurementDataIds)
        {
            idGuids = idGuidList;
            detailsIds = new Dictionary<Guid, long>();
            binaryDataIds = new Dictionary<long, Guid>();
            connection = con;
            container = configContainer;
            selectedContainer = selectedConfigContainer;
            // Clears the schema cache so that a repeated call on the same instance queries the
            // alarm table schema again.
            dataRowCollection = null;
            // The order matters because each step below looks up objects registered by the steps
            // before it.
            ReadJobData();
            ReadCharacteristicValueData();
            ReadMeasurementData();
            ReadCharacteristicValueDataMeasurementDataMaps();
            ReadAlarmData();
            measurementDataIds = binaryDataIds;
            return detailsIds;
        }

        /// <summary>
        /// Checks the first schema-table column (ColumnName) of each row for an exact,
        /// case-sensitive match. The answer reflects whichever reader filled the cache first, not
        /// necessarily the reader passed in now.
        /// </summary>
        private bool HasColumn(SQLiteDataReader reader, string columnName)
        {
            if (dataRowCollection == null)
            {
                dataRowCollection = reader.GetSchemaTable()?.Rows;
            }

            if (dataRowCollection == null)
            {
                return false;
            }

            foreach (var r in dataRowCollection)
            {
                var row = r as DataRow;
                if (row != null && row.ItemArray[0].ToString() == columnName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds one link object per TBLC_CHARAC_VALUE_DATA_MEASUREMENT_DATA row. Rows whose
        /// measurement data was not loaded are skipped silently, but a loaded measurement whose
        /// characteristic value data is missing throws SqLiteReaderException.
        /// </summary>
        private void ReadCharacteristicValueDataMeasurementDataMaps()
        {
            var command = new SQLiteCommand(connection);
            command.CommandText = string.Format("SELECT * FROM {0}", "TBLC_CHARAC_VALUE_DATA_MEASUREMENT_DATA");
            var reader = command.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    // A direct cast, so a NULL MEASUREMENT_DATA throws InvalidCastException.
                    var measurementDataId = (long)reader["MEASUREMENT_DATA"];

                    var measurementData = container.Get<NhMeasurementData>(measurementDataId);

                    if (measurementData != null)
                    {
                        // The link has no GUID in the database, so each load gives it a new random
                        // one. It is then added under id -1 like the alarm data.
                        var characDataMeasurementDataMap = new NhCharacteristicValueDataMeasurementDataMap { CurrentUuid = Guid.NewGuid(), MeasurementData = measurementData, };

                        var characValueData = container.Get<NhCharacteristicValueData>(reader["CHARACTERISTIC_VALUE_DATA"]);
                        if (characValueData != null)
                        {
                            characDataMeasurementDataMap.CharacteristicValueData = characValueData;
                        }
                        else
                        {
                            throw new SqLiteReaderException("TBL_CHARACTERISTIC_VALUE_DATA", (long)reader["CHARACTERISTIC_VALUE_DATA"]);
                        }

                        container.Add(-1, characDataMeasurementDataMap);
                    }
                }
            }
            finally
            {
                reader.Dispose();
                command.Dispose();
            }
        }

        /// <summary>
        /// A row is kept only when its CURRENT_UUID, CHARACTERISTIC_VALUE_CONFIG and JOB_DATA ids
        /// are all in idGuids, and otherwise it is dropped without error. If an id is known but the
        /// container has no matching config or job data, it throws instead. ReadJobData must have
        /// run first, since JOB_DATA is resolved through the container.
        /// </summary>
        private void ReadCharacteristicValueData()
        {
            var command = new SQLiteCommand(connection);
            command.CommandText = string.Format("SELECT * FROM {0}", "TBL_CHARACTERISTIC_VALUE_DATA");
            var reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var charData = new NhCharacteristicValueData();
                    var uuid = (long)reader["CURRENT_UUID"];
                    if (idGuids.ContainsKey(uuid))
                    {
                        charData.CurrentUuid = idGuids[(long)reader["CURRENT_UUID"]];
                        charData.TimeStamp = UtcTime(reader["TIME_STAMP"]);
                        // SQLite returns integers as long. The value is narrowed to short and
                        // copied into AlarmLevel as well.
                        charData.AlarmType = (short)(long)reader["ALARM_TYPE"];
                        charData.AlarmLevel = charData.AlarmType;
                        // Only a stored 1 counts as true, so 0 or 2 both give false.
                        charData.SavedByAlarmStatusChange = (long)reader["SAVED_BY_ALARM_STATUS_CHANGE"] == 1;
                        charData.Value = (double)reader["VALUE"];

                        var charConf = (long)reader["CHARACTERISTIC_VALUE_CONFIG"];
                        if (idGuids.ContainsKey(charConf))
                        {
                            var characValueConf = container.Get<NhCharacteristicValueConfig>(reader["CHARACTERISTIC_VALUE_CONFIG"]);
                            if (characValueConf != null)
                            {
                                charData.CharacteristicValueConfig = characValueConf;
                            }
                            else
                            {
                                throw new SqLiteReaderException("TBL_CHARACTERISTIC_VALUE_CONFIG", (long)reader["CHARACTERISTIC_VALUE_CONFIG"]);
                            }

                            var jobData = (long)reader["JOB_DATA"];
                            if (idGuids.ContainsKey(jobData))
                            {
                                var dbJobData = container.Get<NhJobData>(reader["JOB_DATA"]);
                                if (dbJobData != null)
                                {
                                    charData.JobData = dbJobData;
                                }
                                else
                                {
                                    throw new SqLiteReaderException("TBL_JOB_DATA", (long)reader["JOB_DATA"]);
                                }

                                container.Add((long)reader["CURRENT_UUID"], charData);
                                // Throws ArgumentException if this GUID is already a key,
                                // including one added by ReadMeasurementData in a later step of a
                                // repeated load.
                                detailsIds.Add(charData.CurrentUuid, (long)reader["DETAILS"]);
                            }
                        }
                    }
                }
            }
            finally
            {
                reader.Dispose();
                command.Dispose();
            }
        }

        /// <summary>
        /// Alarm rows resolve their config through selectedContainer rather than container. A row
        /// is added only if that config exists and its CHARACTERISTIC_VALUE id is also in idGuids.
        /// Other rows are skipped without error, although FillAlarmData has already run for those
        /// that had a config.
        /// </summary>
        private void ReadAlarmData()
        {
            var command = new SQLiteCommand(connection);

            command.CommandText = string.Format("SELECT * FROM {0}", "TBL_ALARM_DATA");
            var reader = command.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    var alarmData = new NhAlarmData();
                    var characValueConf = selectedContainer.Get<NhCharacteristicValueConfig>(reader["CHARACTERISTIC_VALUE"]);
                    if (characValueConf != null)
                    {
                        FillAlarmData(characValueConf, alarmData, reader);

                        var charValue = (long)reader["CHARACTERISTIC_VALUE"];
                        if (idGuids.ContainsKey(charValue))
                        {
                            container.Add(-1, alarmData);
                        }
                    }
                }
            }
            finally
            {
                reader.Dispose();
                command.Dispose();
            }
        }

        /// <summary>
        /// Columns read with a bare cast must be non-NULL or the cast throws InvalidCastException.
        /// Columns checked for DBNull keep the NhAlarmData defaults when NULL. ACTIVE is optional:
        /// when it exists and is 0, the alarm type is forced to 0 and ALARM_TYPE is ignored.
        /// </summary>
        private void FillAlarmData(NhCharacteristicValueConfig characValueConf, NhAlarmData alarmData, SQLiteDataReader reader)
        {
            alarmData.CharacteristicValueConfig = characValueConf;
            // The alarm row has no UUID mapping here, so each load gives it a new random GUID.
            alarmData.CurrentUuid = Guid.NewGuid();
            alarmData.AlarmType = (short)(long)reader["ALARM_TYPE"];
            alarmData.CurrentValue = (double)reader["CURRENT_VALUE"];
            alarmData.LastMeasurementTime = UtcTime(reader["LAST_MEASUREMENT_TIME"]);
            alarmData.LearningModeActive = (long)reader["LEARNING_MODE_ACTIVE"] == 1;
            // In an unchecked context the long-to-int casts keep only the low 32 bits.
            alarmData.MainAlarmCount = (int)(long)reader["MAIN_ALARM_COUNT"];
            alarmData.PreAlarmCount = (int)(long)reader["PRE_ALARM_COUNT"];
            if (!(reader["LEARNING_MODE_ACTIVES"] is DBNull))
            {
                alarmData.LearningModeActives = (string)reader["LEARNING_MODE_ACTIVES"];
            }

            if (!(reader["CURRENT_ALARM_MAP_INDEX"] is DBNull))
            {
                // The long-to-ushort step keeps only the low 16 bits in an unchecked context. For
                // example, 70000 becomes 70000 − 65536 = 4464 before widening to int.
                alarmData.CurrentAlarmMapIndex = (int)(ushort)(long)reader["CURRENT_ALARM_MAP_INDEX"];
            }

            if (!(reader["CURRENT_LOWER_PRE_ALARM_LEVEL"] is DBNull))
            {
                alarmData.CurrentLowerPreAlarmLevel = (double)reader["CURRENT_LOWER_PRE_ALARM_LEVEL"];
            }

            if (!(reader["CURRENT_PRE_ALARM_LEVEL"] is DBNull))
            {
                alarmData.CurrentPreAlarmLevel = (double)reader["CURRENT_PRE_ALARM_LEVEL"];
            }

            if (!(reader["CURRENT_MAIN_ALARM_LEVEL"] is DBNull))
            {
                alarmData.CurrentMainAlarmLevel = (double)reader["CURRENT_MAIN_ALARM_LEVEL"];
            }

            alarmData.IsTriggerValidator = (long)reader["IS_TRIGGER_VALIDATOR"] == 1;
            
            if (HasColumn(reader, "ACTIVE") && (long)reader["ACTIVE"] == 0)
            {
                alarmData.AlarmType = 0;
            }
        }

        /// <summary>
        /// A job row is kept only when both its CURRENT_UUID and JOB_CONFIG ids are in idGuids. The
        /// job config must already be in the container as passed in, or SqLiteReaderException is
        /// thrown. Kept rows are registered under their CURRENT_UUID id, which later readers use to
        /// resolve JOB_DATA.
        /// </summary>
        private void ReadJobData()
        {
            var command = new SQLiteCommand(connection);

            command.CommandText = string.Format("SELECT * FROM {0}", "TBL_JOB_DATA");
            var reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var jobData = new NhJobData();
                    var uuid = (long)reader["CURRENT_UUID"];
                    if (idGuids.ContainsKey(uuid))
                    {
                        jobData.CurrentUuid = idGuids[uuid];
                        jobData.TimeStamp = UtcTime(reader["TIME_STAMP"]);

                        var jobConf = (long)reader["JOB_CONFIG"];
                        if (idGuids.ContainsKey(jobConf))
                        {
                            var jobConfig = container.Get<NhJobConfig>(reader["JOB_CONFIG"]);
                            if (jobConfig != null)
                            {
                                jobData.JobConfig = jobConfig;
                                container.Add((long)reader["JOB_CONFIG"], jobConfig);
                            }
                            else
                            {
                                throw new SqLiteReaderException("TBL_JOB_CONFIG", (long)reader["JOB_CONFIG"]);
                            }

                            container.Add((long)reader["CURRENT_UUID"], jobData);
                        }
                    }
                }
            }
            finally
            {
                reader.Dispose();
                command.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other readers, only CURRENT_UUID is checked against idGuids. A job data or
        /// measurement config missing from the container drops the row silently rather than
        /// throwing. Kept rows fill detailsIds and binaryDataIds, and they are registered so the
        /// link table can find them.
        /// </summary>
        private void ReadMeasurementData()
        {
            var command = new SQLiteCommand(connection);

            command.CommandText = string.Format("SELECT * FROM {0}", "TBL_MEASUREMENT_DATA");
            var reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var measurementData = new NhMeasurementData();
                    var uuid = (long)reader["CURRENT_UUID"];
                    if (idGuids.ContainsKey(uuid))
                    {
                        measurementData.CurrentUuid = idGuids[(long)reader["CURRENT_UUID"]];
                        measurementData.SavedByAlarmStatusChange = (long)reader["SAVED_BY_ALARM_STATUS_CHANGE"] == 1;
                        measurementData.TimeStamp = UtcTime(reader["TIME_STAMP"]);

                        var jobConfig = container.Get<NhJobData>(reader["JOB_DATA"]);
                        if (jobConfig != null)
                        {
                            measurementData.JobData = jobConfig;
                            container.Add((long)reader["JOB_DATA"], jobConfig);

                            var measConfig = container.Get<NhMeasurementConfig>(reader["MEASUREMENT_CONFIG"]);
                            if (measConfig != null)
                            {
                                measurementData.MeasurementConfig = measConfig;
                                container.Add((long)reader["MEASUREMENT_CONFIG"], measConfig);

                                var binData = (long)reader["BINARY_DATA"];
                                // Both Adds throw ArgumentException on a repeated GUID or
                                // BINARY_DATA id. Because they run before container.Add, such a
                                // row is never registered.
                                detailsIds.Add(measurementData.CurrentUuid, (long)reader["DETAILS"]);
                                binaryDataIds.Add(binData, measurementData.CurrentUuid);
                                container.Add((long)reader["CURRENT_UUID"], measurementData);
                            }
                        }
                    }
                }
            }
            finally
            {
                reader.Dispose();
                command.Dispose();
            }
        }

        /// <summary>
        /// Expects a boxed long, so a NULL column (DBNull) throws InvalidCastException. The tick
        /// conversion itself is left to DataContainerHelper.
        /// </summary>
        private DateTime UtcTime(object ticks)
        {
            return DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)ticks);
        }
    }
}
