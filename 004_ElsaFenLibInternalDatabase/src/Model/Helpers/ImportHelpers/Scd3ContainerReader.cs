/*
 * Turns imported device data into save containers: a configuration container built from the device
 * config file, plus logbook, classification, trend and measurement entities linked to that
 * configuration. GetConfigurationContainer comes first, because the classification, measurement
 * and trend methods look up configs in the container it returns. FillMappingValuesForDatabaseSave
 * turns GUID references in that container into object references, loading templates, bearings and
 * manufacturers from the database or creating them. AddTrendData stores each decoded trend
 * container per characteristic value config on the instance, and AddMeasurementData reads those
 * stored containers, so trends must be added before the measurements that should receive
 * characteristic value data. The classification, measurement and trend methods skip an item
 * without error when its config is not found.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.Model.Helpers.NhTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using IDataManagementService = ElsaFen.LibInternal.Basics.Interfaces.Database.IDataManagementService;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using NhBearingReadWriteType = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhBearingReadWriteType;

#endregion

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

public class Scd3ContainerReader
{
    /// <summary>
    /// Data service used to load templates, bearings and manufacturers by GUID or name; its current
    /// session also supplies the logbook GUIDs.
    /// </summary>
    private readonly IDataManagementService service;

    /// <summary>
    /// Fetched from ServiceAggregator when the reader is built; turns the device config XML into
    /// features and configuration objects.
    /// </summary>
    private readonly IEntityTranslatorService translator =
        ServiceAggregator.Get<IEntityTranslatorService>();

    /// <summary>
    /// Decoded trend containers keyed by characteristic value config CurrentUuid. AddTrendData
    /// appends to it and AddMeasurementData reads it. It is never cleared, so trends added earlier
    /// on the same reader stay matched against every later measurement.
    /// </summary>
    private readonly Dictionary<Guid, List<NhTrendDataContainer>> trendsByCharacValueGuid;

    public Scd3ContainerReader(IDataManagementService service)
    {
        this.service = service;
        trendsByCharacValueGuid = new Dictionary<Guid, List<NhTrendDataContainer>>();
    }

    /// <summary>
    /// Builds the configuration container from the device config inside the file. The same XML is
    /// translated twice, once into features and once into configuration. Bearings and templates
    /// start empty so FillMappingValuesForDatabaseSave can fill them. A null file gives null.
    /// </summary>
    public NhConfigurationSaveType GetConfigurationContainer(FileInfo fileInfo)
    {
        if (fileInfo == null)
        {
            return null;
        }

        // SmcEmailExportHelper extracts the device config XML from the file at this path.
        var deviceConfigXml = new SmcEmailExportHelper().GetDeviceConfigFile(fileInfo.FullName)
            ;
        var features =
            translator.Translate<NhFeaturesReadWriteType>(deviceConfigXml);
        var configuration =
            translator.Translate<NhConfigurationReadWriteType>(deviceConfigXml);
        var all =
            new NhConfigurationSaveType
            {
                Features = features,
                Configuration = configuration,
                Bearings = new NhBearingReadWriteType(),
                Templates = new
                    NhTemplatesReadWriteType()
            };
        // Must run before the loops below and before any Add method, because it links the configs,
        // job configs, templates and bearings that later lookups rely on. If devices or another
        // required list is missing, it does nothing and the container keeps only GUID references.
        FillMappingValuesForDatabaseSave(all);
        // Each characteristic-value-config map gets a new CurrentUuid, replacing whatever
        // identifier the translation gave it.
        foreach (var characValue in all.Configuration
                     .CharacteristicValueConfigCharacteristicValueConfigMaps)
        {
            characValue.CurrentUuid = Guid.NewGuid();
        }

        // Template maps are given new identifiers in the same way.
        foreach (var templateCharacValueMap in all.Configuration
                     .TemplateCharacteristicValueConfigMaps)
        {
            templateCharacValueMap.CurrentUuid = Guid.NewGuid();
        }

        return all;
    }

    /// <summary>
    /// Parses the logbook text into NhLogbook entities tied to the first device and the first
    /// device type of the configuration. The file is the first entry whose key ends in
    /// log_book.txt, and it is read from disk at the path given by that key. Any bad line, whether
    /// too short or failing to parse, discards the whole result and returns an empty list.
    /// </summary>
    public List<NhLogbook> AddLogbookData(Tuple<IDictionary<string, MemoryStream>, string> sourceData,
        NhConfigurationSaveType configurationSaveType, NhImportIncident importIncident)
    {
        // Keyed by the GUID derived from each line's transaction id, so a later line with the same
        // transaction id replaces an earlier one.
        var logbookDictionary = new Dictionary<Guid, NhLogbook>();
        try
        {
            // A default KeyValuePair has a null Key, which is how the check below detects that no
            // entry ends with log_book.txt.
            var logbookData = ( sourceData.Item1.Where(x => x.Key.EndsWith("log_book.txt"))
                .ToList() ).FirstOrDefault();
            if (logbookData.Key == null)
            {
                return new List<NhLogbook>();
            }

            using (var temporaryFileMemoryStream =
                       new MemoryStream(File.ReadAllBytes(logbookData.Key)))
            using (var streamReader = new StreamReader(temporaryFileMemoryStream, Encoding.UTF8))
            {
                string line;
                // The first line is the header. Only its column count is used, as the minimum
                // field count for each data line.
                line = streamReader.ReadLine();
                if (string.IsNullOrWhiteSpace(line))
                {
                    ServiceAggregator.Get<IMessageLogger
                        >
                        ()
                        ?
                        .Log(LoggerLevels.Error, "Empty the logbook header");
                    return new List<NhLogbook>();
                }

                string[] header = line.Split('|');
                while ((line = streamReader.ReadLine()) != null)
                {
                    try
                    {
                        // Blank lines are skipped; other lines are trimmed before they are split
                        // on '|'.
                        if (string.IsNullOrWhiteSpace(line))
                        {
                            continue;
                        }

                        line = line.Trim();
                        string[] spl = line.Split('|');
                        // A line with fewer fields than the header aborts the import of the whole
                        // logbook, not just this line.
                        if (spl.Length < header.Length)
                        {
                            ServiceAggregator.Get<IMessageLogger
                                >
                                ()
                                ?
                                .Log(LoggerLevels.Error, "Invalid column at line: " + line);
                            return new List<NhLogbook>();
                        }

                        // Fixed columns are taken from both ends of the line. Indexes 0, 1, 3 and
                        // 5 come from the front, the read-only flag is fifth from the end and the
                        // user-confirmed flag is last. The other indexed fields are read and
                        // discarded.
                        var transactionId = spl[0];
                        var creationTime = spl[1];
                        _ = spl[2];
                        var changeDate = spl[3];
                        _ = spl[4];
                        var messageLevel = spl[5];
                        var userConfirmed = spl[spl.Length - 1];
                        _ = spl[spl.Length - 2];
                        _ = spl[spl.Length - 3];
                        _ = spl[spl.Length - 4];
                        var readOnly = spl[spl.Length - 5];
                        // The message may itself contain '|', so fields 6 up to Length-6 are
                        // joined back together. Example: 13 fields give a message of
                        // spl[6]|spl[7], read-only from spl[8] and user-confirmed from spl[12],
                        // with spl[9] to spl[11] dropped.
                        var message = spl[6];
                        for (var i = 7; i <= spl.Length - 6; i++)
                        {
                            message = message + "|" + spl[i];
                        }

                        // Messages of the form $$(n)|text carry an entry type. Splitting
                        // "$$(12)|text" on "$$" and "|" gives "", "(12)", "text", so parts[1] with
                        // its parentheses removed parses to 12. If it does not parse, the type
                        // stays 0.
                        var logEntryType = 0;
                        if (message.StartsWith("$$"))
                        {
                            var parts = message.Split(new[]
                            {
                                "$$",
                                "|"
                            }, StringSplitOptions.None);
                            if (int.TryParse(parts[1]?.Replace("(", string.Empty).Replace(")",
                                    string.Empty).Trim(), out var parsedLogEntryType))
                            {
                                logEntryType = parsedLogEntryType;
                            }
                        }

                        // The session turns the transaction id into a GUID. If the current session
                        // is not a SqLiteSession, the cast throws and the catch below drops the
                        // whole logbook.
                        var sqLiteSession = (SqLiteSession)service.CurrentSession;
                        // Application and DeviceGuid come from the first device type and the first
                        // device; an empty list makes First throw, which empties the result.
                        // Creation time, change time and transaction id must each parse as a long.
                        var logbook =
                            new NhLogbook
                            {
                                Application = configurationSaveType.Features.DeviceTypes
                                    .First().Name,
                                CreateDate = DataContainerHelper
                                    .ConvertSmartProductTicksToMaToolUtcDateTime(long.Parse(creationTime)),
                                ChangeDate = DataContainerHelper
                                    .ConvertSmartProductTicksToMaToolUtcDateTime(long.Parse(changeDate)),
                                CurrentUuid = sqLiteSession.GetGuid(long.Parse(transactionId)),
                                DeviceGuid = configurationSaveType.Features.Devices.First()
                                    .CurrentUuid,
                                ImportIncident = importIncident
                            };
                        // Empty level and read-only fields leave the entity's defaults. Non-empty
                        // ones must parse as int, and read-only is true for any non-zero value.
                        if (!string.IsNullOrWhiteSpace(messageLevel))
                        {
                            logbook.Level = int.Parse(messageLevel);
                        }

                        logbook.LogEntryType = logEntryType;
                        // LogEntry keeps the whole trimmed line, while Message keeps only the
                        // rejoined message part.
                        logbook.LogEntry = line;
                        logbook.Message = message;
                        if (!string.IsNullOrWhiteSpace(readOnly))
                        {
                            logbook.ReadOnly = int.Parse(readOnly) != 0;
                        }

                        // Any non-empty user-confirmed field counts as confirmed and gets a fresh
                        // random GUID; the field's content is not used.
                        if (!string.IsNullOrWhiteSpace(userConfirmed))
                        {
                            logbook.UserConfirmedGuid = Guid.NewGuid();
                        }

                        logbookDictionary[logbook.CurrentUuid] = logbook;
                    }
                    catch (Exception e)
                    {
                        // A failure on one line is logged together with that line and discards all
                        // entries parsed so far.
                        ServiceAggregator.Get<IMessageLogger
                            >
                            ()
                            ?
                            .LogEx("AddLogbookData: " + line + e.Message, e, true, false);
                        return new List<NhLogbook>();
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Failures outside the line loop, such as reading the file, are logged and also give
            // an empty list.
            ServiceAggregator.Get<IMessageLogger
                >
                ()
                ?
                .LogEx("AddLogbookData: " + e.Message, e, true);
            return new List<NhLogbook>();
        }

        return logbookDictionary.Values.ToList();
    }

    /// <summary>
    /// Links a classification entity to its characteristic value config by GUID, then decodes the
    /// binary header of its data. The header fills the details, data type, period type and time
    /// range, and the entity is added to the container. If the config is not in the configuration,
    /// the entity is not added.
    /// </summary>
    public void AddClassificationData(NhClassificationData classificationData,
        NhClassificationDataContainer classificationDataContainer,
        NhConfigurationSaveType configurationSaveType)
    {
        var characValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs
            .FirstOrDefault(c => c.CurrentUuid ==
                                 classificationData
                                     .CharacteristicValueConfigGuid);
        if (characValueConfig == null)
        {
            return;
        }

        classificationData.CharacteristicValueConfig = characValueConfig;
        classificationData.CharacteristicValueConfigBaseUuid = characValueConfig.BaseUuid;
        // The header is read from a new stream over the stored bytes; the bytes themselves stay in
        // BinaryData.
        var dataBinaryHeader = new NhClassificationDataBinaryHeader();
        using (Stream stream = new MemoryStream(classificationData.BinaryData
                   .BinaryData))
        {
            dataBinaryHeader.LoadFromStream(stream);
        }

        // The two dimensions are copied field by field; NumClasses is stored as a string in the
        // details object.
        var firstDimension = new NhClassificationDataDimension
        {
            LowerBorder = dataBinaryHeader.FirstDimension.LowerBorder,
            UpperBorder = dataBinaryHeader.FirstDimension.UpperBorder,
            UnitString = dataBinaryHeader.FirstDimension.UnitString,
            UnitUuid = dataBinaryHeader.FirstDimension.UnitGuid,
            NumClasses = dataBinaryHeader.FirstDimension.NumClasses.ToString()
        };
        var secondDimension = new NhClassificationDataDimension
        {
            LowerBorder = dataBinaryHeader.SecondDimension.LowerBorder,
            UpperBorder = dataBinaryHeader.SecondDimension.UpperBorder,
            UnitString = dataBinaryHeader.SecondDimension.UnitString,
            UnitUuid = dataBinaryHeader.SecondDimension.UnitGuid,
            NumClasses = dataBinaryHeader.SecondDimension.NumClasses.ToString()
        };
        var headerInfo = new NhClassifcationDataHeaderInfo
        {
            BinaryHeaderVersion = dataBinaryHeader.Version,
            HeaderSize = dataBinaryHeader.HeaderSize,
            SerialNumber = dataBinaryHeader.SerialNumber,
            Comment = dataBinaryHeader.Comment,
            Compression = dataBinaryHeader.Compression,
            SampleCount = dataBinaryHeader.SampleCount,
            SampleRate = dataBinaryHeader.SampleRate,
            DataArrayByteCount = dataBinaryHeader.ByteCount,
            FirstDimension = firstDimension,
            SecondDimension = secondDimension
        };
        classificationData.ClassificationDataDetailsObject =
            new NhClassificationDataDetails
            {
                HeaderInfo = headerInfo
            };
        classificationData.DataType = dataBinaryHeader.DataType;
        classificationData.PeriodType = dataBinaryHeader.PeriodType;
        // Start and end come from microsecond timestamps in the header. They are converted through
        // DataContainerHelper, the same conversion used for trend and measurement times.
        classificationData.StartTimeStamp =
            DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader
                .StartTimestampInMicroseconds);
        classificationData.EndTimeStamp =
            DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader
                .EndTimestampInMicroseconds);
        classificationDataContainer.ClassificationData.Add(classificationData);
    }

    /// <summary>
    /// Attaches a measurement to its measurement config and job data, then builds characteristic
    /// value data from matching trend entries. The measurement, its binary data and any new job
    /// data are added to the output only when at least one characteristic value entry is created. A
    /// measurement is therefore kept only when a trend already passed to AddTrendData has an entry
    /// at the same timestamp. Errors are logged and swallowed, and entries added before an error
    /// stay in the lists.
    /// </summary>
    public void AddMeasurementData(NhMeasurementData measurementData,
        NhMeasuredDataReadWriteType measuredDataReadWriteType, NhConfigurationSaveType configurationSaveType)
    {
        try
        {
            // When no measurement config matches, the measurement is skipped without error.
            var measurementConfig = configurationSaveType.Configuration.MeasurementConfigs
                .FirstOrDefault(mc => mc.CurrentUuid ==
                                      measurementData.MeasurementConfigGuid
                                          .GetValueOrDefault());
            if (measurementConfig == null)
            {
                return;
            }

            measurementData.MeasurementConfig = measurementConfig;
            // The container decodes the binary header. Its raw microsecond timestamp is converted
            // for TimeStamp and also used, unconverted, to match trend entries below.
            var data = new NhMeasurementDataContainer();
            using (Stream stream = new MemoryStream(measurementData.BinaryData
                       .BinaryData))
            {
                data.LoadFromStream(stream);
            }

            var timeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(data
                .BinaryHeader.TimeStampInMicroseconds);
            measurementData.TimeStamp = timeStamp;
            var jobDataList = measurementConfig.JobConfig.JobData;
            var isNewJobData = false;
            NhJobData jobData;
            // If the job config already has job data, its first entry is reused for every
            // measurement, whatever the timestamp. That entry is added to JobDatas once, when
            // details are first saved.
            if (jobDataList != null && jobDataList.Count > 0)
            {
                jobData = jobDataList[0];
                isNewJobData = !measuredDataReadWriteType.JobDatas.Contains(jobData);
            }
            else
            {
                // With no job data on the config, job data is shared per job config and timestamp.
                // Example: two measurements of the same job at the same time share one NhJobData.
                // The second one finds it only if the first produced detail entries, because
                // otherwise that job data was never added to JobDatas.
                jobData = measuredDataReadWriteType.JobDatas.Find(jd =>
                    jd.JobConfigGuid.GetValueOrDefault()
                        .Equals(measurementData.MeasurementConfig.JobConfigGuid.GetValueOrDefault
                            ()) &&
                    jd.TimeStamp.Equals(measurementData.TimeStamp));
                if (jobData == null)
                {
                    jobData = new NhJobData
                    {
                        CurrentUuid = Guid.NewGuid(),
                        JobConfig = measurementData.MeasurementConfig.JobConfig,
                        TimeStamp = measurementData.TimeStamp
                    };
                    isNewJobData = true;
                }
            }

            measurementData.JobData = jobData;
            // Only characteristic value configs tied to this measurement config are considered,
            // and among them only those with recorded trend containers.
            var characValueConfigs =
                configurationSaveType.GetCharacValueByMeasurementConfigCurrentUuid(measurementConfig.CurrentUuid);
            var detailEntriesSaved = false;
            foreach (var characValueConfig in characValueConfigs)
            {
                if (!trendsByCharacValueGuid.ContainsKey(characValueConfig.CurrentUuid))
                {
                    continue;
                }

                foreach (var trendDataContainer in trendsByCharacValueGuid[
                             characValueConfig.CurrentUuid])
                {
                    // Matching compares raw microsecond timestamps exactly. The first matching
                    // entry in each trend container yields one value, so a config with several
                    // trend containers can yield several values for one measurement.
                    var trendDataEntry =
                        trendDataContainer.DataArray.Find(d =>
                            d.TimeStampOfMeasurement.Equals(data.BinaryHeader
                                .TimeStampInMicroseconds));
                    if (trendDataEntry == null)
                    {
                        continue;
                    }

                    // The value takes the job data's timestamp, not the trend entry's own.
                    // Velocity is false when the entry is stored as acceleration and null
                    // otherwise.
                    var characValueData =
                        new NhCharacteristicValueData
                        {
                            CurrentUuid = Guid.NewGuid(),
                            AlarmLevel = (short)trendDataEntry.AlarmStatus,
                            Value = trendDataEntry.TrendValue,
                            TimeStamp = jobData.TimeStamp,
                            JobData = jobData,
                            CharacteristicValueConfig = characValueConfig,
                            CharacteristicValueDataDetailsObject = new
                                NhCharacteristicValueDataDetails
                                {
                                    Speed = trendDataEntry.Speed,
                                    PreAlarm = trendDataEntry.PreAlarmLevel,
                                    MainAlarm = trendDataEntry.MainAlarmLevel,
                                    Velocity = trendDataEntry.StoreInAccell ? new Nullable<bool>(false) : null
                                }
                        };
                    // The map row links the new value to this measurement; both are added to the
                    // output together.
                    var characValueDataMeasurementDataMap =
                        new NhCharacteristicValueDataMeasurementDataMap
                        {
                            CurrentUuid = Guid.NewGuid(),
                            CharacteristicValueData = characValueData,
                            MeasurementData = measurementData
                        };
                    measuredDataReadWriteType.CharacteristicValueDatas.Add(characValueData);
                    measuredDataReadWriteType.CharacteristicValueDataMeasurementDataMaps
                        .Add(characValueDataMeasurementDataMap);
                    detailEntriesSaved = true;
                }
            }

            // Without detail entries nothing more is added. The job data, binary data and
            // measurement are left out of the output, though the measurement keeps the links set
            // above.
            if (!detailEntriesSaved)
            {
                return;
            }

            if (isNewJobData)
            {
                measuredDataReadWriteType.JobDatas.Add(jobData);
            }

            measuredDataReadWriteType.BinaryDatas.Add(measurementData.BinaryData);
            measuredDataReadWriteType.MeasurementDatas.Add(measurementData);
        }
        catch (Exception ex)
        {
            ServiceAggregator.Get<IMessageLogger
                >
                ()
                ?
                .LogEx("AddMeasurementData: " + ex.Message, ex, true);
        }
    }

    /// <summary>
    /// Decodes a trend blob and records it for later measurement matching. The trend and its binary
    /// data are added to the output, and the alarm kept for the trend's characteristic value config
    /// is updated. Returns early, recording nothing, if the configuration is missing or the config
    /// is not found.
    /// </summary>
    public void AddTrendData(NhTrendData trendData, NhTrendDataReadWriteType trendDataReadWriteType,
        NhMeasuredDataReadWriteType measuredDataReadWriteType,
        NhConfigurationSaveType configurationSaveType)
    {
        if (configurationSaveType?.Configuration?.CharacteristicValueConfigs == null)
        {
            return;
        }

        var characValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs
            .FirstOrDefault(cvc =>
                cvc.CurrentUuid == trendData.CharacteristicValueConfigGuid
                    .GetValueOrDefault());
        if (characValueConfig == null)
        {
            return;
        }

        trendData.CharacteristicValueConfig = characValueConfig;
        trendData.CharacteristicValueConfigBaseUuid = characValueConfig.BaseUuid;
        // The decoded container supplies the binary header, used for timestamps and details, and
        // DataArray, used for the alarm scan and for later measurement matching.
        var dataBinaryHeader = new NhTrendDataContainer();
        using (Stream stream = new MemoryStream(trendData.BinaryData.BinaryData))
        {
            dataBinaryHeader.LoadFromStream(stream);
        }

        // Several trend blobs for the same config accumulate in one list, and AddMeasurementData
        // searches each of them.
        if (!trendsByCharacValueGuid.ContainsKey(characValueConfig.CurrentUuid))
        {
            trendsByCharacValueGuid[characValueConfig.CurrentUuid] = new
                List<NhTrendDataContainer>();
        }

        trendsByCharacValueGuid[characValueConfig.CurrentUuid].Add(dataBinaryHeader);
        trendData.FirstTimeStamp =
            DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(
                dataBinaryHeader.BinaryHeader.TimeStampStart);
        trendData.LastTimeStamp =
            DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(
                dataBinaryHeader.BinaryHeader.TimeStampEnd);
        trendData.TrendDataDetailsObject =
            GetTrendDataDetails(dataBinaryHeader.BinaryHeader);
        trendDataReadWriteType.BinaryDatas.Add(trendData.BinaryData);
        trendDataReadWriteType.TrendDatas.Add(trendData);
        var characValueConfigAlarmEntries = configurationSaveType.Configuration
            .CharacteristicValueConfigs.FirstOrDefault(cvc =>
                cvc.CurrentUuid == characValueConfig.CurrentUuid);
        if (characValueConfigAlarmEntries == null)
        {
            return;
        }

        // Existing alarm data is matched by its characteristic value config against the
        // config's UUID.
        var currentAlarmDatas = measuredDataReadWriteType.AlarmDatas.Where(ad =>
            ad.CharacteristicValueConfigGuid == characValueConfigAlarmEntries.CurrentUuid).ToList();
        // Only the first existing alarm is carried forward as the starting point; the others for
        // the config are removed below.
        NhAlarmData alarmData = null;
        if (currentAlarmDatas.Count > 0)
        {
            alarmData = currentAlarmDatas[0];
        }

        // The alarm keeps the entry with the highest AlarmStatus. On ties the earliest entry wins,
        // because the check uses a strict "<". Both creating and raising an alarm set the current
        // pre and main alarm levels.
        foreach (var d in dataBinaryHeader.DataArray)
        {
            if (alarmData == null)
            {
                // With no existing alarm, the first entry seeds it whatever its status. A decoded
                // trend with at least one entry therefore always leaves an alarm to store.
                alarmData = new NhAlarmData
                {
                    CurrentUuid = Guid.NewGuid(),
                    AlarmType = (short)d.AlarmStatus,
                    CharacteristicValueConfig = characValueConfigAlarmEntries,
                    CurrentValue = d.TrendValue,
                    CurrentMainAlarmLevel = d.MainAlarmLevel,
                    CurrentPreAlarmLevel = d.PreAlarmLevel,
                    LastMeasurementTime =
                        DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(d
                            .TimeStampOfMeasurement)
                };
            }
            else if (alarmData.AlarmType < (short)d.AlarmStatus)
            {
                // Example: a starting alarm type of 1 with entry statuses 0, 2, 2, 3 ends at type
                // 3 from the last entry. Statuses 0, 2, 2 give type 2, with value and time from
                // the first 2.
                alarmData.AlarmType = (short)d.AlarmStatus;
                alarmData.CurrentValue = d.TrendValue;
                alarmData.LastMeasurementTime =
                    DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(d
                        .TimeStampOfMeasurement);
                alarmData.CurrentMainAlarmLevel = d.MainAlarmLevel;
                alarmData.CurrentPreAlarmLevel = d.PreAlarmLevel;
            }
        }

        // An empty DataArray with no existing alarm leaves alarmData null and the alarm list
        // unchanged. Otherwise all alarms whose config GUID equals this alarm's are removed, and
        // then this one is added.
        if (alarmData != null)
        {
            if (measuredDataReadWriteType.AlarmDatas.FindAll(c =>
                    c.CharacteristicValueConfigGuid.GetValueOrDefault()
                        .Equals(alarmData.CharacteristicValueConfigGuid.GetValueOrDefault())
                ).Count > 0)
            {
                measuredDataReadWriteType.AlarmDatas.RemoveAll(c =>
                    c.CharacteristicValueConfigGuid.GetValueOrDefault()
                        .Equals(alarmData.CharacteristicValueConfigGuid.GetValueOrDefault()));
            }

            measuredDataReadWriteType.AlarmDatas.Add(alarmData);
        }
    }

    /// <summary>
    /// Copies binary header fields into the details stored with the trend. The header info holds
    /// format and identifiers, and the signal part holds the converted first and last timestamps
    /// and the lower alarm levels.
    /// </summary>
    private NhTrendDataDetails GetTrendDataDetails(NhTrendDataBinaryHeader dataBinaryHeader
        )
    {
        var headerInfo = new NhTrendDataHeaderInfo
        {
            BinaryHeaderVersion = dataBinaryHeader.Version,
            CharacteristicValueConfigUuid = dataBinaryHeader.UuidConfiguration,
            UnitUuid = dataBinaryHeader.Unit,
            TrendUuid = dataBinaryHeader.UuidTrend,
            Compression = dataBinaryHeader.Compression,
            DataArrayByteCount = dataBinaryHeader.ByteCount,
            SampleCount = dataBinaryHeader.ValueCount,
            HeaderSize = dataBinaryHeader.HeaderSize
        };
        var signalInfo = new NhTrendDataDetailsSignal
        {
            FirstTimeStamp =
                DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader
                    .TimeStampStart),
            LastTimeStamp =
                DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader
                    .TimeStampEnd),
            LowerPreAlarmLevel = dataBinaryHeader.LowerPreAlarmLevel,
            LowerMainAlarmLevel = dataBinaryHeader.LowerMainAlarmLevel,
            HeaderInfo = headerInfo
        };

        return new NhTrendDataDetails
        {
            Signal = signalInfo
        };
    }

    /// <summary>
    /// Turns GUID references in the translated configuration into object references and fills in
    /// the device type, version info, templates and bearings. Only the first device is used, and
    /// every job config and characteristic value config is tied to it. If any required list is
    /// missing, the whole step does nothing.
    /// </summary>
    private void FillMappingValuesForDatabaseSave(NhConfigurationSaveType configurationSaveType)
    {
        if (configurationSaveType?.Features?.Devices == null ||
            configurationSaveType.Features.Devices.Count == 0 ||
            configurationSaveType.Configuration?.CharacteristicValueConfigs == null ||
            configurationSaveType.Configuration?.JobConfigs == null ||
            configurationSaveType.Templates?.Templates == null)
        {
            return;
        }

        var databaseHelper = new NhDataLayerHelper();
        var device = configurationSaveType.Features.Devices[0];
        // The firmware version of the first device is recorded as a version info entry.
        configurationSaveType.Configuration.VersionInfo.Add(new NhVersionInfo
        {
            Name = VersionInfoHelper.Firmware,
            Value = device.FirmwareVersion
        });
        // Both the device type name and its GUID are derived from the serial number by
        // DeviceTypesGuids, and the type is unproxied before use.
        var deviceType = new NhDeviceType
        {
            Name = DeviceTypesGuids.GetDeviceTypeNameBySerialNumber(device.SerialNumber),
            CurrentUuid =
                DeviceTypesGuids.GetDeviceTypeGuidBySerialNumber(device.SerialNumber),
            DeviceTypeDetailsObject = new NhDeviceTypeDetails()
        };
        deviceType = databaseHelper.InitializeAndUnproxy(deviceType);
        configurationSaveType.Features.DeviceTypes.Add(deviceType);
        device.DeviceType = deviceType;
        foreach (var jobConfig in configurationSaveType.Configuration.JobConfigs)
        {
            jobConfig.Device = device;
        }

        // Find yields null when no channel or job config has the referenced GUID, which leaves
        // that reference null.
        foreach (var measurementConfig in configurationSaveType.Configuration.MeasurementConfigs
                     )
        {
            if (measurementConfig.LogicalInputChannelGuid != null)
            {
                measurementConfig.LogicalInputChannel =
                    configurationSaveType.Configuration.LogicalInputChannels.Find(l =>
                        l.CurrentUuid.Equals(measurementConfig.LogicalInputChannelGuid
                            .Value));
            }

            if (measurementConfig.JobConfigGuid != null)
            {
                measurementConfig.JobConfig =
                    configurationSaveType.Configuration.JobConfigs.Find(j =>
                        j.CurrentUuid.Equals(measurementConfig.JobConfigGuid.Value));
            }
        }

        // Characteristic value configs are handled before the maps. Templates loaded or created
        // for configs are then already in Templates, and the template maps reuse them instead of
        // loading them again.
        SetCharacteristicValueConfigs(configurationSaveType, device, databaseHelper);
        SetCharacteristicValueConfigMaps(configurationSaveType, databaseHelper);
    }

    /// <summary>
    /// Resolves the parent and child configs of config-to-config maps, both ends of
    /// config-to-measurement maps, and the template and config of template maps. A GUID with no
    /// match leaves a null reference.
    /// </summary>
    private void SetCharacteristicValueConfigMaps(
        NhConfigurationSaveType configurationSaveType, NhDataLayerHelper databaseHelper)
    {
        foreach (var map in configurationSaveType.Configuration
                     .CharacteristicValueConfigCharacteristicValueConfigMaps)
        {
            map.ParentCharacteristicValueConfig =
                configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                    cv.CurrentUuid.Equals(map.ParentCharacteristicValueConfigGuid
                        .GetValueOrDefault()));
            map.ChildCharacteristicValueConfig =
                configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                    cv.CurrentUuid
                        .Equals(map.ChildCharacteristicValueConfigGuid.GetValueOrDefault()));
        }

        foreach (var map in configurationSaveType.Configuration
                     .CharacteristicValueConfigMeasurementConfigMaps)
        {
            map.CharacteristicValueConfig =
                configurationSaveType.Configuration.CharacteristicValueConfigs
                    .Find(cv => cv.CurrentUuid
                        .Equals(map.CharacteristicValueConfigGuid.GetValueOrDefault()));
            map.MeasurementConfig =
                configurationSaveType.Configuration.MeasurementConfigs.Find(cv =>
                    cv.CurrentUuid.Equals(map.MeasurementConfigGuid.GetValueOrDefault()));
        }

        foreach (var map in configurationSaveType.Configuration
                     .TemplateCharacteristicValueConfigMaps)
        {
            // Templates are resolved in three steps: the in-memory list first, then the database
            // with LoadActiveOptions.All, then a new active template with empty details and the
            // referenced GUID. Each template found outside the list is added to it, so each
            // template GUID is loaded or created once per configuration.
            var template = configurationSaveType.Templates.Templates.Find(t =>
                t.CurrentUuid.Equals(map.TemplateGuid.GetValueOrDefault()));
            if (template == null)
            {
                template = service.LoadEntity<NhTemplate>(
                    map.TemplateGuid.GetValueOrDefault(),
                    LoadActiveOptions.All);
                if (template == null)
                {
                    template = new NhTemplate
                    {
                        Active = true,
                        CurrentUuid = map.TemplateGuid.GetValueOrDefault(),
                        TemplateDetailsObject = new NhTemplateDetails()
                    };
                }

                template = databaseHelper.InitializeAndUnproxy(template);
                configurationSaveType.Templates.Templates.Add(template);
            }

            map.Template = template;
            map.CharacteristicValueConfig =
                configurationSaveType.Configuration.CharacteristicValueConfigs
                    .Find(cv => cv.CurrentUuid
                        .Equals(map.CharacteristicValueConfigGuid.GetValueOrDefault()));
        }
    }

    /// <summary>
    /// Ties every characteristic value config to the device and resolves its alarm-map dimension
    /// configs, its template and its bearing.
    /// </summary>
    private void SetCharacteristicValueConfigs(NhConfigurationSaveType configurationSaveType,
        NhDevice device, NhDataLayerHelper databaseHelper)
    {
        foreach (var characValue in configurationSaveType.Configuration
                     .CharacteristicValueConfigs)
        {
            characValue.Device = device;
            // Alarm-map dimensions point to other characteristic value configs in the same
            // configuration; an unknown GUID gives null.
            if (characValue.AlarmMapFirstDimensionGuid != null)
            {
                characValue.AlarmMapFirstDimension =
                    configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                        cv.CurrentUuid
                            .Equals(characValue.AlarmMapFirstDimensionGuid.Value));
            }

            if (characValue.AlarmMapSecondDimensionGuid != null)
            {
                characValue.AlarmMapSecondDimension =
                    configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                        cv.CurrentUuid
                            .Equals(characValue.AlarmMapSecondDimensionGuid.Value));
            }

            // Uses the same three-step template resolution as the template maps.
            if (characValue.TemplateGuid != null)
            {
                var template = configurationSaveType.Templates.Templates.Find(t =>
                    t.CurrentUuid.Equals(characValue.TemplateGuid.GetValueOrDefault()));
                if (template == null)
                {
                    template = service.LoadEntity<NhTemplate>(
                        characValue.TemplateGuid.GetValueOrDefault(),
                        LoadActiveOptions.All);
                    if (template == null)
                    {
                        template = new NhTemplate
                        {
                            Active = true,
                            CurrentUuid = characValue.TemplateGuid.GetValueOrDefault(),
                            TemplateDetailsObject = new NhTemplateDetails()
                        };
                    }

                    template = databaseHelper.InitializeAndUnproxy(template);
                    configurationSaveType.Templates.Templates.Add(template);
                }

                characValue.Template = template;
            }

            // An imported bearing is replaced by the database bearing with the same CurrentUuid
            // when one exists. Otherwise the imported bearing is kept and its manufacturer is
            // resolved.
            if (characValue.Bearing != null)
            {
                var bearingOfDatabase =
                    service.LoadEntity<NhBearing>(characValue.Bearing.CurrentUuid,
                        LoadActiveOptions.All);
                List<NhBearingManufacturer> bearingManufacturerOfDatabase = null;
                if (characValue.Bearing.BearingManufacturer != null)
                {
                    // Manufacturers are looked up by exact name in ascending order; only the first
                    // result is compared below.
                    List<NhRelationalObject> loadListQuery = new List<NhRelationalObject>
                    {
                        new("Name", characValue.Bearing.BearingManufacturer.Name,
                            SqlRelationalOperator.Eq)
                    };
                    bearingManufacturerOfDatabase = service.LoadEntities<NhBearingManufacturer
                    >(
                        loadListQuery, NhSortOrder.Ascending);
                }

                if (bearingOfDatabase != null)
                {
                    bearingOfDatabase =
                        databaseHelper.InitializeAndUnproxy(bearingOfDatabase);
                }

                if (bearingManufacturerOfDatabase != null)
                {
                    bearingManufacturerOfDatabase = databaseHelper
                        .InitializeAndUnproxy(bearingManufacturerOfDatabase);
                }

                // The bearings container and its lists are created on demand if they are null.
                if (configurationSaveType.Bearings == null)
                {
                    configurationSaveType.Bearings = new NhBearingReadWriteType();
                }

                if (configurationSaveType.Bearings.Bearings == null)
                {
                    configurationSaveType.Bearings.Bearings =
                        new List<NhBearing>();
                }

                if (bearingOfDatabase != null)
                {
                    // The database bearing is added only when the imported bearing object is not
                    // already in the list.
                    if (!configurationSaveType.Bearings.Bearings.Contains(characValue.Bearing)
                       )
                    {
                        configurationSaveType.Bearings.Bearings.Add(bearingOfDatabase);
                    }

                    characValue.Bearing = bearingOfDatabase;
                }
                else
                {
                    if (!configurationSaveType.Bearings.Bearings.Contains(characValue.Bearing)
                       )
                    {
                        configurationSaveType.Bearings.Bearings.Add(characValue.Bearing);
                    }

                    if (configurationSaveType.Bearings.Manufacturers == null)
                    {
                        configurationSaveType.Bearings.Manufacturers =
                            new List<NhBearingManufacturer>();
                    }

                    // A bearing without a manufacturer gets the manufacturer loaded by a fixed
                    // GUID. A bearing whose manufacturer name matches the first database
                    // manufacturer takes that database object. Otherwise the imported manufacturer
                    // stays.
                    if (characValue.Bearing.BearingManufacturer == null)
                    {
                        var defaultManufacturer = service.LoadEntity<NhBearingManufacturer>(
                            new Guid("f9f561af-436b-4ef7-a88b-fb7dd16198bd"),
                            LoadActiveOptions.All);
                        characValue.Bearing.BearingManufacturer = defaultManufacturer;
                    }
                    else if (bearingManufacturerOfDatabase?.Count > 0 &&
                             bearingManufacturerOfDatabase.FirstOrDefault().Name ==
                             characValue.Bearing.BearingManufacturer.Name)
                    {
                        characValue.Bearing.BearingManufacturer =
                            bearingManufacturerOfDatabase.FirstOrDefault();
                    }

                    // Manufacturers are deduplicated by name across bearings. The first bearing
                    // with a given name adds its manufacturer, and later bearings with that name
                    // reuse the same object. Example: two imported bearings from a manufacturer
                    // named A end up sharing one manufacturer entry.
                    var manufacturerOfThisBearing =
                        configurationSaveType.Bearings.Manufacturers.Find(x =>
                            x.Name.Equals(characValue.Bearing.BearingManufacturer.Name));
                    if (manufacturerOfThisBearing != null)
                    {
                        characValue.Bearing.BearingManufacturer = manufacturerOfThisBearing;
                    }
                    else
                    {
                        configurationSaveType.Bearings.Manufacturers.Add(characValue.Bearing
                            .BearingManufacturer);
                    }
                }
            }
        }
    }
}
