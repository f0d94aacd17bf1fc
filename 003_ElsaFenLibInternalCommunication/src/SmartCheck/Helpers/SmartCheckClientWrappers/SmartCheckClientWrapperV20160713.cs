/*
 * Wraps a WCF service client for one version of the device interface. It turns the library's Nh*
 * entities into service request types, and the replies back into Nh* entities, through the entity
 * translator. Every public operation opens its own smartcheckClient over the stored binding and
 * endpoint, attaches a ClientInspectorBehavior carrying MessageLogger, and disposes the client
 * when done. Each authenticated request first reads the device's system time, because the password
 * it sends is an MD5 value built from the stored password and the device's minute count since
 * 1970. List loads fetch results page by page, some also split large criteria arrays into batches,
 * and all of them check the progress callback so a caller can cancel. Failures are passed to
 * HandleException and its result is thrown; the loaded features and the device UUID are cached on
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Implements ISmartDeviceClientWrapper on top of ClientWrapperCommon. Members used here but
    /// not declared here, such as Endpoint, ConnectionInfo, MessageLogger, SerialNumber,
    /// NhVersionInfos and HandleException, are inherited.
    /// </summary>
    public class SmartCheckClientWrapperV20160713 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        /// <summary>
        /// WCF binding from the constructor, reused for every smartcheckClient this wrapper opens,
        /// so all calls share one transport setup.
        /// </summary>
        private readonly Binding binding;
        /// <summary>
        /// Optional cancellation hook. Every paging step calls it with 0, and a false return aborts
        /// the load with ProcessCancelledException. A null value turns the check off.
        /// </summary>
        private readonly ProgressCallback progress;
        /// <summary>
        /// Converts between Nh* entities and the service stub types in both directions; every
        /// request and every reply passes through it.
        /// </summary>
        private readonly IEntityTranslatorService translatorService;
        /// <summary>
        /// Last result of NhLoadDeviceFeatures. DeviceUuid reuses it instead of asking the device
        /// again.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;

        /// <summary>
        /// Splits the translated criteria into batches of at most
        /// min(maxCharacteristicValuesPerCall, 384). For each batch it requests pages of
        /// maxCharacteristicValuesPerCall items until the reported TotalNumberOfItems is covered.
        /// Results from every page of every batch go into one list, which is translated to T at the
        /// end. A null criteria array returns null without contacting the device.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria,
            int maxCharacteristicValuesPerCall) where T : class
        {
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var maxPerCall = maxCharacteristicValuesPerCall;
                    var totalLength = searchCriteria.Length;
                    // Only the number of criteria per batch is capped at 384; the page size sent
                    // to the device is still maxPerCall.
                    var internalMaxPerCall = Math.Min(maxPerCall, 384);
                    var iteserations = 0;
                    // The criteria are translated once up front, so each batch is just a slice
                    // copied out of this array.
                    var characteristicValueDataSearchCriteria =
                        translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);
                    var iteratedResults = new List<CharacteristicValueDataType>();
                    do
                    {
                        // Picks the batch length. Example with 1000 criteria and a cap of 384:
                        // offset 0 gives |0-1000| = 1000 > 384, so 384; offset 384 gives 616 >
                        // 384, so 384; offset 768 gives 232, so the last batch holds 1000 - 768 =
                        // 232. With exactly 384 criteria, |0-384| is not greater than 384, so the
                        // single batch holds 384 - 0 = 384. With an empty array, one empty batch
                        // is still sent.
                        var localMaxRowsPerCall = (Math.Abs(iteserations * internalMaxPerCall - totalLength) >
                                                   internalMaxPerCall)
                            ? new CharacteristicValueDataSearchCriteriaType[internalMaxPerCall]
                            : new CharacteristicValueDataSearchCriteriaType[
                                totalLength - (internalMaxPerCall * iteserations)];
                        // Copies the current slice, starting at batch number times the cap, into
                        // the batch array.
                        Array.Copy(characteristicValueDataSearchCriteria, internalMaxPerCall * iteserations,
                            localMaxRowsPerCall, 0, localMaxRowsPerCall.Length);
                        // Advanced before paging so the outer while condition sees how many
                        // criteria are already covered; e.g. 3 * 384 = 1152 >= 1000 ends the loop
                        // after the third batch.
                        iteserations++;
                        // Paging restarts at 0 for every batch, because each batch is a separate
                        // query on the device.
                        uint page = 0;
                        loadCharacteristicValueDataResponse response;
                        do
                        {
                            // Cancellation is checked before each page request; the helper checks
                            // again after the reply arrives.
                            if (progress != null)
                            {
                                if (!progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                            }

                            // The helper builds a new time-dependent password for every page,
                            // which costs one extra systemTime call per page.
                            response = GetCharacteristicValueDataByPages(client, localMaxRowsPerCall, page,
                                maxPerCall);
                            // A null response, or a response with no value array, adds nothing but
                            // does not fail.
                            if (response?.CharacteristicValueData != null)
                            {
                                iteratedResults.AddRange(response.CharacteristicValueData);
                            }

                            // Paging stops once maxPerCall * page reaches TotalNumberOfItems.
                            // Example: with 100 per page and 250 items, pages 0, 1 and 2 are
                            // fetched, and then 300 < 250 is false. A null response ends the
                            // batch. The int-by-uint product is evaluated as long.
                            page++;
                        } while (response != null && maxPerCall * page < response.TotalNumberOfItems);
                    } while (iteserations * internalMaxPerCall < totalLength);

                    // The raw stub items from all batches are translated to the caller's type in a
                    // single step.
                    return translatorService.Translate<T>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                // Any failure is passed to HandleException and whatever it returns is thrown. This
                // includes ProcessCancelledException from the progress check.
                throw HandleException(e, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Same batching and paging scheme as LoadCharacteristicValueData, applied to
        /// value-to-measurement mappings. Criteria batches are capped at 384, pages use
        /// maxMappingsPerCall, and null criteria return null.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(
            NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
            where T : class
        {
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var maxPerCall = maxMappingsPerCall;
                    var totalLength = searchCriteria.Length;
                    // Caps the batch at 384 criteria while pages keep the caller's size.
                    var internalMaxPerCall = Math.Min(maxPerCall, 384);
                    var iteserations = 0;
                    var characteristicValueDataMeasurementDataSearchCriteria = translatorService
                        .Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);
                    var iteratedResults = new List<CharacteristicValueDataMeasurementDataMapType>();
                    do
                    {
                        // Same batch-length rule: full batches of the cap, then whatever remains.
                        // For example, 500 criteria give batches of 384 and 116.
                        var localMaxRowsPerCall = (Math.Abs(iteserations * internalMaxPerCall - totalLength) >
                                                   internalMaxPerCall)
                            ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[internalMaxPerCall]
                            : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[
                                totalLength - (internalMaxPerCall * iteserations)];
                        Array.Copy(characteristicValueDataMeasurementDataSearchCriteria,
                            internalMaxPerCall * iteserations, localMaxRowsPerCall, 0, localMaxRowsPerCall.Length);
                        iteserations++;
                        uint page = 0;
                        loadCharacteristicValueDataMeasurementDataMapResponse response;
                        do
                        {
                            // Cancellation is checked before each page request.
                            if (progress != null)
                            {
                                if (!progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                            }

                            response = GetCharacteristicValueDataMeasurementDataMapByPages(client,
                                localMaxRowsPerCall, page, maxPerCall);
                            if (response?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                iteratedResults.AddRange(response.CharacteristicValueDataMeasurementDataMap);
                            }

                            // The paging loop ends when maxPerCall * page is no longer below the
                            // device's reported total, or when the response is null.
                            page++;
                        } while (response != null && maxPerCall * page < response.TotalNumberOfItems);
                    } while (iteserations * internalMaxPerCall < totalLength);

                    return translatorService.Translate<T>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Same batching and paging scheme for measurement data, except that the criteria batch cap
        /// is 448 (112 * 4) instead of 384.
        /// </summary>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria,
            int maxTimesignalsPerCall) where T : class
        {
            if (measurementDataSearchCriteria == null)
            {
                return null;
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var maxPerCall = maxTimesignalsPerCall;
                    var totalLength = measurementDataSearchCriteria.Length;
                    // Example: with maxTimesignalsPerCall = 1000, batches hold 448 criteria while
                    // each page request still asks for 1000 items.
                    var internalMaxPerCall = Math.Min(maxPerCall, 112 * 4);
                    var iteserations = 0;
                    var measurementDataSearchCriteriaArray =
                        translatorService.Translate<MeasurementDataSearchCriteriaType[]>(
                            measurementDataSearchCriteria);
                    var iteratedResults = new List<MeasurementDataType>();
                    do
                    {
                        var localMaxRowsPerCall = (Math.Abs(iteserations * internalMaxPerCall - totalLength) >
                                                   internalMaxPerCall)
                            ? new MeasurementDataSearchCriteriaType[internalMaxPerCall]
                            : new MeasurementDataSearchCriteriaType[totalLength - (internalMaxPerCall * iteserations)];
                        Array.Copy(measurementDataSearchCriteriaArray, internalMaxPerCall * iteserations,
                            localMaxRowsPerCall, 0, localMaxRowsPerCall.Length);
                        iteserations++;
                        uint page = 0;
                        loadMeasurementDataResponse response;
                        do
                        {
                            if (progress != null)
                            {
                                if (!progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                            }

                            // Each page call goes through GetMeasuredDataByPages, which also
                            // checks progress after the reply.
                            response = GetMeasuredDataByPages(client, localMaxRowsPerCall, page, maxPerCall);
                            if (response?.MeasurementData != null)
                            {
                                iteratedResults.AddRange(response.MeasurementData);
                            }

                            page++;
                        } while (response != null && maxPerCall * page < response.TotalNumberOfItems);
                    } while (iteserations * internalMaxPerCall < totalLength);

                    // All collected measurement items are translated to T once, after every batch
                    // is done.
                    return translatorService.Translate<T>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadMeasurementData");
            }
        }

        #region Public

        /// <summary>
        /// Stores the collaborators and derives the endpoint address from the connection's address,
        /// TCP port and virtual path. No device contact happens here.
        /// </summary>
        public SmartCheckClientWrapperV20160713(Binding binding, ISmartCheckConnectInfo connectionInfo,
            IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
        {
            // Set once here; this wrapper version reports that it supports authenticated download.
            SupportsAuthenticatedDownload = true;
            this.binding = binding;
            ConnectionInfo = connectionInfo;
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort,
                connectionInfo.VirtualPath);
            this.translatorService = translatorService;
            // MessageLogger is replaced only when a logger is passed, so a null argument keeps
            // whatever value the base already holds.
            if (loggerManager != null)
            {
                MessageLogger = loggerManager;
            }

            this.progress = progress;
        }

        /// <summary>
        /// Per-instance lock that keeps the SSH copy factory's Init and GetSshCopyFirmware calls
        /// together.
        /// </summary>
        private readonly object lockSshCopy = new object();
        /// <summary>
        /// Guid.Empty marks "not loaded yet" for DeviceUuid.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;
        /// <summary>
        /// Lazily resolves the device UUID. It uses the cached features if present, otherwise it
        /// loads them filtered by SerialNumber, and it takes CurrentUuid of the first device. The
        /// UUID is stored once it is non-empty. If Devices is empty, the indexer throws.
        /// </summary>
        public Guid DeviceUuid =>
            deviceUuid.Equals(Guid.Empty)
                ? deviceUuid = (nhFeatures = nhFeatures ??
                                             NhLoadDeviceFeatures(new NhFeaturesSearchCriteria
                                             {
                                                 Device = new[]
                                                 {
                                                     new NhDeviceSearchCriteria
                                                     {
                                                         SerialNumber = SerialNumber
                                                     }
                                                 }
                                             })).Devices[0].CurrentUuid
                : deviceUuid;

        /// <summary>
        /// Read-only; the constructor always sets it to true.
        /// </summary>
        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Opens a short-lived client only to derive the current password. The result changes
        /// whenever the device clock passes a minute boundary.
        /// </summary>
        public string GetTimeDependentPassword()
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Opens a short-lived client and returns the device clock through the unauthenticated
        /// systemTime call.
        /// </summary>
        public DateTime GetSystemTime()
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return GetSystemTimeInternal(client);
            }
        }

        /// <summary>
        /// Sets the device clock to toTime, or to the current UTC time when toTime is null. It
        /// sends the value as UTC, rounded to whole seconds, and returns the time the device
        /// reports back.
        /// </summary>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                var newDateTime = toTime ?? DateTime.UtcNow;
                // Local and Unspecified kinds are both converted with ToUniversalTime, so an
                // Unspecified value is treated as local time.
                if (newDateTime.Kind != DateTimeKind.Utc)
                {
                    newDateTime = newDateTime.ToUniversalTime();
                }

                // Rebuilds the value without its milliseconds, keeping the UTC kind.
                var timesignalDateWithouMilliSecond = new DateTime(newDateTime.Year, newDateTime.Month,
                    newDateTime.Day,
                    newDateTime.Hour, newDateTime.Minute, newDateTime.Second, 0, newDateTime.Kind);
                // Rounds to the nearest second: 12:00:00.499 becomes 12:00:00, and 12:00:00.500
                // becomes 12:00:01.
                timesignalDateWithouMilliSecond =
                    timesignalDateWithouMilliSecond.AddSeconds(newDateTime.Millisecond < 500 ? 0 : 1);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The systemTime operation both reads and writes the clock; setting Item
                    // supplies the new time. The request carries the device UUID, which may
                    // trigger a features load on first use.
                    var response = client.systemTime(
                        new systemTime
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Device = DeviceUuid.ToString(),
                            Item = timesignalDateWithouMilliSecond
                        });

                    return response.SystemTime;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Loads all alarm data in one unpaged request and translates it.
        /// </summary>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadAlarmData(new loadAlarmDataRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetAlarmData");
            }
        }

        /// <summary>
        /// Loads the device's system information with one authenticated request.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var user = ConnectionInfo.User;
                    var response = client.systemInfo(
                        new systemInfo
                        {
                            UserId = user,
                            UserName = user,
                            Password = GetTimeDependentPasswordInternal(client)
                        });

                    return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Returns the device clock minus the local UTC clock, corrected by half the measured round
        /// trip. Example: start 10:00:00, round trip 2 s, device reports 10:00:05; the midpoint is
        /// 10:00:01, so the result is +4 s.
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // The timer starts before the request is built. The measured time therefore also
                // covers the password's own systemTime call and, on first use, the DeviceUuid
                // load.
                var utcNow = DateTime.UtcNow;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var user = ConnectionInfo.User;
                    var response = client.systemTime(
                        new systemTime
                        {
                            UserId = user,
                            UserName = user,
                            Password = GetTimeDependentPasswordInternal(client),
                            Device = DeviceUuid.ToString()
                        });

                    var roundtrip = DateTime.UtcNow.Subtract(utcNow);

                    // Assumes the device read its clock halfway through the round trip.
                    return response.SystemTime.Subtract(utcNow.AddSeconds(roundtrip.TotalSeconds / 2d));
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemTime");
            }
        }

        /// <summary>
        /// Sends an interrupt or resume request with a period. A null response counts as false.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.interruptMeasurement(
                        new interruptMeasurementRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            InterruptMeasurement = interruptMeasurement,
                            Period = howLong,
                            PeriodSpecified = true
                        });

                    return response != null && response.Success;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads only the active configuration and returns it together with a machine structure
        /// built from the same reply.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var returnValue = new NhSmartcheckConfigurationAndStructure();
                var configuration = LoadConfiguration(true);
                returnValue.NhConfigurationReadWrite =
                    translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                // The structure part is not fetched separately; it is assembled from the
                // configuration's Machine, MachineBearingCacheMap and Structure and then
                // translated.
                returnValue.NhMachineStructureReadWrite =
                    translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
                    {
                        Machine = configuration.Machine,
                        MachineBearingCacheMap = configuration.MachineBearingCacheMap,
                        Structure = configuration.Structure
                    });
                return returnValue;
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadActiveConfiguration");
            }
        }

        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            return new NhAlarmMap[0];
        }

        /// <summary>
        /// Pages through the bearing cache for all criteria in one request series, without the
        /// criteria batching the characteristic and measurement loads use.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var bearingCacheSearchCriteria =
                        translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
                    var maxPerCall = maxBearingsPerCall;
                    uint page = 0;
                    var iteratedResults = new List<BearingCacheType>();
                    loadBearingCacheResponse response;
                    do
                    {
                        if (progress != null)
                        {
                            if (!progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                        }

                        // Each page reuses the same translated criteria; only the page number
                        // changes.
                        response = GetBearingsByPages(client, bearingCacheSearchCriteria, page, maxPerCall);
                        if (response?.BearingCache != null)
                        {
                            iteratedResults.AddRange(response.BearingCache);
                        }

                        // Stops when maxPerCall * page reaches TotalNumberOfItems or when the
                        // response is null.
                        page++;
                    } while (response != null && maxPerCall * page < response.TotalNumberOfItems);

                    return translatorService.Translate<NhBearing[]>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Loads all bearing manufacturers in a single unpaged call.
        /// </summary>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadBearingManufacturer(
                        new loadBearingManufacturerRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Thin public entry point; the batching and paging happen in LoadCharacteristicValueData.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(
            NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria,
                maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Thin public entry point to the batched mapping loader.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(
            NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return
                LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(
                    searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads configuration templates. A null criteria object is sent as the boolean false in
        /// the request's choice item instead of a criteria object.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // The result is typed as object because the request's Item holds either a criteria
                // object or a boolean.
                var convertedSearchCriteria = searchCriteria != null
                    ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria)
                    : (object) false;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var result = client.loadTemplates(
                        new loadTemplatesRequest
                        {
                            SearchCriteria = new loadTemplatesRequestSearchCriteria
                            {
                                Item = convertedSearchCriteria
                            },
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhTemplatesReadWriteType>(result.Templates);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Same as NhLoadActiveConfiguration, but it asks for every configuration rather than only
        /// the active one.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var returnValue = new NhSmartcheckConfigurationAndStructure();
                ConfigurationReadType configuration = LoadConfiguration(false);
                returnValue.NhConfigurationReadWrite =
                    translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                returnValue.NhMachineStructureReadWrite =
                    translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
                    {
                        Machine = configuration.Machine,
                        MachineBearingCacheMap = configuration.MachineBearingCacheMap,
                        Structure = configuration.Structure
                    });
                return returnValue;
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads device features. Null criteria become the boolean false in the choice item. The
        /// translated result is also cached in nhFeatures for DeviceUuid.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                var convertedSearchCriteria = searchCriteria != null
                    ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria)
                    : (object) false;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var result = client.loadFeatures(
                        new loadFeaturesRequest
                        {
                            SearchCriteria = new loadFeaturesRequestSearchCriteria
                            {
                                Item = convertedSearchCriteria
                            },
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                    // Assigning the cache and returning it in one expression keeps nhFeatures
                    // equal to the most recent features result.
                    return
                        nhFeatures =
                            translatorService.Translate<NhFeaturesReadWriteType>(result.Features);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Pages through job data: progress check, page request, append, and repeat until the
        /// reported total is covered.
        /// </summary>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var jobDataSearchCriteria =
                        translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);
                    var maxPerCall = maxJobDataPerCall;
                    uint page = 0;
                    var iteratedResults = new List<JobDataType>();
                    loadJobDataResponse response;
                    do
                    {
                        if (progress != null)
                        {
                            if (!progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                        }

                        response = GetJobDataByPages(client, jobDataSearchCriteria, page, maxPerCall);
                        if (response?.JobData != null)
                        {
                            iteratedResults.AddRange(response.JobData);
                        }

                        // Example: 50 per page and 120 items gives pages 0, 1 and 2; after page 2
                        // the check 150 < 120 is false.
                        page++;
                    } while (response != null && maxPerCall * page < response.TotalNumberOfItems);

                    return translatorService.Translate<NhJobData[]>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadJobData");
            }
        }

        /// <summary>
        /// Pages through logbook entries in the same way as NhLoadJobData.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var logBookSearchCriteria =
                        translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);
                    var maxPerCall = maxLogBookEntriesPerCall;
                    uint page = 0;
                    var iteratedResults = new List<LogBookType>();
                    loadLogBookResponse response;
                    do
                    {
                        if (progress != null)
                        {
                            if (!progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                        }

                        // Each page request derives a fresh password, so long runs keep working
                        // across minute boundaries.
                        response = GetLogBookByPages(client, logBookSearchCriteria, page, maxPerCall);
                        if (response?.LogBook != null)
                        {
                            iteratedResults.AddRange(response.LogBook);
                        }

                        page++;
                    } while (response != null && maxPerCall * page < response.TotalNumberOfItems);

                    return translatorService.Translate<NhLogbook[]>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadLogBookEntries");
            }
        }

        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria,
            int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Pages through classification data. The criteria are translated before the client is
        /// opened, so a translation failure is still handled by the catch below.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria,
            int maxMatricesPerCall)
        {
            try
            {
                var searchC = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var maxPerCall = maxMatricesPerCall;
                    uint page = 0;
                    var iteratedResults = new List<ClassificationDataType>();
                    loadClassificationDataResponse response;
                    do
                    {
                        if (progress != null)
                        {
                            if (!progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                        }

                        // The helper checks progress again after each reply, so a cancel takes
                        // effect right after the current page.
                        response = GetClassificationDataByPages(client, searchC, page, maxPerCall);
                        if (response?.ClassificationData != null)
                        {
                            iteratedResults.AddRange(response.ClassificationData);
                        }

                        page++;
                    } while (response != null && maxPerCall * page < response.TotalNumberOfItems);

                    return translatorService.Translate<NhClassificationData[]>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadClassificationData");
            }
        }

        /// <summary>
        /// Pages through trend data with the same loop as the other list loads.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                var searchC = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var maxPerCall = maxTrendsPerCall;
                    uint page = 0;
                    var iteratedResults = new List<TrendDataType>();
                    loadTrendDataResponse response;
                    do
                    {
                        if (progress != null)
                        {
                            if (!progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                        }

                        // The page size is passed unchanged from maxTrendsPerCall; no batch cap
                        // applies to these criteria.
                        response = GetTrendDataByPages(client, searchC, page, maxPerCall);
                        if (response?.TrendData != null)
                        {
                            iteratedResults.AddRange(response.TrendData);
                        }

                        page++;
                    } while (response != null && maxPerCall * page < response.TotalNumberOfItems);

                    return translatorService.Translate<NhTrendData[]>(iteratedResults.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadTrendData");
            }
        }

        /// <summary>
        /// Loads the device's unit definitions with one authenticated request.
        /// </summary>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUnits(
                        new loadUnitsRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Loads the device's user list with one authenticated request.
        /// </summary>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUsers(
                        new loadUsersRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                    return translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Fetches version information, stores it in the inherited NhVersionInfos, and then returns
        /// whatever the base method yields.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;
                // The client is disposed before translation; only the raw response is kept past
                // the using block.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var user = ConnectionInfo.User;
                    response = client.loadVersionInfo(
                        new loadVersionInfoRequest
                        {
                            UserId = user,
                            UserName = user,
                            Password = GetTimeDependentPasswordInternal(client)
                        });
                }

                // NhVersionInfos must be set before the base call, which runs after it.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);
                return base.NhLoadVersionInfo();
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Requests a device reset, either to maintenance or a normal reboot. Returns true or false
        /// from the response, or null when the endpoint cannot be reached.
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var resetResponse = client.resetDevice(
                        new resetDeviceRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Mode = toMaintanance
                                ? ResetModeType.REBOOT_TO_MAINTENANCE
                                : ResetModeType.REBOOT_DEVICE
                        });
                    // A null response counts as false.
                    return resetResponse != null && resetResponse.Success;
                }
            }
            catch (EndpointNotFoundException)
            {
                // An unreachable endpoint is reported as null rather than thrown, so callers can
                // tell "not reachable" apart from "refused".
                return null;
            }
            catch (Exception e)
            {
                throw HandleException(e, "Reboot");
            }
        }

        /// <summary>
        /// Opens a client and hands it to the overload below, which does the actual store.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(
            List<NhBearingManufacturer> manufacturers)
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Stores manufacturers over a client the caller supplies, so several store calls can share
        /// one channel. The request and response use wrapped message types.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            storeBearingManufacturerResponse1 response;
            try
            {
                // The manufacturer list is translated as part of building the request; a null list
                // throws inside this try.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(
                    new storeBearingManufacturerRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        BearingManufacturer =
                            translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                    }));
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreBearingManufacturersOnDevice");
            }

            // A missing inner response is turned into a generic exception and passed through
            // HandleException, because success cannot be read without it.
            if (response?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"),
                    "StoreBearingManufacturersOnDevice");
            }

            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Opens a client and delegates to the overload that takes one.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings)
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingsOnDevice(bearings, client);
            }
        }

        /// <summary>
        /// Stores bearings over a caller-supplied client using wrapped message types. A missing
        /// inner response is raised through HandleException.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(new storeBearingCacheRequest1(
                    new storeBearingCacheRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
                    }));
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreBearingsOnDevice");
            }

            // Both a null wrapper and a null inner response are treated as an unexpected reply.
            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");
            }

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Stores a configuration together with its machine structure. Machine and Structure are
        /// taken from structureToSend and placed on the translated configuration. Returns the
        /// device's success flag, or false for a null response.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore,
            NhMachineStructureReadWriteType structureToSend,
            Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                var configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                // These overwrite any Machine and Structure values the configuration translation
                // may have produced.
                configuration.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                configuration.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                storeConfigurationResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Item carries the replace flag, and ItemElementName tells the serializer that
                    // the choice element is ReplaceAllExisting.
                    response = client.storeConfiguration(
                        new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Configuration = configuration,
                            Item = replaceAllExisting,
                            ItemElementName = ItemChoiceType4.ReplaceAllExisting
                        });
                }

                return response != null && response.success;
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreConfiguration");
            }
        }

        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Stores only the translated configuration over a caller-supplied client. A null replace
        /// flag is sent as false; note that the other overload defaults to true.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting,
            smartcheck client)
        {
            storeConfigurationResponse1 response;
            var replaceAll = replaceAllExisting ?? false;
            try
            {
                response = client.storeConfiguration(new storeConfigurationRequest1(
                    new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                        Item = replaceAll,
                        ItemElementName = ItemChoiceType4.ReplaceAllExisting
                    }));
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreConfiguration");
            }

            // A missing inner response is raised as an exception rather than reported as false.
            if (response?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"),
                    "StoreConfiguration");
            }

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Uploads a firmware or update file over SSH through a copy object from the factory.
        /// Returns the result of Update with the given MD5 hash and disposes the copy afterwards.
        /// </summary>
        public bool StoreFirmwareOnDevice(
            ISshCopyFactory sshCopyFactory,
            string updateFileFullName,
            ContainerType updateType,
            string md5Hash,
            DataProgressDelegate onDataProgress,
            EventHandler onBeforePreCopy,
            EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware copy = null;
            try
            {
                // Init and GetSshCopyFirmware run together under the lock, so another call on this
                // wrapper cannot re-initialise the factory between them; the copy itself runs
                // outside the lock.
                lock (lockSshCopy)
                {
                    // The SSH target is the host part of the service endpoint URI.
                    sshCopyFactory.Init(this.Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    copy = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // Progress and the before and after handlers are attached before Update, so they
                // see the whole transfer.
                copy.OnDataProgress = onDataProgress;
                copy.OnBeforePreCopy += onBeforePreCopy;
                copy.OnAfterPostCopy += onAfterPostCopy;
                return copy.Update(md5Hash);
            }
            catch (IOException e)
            {
                // File access errors are wrapped in an SshException with a localized message
                // before being passed to HandleException; other errors pass through unwrapped.
                throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, e),
                    "StoreFirmwareOnDevice");
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreFirmwareOnDevice");
            }
            finally
            {
                // Runs on success and on failure; copy stays null when the factory threw first.
                copy?.Dispose();
            }
        }

        #endregion

        #region Internal

        /// <summary>
        /// Password = lowercase MD5 hex of (lowercase MD5 hex of the stored password + device
        /// minutes since 1970). It changes each device minute and costs one systemTime call.
        /// </summary>
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            return
                CryptoHelper.Md5HashString(
                    CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() +
                    MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
        }

        /// <summary>
        /// Reads the device clock with empty credentials. The password is derived from this time,
        /// so the call cannot itself depend on the password.
        /// </summary>
        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            try
            {
                // Uses the wrapped request form of systemTime and unwraps
                // systemTimeResponse.SystemTime from the reply.
                return (client.systemTime(new systemTimeRequest
                {
                    systemTime = new systemTime
                    {
                        UserId = string.Empty,
                        Password = string.Empty,
                        UserName = string.Empty,
                        Device = string.Empty
                    }
                })).systemTimeResponse.SystemTime;
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemTimeInternal");
            }
        }

        /// <summary>
        /// Counts whole minutes from 1970-01-01 00:00, rounding down. For example, 1970-01-01
        /// 00:01:59 gives 1.98 minutes and so 1. DateTime subtraction ignores Kind.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            var jan1St1970 = new DateTime(1970, 1, 1, 0, 0, 0);
            return Convert.ToInt64(Math.Floor((systemTime - jan1St1970).TotalMinutes));
        }

        /// <summary>
        /// Fetches one bearing cache page. Page and PageSize are sent with their Specified flags so
        /// the serializer includes them. Cancellation is checked after the reply. The other
        /// Get*ByPages helpers below follow this same pattern.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client,
            BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadBearingCache(
                new loadBearingCacheRequest
                {
                    BearingCacheSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            // This second check lets a cancel take effect as soon as a page arrives, before the
            // caller appends it.
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of characteristic values for the given criteria batch and checks
        /// cancellation after the reply.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client,
            CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadCharacteristicValueData(
                new loadCharacteristicValueDataRequest
                {
                    CharacteristicValueDataSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of value-to-measurement mappings for a criteria batch and checks
        /// cancellation after the reply.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse
            GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client,
                CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadCharacteristicValueDataMeasurementDataMap(
                new loadCharacteristicValueDataMeasurementDataMapRequest
                {
                    CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of job data and checks cancellation after the reply.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client,
            JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadJobData(
                new loadJobDataRequest
                {
                    JobDataSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of logbook entries and checks cancellation after the reply.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client,
            LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadLogBook(
                new loadLogBookRequest
                {
                    LogBookSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of measurement data for a criteria batch and checks cancellation after
        /// the reply.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client,
            MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadMeasurementData(
                new loadMeasurementDataRequest
                {
                    MeasurementDataSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of trend data and checks cancellation after the reply.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client,
            TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadTrendData(
                new loadTrendDataRequest
                {
                    TrendDataSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one page of classification data and checks cancellation after the reply.
        /// </summary>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client,
            ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var response = client.loadClassificationData(
                new loadClassificationDataRequest
                {
                    ClassificationDataSearchCriteria = searchCriteria,
                    Page = page,
                    PageSpecified = true,
                    PageSize = pageSize,
                    PageSizeSpecified = true,
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User
                });
            if (progress != null)
            {
                if (!progress(0))
                {
                    throw new ProcessCancelledException();
                }
            }

            return response;
        }

        /// <summary>
        /// Loads the configuration with a boolean search item: true for only the active
        /// configuration, false for all. Returns the raw stub type for the callers to split and
        /// translate.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    var response = client.loadConfiguration(
                        new loadConfigurationRequest
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria
                            {
                                Item = activeOnly
                            },
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                    return response.Configuration;
                }
            }
            catch (Exception e)
            {
                // Frame 1 is the calling method, so the error is reported under the caller's name,
                // such as NhLoadConfiguration.
                var st = new StackFrame(1);
                throw HandleException(e, st.GetMethod().Name);
            }
        }

        #endregion
    }
}
