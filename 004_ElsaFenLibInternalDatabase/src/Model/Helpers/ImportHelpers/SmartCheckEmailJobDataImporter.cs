/*
 * Converts SmartCheck email job-data files into trend records and saves each one as a protobuf
 * file instead of a database row. For each device key and each file, the job data is read. Every
 * characteristic value then becomes a one-entry trend container, which is translated to a Trend
 * and saved. Each of its sub-characteristic values is handled the same way. The first failed save,
 * or any exception, ends the import with a single Error result. Files already saved by then stay
 * on disk.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    public class SmartCheckEmailJobDataImporter : ImportHelperBase
    {
        public override ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary, Basics.Enumerations.ImportDataType importType, out Guid? importIncidentGuid, Guid? currentUser, bool automatic, IDataManagementService service, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret)
        {
            HelperFactory.ServiceInstance = service;
            // A new value is made on every call, and no incident record is created. It is assigned
            // before the try block, so the out parameter is set on every return path.
            importIncidentGuid = Guid.NewGuid(); //Should be handled like this, because jobdata is not saved into database, just as a proto-buff file.
            SmcEmailExportHelper smcEmaiExportHelper = new SmcEmailExportHelper();

            try
            {
                foreach (string serialNumber in filesDictionary.Keys)
                {
                    foreach (FileInfo fileInfo in filesDictionary[serialNumber])
                    {
                        JobData jobDataFile = smcEmaiExportHelper.GetJobDataFile(fileInfo.FullName);
                        // The DeviceInformation serial number comes from the file name, while the
                        // dictionary key is passed separately to SaveProtobufFile. The two may
                        // differ.
                        string serialnumberFromFilename = smcEmaiExportHelper.GetSerialNumberFromFilename(fileInfo.FullName);
                        // Files whose job data is null, or that have no characteristic values, are
                        // skipped silently and still count toward an Ok result.
                        if (jobDataFile?.CharacteristicValues != null)
                        {
                            foreach (CharacteristicValueData characteristicValueData in jobDataFile.CharacteristicValues)
                            {
                                // The top-level entry carries only the job timestamp and the alarm
                                // state. Its value and both thresholds are 0.0.
                                NhTrendDataEntry nhTrendDataEntry = NhTrendDataEntry.GetInstance(jobDataFile.Timestamp, 0.0, 0.0, 0.0, this.ConvertAlarmState(characteristicValueData.AlarmState), false, 0.0f, 0);
                                // Each container holds exactly one entry. It uses header version 3
                                // and ZLib compression, and takes its configuration UUID from the
                                // first bytes of the buffer at offset 0.
                                var trendDataContainer = new NhTrendDataContainer() {BinaryHeader = {Version = 3, UuidConfiguration = DataContainerHelper.GetGuidFromBuffer(characteristicValueData.CharacteristicValueConfigCurrentUuid, 0), Compression = ElsaFen.LibInternal.Basics.Enumerations.Compression.ZLib}};
                                trendDataContainer.AddTendDataEntries((IEnumerable<NhTrendDataEntry>) new List<NhTrendDataEntry>(){nhTrendDataEntry});
                                IEntityTranslatorService entityTranslatorService = ServiceAggregator.Get<IEntityTranslatorService>();
                                var trendEntity = trendDataContainer.SaveToNhTrendData();
                                var trend = entityTranslatorService.Translate<Trend>(trendEntity);
                                // The first failed save stops the whole import with Error;
                                // files saved before it stay in place.
                                if (!smcEmaiExportHelper.SaveProtobufFile<Trend>(trend, serialNumber, new DeviceInformation() {SerialNumber = serialnumberFromFilename})) return new ResultsList() { new Basics.Helpers.SequenceResult() { State = ResultState.Error } };
                                // Sub-characteristic values are optional. When the list is null,
                                // only the parent trend is saved.
                                if (characteristicValueData.SubCharacteristicValues != null)
                                    foreach (SubCharacteristicValueData subcharValue in characteristicValueData.SubCharacteristicValues)
                                    {
                                        // A NaN measurement is stored as 0.0, for example NaN
                                        // becomes 0.0, while 4.2 stays 4.2. The upper main and
                                        // pre-alarm limits are passed as the two thresholds. The
                                        // alarm state comes from the parent characteristic, not
                                        // from the sub-value.
                                        NhTrendDataEntry nhTrendDataEntry1 = NhTrendDataEntry.GetInstance(jobDataFile.Timestamp, double.IsNaN(subcharValue.numerical_values.Value)?0.0:subcharValue.numerical_values.Value, subcharValue.numerical_values.UpperMainAlarm, subcharValue.numerical_values.UpperPreAlarm, this.ConvertAlarmState(characteristicValueData.AlarmState), false, 0.0f, 0);
                                        var nhTrendDataContainer = new NhTrendDataContainer() { BinaryHeader = { Version = 3, UuidConfiguration = DataContainerHelper.GetGuidFromBuffer(subcharValue.CharacteristicValueConfigCurrentUuid, 0), Compression = ElsaFen.LibInternal.Basics.Enumerations.Compression.ZLib } };
                                        nhTrendDataContainer.AddTendDataEntries((IEnumerable<NhTrendDataEntry>) new List<NhTrendDataEntry>(){ nhTrendDataEntry1 });
                                        var nhTrendData = nhTrendDataContainer.SaveToNhTrendData();
                                        var trendData = entityTranslatorService.Translate<Trend>(nhTrendData);
                                        if (!smcEmaiExportHelper.SaveProtobufFile<Trend>(trendData, serialNumber, new DeviceInformation() { SerialNumber = serialnumberFromFilename })) return new ResultsList() { new Basics.Helpers.SequenceResult() { State = ResultState.Error } };
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is written to the console. The caller receives a
                // plain Error result without the message.
                Console.WriteLine("Exception caught: " + ex.Message);
                return new ResultsList() { new Basics.Helpers.SequenceResult() { State = ResultState.Error } };
            }
            // Success is reported as one Ok result, even when no file produced any trend.
            return new ResultsList() { new Basics.Helpers.SequenceResult() { State = ResultState.Ok } };
        }

        /// <summary>
        /// Maps job-data alarm states onto trend alarm states. Any value outside the three listed
        /// cases falls back to NoAlarm, so it cannot be told apart from an explicit no-alarm state.
        /// </summary>
        private AlarmStatus ConvertAlarmState(AlarmStateEnum dataAlarmState)
        {
            switch (dataAlarmState)
            {
                case AlarmStateEnum.AlarmStateMainAlarm:
                    return AlarmStatus.MainAlarm;
                case AlarmStateEnum.AlarmStatePreAlarm:
                    return AlarmStatus.PreAlarm;
                case AlarmStateEnum.AlarmStateNoAlarm:
                    return AlarmStatus.NoAlarm;
                default:
                    return AlarmStatus.NoAlarm;
            }
        }
    }
}
