/*
 * Imports one device's SQLite export, plus the blob streams that come with it, into the data
 * layer. Read first uses download_data_period.txt next to the source database to check whether any
 * job or trend rows fall in the downloaded period. It then runs a fixed sequence that shares state
 * through fields: blob id lists, then the id-to-GUID maps, then the full and the selected
 * configuration containers. Each step fills the state the next one needs, so the call order in
 * Read must be kept. Trend data and classification files are written while reading; the remaining
 * data go to IOrderedWriter in one call at the end.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Database.SqLite.Container;
using ElsaFen.LibInternal.Database.SqLite.Exceptions;
using ElsaFen.LibInternal.Database.SqLite.V160;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Database.Writer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Report.Helper;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    /// <summary>
    /// Disposing closes and releases the source connection and the trend and classification
    /// containers held in fields.
    /// </summary>
    public class ReaderV160 : IDisposable
    {
        /// <summary>
        /// When the list of collected measurement data GUIDs reaches exactly this count, the
        /// collection loop in ReadMeasurementData also gathers the matching characteristic value
        /// maps for the GUIDs collected so far.
        /// </summary>
        private const int MeasurementDataChunks = 100000;


        /// <summary>
        /// Distinct MEASUREMENT_CONFIG ids of measurement rows whose blob is present, filled by
        /// GetMeasurementConfigIds and passed to both the config reader and the config sorter.
        /// </summary>
        private readonly List<long> measurementConfigIds;
        /// <summary>
        /// Distinct CURRENT_UUID values of TBL_CHARACTERISTIC_VALUE_CONFIG, filled by
        /// GetCharacValueConfigIds and passed to the config reader and the config sorter.
        /// </summary>
        private readonly List<long> characteristicValueConfigIds;
        private readonly IDataManagementService dataLayerService;
        /// <summary>
        /// Blob contents keyed by a relative path of the form binary_data/NN/NNNNNNNNNNNN.blob.
        /// ScanIds scans the keys, HasBinaryData tests for them, and ReadBinary and
        /// ReadBinaryDetails read the streams; the entry count is reported in the device event.
        /// </summary>
        private readonly IDictionary<string, MemoryStream> sourceDataStreams;
        /// <summary>
        /// DATA ids from TBL_CLASSIFICATION_DATA. ScanIds does not narrow this list, so
        /// ReadClassificationData checks each blob itself before using it.
        /// </summary>
        private readonly List<long> classificationDataIds;
        private readonly Sd2SqliteImporter sqliteImporter;
        /// <summary>
        /// Source database; each step that may run first opens it when it is not already open.
        /// </summary>
        private SQLiteConnection connection;
        /// <summary>
        /// Firmware VALUE from TBL_VERSION_INFO, or null when no such row exists; handed to the
        /// config reader.
        /// </summary>
        private string version;
        /// <summary>
        /// This list and the three below are filled by ReadBinaryIds from the tables and then
        /// replaced by ScanIds with just the ids whose blob exists in sourceDataStreams.
        /// </summary>
        private List<long> trendDataIds;
        private List<long> measurentDataIds;
        private List<long> measurementDataDetailsIds;
        private List<long> characValueDataDetailsIds;
        /// <summary>
        /// Configuration assembled by SelectConfiguration from the sorted containers and handed to
        /// the ordered writer.
        /// </summary>
        private NhConfigurationSaveType configuration;
        private NhTrendDataReadWriteType trendDataContainer;
        private NhClassificationDataContainer classificationDataContainer;
        /// <summary>
        /// Maps database integer ids to GUIDs. ReadGuids replaces it; until then it is empty, so
        /// every lookup made before ReadGuids fails.
        /// </summary>
        private Dictionary<long, Guid> idGuids;
        /// <summary>
        /// Reverse of idGuids, set through ReadGuids' out parameter.
        /// </summary>
        private Dictionary<Guid, long> guidIds;
        /// <summary>
        /// Every configuration entity the config reader returned; measurement, trend and
        /// classification rows resolve their configs and entities against it.
        /// </summary>
        private ConfigContainer configContainer;
        /// <summary>
        /// The subset chosen by ConfigSorterV160; ReadMeasurementData keeps only maps whose
        /// characteristic value config is in it.
        /// </summary>
        private ConfigContainer selectedConfigContainer;

        /// <summary>
        /// The connection, data layer and stream dictionary are stored as given, with no checks.
        /// OrderedWriter is resolved from ServiceAggregator here, and its setter can replace it
        /// before Read is called.
        /// </summary>
        public ReaderV160(SQLiteConnection con, IDataManagementService dataLayer, IDictionary<string, MemoryStream> sourceDataStreams)
        {
            connection = con;
            dataLayerService = dataLayer;
            this.sourceDataStreams = sourceDataStreams;
            idGuids = new Dictionary<long, Guid>();
            trendDataContainer = new NhTrendDataReadWriteType();
            trendDataIds = new List<long>();
            measurentDataIds = new List<long>();
            classificationDataIds = new List<long>();
            measurementDataDetailsIds = new List<long>();
            characValueDataDetailsIds = new List<long>();
            characteristicValueConfigIds = new List<long>();
            measurementConfigIds = new List<long>();
            OrderedWriter = ServiceAggregator.Get<IOrderedWriter>();
            // The importer shares the data layer and later writes the measurement files through
            // the ReadBinary and ReadBinaryDetails callbacks.
            sqliteImporter = new Sd2SqliteImporter(dataLayerService);
        }


        public IOrderedWriter OrderedWriter { get; set; }

        /// <summary>
        /// ReadBinary and ReadBinaryDetails raise this with null event args whenever they find a
        /// blob. It is also passed to the trend writer and the ordered writer.
        /// </summary>
        public EventHandler OnBinaryFileWritten { get; set; }

        /// <summary>
        /// Read raises this once, after configuration selection, with the first device's serial
        /// number. It is also passed to the ordered writer.
        /// </summary>
        public EventHandler<DeviceArgs> OnDeviceInformationLoaded { get; set; }

        /// <summary>
        /// DataSource of the data layer session's connection string, which is the target database
        /// path; classification files are written to a data folder beside it.
        /// </summary>
        public string GetTargetDatabaseFilename()
        {
            return new SQLiteConnectionStringBuilder(dataLayerService.CurrentSession.Connection.ConnectionString).DataSource;
        }

        /// <summary>
        /// Returns an Information result when neither job nor trend data fall in the period, and an
        /// Error result carrying the message when the period checks throw. Otherwise it returns the
        /// ordered writer's result. Exceptions from the later steps are not caught here and reach
        /// the caller.
        /// </summary>
        public SequenceResult Read(NhBusinessEntities.BusinessEntities.NhImportIncident importIncident)
        {
            try
            {
                // The && short-circuits, so the trend table is counted only when no job row
                // matches. Both checks read the period file from the source database's folder.
                if (!CheckForJobDataInTimeRange() && !CheckForTrendDataInTimeRange(Path.GetDirectoryName(GetDatabaseFilename(connection))))
                {
                    return new SequenceResult
                    {
                        State = ResultState.Information,
                        Message = Strings.CaptionNoDataToImport
                    };
                }
            }
            catch (Exception e)
            {
                return new SequenceResult
                {
                    State = ResultState.Error,
                    Message = e.Message
                };
            }


           

            // Order matters. The version must be read first because its query opens the
            // connection. ScanIds narrows the lists that ReadBinaryIds filled. The config id lists
            // must be ready before ReadConfiguration. ReadGuids must run before any GUID lookup.
            // SelectConfiguration needs configContainer.
            ReadVersion();
            ReadBinaryIds();
            ScanIds();
            GetMeasurementConfigIds();
            GetCharacValueConfigIds();
            ReadGuids();
            ReadConfiguration();
            SelectConfiguration();

            // Indexing throws when the selected configuration contains no device.
            var serial = configuration.Features.Devices[0].SerialNumber;
            OnDeviceInformationLoaded?.Invoke(this, new DeviceArgs(serial, sourceDataStreams.Count, 1, 2));

            // Trend data are applied through their own writer right away, before the other data
            // reach the ordered writer.
            ReadTrendData();

            // The blob ids must already be narrowed and the configuration selected, because
            // measurement data are filtered by both.
            var measuredDataReadWriteType = ReadMeasurementData();
            var classificationRwType = ReadClassificationData();
            var logbooks = ReadLogbooks();

            // One call writes configuration, measurement, classification, trend and logbook data;
            // both events are passed along so progress keeps being reported.
            var result = OrderedWriter.WriteAllTypes(OnDeviceInformationLoaded, OnBinaryFileWritten, dataLayerService, configuration, measuredDataReadWriteType, classificationRwType, trendDataContainer, logbooks, importIncident);

            // Flushes the data layer session only when the writer returned normally.
            dataLayerService.Flush();
            return result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads the download period from the given folder and counts trend rows inside it. Throws
        /// when the folder is blank, when the file is missing, or when its content has an odd
        /// length.
        /// </summary>
        internal bool CheckForTrendDataInTimeRange(string directory)
        {
            if (string.IsNullOrWhiteSpace(directory))
                throw new ArgumentException("Either null or empty", directory);

            var file = string.Format(Path.Combine(directory, "download_data_period.txt"));
            if (!File.Exists(file))
                throw new FileNotFoundException($"File {Path.GetFileName(file)} not found");

            var downloadDataPeriod = File.ReadAllText(file);
            // Content containing "all" anywhere means there is no range, so every trend row with a
            // characteristic value config is counted.
            if (downloadDataPeriod.Contains("all"))
                return CheckTrendDataTable();
            else
            {
                // The content is split into two halves of equal length, taken as lower and upper
                // bound. Example: "10002000" has length 8, giving "1000" and "2000".
                if (downloadDataPeriod.Length % 2 == 0)
                {
                    var halfdatalength = downloadDataPeriod.Length / 2;
                    var start = downloadDataPeriod.Substring(0, halfdatalength);
                    var end = downloadDataPeriod.Substring(halfdatalength);

                    return CheckTrendDataTable(start, end);
                }

                throw new FormatException($"Unexpected content of {Path.GetFileName(file)}");
            }
        }

        /// <summary>
        /// Counts TBL_TREND_DATA rows with CHARACTERISTIC_VALUE_CONFIG &gt; 0, limited to the range
        /// when both bounds are given, and returns true when at least one row matches.
        /// </summary>
        internal bool CheckTrendDataTable(string lower = null, string upper = null)
        {
            // && binds tighter than ||, so the check throws when a non-null bound is not numeric.
            // An empty string is not null and fails to parse, so it throws too.
            if (lower != null && !long.TryParse(lower, out var _) || (upper != null && !long.TryParse(upper, out var _)))
                throw new ArgumentException("Arguments must numeric!");

            if (connection.State != ConnectionState.Open)
                connection.Open();
            using (var command = new SQLiteCommand(connection))
            {
                // With a null bound the method counts all rows, as the "all" case does.
                if (!string.IsNullOrWhiteSpace(lower) && !string.IsNullOrWhiteSpace(upper))
                {
                    // The bounds are placed into the text after the numeric check. A row matches
                    // when either its first or its last time stamp lies within the inclusive
                    // range.
                    command.CommandText = $"SELECT COUNT(*) FROM TBL_TREND_DATA WHERE ((FIRST_TIME_STAMP >= {lower} AND FIRST_TIME_STAMP <= {upper}) OR (LAST_TIME_STAMP >= {lower} AND LAST_TIME_STAMP <= {upper}))" +
                                          $"  AND CHARACTERISTIC_VALUE_CONFIG > 0";
                }
                else
                {
                    command.CommandText = "SELECT COUNT(*) FROM TBL_TREND_DATA WHERE CHARACTERISTIC_VALUE_CONFIG > 0";
                }

                // SQLite returns COUNT(*) as a 64-bit integer, so the cast to long matches.
                return (long)command.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Closing before disposing ends any open transaction state. Nulling the fields lets a
        /// second Dispose do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
                connection = null;

                trendDataContainer?.Dispose();
                trendDataContainer = null;
                classificationDataContainer?.Dispose();
                classificationDataContainer = null;
            }
        }

        /// <summary>
        /// Builds logbook entries from TBL_LOG_BOOK. A row is kept only if its CURRENT_UUID maps to
        /// a GUID, and entries are deduplicated by that GUID.
        /// </summary>
        private List<NhLogbook> ReadLogbooks()
        {
            var logbookDictionary = new Dictionary<Guid, NhLogbook>();
            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = "SELECT * FROM TBL_LOG_BOOK";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var logbook = new NhLogbook();
                       var currentUuid = (long)reader["CURRENT_UUID"];
                        // Rows whose id has no GUID are skipped silently.
                        if (idGuids.ContainsKey(currentUuid))
                        {
                            logbook.CurrentUuid = idGuids[(long)reader["CURRENT_UUID"]];
                            logbook.ReadOnly = (long)reader["READ_ONLY"] == 1;
                            // Device tick values are turned into UTC dates by the shared helper,
                            // for both change and create date.
                            logbook.ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["CHANGE_DATE"]);
                            logbook.CreateDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["CREATE_DATE"]);
                            // This lookup uses the indexer without a check, so a creator id that
                            // has no GUID throws KeyNotFoundException and aborts the import.
                            logbook.CreateUser = idGuids[(long)reader["CREATE_USER"]];
                            logbook.Level = (int)(long)reader["LEVEL"];
                            logbook.Message = (string)reader["MESSAGE"];
                            // Each imported entry gets the same fixed application name. The entry
                            // type is derived from the message text.
                            logbook.Application = "SmartCheck";
                            logbook.LogEntryType = LogbookTranslator.LogbookEntryType(logbook.Message);

                            // When two rows share a GUID, the later row replaces the earlier one.
                            logbookDictionary[logbook.CurrentUuid] = logbook;
                        }
                    }
                }
            }

            return logbookDictionary.Values.ToList();
        }

        /// <summary>
        /// Collects measurement data that have both a reference and a blob, along with their job
        /// data, comments and alarm data. It then attaches characteristic value maps whose details
        /// XML could be read, and triggers the measurement file write.
        /// </summary>
        private NhMeasuredDataReadWriteType ReadMeasurementData()
        {
            var aggregate = new NhMeasuredDataReadWriteType();
            var measurementDataGuids = new List<Guid>();

            // The returned dictionary holds details ids keyed by the GUIDs of both measurement
            // data and characteristic value data. The out map links each binary id to the key used
            // to fetch its measurement data.
            var measurementDataIdGuids = MeasurementDataReaderV160.Read(connection, configContainer, selectedConfigContainer, idGuids, out var refToMeasurementDataId);

            // A concurrent copy, because the parallel tasks below read from it.
            var detailsIds = new ConcurrentDictionary<Guid, long>(measurementDataIdGuids);

            // All maps from the full configuration. They are filtered later against the collected
            // measurement GUIDs and the selected characteristic value configs.
            var characteristicValueDataMeasurementDataMaps = configContainer.GetList<NhCharacteristicValueDataMeasurementDataMap>();
            aggregate.AlarmDatas = configContainer.GetList<NhAlarmData>();

            var measurementDatasResult = new ConcurrentDictionary<Guid, NhMeasurementData>();
            var jobDatasResult = new ConcurrentDictionary<Guid, NhJobData>();
            var characteristicValueDataMeasurementDataMapDictionary = new ConcurrentDictionary<Guid, NhCharacteristicValueDataMeasurementDataMap>();


            foreach (var id in measurentDataIds)
            {
                // A binary id without a measurement reference or without a blob is skipped.
                // Example: id 12345 is kept only if binary_data/45/000000012345.blob exists.
                if (refToMeasurementDataId.ContainsKey(id) && HasBinaryData(id))
                {
                    var uuid = refToMeasurementDataId[id];
                    var measurementData = configContainer.Get<NhMeasurementData>(uuid);
                    measurementDataGuids.Add(measurementData.CurrentUuid);

                    // Keyed by GUID so that repeated references collapse into one entry. Job data
                    // are deduplicated the same way.
                    measurementDatasResult[measurementData.CurrentUuid] = measurementData;

                    if (measurementData.JobData != null)
                    {
                        jobDatasResult[measurementData.JobData.CurrentUuid] = measurementData.JobData;
                    }

                    if (measurementData.Comment != null)
                    {
                        aggregate.Comments.Add(measurementData.Comment);
                    }

                    // The binary id becomes the entity's Id. The binary payload starts as an empty
                    // array with a new GUID; the actual bytes are read through the callbacks
                    // passed to WriteMeasurementFiles.
                    measurementData.Id = id;
                    measurementData.BinaryData = new NhBinaryData
                    {
                        CurrentUuid = Guid.NewGuid(),
                        BinaryData = new byte[0]
                    };

                    // The details object carries only the details id here. This indexer throws if
                    // the reader returned no details id for this GUID.
                    var detailsId = detailsIds[measurementData.CurrentUuid];
                    measurementData.MeasurementDataDetailsObject = new NhMeasurementDataDetails() { Id = detailsId };

                    if (measurementDataGuids.Count == MeasurementDataChunks)
                    {
                        foreach (var map in characteristicValueDataMeasurementDataMaps)
                        {
                            var exists = selectedConfigContainer.Contains<NhCharacteristicValueConfig>(map.CharacteristicValueData.CharacteristicValueConfig.CurrentUuid);
                            if (measurementDataGuids.Contains(map.MeasurementData.CurrentUuid) & exists)
                            {
                                characteristicValueDataMeasurementDataMapDictionary[map.CurrentUuid] = map;
                            }

                        }
                    }
                }
            }

            aggregate.MeasurementDatas.AddRange(measurementDatasResult.Values);
            aggregate.JobDatas.AddRange(jobDatasResult.Values);

            // addedMapGuids is shared by both passes below, so a map is added to the aggregate at
            // most once.
            var mapValues = new ConcurrentBag<NhCharacteristicValueDataMeasurementDataMap>();
            var addedMapGuids = new HashSet<Guid>();

            // One task per gathered map reads and parses its details XML. Concurrent writes go to
            // a ConcurrentBag, and ReadBinaryDetails locks each stream.
            Task.WaitAll(characteristicValueDataMeasurementDataMapDictionary.Select(map => Task.Run(() =>
            {
                var detailsId = detailsIds[map.Value.CharacteristicValueData.CurrentUuid];
                var detailsString = ReadBinaryDetails(detailsId);
                if (detailsString != null)
                {
                    map.Value.CharacteristicValueData.CharacteristicValueDataDetailsObject =
                        new NhCharacteristicValueDataDetails();
                    map.Value.CharacteristicValueData.CharacteristicValueDataDetailsObject.FromXml(detailsString);
                }

                if (map.Value != null)
                    mapValues.Add(map.Value);
            })).ToArray());

            // A map is added only if its details object was set, which requires that
            // ReadBinaryDetails returned XML.
            foreach (var map in mapValues)
            {
                if (map.CharacteristicValueData?.CharacteristicValueDataDetailsObject != null && addedMapGuids.Add(map.CurrentUuid))
                {
                    aggregate.CharacteristicValueDataMeasurementDataMaps.Add(map);
                    aggregate.CharacteristicValueDatas.Add(map.CharacteristicValueData);
                }
            }

            if (measurementDataGuids.Count > 0)
            {
                // Runs only when at least one measurement data was collected. ReadBinary supplies
                // the blob bytes and ReadBinaryDetails the details XML for each id.
                sqliteImporter.WriteMeasurementFiles(aggregate.MeasurementDatas, new Tuple<Func<long, byte[]>, Func<long, string>>(ReadBinary, ReadBinaryDetails));

                // Gathers, in parallel, every map whose measurement data was collected and whose
                // characteristic value config is in the selected configuration. The concurrent
                // dictionary absorbs writes from several tasks at once.
                Task.WaitAll(characteristicValueDataMeasurementDataMaps.Select(map => Task.Run(() =>
                {
                    var cv = selectedConfigContainer.Contains<NhCharacteristicValueConfig>(map.CharacteristicValueData.CharacteristicValueConfig.CurrentUuid);
                    if (measurementDataGuids.Contains(map.MeasurementData.CurrentUuid) & cv)
                    {
                        characteristicValueDataMeasurementDataMapDictionary[map.CurrentUuid] = map;
                    }

                })).ToArray());


                // A fresh bag, so maps from the first pass are not processed twice. addedMapGuids
                // still blocks duplicates in the aggregate.
                mapValues = new ConcurrentBag<NhCharacteristicValueDataMeasurementDataMap>();

                Task.WaitAll(characteristicValueDataMeasurementDataMapDictionary.Select(map => Task.Run(() =>
                {
                    var v = map.Value;
                    // A map without characteristic value data is skipped before the details id
                    // lookup.
                    if (v?.CharacteristicValueData?.CurrentUuid == null)
                        return;

                    var detailsId = detailsIds[map.Value.CharacteristicValueData.CurrentUuid];
                    var detailsString = ReadBinaryDetails(detailsId);
                    if (detailsString != null)
                    {
                        map.Value.CharacteristicValueData.CharacteristicValueDataDetailsObject = new NhCharacteristicValueDataDetails();
                        map.Value.CharacteristicValueData.CharacteristicValueDataDetailsObject.FromXml(detailsString);
                    }

                    mapValues.Add(map.Value);
                })).ToArray());


                // Runs sequentially because aggregate lists and addedMapGuids are not thread-safe.
                foreach (var v in mapValues)
                {
                    if (v.CharacteristicValueData?.CharacteristicValueDataDetailsObject != null && addedMapGuids.Add(v.CurrentUuid))
                    {
                        aggregate.CharacteristicValueDataMeasurementDataMaps.Add(v);
                        aggregate.CharacteristicValueDatas.Add(v.CharacteristicValueData);
                    }
                }

                return aggregate;
            }

            return aggregate;
        }

        /// <summary>
        /// Builds the relative blob path: the id modulo 100 as a two-digit folder, then the id
        /// padded to twelve digits. Example: 12345 gives binary_data/45/000000012345.blob.
        /// </summary>
        private bool HasBinaryData(long id)
        {
            var file = $"binary_data/{id % 100:D2}/{id:D12}.blob";

            return sourceDataStreams.ContainsKey(file);
        }

        /// <summary>
        /// Returns an empty container when the database has no classification table. Otherwise it
        /// keeps the rows with a blob, attaches the bytes, and writes each one to a file under the
        /// target folder.
        /// </summary>
        private NhClassificationDataContainer ReadClassificationData()
        {
            this.classificationDataContainer = new NhClassificationDataContainer();

            if (!ClassificationExists())
                return classificationDataContainer;

            var classificationDataDic = this.ReadClassificationContainer();
            var classificationDataResult = new Dictionary<Guid, NhClassificationData>();

            foreach (var classificationData in classificationDataDic)
            {
                // The dictionary key is the row's DATA id, which names the blob.
                if (this.HasBinaryData(classificationData.Key))
                {
                    var binaryData = this.ReadBinary(classificationData.Key);
                    if (binaryData != null)
                    {
                        classificationData.Value.BinaryData = new NhBinaryData
                        {
                            CurrentUuid = Guid.NewGuid(),
                            BinaryData = binaryData
                        };
                    }

                    // Keyed by GUID, so rows sharing a GUID keep the last one.
                    classificationDataResult[classificationData.Value.CurrentUuid] = classificationData.Value;
                }
            }

            this.classificationDataContainer.ClassificationData.AddRange(classificationDataResult.Values);
            // The binary list follows the same order as the classification list.
            this.classificationDataContainer.BinaryData.AddRange(classificationDataResult.Values.Select(cd => cd.BinaryData).ToList());

            SaveClassificationContainer(this.classificationDataContainer);

            return this.classificationDataContainer;
        }

        /// <summary>
        /// Writes each classification entry as &lt;target db folder&gt;/data/&lt;config base
        /// GUID&gt;/&lt;GUID&gt;.cmcd.bin, creating folders as needed. Does nothing when the
        /// container is empty.
        /// </summary>
        private void SaveClassificationContainer(NhClassificationDataContainer container)
        {
            if (container.ClassificationData.Count > 0)
            {
                var cdWriter = new ClassificationDataContainerWriter();
                // Throws InvalidOperationException when the target database path has no directory
                // part.
                var configFolder = Path.Combine(Path.GetDirectoryName(GetTargetDatabaseFilename()) ?? throw new InvalidOperationException(), "data");

                foreach (var cd in container.ClassificationData)
                {
                    var folder = Path.Combine(configFolder, cd.CharacteristicValueConfigBaseUuid.ToString());

                    FilesAndFolders.CreateDirectory(folder);

                    var path = Path.Combine(folder, cd.CurrentUuid + ".cmcd.bin");

                    cdWriter.WriteBinaryData(cd, path);
                }
            }
        }

        /// <summary>
        /// Looks up the table name in sqlite_master. ExecuteScalar returns null when no row
        /// matches, so a missing table gives false.
        /// </summary>
        private bool ClassificationExists()
        {
            // Check if the table exists
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = string.Format("SELECT name FROM sqlite_master WHERE type = 'table' AND name = '{0}'", "TBL_CLASSIFICATION_DATA");
                var test = command.ExecuteScalar();

                return test != null && test.Equals("TBL_CLASSIFICATION_DATA");
            }
        }

        /// <summary>
        /// Rewrites one TEMPLATE value to another in two tables of the source database, and only
        /// then reads the configuration. The config reader therefore sees the rewritten values, and
        /// the change stays in the source file.
        /// </summary>
        private void ReadConfiguration()
        {
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "UPDATE TBL_CHARACTERISTIC_VALUE_CONFIG " +
                                          "SET TEMPLATE = 4616 " +
                                          "WHERE TEMPLATE = 4534";
                    command.ExecuteScalar();
                }

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "UPDATE TBLC_TEMPLATE_CHARACTERISTIC_VALUE_CONFIG " +
                                          "SET TEMPLATE = 4616 " +
                                          "WHERE TEMPLATE = 4534";
                    command.ExecuteScalar();
                }

            }
            catch (Exception e)
            {
                // Errors from the updates are written to the console and rethrown, so Read stops
                // here.
                Console.WriteLine(e);
                throw;
            }

            // Needs the GUID maps, both config id lists and the firmware version, all filled by
            // earlier steps.
            configContainer = new ConfigReaderV160().ReadConfigurations(connection, guidIds, idGuids, characteristicValueConfigIds, measurementConfigIds, version);
        }

        /// <summary>
        /// Collects the distinct configs of measurement rows whose blob id survived ScanIds, so
        /// configs without present data are left out.
        /// </summary>
        private void GetMeasurementConfigIds()
        {
            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = "SELECT BINARY_DATA, MEASUREMENT_CONFIG FROM TBL_MEASUREMENT_DATA";

                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The reader is disposed explicitly after the loop, not by a using block.
                    if (measurentDataIds.Contains((long)reader["BINARY_DATA"]) && !measurementConfigIds.Contains((long)reader["MEASUREMENT_CONFIG"]))
                    {
                        measurementConfigIds.Add((long)reader["MEASUREMENT_CONFIG"]);
                    }
                }
                reader.Dispose();
            }
        }

        /// <summary>
        /// Collects every characteristic value config id once, whether or not data exist for it.
        /// </summary>
        private void GetCharacValueConfigIds()
        {
            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = "SELECT CURRENT_UUID FROM TBL_CHARACTERISTIC_VALUE_CONFIG";

                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    if (!characteristicValueConfigIds.Contains((long)reader["CURRENT_UUID"]))
                    {
                        characteristicValueConfigIds.Add((long)reader["CURRENT_UUID"]);
                    }
                }
                reader.Dispose();
            }
        }

        /// <summary>
        /// Replaces both GUID maps with what GuidReaderV160 reads, discarding the empty maps set up
        /// in the constructor.
        /// </summary>
        private void ReadGuids()
        {
            GuidReaderV160 guidReader = new GuidReaderV160();
            idGuids = guidReader.ReadGuids(connection, out guidIds);
        }

        /// <summary>
        /// Builds trend data for the rows whose blob is present, deduplicated by GUID with the
        /// bytes attached. When any remain, it applies them at once through NhTrendWriter.
        /// </summary>
        private void ReadTrendData()
        {
            var trendDataDic = this.ReadTrendContainer();
            this.trendDataContainer = new NhTrendDataReadWriteType();
            var trendDataResult = new Dictionary<Guid, NhTrendData>();

            foreach (var trendData in trendDataDic)
            {
                // Example: a trend DATA id of 7 needs binary_data/07/000000000007.blob.
                if (HasBinaryData(trendData.Key))
                {
                    var binaryData = ReadBinary(trendData.Key);
                    if (binaryData != null)
                    {
                        trendData.Value.BinaryData = new NhBinaryData
                        {
                            CurrentUuid = Guid.NewGuid(),
                            BinaryData = binaryData
                        };
                    }


                    trendDataResult[trendData.Value.CurrentUuid] = trendData.Value;
                }
            }

            this.trendDataContainer.TrendDatas.AddRange(trendDataResult.Values);
            this.trendDataContainer.BinaryDatas.AddRange(trendDataResult.Values.Select(t => t.BinaryData).ToList());


            // With no trend data, no writer is created, and the empty container still goes to the
            // ordered writer.
            if (this.trendDataContainer.TrendDatas.Count > 0)
            {
                var writer = new NhTrendWriter();
                writer.ApplyTrendData(this.trendDataContainer, this.dataLayerService, this.OnBinaryFileWritten);
            }
        }

        /// <summary>
        /// The first database query in Read's sequence, so it opens the connection if needed. If
        /// several firmware rows exist, the last one read wins.
        /// </summary>
        private void ReadVersion()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();

            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = "SELECT VALUE FROM TBL_VERSION_INFO" +
                                      " WHERE NAME = 'firmware'";

                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    version = (string)reader["VALUE"];
                }

                reader.Dispose();
            }
        }

        /// <summary>
        /// Same period parsing as the trend check, applied to job data. Here a blank folder or a
        /// missing file both throw NullReferenceException.
        /// </summary>
        private bool CheckForJobDataInTimeRange()
        {
            var directory = Path.GetDirectoryName(GetDatabaseFilename(connection));
            if (String.IsNullOrWhiteSpace(directory))
                throw new NullReferenceException("Folder either null or empty");

            var file = string.Format(Path.Combine(directory, "download_data_period.txt"));
            if (!File.Exists(file))
                throw new NullReferenceException("File either null or empty");

            var downloadDataPeriod = File.ReadAllText(file);
            if (downloadDataPeriod.Contains("all"))
                return CheckJobDataTable();
            else
            {
                // An even-length string is split into two equal halves. Example: "0123456789"
                // gives "01234" and "56789".
                if (downloadDataPeriod.Length % 2 == 0)
                {
                    var halfdatalength = downloadDataPeriod.Length / 2;
                    var start = downloadDataPeriod.Substring(0, halfdatalength);
                    var end = downloadDataPeriod.Substring(halfdatalength);

                    return CheckJobDataTable(start, end);
                }

                throw new FormatException($"Unexpected content of {Path.GetFileName(file)}");
            }
        }

        /// <summary>
        /// Counts TBL_JOB_DATA rows with JOB_CONFIG &gt; 0, limited to the inclusive TIME_STAMP
        /// range when both bounds are given.
        /// </summary>
        private bool CheckJobDataTable(string lower = null, string upper = null)
        {
            if (lower != null && !long.TryParse(lower, out long _) || (upper != null && !long.TryParse(upper, out long _)))
                throw new ArgumentException("Arguments must be numeric!");

            if (connection.State != ConnectionState.Open)
                connection.Open();
            using (var command = new SQLiteCommand(connection))
            {
                if (!string.IsNullOrWhiteSpace(lower) && !string.IsNullOrWhiteSpace(upper))
                {
                    command.CommandText = $"SELECT COUNT(*) FROM TBL_JOB_DATA WHERE TIME_STAMP >= {lower} AND TIME_STAMP <= {upper} AND JOB_CONFIG > 0";
                }
                else
                {
                    command.CommandText = "SELECT COUNT(*) FROM TBL_JOB_DATA WHERE JOB_CONFIG > 0";
                }

                return (long)command.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Returns null when no stream exists for the id. Otherwise it raises OnBinaryFileWritten
        /// and returns the stream's bytes. A conversion failure becomes SqLiteImportException with
        /// NoBinaryDataFound.
        /// </summary>
        private byte[] ReadBinary(long id)
        {
            var file = $"binary_data/{id % 100:D2}/{id:D12}.blob";
            if (!sourceDataStreams.ContainsKey(file))
                return null;

            var memoryStream = sourceDataStreams[file];
            OnBinaryFileWritten?.Invoke(this, null);
            // The using block disposes the stream held in sourceDataStreams for this path once the
            // bytes are taken.
            using (var stream = memoryStream)
            {
                try
                {
                    StreamingHelper.ConvertStreamToByteArray(stream, out var bytes);
                    return bytes;
                }
                catch (Exception e)
                {
                    throw new SqLiteImportException(SqLiteImportExceptionEnum.NoBinaryDataFound, e);
                }
            }
        }

        /// <summary>
        /// Returns the gzip-decompressed blob as text, starting after its first four bytes. Returns
        /// null when the stream is missing, when decompression reports failure, or when anything
        /// throws.
        /// </summary>
        private string ReadBinaryDetails(long id)
        {
            var file = $"binary_data/{id % 100:D2}/{id:D12}.blob";
            if (!sourceDataStreams.ContainsKey(file))
                return null;

            var memoryStream = sourceDataStreams[file];

            OnBinaryFileWritten?.Invoke(this, null);
            string xml = null;
            try
            {
                // Locking the shared stream serializes tasks that reach the same blob, since each
                // one moves its Position.
                lock (memoryStream)
                using (var decompressStream = new MemoryStream())
                {
                    // The first four bytes are skipped before decompressing; gzip data are
                    // expected from that offset on.
                    memoryStream.Position = 4;
                    if (StreamingHelper.GzipDecompressStreamKeepAlive(memoryStream, decompressStream))
                    {
                        var sb = new StringBuilder();
                        decompressStream.Position = 0;
                        using (var sr = new StreamReader(decompressStream))
                        {
                            while (!sr.EndOfStream)
                            {
                                // Lines are joined without separators, so the returned XML has no
                                // line breaks.
                                sb.Append(sr.ReadLine());
                            }
                        }

                        xml = sb.ToString();
                    }
                }
            }
            catch
            {
                // Any failure yields null, and callers treat null as "no details".
                return null;
            }

            return xml;
        }

        /// <summary>
        /// Reads classification rows whose DATA id was collected. The result is keyed by DATA id
        /// and holds GUIDs, details XML, converted time stamps, enum types and the resolved
        /// characteristic value config.
        /// </summary>
        private Dictionary<long, NhClassificationData> ReadClassificationContainer()
        {
            var result = new Dictionary<long, NhClassificationData>();

            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = string.Format("SELECT * FROM {0}", "TBL_CLASSIFICATION_DATA");

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (classificationDataIds.Contains((long)reader["DATA"]))
                        {
                            var classificationData = new NhClassificationData();
                            var currentUuid = (long)reader["CURRENT_UUID"];

                            // Rows whose own id or config base id has no GUID are skipped.
                            if (!idGuids.ContainsKey(currentUuid))
                                continue;

                            classificationData.CurrentUuid = idGuids[(long)reader["CURRENT_UUID"]];

                            if (!idGuids.ContainsKey((long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"]))
                                continue;

                            classificationData.CharacteristicValueConfigBaseUuid = idGuids[(long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"]];
                            classificationData.ClassificationDataDetailsObject = new NhClassificationDataDetails();

                            classificationData.ClassificationDataDetailsObject.FromXml((string)reader["DETAILS"]);

                            classificationData.StartTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["START_TIME_STAMP"]);
                            classificationData.EndTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["END_TIME_STAMP"]);
                            classificationData.ModifiedTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["MODIFIED_TIME_STAMP"]);
                            // Both enums are parsed from the column text, and an unknown value
                            // throws.
                            classificationData.DataType = (ClassificationType)Enum.Parse(typeof(ClassificationType), reader["DATA_TYPE"].ToString());
                            classificationData.PeriodType = (ClassificationPeriod)Enum.Parse(typeof(ClassificationPeriod), reader["PERIOD_TYPE"].ToString());

                            // The closed time stamp is optional; a NULL leaves it unset in the
                            // details.
                            if (!(reader.IsDBNull(reader.GetOrdinal("CLOSED_TIME_STAMP"))))
                            {
                                classificationData.ClassificationDataDetailsObject.ClosedTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["CLOSED_TIME_STAMP"]);
                            }

                            // A config id missing from configContainer aborts the whole read with
                            // SqLiteReaderException.
                            var characteristic = this.configContainer.Get<NhCharacteristicValueConfig>((long)reader["CHARACTERISTIC_VALUE_CONFIG"]);

                            if (characteristic != null)
                            {
                                classificationData.CharacteristicValueConfig = characteristic;
                            }
                            else
                            {
                                throw new SqLiteReaderException("TBL_CHARACTERISTIC_VALUE_CONFIG", (long)reader["CHARACTERISTIC_VALUE_CONFIG"]);
                            }

                            // Add throws when two rows share the same DATA id.
                            result.Add((long)reader["DATA"], classificationData);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads trend rows whose DATA id survived ScanIds, with the same GUID skipping and config
        /// resolution as the classification reader. The result is keyed by DATA id.
        /// </summary>
        private Dictionary<long, NhTrendData> ReadTrendContainer()
        {
            var result = new Dictionary<long, NhTrendData>();

            using (var command = new SQLiteCommand(connection))
            {
                command.CommandText = string.Format("SELECT * FROM {0}", "TBL_TREND_DATA");

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (trendDataIds.Contains((long)reader["DATA"]))
                        {
                            var trendData = new NhTrendData();
                            var currentUuid = (long)reader["CURRENT_UUID"];
                            if (!idGuids.ContainsKey(currentUuid))
                                continue;

                            trendData.CurrentUuid = idGuids[(long)reader["CURRENT_UUID"]];

                            if (!idGuids.ContainsKey((long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"]))
                                continue;

                            trendData.CharacteristicValueConfigBaseUuid = idGuids[(long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"]];

                            // CLOSED is stored as an integer, and only 1 counts as closed.
                            trendData.Closed = (long)reader["CLOSED"] == 1;

                            trendData.TrendDataDetailsObject = new NhTrendDataDetails();
                            trendData.TrendDataDetailsObject.FromXml((string)reader["DETAILS"]);

                            trendData.FirstTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["FIRST_TIME_STAMP"]);
                            trendData.LastTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)reader["LAST_TIME_STAMP"]);

                            var characteristic = this.configContainer.Get<NhCharacteristicValueConfig>((long)reader["CHARACTERISTIC_VALUE_CONFIG"]);

                            if (characteristic != null)
                            {
                                trendData.CharacteristicValueConfig = characteristic;
                            }
                            else
                            {
                                throw new SqLiteReaderException("TBL_CHARACTERISTIC_VALUE_CONFIG", (long)reader["CHARACTERISTIC_VALUE_CONFIG"]);
                            }

                            // Add throws when two rows share the same DATA id.
                            result.Add((long)reader["DATA"], trendData);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Lets ConfigSorterV160 pick the configuration that matches the present data, then copies
        /// each entity type into the save structure that the ordered writer expects.
        /// </summary>
        private void SelectConfiguration()
        {
            // The sorter receives the same GUID maps and config id lists as the reader, so both
            // work on the same selection.
            var configSorter = ConfigSorterV160.Select(configContainer, guidIds, idGuids, characteristicValueConfigIds, measurementConfigIds);

            configuration = new NhConfigurationSaveType
            {
                AlarmMaps = configSorter.GetList<NhAlarmMap>(),
                Features = new NhFeaturesReadWriteType
                {
                    ChannelTypes = configSorter.GetList<NhChannelType>(),
                    Channels = configSorter.GetList<NhChannel>(),
                    DeviceTypes = configSorter.GetList<NhDeviceType>(),
                    Devices = configSorter.GetList<NhDevice>(),
                    FilterConfigs = configSorter.GetList<NhFilterConfig>(),
                    Modules = configSorter.GetList<NhModule>(),
                    RemoteSettings = configSorter.GetList<NhRemoteSetting>()
                },
                MachineStructure = new NhMachineStructureReadWriteType
                {
                    DeviceMachineMaps = configSorter.GetList<NhDeviceMachineMap>(),
                    ExternalSources = configSorter.GetList<NhExternalSource>(),
                    MachineBearingMaps = configSorter.GetList<NhMachineBearingMap>()
                }
            };

            // Machines and structures are set after the initializer; the map list comes from the
            // sorter once more.
            configuration.MachineStructure.DeviceMachineMaps = configSorter.GetList<NhDeviceMachineMap>();
            configuration.MachineStructure.Machines = configSorter.GetList<NhMachine>();
            configuration.MachineStructure.Structures = configSorter.GetList<NhStructure>();

            configuration.Bearings = new NhBearingReadWriteType
            {
                Bearings = configSorter.GetList<NhBearing>(),
                Manufacturers = configSorter.GetList<NhBearingManufacturer>()
            };

            configuration.Configuration = new NhConfigurationReadWriteType
            {
                AdditionalInfo = configSorter.GetList<NhAdditionalInfo>(),
                CharacteristicValueConfigCharacteristicValueConfigMaps = configSorter.GetList<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                CharacteristicValueConfigMeasurementConfigMaps = configSorter.GetList<NhCharacteristicValueConfigMeasurementConfigMap>(),
                CharacteristicValueConfigs = configSorter.GetList<NhCharacteristicValueConfig>(),
                ExternalDevices = configSorter.GetList<NhExternalDevice>(),
                ExternalOutput = configSorter.GetList<NhExternalOutput>(),
                ExternalSources = configSorter.GetList<NhExternalSource>(),
                InputConfigs = configSorter.GetList<NhInputConfig>(),
                JobConfigTriggerMaps = configSorter.GetList<NhJobConfigTriggerMap>(),
                JobConfigValidatorMaps = configSorter.GetList<NhJobConfigValidatorMap>(),
                JobConfigs = configSorter.GetList<NhJobConfig>(),
                LogicalInputChannelTypes = configSorter.GetList<NhLogicalInputChannelType>(),
                LogicalInputChannels = configSorter.GetList<NhLogicalInputChannel>(),
                MeasurementConfigs = configSorter.GetList<NhMeasurementConfig>(),
                MeasuringPoints = configSorter.GetList<NhMeasuringPoint>(),
                OutputConfigs = configSorter.GetList<NhOutputConfig>(),
                Sensors = configSorter.GetList<NhSensor>(),
                TemplateCharacteristicValueConfigMaps = configSorter.GetList<NhTemplateCharacteristicValueConfigMap>(),
                Triggers = configSorter.GetList<NhTrigger>(),
                Validators = configSorter.GetList<NhValidator>(),
                VersionInfo = configSorter.GetList<NhVersionInfo>()
            };

            configuration.Templates = new NhTemplatesReadWriteType
            {
                Templates = configSorter.GetList<NhTemplate>(),
                TemplateTemplateMaps = configSorter.GetList<NhTemplateTemplateMap>()
            };

            configuration.Users = new NhUsersReadWriteType
            {
                Users = configSorter.GetList<NhUser>(),
                UserGroups = configSorter.GetList<NhUserGroup>()
            };


            // Kept for ReadMeasurementData, which filters maps by the selected characteristic
            // value configs.
            selectedConfigContainer = configSorter;
        }

        /// <summary>
        /// Path of the source database; its folder holds download_data_period.txt.
        /// </summary>
        private string GetDatabaseFilename(SQLiteConnection con)
        {
            return new SQLiteConnectionStringBuilder(con.ConnectionString).DataSource;
        }

        /// <summary>
        /// Matches blob file names against the id lists and replaces each list with the ids whose
        /// blob exists. Throws NoBinaryDataFound when no blob matches any list.
        /// </summary>
        private void ScanIds()
        {
            var trendDataIdsHash = new HashSet<long>(trendDataIds);
            var measurentDataIdsHash = new HashSet<long>(measurentDataIds);
            var measurementDataDetailsIdsHash = new HashSet<long>(measurementDataDetailsIds);
            var characValueDataDetailsIdsHash = new HashSet<long>(characValueDataDetailsIds);

            var trendDataIdsFound = new HashSet<long>();
            var measurentDataIdsFound = new HashSet<long>();
            var measurementDataDetailsIdsFound = new HashSet<long>();
            var characValueDataDetailsIdsFound = new HashSet<long>();

            foreach (var file in sourceDataStreams)
            {
                var path = file.Key;
                
                if(Path.GetExtension(path) != ".blob")
                    return;

                var name = Path.GetFileNameWithoutExtension(path);
                if (string.IsNullOrWhiteSpace(name))
                    return;

                // Leading zeros are stripped before parsing. Example: 000000012345 gives 12345. A
                // name made only of zeros becomes empty, fails to parse and is skipped.
                name = name.TrimStart('0');
                if (!long.TryParse(name, out var id)) continue;

                // An id is counted in the first list that holds it, checked in order: trend,
                // measurement, measurement details, characteristic value details.
                if (trendDataIdsHash.Contains(id))
                    trendDataIdsFound.Add(id);
                else if (measurentDataIdsHash.Contains(id))
                    measurentDataIdsFound.Add(id);
                else if (measurementDataDetailsIdsHash.Contains(id))
                    measurementDataDetailsIdsFound.Add(id);
                else if (characValueDataDetailsIdsHash.Contains(id))
                    characValueDataDetailsIdsFound.Add(id);
            }

            // There are no binary files found for this sdd-file.
            // Abort import.
            if (!trendDataIdsFound.Any() && !measurentDataIdsFound.Any() && !measurementDataDetailsIdsFound.Any() && !characValueDataDetailsIdsFound.Any())
                throw new SqLiteImportException(SqLiteImportExceptionEnum.NoBinaryDataFound);

            // The new lists follow HashSet order, not the order of the table queries.
            characValueDataDetailsIds = new List<long>(characValueDataDetailsIdsFound);
            measurentDataIds = new List<long>(measurentDataIdsFound);
            measurementDataDetailsIds = new List<long>(measurementDataDetailsIdsFound);
            trendDataIds = new List<long>(trendDataIdsFound);
        }

        /// <summary>
        /// Fills the id lists from four tables and keeps only rows whose config column is positive.
        /// For classification data, any failure, such as a missing table, is written to the console
        /// and leaves that list empty.
        /// </summary>
        private void ReadBinaryIds()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT MEASUREMENT_CONFIG, DETAILS, BINARY_DATA" +
                                      " FROM TBL_MEASUREMENT_DATA ORDER BY MEASUREMENT_CONFIG ASC";

                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Each measurement row contributes both its details blob id and its binary
                    // data blob id.
                    if ((long)reader["MEASUREMENT_CONFIG"] > 0)
                    {
                        measurementDataDetailsIds.Add((long)reader["DETAILS"]);
                        measurentDataIds.Add((long)reader["BINARY_DATA"]);
                    }
                }
                reader.Close();
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT CHARACTERISTIC_VALUE_CONFIG, DETAILS" +
                                      " FROM TBL_CHARACTERISTIC_VALUE_DATA ORDER BY CHARACTERISTIC_VALUE_CONFIG ASC";
                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Only the details blob id is taken from characteristic value data.
                    if ((long)reader["CHARACTERISTIC_VALUE_CONFIG"] > 0)
                    {
                        characValueDataDetailsIds.Add((long)reader["DETAILS"]);
                    }

                }
                reader.Close();
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT CHARAC_VALUE_CONFIG_BASE_UUID, DATA" +
                                      " FROM TBL_TREND_DATA ORDER BY CHARAC_VALUE_CONFIG_BASE_UUID ASC";
                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // For trend and classification rows, the DATA column holds the blob id.
                    if ((long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"] > 0)
                    {
                        trendDataIds.Add((long)reader["DATA"]);
                    }

                }
                reader.Close();
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT CHARAC_VALUE_CONFIG_BASE_UUID, DATA" +
                                      " FROM TBL_CLASSIFICATION_DATA ORDER BY CHARAC_VALUE_CONFIG_BASE_UUID ASC";
                try
                {
                    var reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        if ((long)reader["CHARAC_VALUE_CONFIG_BASE_UUID"] > 0)
                        {
                            classificationDataIds.Add((long)reader["DATA"]);
                        }
                    }
                    reader.Close();
                }
                catch (Exception e)
                {
                    // The exception is logged and swallowed, so the import continues without
                    // classification ids.
                    Console.WriteLine(e);
                }

            }
        }
    }
}
