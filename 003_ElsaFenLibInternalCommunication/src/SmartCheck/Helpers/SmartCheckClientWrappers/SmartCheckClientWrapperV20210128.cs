/*
 * Wraps one dated revision of a device's WCF service so callers can work with translated domain
 * entities instead of generated request and response types. Almost every public method opens a
 * fresh service client on the shared binding and endpoint, attaches the message-logging inspector,
 * and sends the configured user name together with a password. The password is recomputed for each
 * request from the device's own clock, so every authenticated call is preceded by an extra
 * systemTime round trip. Bulk reads page through results, checking the progress callback before
 * and after each request, and collect items before one final translation. Failures are passed
 * through HandleException under an operation name, and the device features result is cached to
 * resolve the device id.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Implements the device client wrapper interface for this service revision on top of
    /// ClientWrapperCommon, which supplies Endpoint, ConnectionInfo, MessageLogger, HandleException
    /// and the version info storage used here. An instance holds no open connection between calls:
    /// each operation builds and disposes its own client, so the only state kept across calls is
    /// the cached features, the cached device id and the firmware copy lock.
    /// </summary>
    public class SmartCheckClientWrapperV20210128 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        #region Member Variables

        /// <summary>
        /// WCF binding reused for every client this wrapper creates; it is paired with the Endpoint
        /// computed in the constructor.
        /// </summary>
        private readonly Binding binding;
        /// <summary>
        /// Cancellation hook, may be null. It is always called with 0, and a false return makes the
        /// current paged load throw ProcessCancelledException, both before a page is requested and
        /// again after the device answers.
        /// </summary>
        private readonly ProgressCallback progress;
        /// <summary>
        /// Converts between domain entities and generated service types in both directions: request
        /// criteria and stored data on the way out, responses on the way back.
        /// </summary>
        private readonly IEntityTranslatorService translatorService;
        /// <summary>
        /// Last features result. NhLoadDeviceFeatures overwrites it on every call, and DeviceUuid
        /// reuses it instead of asking the device again, so an explicit features load made earlier
        /// also serves the device id lookup.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;
        
        #endregion

        #region Helper methods

        /// <summary>
        /// Loads characteristic values for any number of criteria by splitting the criteria into
        /// chunks of at most 384 and paging through the results of each chunk; every item found is
        /// gathered into one list and translated once to T. A null criteria array returns null
        /// without contacting the device. The limit is expected to be positive, because the chunk
        /// size drives both the slicing and the exit test of the outer loop.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            if (searchCriteria == null) return null;
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region OPERATION DATA

                    // The caller's limit is used unchanged as the page size of each request, while
                    // the number of criteria sent in one request is additionally capped at 384
                    // below.
                    int maxValuesPerCall = maxCharacteristicValuesPerCall;
                    int searchCount = searchCriteria.Length;
                    int numberToGetPerCall = Math.Min(maxValuesPerCall, 384);
                    int iSearch = 0;

                    #endregion

                    #region SEARCH CRITERIAS

                    // Criteria are translated once for the whole load; the chunks below are cut
                    // from this translated array.
                    var vCriteria = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

                    #endregion

                    var itemsLoadedFromDevice = new List<CharacteristicValueDataType>();
                    do
                    {
                        #region RETRIEVE DATA

                        // Chunk length: a full chunk while more than one chunk's worth remains,
                        // otherwise the remainder. With 1000 criteria and a chunk of 384: iSearch
                        // 0 gives |0-1000| = 1000 > 384, so 384; iSearch 1 gives 616 > 384, so
                        // 384; iSearch 2 gives 232, so 1000-768 = 232. Exactly 384 remaining also
                        // takes the second branch and yields 384. An empty criteria array yields
                        // one empty chunk and a single request.
                        var tCriterias = Math.Abs(iSearch * numberToGetPerCall - searchCount) > numberToGetPerCall ? new CharacteristicValueDataSearchCriteriaType[numberToGetPerCall] : new CharacteristicValueDataSearchCriteriaType[searchCount - numberToGetPerCall * iSearch];
                        // Copies this chunk's slice starting at chunk index times chunk size; the
                        // length chosen above keeps the copy inside vCriteria.
                        Array.Copy(vCriteria, numberToGetPerCall * iSearch, tCriterias, 0, tCriterias.Length);

                        // Incremented before paging so the outer loop condition tests the start of
                        // the next chunk; after the 1000-criteria example's third chunk, 3 × 384 =
                        // 1152 ends the loop.
                        iSearch++;
                        uint curPage = 0;
                        loadCharacteristicValueDataResponse response;
                        do
                        {
                            // check cancellation
                            if (progress != null && !progress(0)) throw new ProcessCancelledException();

                            // Each page request builds its own time-dependent password, which
                            // costs one systemTime call to the device before the actual load.
                            response = GetCharacteristicValueDataByPages(client, tCriterias, curPage, maxValuesPerCall);
                            // A null response or a page without items adds nothing but still
                            // advances the page counter.
                            if (response?.CharacteristicValueData != null)
                            {
                                itemsLoadedFromDevice.AddRange(response.CharacteristicValueData);
                            }
                            curPage++;
                        } while (response != null && response.TotalNumberOfItems > maxValuesPerCall * curPage);
                        #endregion
                    } while (iSearch * numberToGetPerCall < searchCount);
                    // Items from all chunks and pages are translated together, so the result keeps
                    // chunk order and then page order as delivered by the device.
                    return translatorService.Translate<T>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                // Any failure, including ProcessCancelledException from the progress check, goes
                // through HandleException with this operation name.
                throw HandleException(exc, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Same chunk-and-page scheme as LoadCharacteristicValueData, applied to the mappings
        /// between characteristic values and measurement data; null criteria return null and the
        /// chunk size is capped at 384.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            if (searchCriteria == null) return null;
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region OPERATION DATA

                    int maxValuesPerCall = maxMappingsPerCall;
                    int searchCount = searchCriteria.Length;
                    int numberToGetPerCall = Math.Min(maxValuesPerCall, 384);
                    int iSearch = 0;

                    #endregion

                    #region SEARCH CRITERIAS

                    var vCriteria = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

                    #endregion

                    var itemsLoadedFromDevice = new List<CharacteristicValueDataMeasurementDataMapType>();
                    do
                    {
                        #region RETRIEVE DATA

                        // Full chunk while more than one chunk remains, else the remainder; for
                        // 500 criteria and a limit of 1000 the chunk is 384 and the chunks are 384
                        // and 116.
                        var tCriterias = Math.Abs(iSearch * numberToGetPerCall - searchCount) > numberToGetPerCall
                            ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[numberToGetPerCall]
                            : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[searchCount - numberToGetPerCall * iSearch];
                        Array.Copy(vCriteria, numberToGetPerCall * iSearch, tCriterias, 0, tCriterias.Length);

                        iSearch++;
                        uint curPage = 0;
                        loadCharacteristicValueDataMeasurementDataMapResponse response;
                        do
                        {
                            // check cancellation
                            if (progress != null && !progress(0)) throw new ProcessCancelledException();

                            // Paging stops once page size times pages fetched reaches
                            // TotalNumberOfItems; with a total of 250 and a page size of 100 the
                            // pages 0, 1 and 2 are requested.
                            response = GetCharacteristicValueDataMeasurementDataMapByPages(client, tCriterias, curPage, maxValuesPerCall);
                            if (response?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                itemsLoadedFromDevice.AddRange(response.CharacteristicValueDataMeasurementDataMap);
                            }
                            curPage++;
                        } while (response != null && response.TotalNumberOfItems > maxValuesPerCall * curPage);

                        #endregion
                    } while (iSearch * numberToGetPerCall < searchCount);

                    // All mappings gathered from every chunk and page are translated to T in one
                    // call.
                    return translatorService.Translate<T>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Loads time signal measurement data with the same chunk-and-page scheme, but caps the
        /// number of criteria per request at 448 instead of 384. Null criteria return null without
        /// opening a client.
        /// </summary>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            if (measurementDataSearchCriteria == null) return null;
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region OPERATION DATA

                    // Used unchanged as the page size sent to the device and as the multiplier in
                    // the page loop's exit test.
                    int maxTimesignalsPerCallFetched = maxTimesignalsPerCall;
                    int searchCount = measurementDataSearchCriteria.Length;
                    int numberToGetPerCall = Math.Min(maxTimesignalsPerCallFetched, 448);
                    int iSearch = 0;

                    #endregion

                    #region SEARCH CRITERIAS

                    var vCriteria = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

                    #endregion

                    var itemsLoadedFromDevice = new List<MeasurementDataType>();
                    do
                    {
                        #region RETRIEVE DATA

                        // Chunk sizing as in the other chunked loaders: 900 criteria with a chunk
                        // of 448 give 448, 448 and then 4.
                        var tCriterias = Math.Abs(iSearch * numberToGetPerCall - searchCount) > numberToGetPerCall ? new MeasurementDataSearchCriteriaType[numberToGetPerCall] : new MeasurementDataSearchCriteriaType[searchCount - numberToGetPerCall * iSearch];
                        Array.Copy(vCriteria, numberToGetPerCall * iSearch, tCriterias, 0, tCriterias.Length);

                        iSearch++;
                        uint curPage = 0;
                        loadMeasurementDataResponse response;
                        do
                        {
                            // check cancellation
                            if (progress != null && !progress(0)) throw new ProcessCancelledException();

                            // Page loop: after page n the counter is n+1, and another page is
                            // requested only while TotalNumberOfItems exceeds the page size times
                            // that counter.
                            response = GetMeasuredDataByPages(client, tCriterias, curPage, maxTimesignalsPerCallFetched);
                            if (response?.MeasurementData != null)
                            {
                                itemsLoadedFromDevice.AddRange(response.MeasurementData);
                            }
                            curPage++;
                        } while (response != null && response.TotalNumberOfItems > maxTimesignalsPerCallFetched * curPage);

                        #endregion
                    } while (iSearch * numberToGetPerCall < searchCount);

                    // Results of every chunk are translated to T together after all requests have
                    // succeeded.
                    return translatorService.Translate<T>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadMeasurementData");
            }
        }

        #endregion

        #region Constructor
        
        /// <summary>
        /// Serializes the setup of firmware copy objects in StoreFirmwareOnDevice; it is per
        /// instance, so different wrapper instances do not block each other.
        /// </summary>
        private readonly object lockSshCopy = new object();

        /// <summary>
        /// Stores the collaborators and derives the service endpoint from the connection's address,
        /// TCP port and virtual path. No request is sent here; the first network traffic happens on
        /// the first operation.
        /// </summary>
        public SmartCheckClientWrapperV20210128(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, LibInternal.Basics.Interfaces.LoggingWrapper.IMessageLogger loggerManager, ProgressCallback progress)
        {
            // The property is get-only, so this constructor is the only place that sets it; this
            // revision always reports support for authenticated download.
            SupportsAuthenticatedDownload = true;

            this.binding = binding;
            ConnectionInfo = connectionInfo;
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);

            this.translatorService = translatorService;

            // A null logger leaves whatever MessageLogger the base class already holds.
            if (loggerManager != null) MessageLogger = loggerManager;

            this.progress = progress;
        }

        #endregion

        #region ISmartDeviceClientWrapper

        /// <summary>
        /// Resolved lazily by DeviceUuid and kept for the lifetime of the wrapper.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;

        /// <summary>
        /// Device id used in time requests. On first read it reuses the cached features or loads
        /// them for this wrapper's SerialNumber, then takes the current id of the first listed
        /// device; a features result without devices would fail on that index.
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // NhLoadDeviceFeatures also stores its result into nhFeatures, so the
                    // assignment here and the one inside that method hold the same object.
                    nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria()
                    {
                        Device = new[]
                        {
                            new NhDeviceSearchCriteria() {SerialNumber = SerialNumber}
                        }
                    });
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }

                return deviceUuid;
            }
        }

        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Public form of the password computation that opens its own client; the value is tied to
        /// the device's current minute, so a stale value stops matching once the device clock
        /// passes into the next minute.
        /// </summary>
        public string GetTimeDependentPassword()
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                // get time dependent password
                return GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Reads the device clock through a dedicated client; the request itself carries no
        /// credentials.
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
        /// Sets the device clock to the given time or to the current UTC time, rounded to whole
        /// seconds, and returns the time the device reports back.
        /// </summary>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                var time = toTime ?? DateTime.UtcNow;
                // Local and Unspecified values are treated as local time by ToUniversalTime and
                // converted, so the device always receives UTC.
                if (time.Kind != DateTimeKind.Utc) time = time.ToUniversalTime();

                // Drops the milliseconds while keeping the UTC kind, then rounds half up:
                // 10:15:30.499 becomes 10:15:30 and 10:15:30.500 becomes 10:15:31.
                var timestamp = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0, time.Kind);
                timestamp = timestamp.AddSeconds(time.Millisecond < 500 ? 0 : 1);

                #region SYSTEMTIME

                systemTimeResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Carrying a timestamp in Item turns the systemTime operation into a set
                    // request, in contrast to GetSystemTimeInternal and GetTimeDeviation, which
                    // send none. Building the request may also trigger the features load behind
                    // DeviceUuid.
                    response = client.systemTime(new systemTime
                    {
                        // authentication
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,

                        Device = DeviceUuid.ToString(),
                        Item = timestamp
                    });
                }

                #endregion

                // The response is read after the client has been disposed; only the returned data
                // object is used here.
                return response.SystemTime;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "ChangeDeviceTime");
            }
        }

        #region Translated to Domain Entities API

        /// <summary>
        /// Reads all alarm data in a single unpaged request and translates it to domain alarm
        /// entries.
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
            catch (Exception exc)
            {
                throw HandleException(exc, "GetAlarmData");
            }
        }

        /// <summary>
        /// Reads the device's system information in one authenticated request.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region AUTHENTICATION

                    var user = ConnectionInfo.User;

                    #endregion

                    var response = client.systemInfo(new systemInfo
                    {
                        UserId = user,
                        UserName = user,
                        Password = GetTimeDependentPasswordInternal(client)
                    });

                    return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Estimates how far the device clock is ahead of local UTC, assuming the device read its
        /// clock halfway through the round trip.
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Taken before the client is created, so the measured span also covers the
                // password's own systemTime call and, on first use, the features load behind
                // DeviceUuid.
                var timeSendRequest = DateTime.UtcNow;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region SYSTEMTIME

                    var user = ConnectionInfo.User;

                    var result = client.systemTime(new systemTime
                    {
                        // authentication
                        UserId = user,
                        UserName = user,
                        Password = GetTimeDependentPasswordInternal(client),

                        Device = DeviceUuid.ToString()
                    });

                    #endregion

                    // Example: request started at 10:00:00.000, answer back at 10:00:00.400, so
                    // the trip is 0.4 s and the assumed device read time is 10:00:00.200; a device
                    // reading of 10:00:05.200 gives +5 s, and a negative result means the device
                    // is behind.
                    var tripSpan = DateTime.UtcNow.Subtract(timeSendRequest);
                    return result.SystemTime.Subtract(timeSendRequest.AddSeconds(tripSpan.TotalSeconds / 2d /*don't add offsets*/));
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "GetSystemTime");
            }
        }

        /// <summary>
        /// Asks the device to interrupt or resume measurement for the given period; PeriodSpecified
        /// must be set or the period would not be serialized. A missing response counts as failure
        /// and returns false.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                interruptMeasurementResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    response = client.interruptMeasurement(new interruptMeasurementRequest
                    {
                        // authentication
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,

                        InterruptMeasurement = interruptMeasurement,
                        Period = howLong,
                        PeriodSpecified = true
                    });
                }

                return response != null && response.Success;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads only the active configuration and splits it into the configuration part and a
        /// machine structure part built from the same response.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                // The flag passed here becomes the configuration search item; NhLoadConfiguration
                // sends false instead.
                var configuration = LoadConfiguration(true);

                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                // Machine, the machine-to-bearing-cache map and structure are copied into a read
                // type so the translator can produce the separate structure entity.
                result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType {Machine = configuration.Machine, MachineBearingCacheMap = configuration.MachineBearingCacheMap, Structure = configuration.Structure});

                return result;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Returns an empty array without contacting the device, whatever criteria and limit are
        /// given.
        /// </summary>
        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            return new NhAlarmMap[0];
        }

        /// <summary>
        /// Pages through the bearing cache with the caller's limit as page size; unlike the chunked
        /// loaders, all criteria go into every request and null criteria are passed on to the
        /// translator instead of returning early.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region SEARCH CRITERIAS

                    var vbCriterias = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

                    #endregion

                    var numberToGetPerCall = maxBearingsPerCall;
                    uint curPage = 0;
                    var itemsLoadedFromDevice = new List<BearingCacheType>();
                    loadBearingCacheResponse response;
                    do
                    {
                        // check cancellation
                        if (progress != null && !progress(0)) throw new ProcessCancelledException();

                        // GetBearingsByPages checks cancellation again after the device answers,
                        // so a cancel during a long request is noticed before the next page.
                        response = GetBearingsByPages(client, vbCriterias, curPage, numberToGetPerCall);
                        if (response?.BearingCache != null)
                        {
                            itemsLoadedFromDevice.AddRange(response.BearingCache);
                        }
                        curPage++;
                    } while (response != null && response.TotalNumberOfItems > numberToGetPerCall * curPage);
                    return translatorService.Translate<NhBearing[]>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Reads the bearing manufacturer list in one authenticated request.
        /// </summary>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadBearingManufacturer(new loadBearingManufacturerRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Public entry for characteristic values; chunking, paging and translation happen in the
        /// generic helper.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Public entry for characteristic value to measurement data mappings, delegated to the
        /// generic chunked loader.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads configuration templates; without criteria the search item becomes the boolean
        /// false instead of a criteria object.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // The search item is typed object so it can hold either the translated criteria or
                // a boolean flag.
                var vmCriteria = searchCriteria != null ? (object)translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadTemplates(new loadTemplatesRequest
                    {
                        SearchCriteria = new loadTemplatesRequestSearchCriteria() { Item = vmCriteria},
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }

            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Same as NhLoadActiveConfiguration except that the configuration is requested with the
        /// false flag; errors are reported under the same operation name.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                var configuration = LoadConfiguration(false);

                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType { Machine = configuration.Machine, MachineBearingCacheMap = configuration.MachineBearingCacheMap, Structure = configuration.Structure });

                return result;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads device features and caches the translated result for DeviceUuid; null criteria are
        /// sent as the boolean false item.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                var vlCriteria = searchCriteria != null ? (object)translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest
                    {
                        SearchCriteria = new loadFeaturesRequestSearchCriteria() { Item = vlCriteria},
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    // The assignment updates the cache and returns the same object, so every
                    // features load replaces the previous cached result even when the criteria
                    // differ.
                    return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }

            }
            catch (Exception exc)
            {
                throw HandleException(exc, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Pages through job data with the caller's limit as page size, checking for cancellation
        /// before and after each page.
        /// </summary>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region SEARCH CRITERIAS

                    var vCriteria = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

                    #endregion

                    var numberToGetPerCall = maxJobDataPerCall;
                    uint curPage = 0;
                    var itemsLoadedFromDevice = new List<JobDataType>();
                    loadJobDataResponse response;
                    do
                    {
                        // check cancellation
                        if (progress != null && !progress(0)) throw new ProcessCancelledException();

                        // Each page request recomputes the password, so a load that crosses a
                        // minute boundary on the device still authenticates.
                        response = GetJobDataByPages(client, vCriteria, curPage, numberToGetPerCall);
                        if (response?.JobData != null)
                        {
                            itemsLoadedFromDevice.AddRange(response.JobData);
                        }
                        curPage++;
                    } while (response != null && response.TotalNumberOfItems > numberToGetPerCall * curPage);
                    return translatorService.Translate<NhJobData[]>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadJobData");
            }
        }

        /// <summary>
        /// Pages through logbook entries; the loop ends on a null response or once page size times
        /// pages fetched reaches the reported total.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region OPERATION DATA

                    var vcCriteria = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

                    #endregion

                    var numberToGetPerCall = maxLogBookEntriesPerCall;
                    uint curPage = 0;
                    var itemsLoadedFromDevice = new List<LogBookType>();
                    loadLogBookResponse response;
                    do
                    {
                        // check cancellation
                        if (progress != null && !progress(0)) throw new ProcessCancelledException();

                        response = GetLogBookByPages(client, vcCriteria, curPage, numberToGetPerCall);
                        if (response?.LogBook != null)
                        {
                            itemsLoadedFromDevice.AddRange(response.LogBook);
                        }
                        curPage++;
                    } while (response != null && response.TotalNumberOfItems > numberToGetPerCall * curPage);
                    return translatorService.Translate<NhLogbook[]>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Public entry for time signal data; the helper caps criteria per request at 448.
        /// </summary>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Pages through classification data; criteria are translated before the client is opened,
        /// so a translation error leaves no client to dispose.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            try
            {
                var vcCriteria = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var numberToGetPerCall = maxMatricesPerCall;
                    uint curPage = 0;
                    var itemsLoadedFromDevice = new List<ClassificationDataType>();
                    loadClassificationDataResponse response;
                    do
                    {
                        // check cancellation
                        if (progress != null && !progress(0)) throw new ProcessCancelledException();

                        response = GetClassificationDataByPages(client, vcCriteria, curPage, numberToGetPerCall);
                        if (response?.ClassificationData != null)
                        {
                            itemsLoadedFromDevice.AddRange(response.ClassificationData);
                        }
                        curPage++;
                    } while (response != null && response.TotalNumberOfItems > numberToGetPerCall * curPage);
                    return translatorService.Translate<NhClassificationData[]>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadClassificationData");
            }
        }

        /// <summary>
        /// Pages through trend data with the caller's limit as page size and returns all pages
        /// translated together.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                var vtCriteria = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var numberToGetPerCall = maxTrendsPerCall; 
                    uint curPage = 0;
                    var itemsLoadedFromDevice = new List<TrendDataType>();
                    loadTrendDataResponse response;
                    do
                    {
                        // check cancellation
                        if (progress != null && !progress(0)) throw new ProcessCancelledException();

                        response = GetTrendDataByPages(client, vtCriteria, curPage, numberToGetPerCall);
                        if (response?.TrendData != null)
                        {
                            itemsLoadedFromDevice.AddRange(response.TrendData);
                        }
                        curPage++;
                    } while (response != null && response.TotalNumberOfItems > numberToGetPerCall * curPage);
                    return translatorService.Translate<NhTrendData[]>(itemsLoadedFromDevice.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadTrendData");
            }
        }

        /// <summary>
        /// Reads the unit definitions in one authenticated request.
        /// </summary>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadUnits(new loadUnitsRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }

            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Reads the user definitions stored on the device in one authenticated request.
        /// </summary>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadUsers(new loadUsersRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User

                    });

                    return translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }

            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Loads version info from the device, stores it in the base class's NhVersionInfos, then
        /// returns whatever the base implementation yields from that stored value.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region AUTHENTICATION

                    var user = ConnectionInfo.User;

                    #endregion

                    response = client.loadVersionInfo(new loadVersionInfoRequest
                    {
                        UserId = user,
                        UserName = user,
                        Password = GetTimeDependentPasswordInternal(client)
                    });
                }

                // Storing first is required because the base call reads NhVersionInfos rather than
                // taking the response directly.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

                return base.NhLoadVersionInfo();
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Reboots the device, optionally into maintenance mode. Returns the device's success flag,
        /// false when no response arrives, and null when the endpoint is no longer reachable during
        /// the call.
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    #region MODE 

                    var mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE;

                    #endregion

                    var response = client.resetDevice(new resetDeviceRequest
                    {
                        // authentication
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,

                        Mode = mode
                    });

                    // A null response maps to false rather than null; null is reserved for the
                    // endpoint-not-found case below.
                    return response?.Success ?? false;
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException)
            {
                // Because of the reboot we expect this exception
                return null;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "Reboot");
            }
        }

        /// <summary>
        /// Opens a client, attaches logging, and delegates to the overload that takes a client,
        /// disposing the client afterwards.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                // Calls the overload below with the freshly created client.
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Overload for callers that already hold a client, so several store calls can share one
        /// connection. A missing response or missing inner response is reported as an exception,
        /// not as false.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            storeBearingManufacturerResponse1 response;
            try
            {
                // The request is wrapped in a second generated message type; the payload is read
                // back from the wrapped response's inner member.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest
                {
                    // authentication
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,

                    BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                }));
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "StoreBearingManufacturersOnDevice");
            }

            // Both the outer and inner response objects must be present before success can be
            // read.
            if (response?.storeBearingManufacturerResponse == null)
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");

            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Opens a dedicated client and delegates to the client-taking overload.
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
        /// Stores the given bearings on the device through an existing client; a null list would
        /// fail at ToArray and be reported through HandleException.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(new storeBearingCacheRequest1(new storeBearingCacheRequest
                {
                    // authentication
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,

                    BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
                }));
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "StoreBearingsOnDevice");
            }

            // A missing response is turned into an exception under the same operation name rather
            // than returned as false.
            if (response?.storeBearingCacheResponse == null)
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Stores configuration and structure, then, if outputs are given, reloads the active
        /// configuration from the device and stores output settings that reference the device's job
        /// configs. outputs must not be null because its Count is read.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The configuration's own translation is taken first and its machine and structure
                // parts are then replaced with those from structureToSend.
                var configurationSend = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                configurationSend.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                configurationSend.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                storeConfigurationResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // First store; replaceAllExisting goes through the choice item named
                    // ReplaceAllExisting.
                    response = client.storeConfiguration(new storeConfigurationRequest
                    {
                        // authentication
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,

                        Configuration = configurationSend,
                        Item = replaceAllExisting,
                        ItemElementName = ItemChoiceType5.ReplaceAllExisting
                    });

                    // handle outputs
                    if (response != null && response.success && outputs.Count > 0)
                    {
                        // Reads only the active configuration from the device, which supplies the
                        // job config ids and parent characteristic value ids used to place the
                        // outputs.
                        var vSltResp = client.loadConfiguration(new loadConfigurationRequest
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria() { Item = true },
                            // authentication
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                        List<ExternalOutputType> externalOutputsToWrite;
                        // Outputs are keyed by job config id; FixConfigurationOutputs returns
                        // regular outputs and hands external outputs back through the out
                        // parameter.
                        var outputConfigsToWrite = FixConfigurationOutputs(outputs, vSltResp.Configuration, out externalOutputsToWrite);
                        // Second store sends only output configurations with replace set to false,
                        // so the configuration from the first store is kept.
                        response = client.storeConfiguration(new storeConfigurationRequest
                        {
                            // authentication
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,

                            Configuration = new ConfigurationWriteType { OutputConfig = outputConfigsToWrite.ToArray(), ExternalOutput = externalOutputsToWrite.ToArray() },
                            Item = false, ItemElementName = ItemChoiceType5.ReplaceAllExisting
                        });
                    }
                }

                // When outputs were written this reflects the second store; otherwise it reflects
                // the first.
                return response != null && response.success;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "StoreConfiguration");
            }
        }

        /// <summary>
        /// Returns true without sending anything to the device.
        /// </summary>
        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Stores a configuration through an existing client; a null replace flag counts as false
        /// through GetValueOrDefault.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            var replaceExisting = replaceAllExisting.GetValueOrDefault();
            storeConfigurationResponse1 response;

            try
            {
                response = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest
                {
                    // authentication
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,

                    Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                    Item = replaceExisting,
                    ItemElementName = ItemChoiceType5.ReplaceAllExisting
                }));
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "StoreConfiguration");
            }

            // A missing response or missing inner response becomes an exception instead of a false
            // result.
            if (response?.storeConfigurationResponse == null)
                throw HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Copies a firmware update file to the device over SSH using objects from the given
        /// factory, then returns the result of the update check against the given MD5 hash. The
        /// copy object is disposed on every path, including failures.
        /// </summary>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware sshFirmware = null;

            try
            {
                #region CREATE SSH OBJECTS

                // Don't create more ssh update at the same time. 
                // Synchronize only the creation of the object, so the several thread can be created
                // connections inside the component.
                lock (lockSshCopy)
                {
                    // The factory is initialized with the endpoint's host name, so the copy goes
                    // to the same host as the service calls.
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // Handlers are attached outside the lock; only Init and GetSshCopyFirmware must
                // not interleave across threads.
                sshFirmware.OnDataProgress = onDataProgress;
                sshFirmware.OnBeforePreCopy += onBeforePreCopy;
                sshFirmware.OnAfterPostCopy += onAfterPostCopy;

                #endregion

                return sshFirmware.Update(md5Hash);
            }
            catch (IOException exc)
            {
                // File access errors are wrapped in an SshException with a localized message
                // before going through HandleException.
                throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, exc), "StoreFirmwareOnDevice");
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "StoreFirmwareOnDevice");
            }
            finally
            {
                // Null when the factory failed before returning a copy object.
                sshFirmware?.Dispose();
            }
        }

        /// <summary>
        /// Builds the per-minute password: the lowercase MD5 hex of the configured password is
        /// appended with the device's whole minutes since 1970 and hashed again to lowercase hex.
        /// Because the minute comes from the device clock, local clock drift has no effect, but
        /// each call costs a systemTime request.
        /// </summary>
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            return CryptoHelper.Md5HashString(CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() + MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
        }

        /// <summary>
        /// Reads the device clock with blank credential and device fields; this call is what makes
        /// computing a password possible before authentication.
        /// </summary>
        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            try
            {
                // The request is wrapped in systemTimeRequest and the time is read from the nested
                // systemTimeResponse.
                return client.systemTime(new systemTimeRequest
                {
                    systemTime = new systemTime
                    {
                        // authentication
                        UserId = string.Empty,
                        Password = string.Empty,
                        UserName = string.Empty,

                        Device = string.Empty
                    }
                }).systemTimeResponse.SystemTime;
            }
            catch (Exception exc)
            {
                throw HandleException(exc, "GetSystemTimeInternal");
            }
        }

        #endregion

        #endregion

        #region LoadHelperMethods

        /// <summary>
        /// Whole minutes between 1970-01-01 00:00 and the given time, rounded down: 1970-01-01
        /// 01:30:59 gives 90. The subtraction ignores DateTime.Kind, so the device time is used as
        /// delivered.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            var standardTime = new DateTime(1970, 1, 1, 0, 0, 0);

            return Convert.ToInt64(Math.Floor((systemTime - standardTime).TotalMinutes));
        }

        /// <summary>
        /// Sends one page request for the bearing cache and checks for cancellation again after the
        /// device answers, so the caller's loop stops before requesting another page.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadBearingCacheRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                BearingCacheSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadBearingCache(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of characteristic values for one chunk of criteria; page and size are
        /// sent with their Specified flags so the serializer includes them.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadCharacteristicValueDataRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                CharacteristicValueDataSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadCharacteristicValueData(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Assigns caller-provided output entities to the device's job configs. For each job config
        /// whose id has an entry, output configs and external outputs are bound to that job's
        /// parent characteristic value and translated; entries of other types and job configs
        /// without entries are skipped.
        /// </summary>
        private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
        {
            var result = new List<OutputConfigType>();
            externalOutputs = new List<ExternalOutputType>();
            foreach (var jobConfigType in configuration.JobConfig)
            {
                List<NhBaseUuidEntity> configs;
                // The device returns ids as strings; new Guid throws FormatException on a
                // malformed id, which ends the whole store through HandleException.
                outputs.TryGetValue(new Guid(jobConfigType.CurrentUuid), out configs);
                if (configs != null)
                {
                    foreach (var c in configs)
                    {
                        var output = c as NhOutputConfig;
                        var externalOutput = c as NhExternalOutput;
                        if (output != null)
                        {
                            // Modifies the caller's entity in place, so the dictionary passed to
                            // StoreConfiguration carries the new parent id afterwards.
                            output.CharacteristicValueConfigGuid = new Guid(jobConfigType.ParentCharacteristicValue);
                            result.Add(translatorService.Translate<OutputConfigType>(output));
                        }
                        if (externalOutput != null)
                        {
                            externalOutput.CharacteristicValueConfigGuid = new Guid(jobConfigType.ParentCharacteristicValue);
                            externalOutputs.Add(translatorService.Translate<ExternalOutputType>(externalOutput));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Requests one page of mappings for one chunk of criteria and checks cancellation once the
        /// response has arrived.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client,
            CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadCharacteristicValueDataMeasurementDataMapRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadCharacteristicValueDataMeasurementDataMap(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of job data; every page gets a freshly computed password.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadJobDataRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                JobDataSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadJobData(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of logbook entries and stops with ProcessCancelledException if the
        /// progress callback returns false after the response.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadLogBookRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                LogBookSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadLogBook(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of measurement data for one chunk of at most 448 criteria.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadMeasurementDataRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                MeasurementDataSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadMeasurementData(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of trend data with all criteria of the call.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadTrendDataRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                TrendDataSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadTrendData(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Requests one page of classification data and checks cancellation after the response.
        /// </summary>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var request = new loadClassificationDataRequest
            {
                // authentication
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,

                ClassificationDataSearchCriteria = searchCriteria,
                Page = page, PageSpecified = true,
                PageSize = pageSize, PageSizeSpecified = true
            };
            var response = client.loadClassificationData(request);
            // check cancellation
            if (progress != null && !progress(0)) throw new ProcessCancelledException();
            return response;
        }

        /// <summary>
        /// Shared loader for both configuration reads; activeOnly is sent as the search item, and
        /// the raw configuration is returned for the callers to split and translate.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    return client.loadConfiguration(new loadConfigurationRequest
                    {
                        SearchCriteria = new loadConfigurationRequestSearchCriteria() { Item = activeOnly},
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    }).Configuration;
                }
            }
            catch (Exception exc)
            {
                // Frame 1 is the method that called LoadConfiguration, so the error is reported
                // under the caller's name, such as NhLoadConfiguration, rather than this helper's.
                var method = new System.Diagnostics.StackFrame(1);
                throw HandleException(exc, method.GetMethod().Name);
            }
        }
        #endregion
    }
}
