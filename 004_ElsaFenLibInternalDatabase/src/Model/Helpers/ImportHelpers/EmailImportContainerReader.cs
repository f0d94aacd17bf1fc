/*
 * Turns the files of an email export into transient entity containers that are ready for a
 * database save. GetConfigurationContainer translates a device config file into an
 * NhConfigurationSaveType and links its entities to each other by GUID. That configuration is then
 * passed to the other getters, which match each file's records against its configs and skip
 * records whose config cannot be found. Measurement files should be read before trend files,
 * because GetTrendDataReadWriteType reads and extends the job data, alarms and measurements
 * already held in the measured-data container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Database.Model.Helpers.NhTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers {
    /// <summary>
    /// Holds no state between calls other than the service and the translator; the three file
    /// getters each build and return a new container.
    /// </summary>
    public class EmailImportContainerReader {
        private readonly IDataManagementService service;
        /// <summary>
        /// Resolved once from the ServiceAggregator when the reader is constructed, not on each
        /// call.
        /// </summary>
        private readonly IEntityTranslatorService translator = ServiceAggregator.Get<IEntityTranslatorService>();

        public EmailImportContainerReader(IDataManagementService service) {
            this.service = service;
        }

        /// <summary>
        /// A null file list gives an empty container. Each path is wrapped in a FileInfo, and a
        /// file that fails is logged inside AddMeasurementData, so the loop goes on with the next
        /// file.
        /// </summary>
        public NhMeasuredDataReadWriteType GetMeasuredDataReadWriteType(IEnumerable<string> files, NhConfigurationSaveType configurationSaveType) {
            NhMeasuredDataReadWriteType measuredDataReadWriteType = new NhMeasuredDataReadWriteType();

            if (files != null) {
                foreach (var file in files) {
                    AddMeasurementData(new FileInfo(file), measuredDataReadWriteType, configurationSaveType);
                }
            }

            return measuredDataReadWriteType;
        }

        /// <summary>
        /// The measured-data container passed in is changed in place: its alarm entries are
        /// replaced or added, and value records and their measurement maps are appended. There is
        /// no try/catch on this path, so an exception from one trend file ends the loop and reaches
        /// the caller.
        /// </summary>
        public NhTrendDataReadWriteType GetTrendDataReadWriteType(IEnumerable<string> files, NhMeasuredDataReadWriteType measuredDataReadWriteType, NhConfigurationSaveType configurationSaveType) {
            NhTrendDataReadWriteType trendDataReadWriteType = new NhTrendDataReadWriteType();

            if (files != null) {
                foreach (var file in files) {
                    AddTrendData(new FileInfo(file), trendDataReadWriteType, measuredDataReadWriteType, configurationSaveType);
                }
            }

            return trendDataReadWriteType;
        }

        /// <summary>
        /// A null file list gives an empty container. Files that cannot be loaded, or whose
        /// characteristic value config is not in the configuration, add nothing.
        /// </summary>
        public NhClassificationDataContainer GetClassificationDataContainer(IEnumerable<string> files, NhConfigurationSaveType configurationSaveType) {
            NhClassificationDataContainer classificationDataContainer = new NhClassificationDataContainer();
            if (files != null) {
                foreach (var file in files) {
                    AddClassificationData(new FileInfo(file), classificationDataContainer, configurationSaveType);
                }
            }

            return classificationDataContainer;
        }

        //Hinweis: Hardcoded um aus einem chip export ein transientes config zu machen.
        public NhConfigurationSaveType GetConfigurationContainer(FileInfo fileInfo) {
            // A null file gives a null result, not an empty container. AddClassificationData and
            // AddTrendData return early when they get a null configuration; in AddMeasurementData
            // the null access throws and is logged.
            if (fileInfo == null) { return null; }
            DeviceConfig deviceConfig = new SmcEmailExportHelper().GetDeviceConfigFile(fileInfo.FullName);

            // Features and configuration are translated from the same device config. The bearing
            // and template containers start empty and are filled while the references are linked.
            NhFeaturesReadWriteType features = translator.Translate<NhFeaturesReadWriteType>(deviceConfig);
            NhConfigurationReadWriteType configuration = translator.Translate<NhConfigurationReadWriteType>(deviceConfig);

            NhConfigurationSaveType configurationSaveType = new NhConfigurationSaveType {
                Features = features,
                Configuration = configuration,
                Bearings = new NhBearingReadWriteType(),
                Templates = new NhTemplatesReadWriteType()
            };

            // Linking resolves the maps through the GUIDs they reference, not through their own
            // CurrentUuid, so the fresh ids assigned below do not affect it.
            FillMappingValuesForDatabaseSave(configurationSaveType);

            // Every characteristic-value-to-characteristic-value map and every template map gets a
            // new Guid, so none of them keeps the identity it had in the device config.
            foreach (var characValueConfigCharacValueConfigMap in configurationSaveType.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps) {
                characValueConfigCharacValueConfigMap.CurrentUuid = Guid.NewGuid();
            }

            foreach (var templateCharacValueConfigMap in configurationSaveType.Configuration.TemplateCharacteristicValueConfigMaps) {
                templateCharacValueConfigMap.CurrentUuid = Guid.NewGuid(); ;
            }

            return configurationSaveType;
        }

        /// <summary>
        /// Each guard returns without adding anything: a null file, a configuration without
        /// CharacteristicValueConfigs, a null container, or a file the helper could not load.
        /// </summary>
        private void AddClassificationData(FileInfo proFileInfo, NhClassificationDataContainer classificationDataContainer, NhConfigurationSaveType configurationSaveType) {
            if (proFileInfo == null) {
                return;
            }

            if (configurationSaveType?.Configuration?.CharacteristicValueConfigs == null) {
                return;
            }

            if (classificationDataContainer == null) {
                return;
            }

            ClassificationData classificationData = new SmcEmailExportHelper().LoadClassificationDataFromFile(proFileInfo.FullName);

            if (classificationData == null) {
                return;
            }

            // The record keeps the uuid stored in the file, converted from its byte buffer, while
            // its binary wrapper gets a new Guid. The config is found by comparing each
            // candidate's CurrentUuid with the file's config uuid.
            NhClassificationData nhClassificationData = new NhClassificationData {
                CurrentUuid = DataContainerHelper.GetGuidFromBuffer(classificationData.ClassificationDataUuid),
                BinaryData = new NhBinaryData {
                    CurrentUuid = Guid.NewGuid(),
                    BinaryData = classificationData.BinaryData
                },
                CharacteristicValueConfig =
                    configurationSaveType.Configuration.CharacteristicValueConfigs.FirstOrDefault(c => c.CurrentUuid == DataContainerHelper.GetGuidFromBuffer(classificationData.CharacteristicValueConfigUuid))
            };

            // A classification whose characteristic value config is not part of this configuration
            // is dropped before anything is parsed.
            if (nhClassificationData.CharacteristicValueConfig == null) {
                return;
            }

            nhClassificationData.CharacteristicValueConfigBaseUuid = nhClassificationData.CharacteristicValueConfig.BaseUuid;

            NhClassificationDataBinaryHeader classificationDataBinaryHeader = new NhClassificationDataBinaryHeader();

            // The header is parsed from the same bytes that are stored as BinaryData. Parse errors
            // are not caught here and leave GetClassificationDataContainer.
            using (Stream stream = new MemoryStream(nhClassificationData.BinaryData.BinaryData)) {
                classificationDataBinaryHeader.LoadFromStream(stream);
            }

            // Both dimensions copy borders, unit text and unit Guid. NumClasses is stored as text,
            // so a header count of 32 becomes "32".
            var firstDimension = new NhClassificationDataDimension {
                LowerBorder = classificationDataBinaryHeader.FirstDimension.LowerBorder,
                UpperBorder = classificationDataBinaryHeader.FirstDimension.UpperBorder,
                UnitString = classificationDataBinaryHeader.FirstDimension.UnitString,
                UnitUuid = classificationDataBinaryHeader.FirstDimension.UnitGuid,
                NumClasses = classificationDataBinaryHeader.FirstDimension.NumClasses.ToString()
            };

            var secondDimension = new NhClassificationDataDimension {
                LowerBorder = classificationDataBinaryHeader.SecondDimension.LowerBorder,
                UpperBorder = classificationDataBinaryHeader.SecondDimension.UpperBorder,
                UnitString = classificationDataBinaryHeader.SecondDimension.UnitString,
                UnitUuid = classificationDataBinaryHeader.SecondDimension.UnitGuid,
                NumClasses = classificationDataBinaryHeader.SecondDimension.NumClasses.ToString()
            };

            // The header's ByteCount is kept as DataArrayByteCount, together with version, size,
            // sample data and both dimensions.
            var headerInfo = new NhClassifcationDataHeaderInfo {
                BinaryHeaderVersion = classificationDataBinaryHeader.Version,
                HeaderSize = classificationDataBinaryHeader.HeaderSize,
                SerialNumber = classificationDataBinaryHeader.SerialNumber,
                Comment = classificationDataBinaryHeader.Comment,
                Compression = classificationDataBinaryHeader.Compression,
                SampleCount = classificationDataBinaryHeader.SampleCount,
                SampleRate = classificationDataBinaryHeader.SampleRate,
                DataArrayByteCount = classificationDataBinaryHeader.ByteCount,
                FirstDimension = firstDimension,
                SecondDimension = secondDimension
            };

            nhClassificationData.ClassificationDataDetailsObject = new NhClassificationDataDetails {
                HeaderInfo = headerInfo
            };

            nhClassificationData.DataType = classificationDataBinaryHeader.DataType;
            nhClassificationData.PeriodType = classificationDataBinaryHeader.PeriodType;

            // Start and end come from microsecond values in the header and are turned into UTC
            // DateTimes by DataContainerHelper.
            nhClassificationData.StartTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(classificationDataBinaryHeader.StartTimestampInMicroseconds);
            nhClassificationData.EndTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(classificationDataBinaryHeader.EndTimestampInMicroseconds);

            classificationDataContainer.ClassificationData.Add(nhClassificationData);
        }

        /// <summary>
        /// The whole body runs inside a try, so any exception is logged and the file contributes
        /// nothing further. That covers a null FileInfo, a null configuration or a bad binary
        /// payload.
        /// </summary>
        private void AddMeasurementData(FileInfo proFileInfo, NhMeasuredDataReadWriteType measuredDataReadWriteType,
            NhConfigurationSaveType configurationSaveType)
        {
            try {
                TimeSignal timeSignal = new SmcEmailExportHelper().LoadTimeSignalFromFile(proFileInfo.FullName);

                // A missing signal, missing bytes or an empty byte array is skipped without
                // logging.
                if (timeSignal?.BinaryData == null) {
                    return;
                }

                if (timeSignal.BinaryData.Length == 0) {
                    return;
                }

                // The measurement and its binary wrapper get new Guids. The config and time signal
                // uuids are converted from the buffers stored in the file.
                NhMeasurementData measurementData = new NhMeasurementData {
                    CurrentUuid = Guid.NewGuid(),
                    BinaryData = new NhBinaryData {
                        CurrentUuid = Guid.NewGuid(),
                        BinaryData = timeSignal.BinaryData
                    },
                    MeasurementConfigGuid = DataContainerHelper.GetGuidFromBuffer(timeSignal.MeasurementConfigCurrentUuid),
                    TimesignalGuid = DataContainerHelper.GetGuidFromBuffer(timeSignal.TimesignalUuid),
                    MeasurementDataDetailsObject = new NhMeasurementDataDetails()
                    
                };

                // A measurement whose config is not in this configuration is skipped; this is the
                // only link between the file and the configuration.
                NhMeasurementConfig measurementConfig =
                    configurationSaveType.Configuration.MeasurementConfigs.FirstOrDefault(
                        mc => mc.CurrentUuid == measurementData.MeasurementConfigGuid.GetValueOrDefault());

                if (measurementConfig == null) {
                    return;
                }

                measurementData.MeasurementConfig = measurementConfig;

                NhMeasurementDataContainer measurementDataContainer = new NhMeasurementDataContainer();

                // Only the header's microsecond timestamp is used from the parsed container; it
                // becomes the measurement's TimeStamp.
                using (Stream stream = new MemoryStream(measurementData.BinaryData.BinaryData)) {
                    measurementDataContainer.LoadFromStream(stream);
                }

                DateTime dateTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(measurementDataContainer.BinaryHeader
                    .TimeStampInMicroseconds);
                measurementData.TimeStamp = dateTime;

                // JobConfig was set by FillMappingValuesForDatabaseSave from JobConfigGuid. If it
                // is null, this access throws, and the file is logged and skipped.
                IList<NhJobData> jobDatas = measurementConfig.JobConfig.JobData;

                NhJobData jobData;

                // If the job config already carries job data, its first entry is used for every
                // measurement of that config and is added to JobDatas once.
                if (jobDatas != null && jobDatas.Count > 0) {
                    jobData = jobDatas[0];

                    if (!measuredDataReadWriteType.JobDatas.Contains(jobData)) {
                        measuredDataReadWriteType.JobDatas.Add(jobData);
                    }
                }
                else {
                    // Without job data on the config, measurements are grouped by job config and
                    // exact timestamp. Two measurements of the same job config at time T share one
                    // NhJobData, and a third at a later time gets a new one.
                    jobData = measuredDataReadWriteType.JobDatas.Find(jd => jd.JobConfigGuid.GetValueOrDefault() == measurementData.MeasurementConfig.JobConfigGuid.GetValueOrDefault()
                    && jd.TimeStamp.Equals(measurementData.TimeStamp));
                    if (jobData == null) {
                        jobData = new NhJobData {
                            CurrentUuid = Guid.NewGuid(),
                            JobConfig = measurementData.MeasurementConfig.JobConfig,
                            TimeStamp = measurementData.TimeStamp
                        };

                        measuredDataReadWriteType.JobDatas.Add(jobData);
                    }
                }

                // The shared or new job data is attached before the measurement is stored, so all
                // measurements of one group point to the same object.
                measurementData.JobData = jobData;

                // The binary wrapper is listed on its own next to the measurement, so both end up
                // in the container that is saved.
                measuredDataReadWriteType.BinaryDatas.Add(measurementData.BinaryData);
                measuredDataReadWriteType.MeasurementDatas.Add(measurementData);
            }
            catch (Exception ex) {
                // If no logger is registered, the null-conditional call means the error is dropped
                // without a trace.
                ServiceAggregator.Get<IMessageLogger>()?.LogEx($"AddMeasurementData: {ex.Message}", ex, true);
            }
        }


        private void AddTrendData(FileInfo proFileInfo, NhTrendDataReadWriteType trendDataReadWriteType, NhMeasuredDataReadWriteType measuredDataReadWriteType, NhConfigurationSaveType configurationSaveType) {
            // The configuration is checked before the file. No further checks protect the loaded
            // trend or its binary data.
            if (configurationSaveType?.Configuration?.CharacteristicValueConfigs == null) {
                return;
            }

            if (proFileInfo == null) {
                return;
            }

            Trend trend = new SmcEmailExportHelper().LoadTrendFromFile(proFileInfo.FullName);

            // Trend and binary wrapper get new Guids. The config uuid read from the file decides
            // which characteristic value config the trend belongs to.
            NhTrendData trendData = new NhTrendData {
                CurrentUuid = Guid.NewGuid(),
                BinaryData = new NhBinaryData {
                    CurrentUuid = Guid.NewGuid(),
                    BinaryData = trend.BinaryData
                },
                CharacteristicValueConfigGuid = DataContainerHelper.GetGuidFromBuffer(trend.CharacteristicValueConfigUuid)

            };

            // A trend whose config is not in this configuration is dropped before anything is
            // added to either container.
            NhCharacteristicValueConfig characValueConfig =
                configurationSaveType.Configuration.CharacteristicValueConfigs.FirstOrDefault(cvc =>
                    cvc.CurrentUuid == trendData.CharacteristicValueConfigGuid.GetValueOrDefault());

            if (characValueConfig == null) {
                return;
            }

            trendData.CharacteristicValueConfig = characValueConfig;
            trendData.CharacteristicValueConfigBaseUuid = characValueConfig.BaseUuid;

            // Parsing the binary gives the header and the per-entry DataArray. Its start and end
            // timestamps become the range that SetMeasurementData uses to pick measurements.
            NhTrendDataContainer data = new NhTrendDataContainer();

            using (Stream stream = new MemoryStream(trendData.BinaryData.BinaryData)) {
                data.LoadFromStream(stream);
            }

            trendData.FirstTimeStamp =
                DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(data.BinaryHeader.TimeStampStart);
            trendData.LastTimeStamp =
                DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(data.BinaryHeader.TimeStampEnd);

            trendData.TrendDataDetailsObject = GetTrendDataDetails(data.BinaryHeader);

            // The trend is stored before the alarm step, so it stays in the container even if a
            // later step returns early.
            trendDataReadWriteType.BinaryDatas.Add(trendData.BinaryData);
            trendDataReadWriteType.TrendDatas.Add(trendData);

            NhCharacteristicValueConfig characValueConfigAlarmEntries =
                configurationSaveType.Configuration.CharacteristicValueConfigs.FirstOrDefault(cvc =>
                    cvc.CurrentUuid == characValueConfig.CurrentUuid);

            if (characValueConfigAlarmEntries == null) {
                return;
            }

            // The running alarm starts from the first existing alarm for this config, so the worst
            // status found in earlier trend files carries over to this one.
            List<NhAlarmData> alarmDatas = measuredDataReadWriteType.AlarmDatas.Where(ad => ad.CharacteristicValueConfigGuid == characValueConfigAlarmEntries.CurrentUuid).ToList();

            NhAlarmData alarmData = null;

            if (alarmDatas.Count > 0) {
                alarmData = alarmDatas[0];
            }

            // Keeps the entry with the highest alarm status. The first entry creates the alarm
            // when none exists, and a later entry replaces the values only when its status is
            // strictly higher. For statuses 1, 3, 3, 2 the alarm keeps the values of the first
            // entry with 3.
            foreach (var datum in data.DataArray) {
                if (alarmData == null) {
                    alarmData = new NhAlarmData {
                        CurrentUuid = Guid.NewGuid(),
                        AlarmType = (short)datum.AlarmStatus,
                        CharacteristicValueConfig = characValueConfigAlarmEntries,
                        CurrentValue = datum.TrendValue,
                        LastMeasurementTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(datum.TimeStampOfMeasurement),
                        CurrentMainAlarmLevel = datum.MainAlarmLevel,
                        CurrentPreAlarmLevel = datum.PreAlarmLevel
                    };
                }
                else {
                    if (alarmData.AlarmType < (short)datum.AlarmStatus) {
                        alarmData.AlarmType = (short)datum.AlarmStatus;
                        alarmData.CurrentValue = datum.TrendValue;
                        alarmData.LastMeasurementTime =
                            DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(datum.TimeStampOfMeasurement);
                        alarmData.CurrentMainAlarmLevel = datum.MainAlarmLevel;
                        alarmData.CurrentPreAlarmLevel = datum.PreAlarmLevel;
                    }
                }
            }

            // With an empty DataArray and no earlier alarm, nothing is added.
            if (alarmData != null) {
                // Every alarm entry with the same characteristic value config is removed before
                // adding, so at most one alarm per config survives. When the same config appears
                // in several trend files, the alarm found above is merged with each of them.
                if (measuredDataReadWriteType.AlarmDatas.FindAll(c => c.CharacteristicValueConfigGuid.GetValueOrDefault() == alarmData.CharacteristicValueConfigGuid.GetValueOrDefault()).Count > 0) {
                    measuredDataReadWriteType.AlarmDatas.RemoveAll(c => c.CharacteristicValueConfigGuid.GetValueOrDefault() == alarmData.CharacteristicValueConfigGuid.GetValueOrDefault());
                }
                // The surviving alarm is appended at the end of AlarmDatas, after any matching
                // earlier entry has been removed.
                measuredDataReadWriteType.AlarmDatas.Add(alarmData);
            }

            // Links the trend's values to measurements already in the container, which is why the
            // measurement files have to be read first.
            SetMeasurementData(measuredDataReadWriteType, configurationSaveType, characValueConfig, trendData, data);
        }

        /// <summary>
        /// Creates one value record for each measurement that belongs to the measurement config
        /// mapped to this trend's config, lies inside the trend's time range, and has a trend entry
        /// at exactly its own timestamp.
        /// </summary>
        private void SetMeasurementData(NhMeasuredDataReadWriteType measuredDataReadWriteType,
            NhConfigurationSaveType configurationSaveType, NhCharacteristicValueConfig characValueConfig,
            NhTrendData trendData, NhTrendDataContainer data) {
            List<NhCharacteristicValueConfigMeasurementConfigMap> characValueConfigMeasurementConfigMaps =
                configurationSaveType.Configuration.CharacteristicValueConfigMeasurementConfigMaps;

            // An empty map list ends here, so no value records are created.
            if (characValueConfigMeasurementConfigMaps.Count <= 0) {
                return;
            }

            // Only the first map for this config is used. A config mapped to several measurement
            // configs links its values to the first one only.
            NhCharacteristicValueConfigMeasurementConfigMap measurementConfigMap =
                characValueConfigMeasurementConfigMaps.FirstOrDefault(mcm => mcm.CharacteristicValueConfig.CurrentUuid == characValueConfig.CurrentUuid);

            if (measurementConfigMap == null) {
                return;
            }

            NhMeasurementConfig measurementConfig =
                configurationSaveType.Configuration.MeasurementConfigs.FirstOrDefault(mc =>
                    mc.CurrentUuid == measurementConfigMap.MeasurementConfig.CurrentUuid);

            if (measurementConfig == null) {
                return;
            }

            NhCharacteristicValueConfig characValueConfig2 =
                configurationSaveType.Configuration.CharacteristicValueConfigs.FirstOrDefault(cvc =>
                    cvc.CurrentUuid == characValueConfig.CurrentUuid);

            // Both ends of the range are inclusive. For a trend from 10:00 to 11:00, a measurement
            // at exactly 11:00 is included.
            foreach (NhMeasurementData measurementData in measuredDataReadWriteType.MeasurementDatas.Where(md => md.MeasurementConfig.CurrentUuid == measurementConfig.CurrentUuid 
            && (md.TimeStamp >= trendData.FirstTimeStamp && md.TimeStamp <= trendData.LastTimeStamp))) {
                // The measurement time is turned back into ticks and must equal an entry's tick
                // exactly. A measurement that differs by even one tick gets no value record.
                NhTrendDataEntry datum = data.DataArray.Find(d => d.TimeStampOfMeasurement.Equals(DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(measurementData.TimeStamp)));

                if (datum != null) {
                    //ALLE MEASUREMENTDATEN DIE DIESEN CHARACTERISTIC VALUE CONFIG HABEN UND INNERHALB DES TREND DATA BEREICHES LIEGEN

                    NhJobData jobData = measuredDataReadWriteType.JobDatas.FirstOrDefault(jd => jd.CurrentUuid == measurementData.JobDataGuid.GetValueOrDefault());

                    // Status, value, timestamp, speed and both alarm levels are copied from the
                    // matching trend entry into a new value record.
                    NhCharacteristicValueData characValuePeakToPeak = new NhCharacteristicValueData {
                        CurrentUuid = Guid.NewGuid(),
                        AlarmLevel = (short) datum.AlarmStatus,
                        Value = datum.TrendValue,
                        TimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(datum.TimeStampOfMeasurement),
                        JobData = jobData,
                        CharacteristicValueConfig = characValueConfig2,
                        CharacteristicValueDataDetailsObject = new NhCharacteristicValueDataDetails {
                            Speed = datum.Speed,
                            PreAlarm = datum.PreAlarmLevel,
                            MainAlarm = datum.MainAlarmLevel
                        }
                    };

                    measuredDataReadWriteType.CharacteristicValueDatas.Add(characValuePeakToPeak);

                    // A map with a new Guid ties the value record to its measurement. Both the
                    // record and the map are appended to the same container.
                    NhCharacteristicValueDataMeasurementDataMap characValueDataMeasurementDataMap =
                        new NhCharacteristicValueDataMeasurementDataMap {
                            CharacteristicValueData = characValuePeakToPeak,
                            MeasurementData = measurementData,
                            CurrentUuid = Guid.NewGuid()
                        };

                    measuredDataReadWriteType.CharacteristicValueDataMeasurementDataMaps.Add(
                        characValueDataMeasurementDataMap);
                }
            }
        }

        /// <summary>
        /// Copies the trend header into a details object. Renamed fields: ValueCount becomes
        /// SampleCount, UuidConfiguration becomes CharacteristicValueConfigUuid, and Unit becomes
        /// UnitUuid. Only the lower pre-alarm and main-alarm levels are taken over.
        /// </summary>
        private NhTrendDataDetails GetTrendDataDetails(NhTrendDataBinaryHeader dataBinaryHeader) {
            NhTrendDataHeaderInfo headerInfo = new NhTrendDataHeaderInfo {
                BinaryHeaderVersion = dataBinaryHeader.Version,
                CharacteristicValueConfigUuid = dataBinaryHeader.UuidConfiguration,
                UnitUuid = dataBinaryHeader.Unit,
                TrendUuid = dataBinaryHeader.UuidTrend,
                Compression = dataBinaryHeader.Compression,
                DataArrayByteCount = dataBinaryHeader.ByteCount,
                SampleCount = dataBinaryHeader.ValueCount,
                HeaderSize = dataBinaryHeader.HeaderSize
            };

            // The timestamps are converted the same way as the trend's FirstTimeStamp and
            // LastTimeStamp, so details and record agree.
            NhTrendDataDetailsSignal signal = new NhTrendDataDetailsSignal {
                FirstTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader.TimeStampStart),
                LastTimeStamp = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(dataBinaryHeader.TimeStampEnd),
                LowerPreAlarmLevel = dataBinaryHeader.LowerPreAlarmLevel,
                LowerMainAlarmLevel = dataBinaryHeader.LowerMainAlarmLevel,
                HeaderInfo = headerInfo
            };

            return new NhTrendDataDetails {
                Signal = signal
            };
        }

        /// <summary>
        /// Replaces the GUID references inside the translated configuration with object references.
        /// It does nothing unless there is at least one device, the characteristic value configs,
        /// the job configs and the templates list.
        /// </summary>
        private void FillMappingValuesForDatabaseSave(NhConfigurationSaveType configurationSaveType) {
            if (configurationSaveType?.Features?.Devices == null || configurationSaveType.Features.Devices.Count == 0) {
                return;
            }

            if (configurationSaveType.Configuration?.CharacteristicValueConfigs == null) {
                return;
            }

            if (configurationSaveType.Configuration?.JobConfigs == null) {
                return;
            }

            if (configurationSaveType.Templates?.Templates == null) {
                return;
            }

            NhDataLayerHelper databaseHelper = new NhDataLayerHelper();

            // Only the first device is used; every job config and every characteristic value
            // config is attached to it.
            NhDevice device = configurationSaveType.Features.Devices[0];

            // The device's firmware version is recorded in the configuration's VersionInfo under
            // the firmware name.
            configurationSaveType.Configuration.VersionInfo.Add(new NhVersionInfo {
                Name = VersionInfoHelper.Firmware,
                Value = device.FirmwareVersion
            });

            // Name and Guid of the device type are derived from the serial number. The initialized
            // instance is the one that is stored in DeviceTypes and set on the device.
            NhDeviceType deviceType = new NhDeviceType {
                Name = DeviceTypesGuids.GetDeviceTypeNameBySerialNumber(device.SerialNumber),
                CurrentUuid = DeviceTypesGuids.GetDeviceTypeGuidBySerialNumber(device.SerialNumber),
                DeviceTypeDetailsObject = new NhDeviceTypeDetails()
            };

            NhDeviceType nhDeviceType = databaseHelper.InitializeAndUnproxy(deviceType);

            configurationSaveType.Features.DeviceTypes.Add(nhDeviceType);

            device.DeviceType = nhDeviceType;

            foreach (NhJobConfig jobConfig in configurationSaveType.Configuration.JobConfigs) {
                jobConfig.Device = device;
            }

            // Logical input channel and job config are resolved from their Guids. List.Find
            // returns null when nothing matches, so an unknown Guid leaves the reference null.
            foreach (var measurementConfig in configurationSaveType.Configuration.MeasurementConfigs) {
                if (measurementConfig.LogicalInputChannelGuid != null) {
                    measurementConfig.LogicalInputChannel = configurationSaveType.Configuration.LogicalInputChannels.Find(l => l.CurrentUuid.Equals(measurementConfig.LogicalInputChannelGuid.Value));
                }
                if (measurementConfig.JobConfigGuid != null) {
                    measurementConfig.JobConfig = configurationSaveType.Configuration.JobConfigs.Find(j => j.CurrentUuid.Equals(measurementConfig.JobConfigGuid.Value));
                }
            }

            // Characteristic value configs are linked first. Templates they load or create are
            // then already in Templates when the maps look for the same Guid, so they are not
            // loaded a second time.
            SetCharacteristicValueConfigs(configurationSaveType, device, databaseHelper);

            SetCharacteristicValueConfigMaps(configurationSaveType, databaseHelper);
        }

        private void SetCharacteristicValueConfigMaps(NhConfigurationSaveType configurationSaveType,
            NhDataLayerHelper databaseHelper) {
            // Parent and child are resolved within the same config list; a Guid with no match
            // gives null.
            foreach (var map in configurationSaveType.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps) {
                map.ParentCharacteristicValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                                                          cv.CurrentUuid.Equals(
                                                              map.ParentCharacteristicValueConfigGuid.GetValueOrDefault()));

                map.ChildCharacteristicValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                    cv.CurrentUuid.Equals(map.ChildCharacteristicValueConfigGuid.GetValueOrDefault()));
            }

            // Each characteristic-value-to-measurement map gets both of its ends resolved from the
            // configuration's own lists.
            foreach (var map in configurationSaveType.Configuration.CharacteristicValueConfigMeasurementConfigMaps) {
                map.CharacteristicValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                                                    cv.CurrentUuid.Equals(map.CharacteristicValueConfigGuid
                                                    .GetValueOrDefault()));

                map.MeasurementConfig = configurationSaveType.Configuration.MeasurementConfigs.Find(cv => cv.CurrentUuid.Equals(map.MeasurementConfigGuid
                    .GetValueOrDefault()));
            }

            // A template is searched in the configuration first, then through the service, and
            // otherwise created as an active placeholder with the map's Guid. It is added to
            // Templates, so later maps and configs with the same Guid reuse it.
            foreach (NhTemplateCharacteristicValueConfigMap map in configurationSaveType.Configuration
                .TemplateCharacteristicValueConfigMaps) {
                NhTemplate nhTemplate = configurationSaveType.Templates.Templates.Find(t =>
                                            t.CurrentUuid.Equals(map.TemplateGuid.GetValueOrDefault()));

                if (nhTemplate == null) {
                    nhTemplate = service.LoadEntity<NhTemplate>(map.TemplateGuid.GetValueOrDefault());

                    if (nhTemplate == null) {
                        nhTemplate = new NhTemplate {
                            CurrentUuid = map.TemplateGuid.GetValueOrDefault(),
                            Active = true,
                            TemplateDetailsObject = new NhTemplateDetails()
                        };
                    }

                    nhTemplate = databaseHelper.InitializeAndUnproxy(nhTemplate);

                    configurationSaveType.Templates.Templates.Add(nhTemplate);
                }

                map.Template = nhTemplate;

                map.CharacteristicValueConfig = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                    cv.CurrentUuid.Equals(map.CharacteristicValueConfigGuid.GetValueOrDefault()));
            }
        }

        private void SetCharacteristicValueConfigs(NhConfigurationSaveType configurationSaveType,
            NhDevice device, NhDataLayerHelper databaseHelper) {
            // Each characteristic value config is attached to the device, and its alarm map
            // dimensions, template and bearing are resolved.
            foreach (var characValue in configurationSaveType.Configuration.CharacteristicValueConfigs) {
                characValue.Device = device;

                // The alarm map dimensions point to other configs in the same list; they are only
                // looked up when a Guid is set.
                if (characValue.AlarmMapFirstDimensionGuid != null) {
                    characValue.AlarmMapFirstDimension = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv => cv.CurrentUuid.Equals(characValue.AlarmMapFirstDimensionGuid.Value));
                }

                if (characValue.AlarmMapSecondDimensionGuid != null) {
                    characValue.AlarmMapSecondDimension = configurationSaveType.Configuration.CharacteristicValueConfigs.Find(cv =>
                        cv.CurrentUuid.Equals(characValue.AlarmMapSecondDimensionGuid.Value));
                }

                // Same three-step template resolution as for the template maps: configuration,
                // then service, then a new active placeholder.
                if (characValue.TemplateGuid != null) {
                    NhTemplate nhTemplate = configurationSaveType.Templates.Templates.Find(t =>
                            t.CurrentUuid.Equals(characValue.TemplateGuid.GetValueOrDefault()));

                    if (nhTemplate == null) {
                        nhTemplate = service.LoadEntity<NhTemplate>(characValue.TemplateGuid.GetValueOrDefault());
                        
                        if (nhTemplate == null) {
                            nhTemplate = new NhTemplate {
                                CurrentUuid = characValue.TemplateGuid.GetValueOrDefault(),
                                Active = true,
                                TemplateDetailsObject = new NhTemplateDetails()
                            };
                        }

                        nhTemplate = databaseHelper.InitializeAndUnproxy(nhTemplate);

                        configurationSaveType.Templates.Templates.Add(nhTemplate);
                    }

                    characValue.Template = nhTemplate;
                }

                //HinweisBearing: DIESE ZEILEN SIND WICHTIG DAMIT DIE BEARINGDATAPROVIDER METHODEN RICHTIG AUCH NON-TRANSIENT ENTITIES ZURÜCKGEBEN!!,
                //sonst scheitert z.B.: GetFaultfrequencyContainerFromNhChannel, weil die ConfigurationSaveType/NhChannel.CharacteristicValueConfig.Bearing != null, aber die Bearing.JobConfig and Bearing.BearingManufacturer null
                if (characValue.Bearing != null) {
                    // The bearing is loaded from the service by the uuid of the bearing referenced
                    // in the configuration.
                    NhBearing nhBearing = service.LoadEntity<NhBearing>(characValue.Bearing.CurrentUuid);
                    if (characValue.Bearing.BearingManufacturer != null) {
                        service.LoadEntity<NhBearingManufacturer>(characValue.Bearing.BearingManufacturer.CurrentUuid);
                    }
                    if (nhBearing != null) {
                        nhBearing = databaseHelper.InitializeAndUnproxy(nhBearing);
                    }

                    // The bearing container and its list are created if they are missing, so the
                    // adds below cannot fail on null.
                    if (configurationSaveType.Bearings == null) {
                        configurationSaveType.Bearings = new NhBearingReadWriteType();
                    }

                    if (configurationSaveType.Bearings.Bearings == null) {
                        configurationSaveType.Bearings.Bearings = new List<NhBearing>();
                    }

                    // When the service knows the bearing, the initialized entity replaces the
                    // config's own bearing reference.
                    if (nhBearing != null) {
                        if (!configurationSaveType.Bearings.Bearings.Contains(characValue.Bearing)) {
                            configurationSaveType.Bearings.Bearings.Add(nhBearing);
                        }

                        characValue.Bearing = nhBearing;
                    }
                    else {
                        // When the service does not know the bearing, the config's own bearing is
                        // kept and listed once for saving.
                        if (!configurationSaveType.Bearings.Bearings.Contains(characValue.Bearing)) {
                            configurationSaveType.Bearings.Bearings.Add(characValue.Bearing);
                        }

                        if (configurationSaveType.Bearings.Manufacturers == null) {
                            configurationSaveType.Bearings.Manufacturers = new List<NhBearingManufacturer>();
                        }

                        // A bearing without a manufacturer gets one loaded from the service
                        // through a fixed id.
                        if (characValue.Bearing.BearingManufacturer == null) {
                            NhBearingManufacturer nhBearingManufacturer =
                                service.LoadEntity<NhBearingManufacturer>(
                                    Guid.Parse("f9f561af-436b-4ef7-a88b-fb7dd16198bd"));
                            characValue.Bearing.BearingManufacturer = nhBearingManufacturer;
                        }

                        // This is reached only for bearings the service did not return, so their
                        // manufacturer is listed for saving along with them.
                        configurationSaveType.Bearings.Manufacturers.Add(characValue.Bearing.BearingManufacturer);
                    }
                }
            }
        }
    }
}
