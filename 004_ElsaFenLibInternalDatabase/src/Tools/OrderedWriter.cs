/*
 * Imports one device's configuration, measured, classification, trend and logbook data into an
 * SQLite-backed destination through a DatabaseImporter. First it resolves the root device, patches
 * the configuration and checks each incoming device against the destination devices. A device can
 * be rejected there, or its GUIDs can be registered again when its serial number is already
 * present. The import work is queued as 29 delegates in a fixed order, and Persist runs them one
 * by one. The importer's DeviceExists flag is shared state: the device checks set it, and the
 * device import step may update it.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base;
using ElsaFen.LibInternal.Database.Tools.Helpers;
using ElsaFen.LibInternal.Database.Writer.DataLayer;
using ElsaFen.LibInternal.Database.Writer.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using ElsaFen.LibInternal.Tools.Database.Interfaces;

namespace ElsaFen.LibInternal.Database.Tools
{
    public class OrderedWriter : IOrderedWriter
    {
        /// <summary>
        /// Returns an error as soon as a container is missing or a device is rejected, before any
        /// import step runs; otherwise it returns Persist's result.
        /// </summary>
        public SequenceResult WriteAllTypes(
            EventHandler<DeviceArgs>? onDeviceInformationLoaded,
            EventHandler? onBinaryFileWritten,
            IDataManagementService? service,
            NhConfigurationSaveType? configurationSaveType,
            NhMeasuredDataReadWriteType? measuredDataReadWriteType,
            NhClassificationDataContainer? classificationDataContainer,
            NhTrendDataReadWriteType? trendDataReadWriteType,
            List<NhLogbook>? logbooks,
            NhImportIncident? importIncident)
        {
            // The importer reads the destination devices through this data layer and writes to the
            // same service.
            var dataLayerService = new NhDatabaseDataLayer { DataLayerService = service };
            var dbImporter = new DatabaseImporter(dataLayerService) { DestinationDataLayer = service };

            // This is null when the configuration has no devices; the error results and the
            // logbook step dereference it.
            var nhDevice = GetParentDevice(configurationSaveType);

            // Patching happens before any section of the configuration is read below.
            NhPatcher.PatchConfig(configurationSaveType);

            List<Func<bool>> importFuncs;

            // If any of these three containers is missing, nothing is imported, and the error
            // carries a newly created NullReferenceException instead of a thrown one.
            if (measuredDataReadWriteType == null || classificationDataContainer == null || trendDataReadWriteType == null)
            {
                var exception = new NullReferenceException();
                return new SequenceResult
                {
                    State = ResultState.Error,
                    Message = exception.Message,
                    DeviceCurrentUuid = nhDevice!.CurrentUuid,
                    DeviceSerialnumber = nhDevice.SerialNumber,
                    Exception = exception,
                };
            }

            // Any of these sections may be null; the steps pass a null list on through ?. to the
            // importer.
            var features = configurationSaveType?.Features;
            var bearings = configurationSaveType?.Bearings;
            var templates = configurationSaveType?.Templates;
            var configuration = configurationSaveType?.Configuration;

            importFuncs = new List<Func<bool>>();

            // This is a snapshot, reloaded after each re-referencing so that later devices are
            // checked against the updated state.
            var destinationDevices = dbImporter.GetDestinationDevices();

            var sqLiteSession = (ISqLiteSession)service!.CurrentSession;
            // The refresh makes GuidExists reflect the database before the per-device checks.
            sqLiteSession.RefreshGuidIpMappings();

            if (features != null)
            {
                foreach (NhDevice deviceItem in features.Devices)
                {
                    // The first flagged device ends the whole write, even if earlier devices
                    // passed.
                    if (QBDeviceIdentifier.IsDefectQB(deviceItem))
                    {
                        return new SequenceResult
                        {
                            State = ResultState.Error,
                            Message =
                                "Couldn't merge SmartQB device with a possibly defective firmware!",
                            DeviceCurrentUuid = deviceItem.CurrentUuid,
                            DeviceSerialnumber = deviceItem.SerialNumber,
                        };
                    }

                    // Example: a destination device with base A and current C, against an incoming
                    // device with base B and current C, gives this error.
                    if (destinationDevices.Exists(d => d.BaseUuid != deviceItem.BaseUuid && d.CurrentUuid == deviceItem.CurrentUuid))
                    {
                        return new SequenceResult
                        {
                            State = ResultState.Error,
                            Message = "A device with the same current uuid but a different base uuid already exist!",
                            DeviceCurrentUuid = deviceItem.CurrentUuid,
                            DeviceSerialnumber = deviceItem.SerialNumber,
                        };
                    }

                    // The serial number is known in the destination, but neither GUID is known to
                    // the session, so both GUIDs are inserted and the device rows are pointed at
                    // them.
                    if (destinationDevices.Exists(d => d.SerialNumber == deviceItem.SerialNumber) && !sqLiteSession.GuidExists(deviceItem.BaseUuid) && !sqLiteSession.GuidExists(deviceItem.CurrentUuid))
                    {
                        dbImporter.DeviceExists = true;

                        try
                        {
                            // The raw commands use their own connection, built from the session's
                            // connection string with foreign keys switched on.
                            var connectionStringBuilder =
                                new SQLiteConnectionStringBuilder(sqLiteSession.Connection.ConnectionString)
                                {
                                    ForeignKeys = true,
                                };

                            using var connection = new SQLiteConnection { ConnectionString = connectionStringBuilder.ToString() };

                            // Pending writes are flushed and the session is cleared first, so the
                            // commands see those writes and the session keeps no entities loaded
                            // before the change.
                            dataLayerService.Flush();
                            sqLiteSession.Clear();

                            if (connection.State != ConnectionState.Open)
                            {
                                connection.Open();
                            }

                            using var cmd = connection.CreateCommand();

                            // The current uuid is stored first and the base uuid second; both go
                            // in as strings, the form the later lookups by Guid compare against.
                            cmd.CommandText =
                                "INSERT INTO tbl_id_guid (Guid) Values (@IdValue)";
                            cmd.Parameters.AddWithValue("@IdValue", deviceItem.CurrentUuid.ToString());
                            cmd.ExecuteNonQuery();

                            cmd.CommandText =
                                "INSERT INTO tbl_id_guid (Guid) Values (@IdValue)";
                            cmd.Parameters.AddWithValue("@IdValue", deviceItem.BaseUuid.ToString());
                            cmd.ExecuteNonQuery();

                            // The subquery turns the stored GUID text into its Id in tbl_id_guid.
                            cmd.CommandText =
                                "UPDATE tbl_device SET BaseUuid = (SELECT Id from tbl_id_guid WHERE Guid = @IdValue)";
                            cmd.Parameters.AddWithValue("@IdValue", deviceItem.BaseUuid.ToString());
                            cmd.ExecuteNonQuery();

                            cmd.CommandText =
                                "UPDATE tbl_device SET CurrentUuid = (SELECT Id from tbl_id_guid WHERE Guid = @IdValue)";
                            cmd.Parameters.AddWithValue("@IdValue", deviceItem.CurrentUuid.ToString());
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            // A failure is only logged at Notice level; the refresh and the
                            // remaining checks still run.
                            ServiceAggregator.Get<IMessageLogger>().Log(
                                LoggerLevels.Notice,
                                $"Re-referencing the device failed: {e.Message}",
                                e);
                        }

                        // A forced refresh makes the newly inserted GUIDs visible to GuidExists.
                        sqLiteSession.RefreshGuidIpMappings(true);
                        destinationDevices = dbImporter.GetDestinationDevices();
                    }

                    // Once DeviceExists is true it stays true for the remaining devices; otherwise
                    // a known base or current uuid sets it.
                    if (!dbImporter.DeviceExists)
                    {
                        if (sqLiteSession.GuidExists(deviceItem.BaseUuid) || sqLiteSession.GuidExists(deviceItem.CurrentUuid))
                        {
                            dbImporter.DeviceExists = true;
                        }
                    }
                }
            }

            // The delegates only run later in Persist; this list fixes their order.
            importFuncs.Add(() => dbImporter.Import(features?.DeviceTypes));
            importFuncs.Add(() =>
            {
                var success = dbImporter.Import(features?.Devices);

                // If no device was known before, the flag is set when any imported device's GUID
                // now exists after a forced refresh.
                if (!dbImporter.DeviceExists)
                {
                    sqLiteSession.RefreshGuidIpMappings(true);
                    dbImporter.DeviceExists = features?.Devices.Find(x =>
                                                  sqLiteSession.GuidExists(x.BaseUuid) ||
                                                  sqLiteSession.GuidExists(x.CurrentUuid)) != null;
                }

                return success;
            });

            importFuncs.Add(() =>
            {
                // Every logbook is bound to the root device and its current uuid before import.
                foreach (var item in logbooks)
                {
                    item.Device = nhDevice;
                    item.DeviceGuid = nhDevice.CurrentUuid;
                }

                return dbImporter.Import(logbooks);
            });
            importFuncs.Add(() => dbImporter.Import(bearings?.Manufacturers));

            importFuncs.Add(() =>
            {
                // When bearings.Bearings exists, AddRange appends the configuration bearings into
                // that list itself, so the source container changes.
                var bearingList = bearings?.Bearings ?? new List<NhBearing>();
                var itemsToAdd = configuration?.Bearings ?? new List<NhBearing>();

               bearingList.AddRange(itemsToAdd);

                return dbImporter.Import(bearingList);
            });

            importFuncs.Add(() => dbImporter.Import(features?.FilterConfigs));
            importFuncs.Add(() => dbImporter.Import(features?.ChannelTypes));
            importFuncs.Add(() => dbImporter.Import(features?.Channels));
            importFuncs.Add(() => dbImporter.Import(templates?.Templates));
            importFuncs.Add(() => dbImporter.Import(configuration?.CharacteristicValueConfigs));
            importFuncs.Add(() => dbImporter.Import(configuration?.JobConfigs));
            // The check above guarantees that the measured, classification and trend containers
            // are present, so they are read without ?.
            importFuncs.Add(() => dbImporter.Import(measuredDataReadWriteType.JobDatas));

            importFuncs.Add(() => dbImporter.Import(classificationDataContainer.ClassificationData));

            importFuncs.Add(() => dbImporter.Import(configuration?.InputConfigs));
            importFuncs.Add(() => dbImporter.Import(configuration?.OutputConfigs));
            importFuncs.Add(() => dbImporter.Import(configuration?.LogicalInputChannels));
            importFuncs.Add(() => dbImporter.Import(configuration?.MeasurementConfigs));

            importFuncs.Add(() =>
            {
                var c = configuration?.CharacteristicValueConfigMeasurementConfigMaps;
                return dbImporter.Import(c);
            });

            importFuncs.Add(() => dbImporter.Import(measuredDataReadWriteType.AlarmDatas));
            importFuncs.Add(() => dbImporter.Import(measuredDataReadWriteType.MeasurementDatas));
            importFuncs.Add(() => dbImporter.Import(configuration?.Triggers));
            importFuncs.Add(() => dbImporter.Import(configuration?.Validators));

            importFuncs.Add(() =>
            {
                // Entries sharing a CurrentUuid are reduced to one before import.
                var c = RemoveDuplicates(configuration?.CharacteristicValueConfigCharacteristicValueConfigMaps);
                return dbImporter.Import(c);
            });

            importFuncs.Add(() =>
            {
                var c = configuration?.JobConfigTriggerMaps;
                return dbImporter.Import(c);
            });

            importFuncs.Add(() =>
            {
                var c = configuration?.JobConfigValidatorMaps;
                return dbImporter.Import(c);
            });

            importFuncs.Add(() =>
            {
                var c = configuration?.TemplateCharacteristicValueConfigMaps;
                return dbImporter.Import(c);
            });

            importFuncs.Add(() => dbImporter.Import(trendDataReadWriteType.TrendDatas));

            importFuncs.Add(() =>
            {
                // The same incident, which may be null, is set on every item before duplicates are
                // removed.
                foreach (var item in measuredDataReadWriteType.CharacteristicValueDatas)
                {
                    item.ImportIncident = importIncident;
                }

                return dbImporter.Import(
                    RemoveDuplicates(measuredDataReadWriteType.CharacteristicValueDatas));
            });

            importFuncs.Add(() =>
                dbImporter.Import(RemoveDuplicates(measuredDataReadWriteType.CharacteristicValueDataMeasurementDataMaps)));

            // Listeners get the step count, and onBinaryFileWritten then fires once per executed
            // step.
            onDeviceInformationLoaded?.Invoke(this, new DeviceArgs(nhDevice.SerialNumber, importFuncs.Count, 2, 2));

            var customResult = Persist(onBinaryFileWritten, importFuncs, nhDevice);
            return customResult;
        }

        /// <summary>
        /// Walks the parent chain of the first device up to its top. Example: a device with parent
        /// P, where P has parent R and R has none, returns R.
        /// </summary>
        private static NhDevice? GetParentDevice(NhConfigurationSaveType? config)
        {
            if (config?.Features?.Devices == null || config.Features.Devices.Count < 1)
            {
                return null;
            }

            var device = config.Features.Devices[0];

            while (device.Parent != null)
            {
                device = device.Parent;
            }

            return device;
        }

        /// <summary>
        /// Runs the steps in list order and raises the handler after each one, including a failing
        /// one. The first false ends the run with an error for the root device. Example: if step 3
        /// of 29 returns false, the handler fires three times and steps 4 to 29 never run.
        /// Exceptions thrown by a step are not caught here.
        /// </summary>
        private SequenceResult Persist(EventHandler? eventHandler, List<Func<bool>> funcs, NhDevice nhDevice)
        {
            foreach (var func in funcs)
            {
                var success = func();
                eventHandler?.Invoke(this, null);

                if (!success)
                {
                    return new SequenceResult
                        {
                            State = ResultState.Error, 
                            Message = "An error occured during import",
                            DeviceCurrentUuid = nhDevice.CurrentUuid,
                            DeviceSerialnumber = nhDevice.SerialNumber
                        };
                }
            }

            return new SequenceResult { State = ResultState.Ok };
        }

        /// <summary>
        /// Keeps one entity per CurrentUuid, and a later duplicate replaces an earlier one.
        /// Example: [a(u1), b(u2), c(u1)] yields b and c.
        /// </summary>
        private List<T> RemoveDuplicates<T>(List<T> nhEntities) where T : NhCurrentUuidEntity, new()
        {
            // A configuration without such a list, passed on with ?., has nothing to import.
            if (nhEntities == null)
            {
                return null;
            }

            // The output order follows the dictionary's enumeration, which is not guaranteed to
            // match the input order.
            var result = new Dictionary<Guid, T>();
            foreach (var item in nhEntities)
            {
                result[item.CurrentUuid] = item;
            }

            return result.Values.ToList();
        }
    }
}
