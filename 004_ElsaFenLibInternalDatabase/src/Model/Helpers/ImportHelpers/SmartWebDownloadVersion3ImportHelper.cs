/*
 * Imports a device download container whose file name ends in ".scd3", with its unpacked streams
 * held in sourceData. ImportType gives each file in the dictionary one result: an error for names
 * without that ending or when the container path is blank, otherwise the result of Import over the
 * whole of sourceData. Import creates an import incident, reads the configuration container from
 * the path in sourceData.Item2, then sorts each ".blob" stream by its four-byte header into
 * measured, trend or classification data; a blob without a known header is tried as a protobuf
 * TransferMessage. Measured data is written in batches on a background task, and everything that
 * remains is written at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Database.Writer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

public class SmartWebDownloadVersion3ImportHelper : ImportHelperBase
{
    /// <summary>
    /// Both services are resolved from ServiceAggregator once, when the helper is constructed, so
    /// they must be registered before any instance is created.
    /// </summary>
    private readonly IMessageLogger messageLogger = ServiceAggregator.Get<IMessageLogger>();
    private readonly IEntityTranslatorService translator = ServiceAggregator.Get<IEntityTranslatorService>();

    public override ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary,
        ImportDataType importType, out Guid? importIncidentGuid, Guid? currentUser, bool automatic,
        IDataManagementService service,
        Tuple<IDictionary<string, MemoryStream>, string> sourceData,
        EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret)
    {
        // The logged count is the number of streams in sourceData, not the number of files in the
        // dictionary.
        messageLogger.Log(LoggerLevels.Info, "Starting import of " + sourceData.Item1.Count + " items ...", null,
            80,
            "ImportType");
        HelperFactory.ServiceInstance = service;
        importIncidentGuid = Guid.Empty;

        var path = sourceData.Item2;

        var returnValues = new ResultsList();

        foreach (var entry in filesDictionary)
            foreach (var fileInfo in entry.Value)
            {
                SequenceResult singleReturnValue;
                // Each ".scd3" file runs Import over the same sourceData, so the out value ends up
                // holding the incident of the last such file.
                if (fileInfo.Name.EndsWith(".scd3"))
                    singleReturnValue = string.IsNullOrWhiteSpace(path)
                        ? new SequenceResult
                        {
                            Message = "File was not successfully extracted",
                            DeviceSerialnumber = fileInfo.Name,
                            State = ResultState.Error
                        }
                        : Import(sourceData, onDeviceInformationLoaded, onBinaryFileWritten, out importIncidentGuid,
                            currentUser);
                else
                    singleReturnValue = new SequenceResult
                    {
                        Message = "File was not successfully extracted",
                        DeviceSerialnumber = fileInfo.Name,
                        State = ResultState.Error
                    };

                if (singleReturnValue != null) returnValues.Add(singleReturnValue);
            }

        messageLogger.Log(LoggerLevels.Info, "Import of " + sourceData.Item1.Count + " items done.", null, 108,
            "ImportType");
        return returnValues;
    }

    private SequenceResult Import(Tuple<IDictionary<string, MemoryStream>, string> sourceData,
        EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten,
        out Guid? importIncidentGuid, Guid? currentUser)
    {
        importIncidentGuid = default;
        var importIncidentResult = HelperFactory.CreateNewImportIncident(currentUser, false);
        // The uuid is taken before the state check, so a failed creation still hands out whatever
        // incident came back, or null if there is none.
        importIncidentGuid = importIncidentResult.ImportIncident?.CurrentUuid;

        if (importIncidentResult.Result.State == ResultState.Ok)
        {
            var importer = new Sd2SqliteImporter(HelperFactory.ServiceInstance);

            var containerReader = new Scd3ContainerReader(HelperFactory.ServiceInstance);

            // The container path is kept as a FileInfo, because it is read again each time a
            // measurement batch is split off.
            var fileinfo = new FileInfo(sourceData.Item2);
            var container = containerReader.GetConfigurationContainer(fileinfo);

            var measurementDatas = new NhMeasuredDataReadWriteType();
            var trendDatas = new NhTrendDataReadWriteType();
            var classificationDatas = new NhClassificationDataContainer();

            var writer = new OrderedWriter();
            var trendWriter = new NhTrendWriter();
            // The writers get this new object, which carries only the uuid of the incident that
            // HelperFactory created.
            var importIncident = new NhImportIncident
            {
                CurrentUuid = importIncidentGuid.GetValueOrDefault()
            };

            // Holds at most one background batch write; it is waited for before the next batch
            // starts and again before the final writes.
            Task<SequenceResult> ongoingWriterTask = null;
            
            if (onDeviceInformationLoaded != null)
                onDeviceInformationLoaded.Invoke(this,
                    new DeviceArgs(container.Features.Devices[0].SerialNumber, sourceData.Item1.Count, 2, 2));

            // The logbook data is collected once; every batch write and the final write receive
            // the same list.
            var logbookList = containerReader.AddLogbookData(sourceData, container, importIncident);
            
            foreach (var entry in sourceData.Item1)
            {
                // Streams that cannot be read, or that hold four bytes or fewer, are skipped
                // without a callback; every other stream, blob or not, fires onBinaryFileWritten
                // once.
                if (!(entry.Value.CanRead && entry.Value.Length > 4)) continue;
                onBinaryFileWritten?.Invoke(this, null);
                
                if (entry.Key.EndsWith(".blob"))
                {
                    // The position is reset before and after reading the header, so each parser
                    // below starts at byte 0.
                    entry.Value.Position = 0;
                    var headerData = new byte[4];
                    entry.Value.Read(headerData, 0, 4);
                    entry.Value.Position = 0;

                    // Each signature differs from the others in at least one of the four bytes, so
                    // at most one of the three flags can be true.
                    var istrendData = headerData[0] == 0x03 && headerData[1] == 0x00 && headerData[2] == 0x60 &&
                                      headerData[3] == 0x00;
                    var ismeasuredData = headerData[0] == 0x04 && headerData[1] == 0x00 && headerData[2] == 0xc8 &&
                                         headerData[3] == 0x00 ||
                                         headerData[0] == 0x03 && headerData[1] == 0x00 && headerData[2] == 0x78 &&
                                         headerData[3] == 0x00;
                    var isClassificationData = headerData[0] == 0x02 && headerData[1] == 0x00 && headerData[2] == 0xe8 &&
                                               headerData[3] == 0x01;
                    var isValid = ismeasuredData || istrendData || isClassificationData;
                    try
                    {
                        // With no known signature, the blob is read as a protobuf TransferMessage;
                        // only the first part present is used, checked in the order Trend,
                        // Timesignal, ClassificationData.
                        if (isValid == false)
                        {
                            TransferMessage localMessage = null;
                            entry.Value.Position = 0;
                            try
                            {
                                localMessage = ProtoBuf.Serializer.Deserialize<TransferMessage>(entry.Value);
                            }
                            catch
                            {
                                // A blob that is neither a known signature nor a readable message
                                // is logged and not imported.
                                messageLogger.Log(LoggerLevels.Info,
                                    "Not a protobuf. Signature unknown:(" + headerData[0] + ", " + headerData[1] + ", " +
                                    headerData[2] + ", " + headerData[3] + ")", null, 196,
                                    "Import");
                                localMessage = null;
                            }

                            if (localMessage?.Trend != null)
                            {
                                var trend = localMessage.Trend;
                                // The trend record and its binary payload get fresh uuids; only
                                // the configuration uuid comes from the message.
                                var trendData = new NhTrendData
                                {
                                    CurrentUuid = Guid.NewGuid(),
                                    BinaryData = new NhBinaryData
                                    {
                                        CurrentUuid = Guid.NewGuid(),
                                        BinaryData = trend.BinaryData
                                    },
                                    CharacteristicValueConfigGuid =
                                        DataContainerHelper.GetGuidFromBuffer(trend.CharacteristicValueConfigUuid)
                                };
                                containerReader.AddTrendData(trendData, trendDatas, measurementDatas, container);
                            }
                            else if (localMessage?.Timesignal != null)
                            {
                                // A time signal whose binary data is missing or empty is dropped.
                                if (localMessage.Timesignal?.BinaryData != null &&
                                    localMessage.Timesignal.BinaryData.Length != 0)
                                {
                                    var timesignalData = new NhMeasurementData
                                    {
                                        CurrentUuid = Guid.NewGuid(),
                                        BinaryData = new NhBinaryData
                                        {
                                            CurrentUuid = Guid.NewGuid(),
                                            BinaryData = localMessage.Timesignal.BinaryData
                                        },
                                        MeasurementConfigGuid =
                                            DataContainerHelper.GetGuidFromBuffer(localMessage.Timesignal
                                                .MeasurementConfigCurrentUuid),
                                        TimesignalGuid =
                                            DataContainerHelper.GetGuidFromBuffer(localMessage.Timesignal
                                                .TimesignalUuid),
                                        MeasurementDataDetailsObject = new NhMeasurementDataDetails()
                                    };
                                    containerReader.AddMeasurementData(timesignalData, measurementDatas, container);
                                }
                            }
                            else if (localMessage?.ClassificationData != null)
                            {
                                // Unlike trend and time-signal records, the classification record
                                // keeps the uuid carried in the message.
                                var classificationData = new NhClassificationData
                                {
                                    CurrentUuid =
                                        DataContainerHelper.GetGuidFromBuffer(localMessage?.ClassificationData
                                            .ClassificationDataUuid),
                                    CharacteristicValueConfigGuid =
                                        DataContainerHelper.GetGuidFromBuffer(localMessage?.ClassificationData
                                            .CharacteristicValueConfigUuid),
                                    BinaryData = new NhBinaryData
                                    {
                                        CurrentUuid = Guid.NewGuid(),
                                        BinaryData = localMessage?.ClassificationData.BinaryData
                                    }
                                };
                                containerReader.AddClassificationData(classificationData, classificationDatas,
                                    container);
                            }
                        }
                        else
                        {
                            if (ismeasuredData)
                            {
                                // Any exception while parsing the header counts as a failed parse,
                                // and the blob is then skipped.
                                entry.Value.Position = 0;
                                var messageHeader = new NhMeasurementDataBinaryHeader();
                                var loadSegregateResult = false;
                                try
                                {
                                    loadSegregateResult = messageHeader.LoadFromStream(entry.Value);
                                }
                                catch
                                {
                                    loadSegregateResult = false;
                                }

                                if (loadSegregateResult)
                                {
                                    // MemoryStream.ToArray copies the whole stream whatever its
                                    // position, so the stored payload includes the header.
                                    var timesignalData = new NhMeasurementData
                                    {
                                        CurrentUuid = Guid.NewGuid(),
                                        BinaryData = new NhBinaryData
                                        {
                                            CurrentUuid = Guid.NewGuid(),
                                            BinaryData = entry.Value.ToArray()
                                        },
                                        MeasurementConfigGuid = messageHeader.UuidConfig,
                                        TimesignalGuid = messageHeader.UuidMeasurement,
                                        MeasurementDataDetailsObject = new NhMeasurementDataDetails()
                                    };
                                    containerReader.AddMeasurementData(timesignalData, measurementDatas, container);
                                }
                            }
                            else if (istrendData)
                            {
                                entry.Value.Position = 0;
                                var messageHeader = new NhTrendDataBinaryHeader();
                                var loadSegregateResult = false;
                                try
                                {
                                    loadSegregateResult = messageHeader.LoadFromStream(entry.Value);
                                }
                                catch
                                {
                                    loadSegregateResult = false;
                                }

                                if (loadSegregateResult)
                                {
                                    entry.Value.Position = 0;

                                    var trendData = new NhTrendData
                                    {
                                        CurrentUuid = Guid.NewGuid(),
                                        BinaryData = new NhBinaryData
                                        {
                                            CurrentUuid = Guid.NewGuid(),
                                            BinaryData = entry.Value.ToArray()
                                        },
                                        CharacteristicValueConfigGuid = messageHeader.UuidConfiguration
                                    };
                                    containerReader.AddTrendData(trendData, trendDatas, measurementDatas, container);
                                }
                            }
                            else if (isClassificationData)
                            {
                                // The classification header also supplies the record's own uuid,
                                // which the record keeps.
                                var messageHeader = new NhClassificationDataBinaryHeader();
                                entry.Value.Position = 0;
                                var loadSegregateResult = false;
                                try
                                {
                                    loadSegregateResult = messageHeader.LoadFromStream(entry.Value);
                                }
                                catch
                                {
                                    loadSegregateResult = false;
                                }

                                if (loadSegregateResult)
                                {
                                    var classificationData = new NhClassificationData
                                    {
                                        CurrentUuid = messageHeader.ClassificationDataGuid,
                                        CharacteristicValueConfigGuid = messageHeader.CharacteristiValueConfigGuid,
                                        BinaryData = new NhBinaryData
                                        {
                                            CurrentUuid = Guid.NewGuid(),
                                            BinaryData = entry.Value.ToArray()
                                        }
                                    };

                                    containerReader.AddClassificationData(classificationData, classificationDatas,
                                        container);
                                }
                            }
                            else
                            {
                                messageLogger.Log(LoggerLevels.Info,
                                    "Not a protobuf. Signature unknown:(" + headerData[0] + ", " + headerData[1] + ", " +
                                    headerData[2] + ", " + headerData[3] + ")", null, 322,
                                    "Import");
                            }
                        }

                        // Only measurement data leads to a batch; trends and classification data
                        // stay in memory until the end. For example, once a blob brings the count
                        // to 10001, the previous batch is awaited, the current container and
                        // measurement set are handed to a new task, and collection goes on in
                        // fresh ones.
                        if (measurementDatas.BinaryDatas.Count > 10000)
                        {
                            messageLogger.Log(LoggerLevels.Info, "Waiting for write task ...", null, 327,
                                "Import");
                            // Waiting here keeps at most one batch in flight; a failed batch
                            // result is returned at once and the remaining streams are not
                            // imported.
                            ongoingWriterTask?.Wait();
                            var localResult = ongoingWriterTask?.Result;
                            messageLogger.Log(LoggerLevels.Info, "Write task finished.", null, 330,
                                "Import");

                            if (localResult != null && localResult.State != ResultState.Ok)
                                return localResult;
                            // The task must own the old container and measurement set while the
                            // loop fills new ones, so both are captured in locals and a new
                            // container is taken from the same file.
                            var localConfigurationSaveType = container;
                            container = containerReader.GetConfigurationContainer(fileinfo);
                            var localMeasuredDataReadWriteType = measurementDatas;
                            measurementDatas = new NhMeasuredDataReadWriteType();
                            messageLogger.Log(LoggerLevels.Info, "Starting new write task ...", null, 340,
                                "Import");
                            ongoingWriterTask = Task.Run(() =>
                            {
                                importer.WriteMeasurementFiles(localMeasuredDataReadWriteType.MeasurementDatas);
                                // Batch writes pass empty classification and trend sets; those
                                // sets are written only by the final call.
                                var result = writer.WriteAllTypes(
                                    null,
                                    null, HelperFactory.ServiceInstance, localConfigurationSaveType,
                                    localMeasuredDataReadWriteType, new NhClassificationDataContainer(),
                                    new NhTrendDataReadWriteType(), logbookList, importIncident);
                                messageLogger.Log(LoggerLevels.Info, "Write task done.", null, 356,
                                    "Import");
                                return result;
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while handling one blob is written to the console, and the
                        // loop carries on with the next stream.
                        Console.WriteLine(ex.Message);
                    }
                }
            }

            // The last batch is awaited before anything else is written; if it failed, its result
            // is returned and the final writes are skipped.
            ongoingWriterTask?.Wait();
            var ongoingResult = ongoingWriterTask?.Result;
            messageLogger.Log(LoggerLevels.Info, "Writing trends, timesignals and classification data ...", null,
                371,
                "Import");
            if (ongoingResult != null && ongoingResult.State != ResultState.Ok) return ongoingResult;
            
            // Final order: the remaining measurement files, then the trend data, then the
            // classification data, then WriteAllTypes with the current container, all collected
            // sets and the logbook list.
            importer.WriteMeasurementFiles(measurementDatas.MeasurementDatas);
            trendWriter.ApplyTrendData(trendDatas, HelperFactory.ServiceInstance, onBinaryFileWritten);

            var classificationWriter = new NhClassificationDataWriter();
            classificationWriter.ApplyClassificationData(classificationDatas, HelperFactory.ServiceInstance,
                onBinaryFileWritten);
            var result = writer.WriteAllTypes(
                null,
                null, HelperFactory.ServiceInstance, container, measurementDatas, classificationDatas, trendDatas,
                logbookList, importIncident);
            messageLogger.Log(LoggerLevels.Info, "Data written. Import completed.", null, 393,
                "Import");

            return result;
        }

        // Reached only when incident creation failed; its own result is replaced by a generic
        // error with an empty serial number, while the out value may already hold the uuid set
        // above.
        return new SequenceResult
        {
            Message = "File was not successfully extracted",
            DeviceSerialnumber = string.Empty,
            State = ResultState.Error
        };
    }
}
