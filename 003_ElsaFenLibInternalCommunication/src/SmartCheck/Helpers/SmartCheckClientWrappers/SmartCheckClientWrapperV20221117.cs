using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Globalization;
using System.IO;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    public class SmartCheckClientWrapperV20221117 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        #region Fields

        /// <summary>
        /// Serializes the factory Init and GetSshCopyFirmware pair in StoreFirmwareOnDevice. When
        /// callers share one factory, two uploads through this instance cannot interleave those two
        /// steps and pick up each other's host or file. The transfer itself runs outside the lock.
        /// </summary>
        private readonly object lockSshCopy = new object();
        /// <summary>
        /// Guid.Empty means the value has not been loaded yet. DeviceUuid fills this on its first
        /// read and keeps it for the life of the wrapper.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;
        /// <summary>
        /// Shared by every smartcheckClient this wrapper creates. Only the client objects
        /// themselves are created per call and disposed after it.
        /// </summary>
        private readonly Binding binding;
        /// <summary>
        /// Optional cancellation hook. The code here always calls it with 0 and treats a false
        /// return as a request to stop, which surfaces as ProcessCancelledException. A null
        /// callback turns all of these checks off.
        /// </summary>
        private readonly ProgressCallback progress;
        private readonly IEntityTranslatorService translatorService;
        /// <summary>
        /// Holds the last result of NhLoadDeviceFeatures, whatever criteria that call used.
        /// DeviceUuid reuses it instead of asking the device again.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;

        #endregion


        #region Construction

        /// <summary>
        /// Only stores collaborators and computes the endpoint address, so no connection is opened
        /// here and an unreachable device first shows up in the first operation. connectionInfo
        /// must not be null, because its address fields are read immediately.
        /// </summary>
        public SmartCheckClientWrapperV20221117(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
        {
            // This get-only property is set here once and never changes afterwards.
            SupportsAuthenticatedDownload = true; 
            this.binding = binding;
            ConnectionInfo = connectionInfo;
            // Address, TCP port and virtual path are combined once, and every later client targets
            // this Endpoint. Later changes to connectionInfo's address fields therefore have no
            // effect, while User and Password are read from ConnectionInfo again on each request.
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
            this.translatorService = translatorService;
            // A null logger leaves whatever MessageLogger the base class already provides in
            // place.
            if (loggerManager != null)
            {
                MessageLogger = loggerManager;
            }
            this.progress = progress;
        }

        #endregion


        #region Properties

        public Guid DeviceUuid
        {
            // The first read may cost a features request to the device plus its password round
            // trip; later reads return the stored value without any network traffic.
            get
            {
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // If features were already loaded, by an earlier NhLoadDeviceFeatures call
                    // with any criteria, that result is used as is. Otherwise the device is asked
                    // for the features of the device whose serial number matches SerialNumber, and
                    // the result is cached in nhFeatures as a side effect.
                    nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria { Device = new[] { new NhDeviceSearchCriteria { SerialNumber = SerialNumber } } });
                    // Takes the first device of the result, so an empty Devices array makes this
                    // index throw. The getter has no try/catch, so that exception is not passed
                    // through HandleException here. If the device reports Guid.Empty, later reads
                    // repeat this step but reuse the cached features.
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }
                return deviceUuid;
            }
        }

        public bool SupportsAuthenticatedDownload { get; }

        #endregion


        #region Methods

        #region External Methods

        /// <summary>
        /// Opens a client only to compute the current password. The value changes whenever the
        /// device clock enters a new minute, so a stored copy does not stay current.
        /// </summary>
        public string GetTimeDependentPassword()
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                // The logging behavior is added right after construction, before any call opens
                // the channel, so every message of this client passes through it.
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                return GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Has no try/catch of its own, because GetSystemTimeInternal already passes failures
        /// through HandleException.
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
        /// Sets the device clock to toTime, or to the current UTC time when toTime is null, and
        /// returns the time the device reports back.
        /// </summary>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                var dateTime = toTime ?? DateTime.UtcNow;
                // Local and Unspecified values are converted with ToUniversalTime, which treats
                // Unspecified as local time. UTC values pass through unchanged.
                if (dateTime.Kind != DateTimeKind.Utc)
                {
                    dateTime = dateTime.ToUniversalTime();
                }

                // round down to last full second
                var setTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0, dateTime.Kind);
                // round up/down to closest full second
                setTime = setTime.AddSeconds(dateTime.Millisecond >= 500 ? 1 : 0);
                // Worked example of the two rounding steps above: 10:15:30.499 becomes 10:15:30
                // and 10:15:30.500 becomes 10:15:31, and at 23:59:59.600 AddSeconds rolls over
                // into the next day. The response is declared outside the using so the client is
                // disposed before its value is read.
                systemTimeResponse response;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The password request and the set request share this client. Reading
                    // DeviceUuid in this initializer may first trigger a features request on a
                    // separate client of its own.
                    response = client.systemTime(new systemTime
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        Device = DeviceUuid.ToString(),
                        Item = setTime
                    });
                }

                // Returns the device's own report rather than setTime, so callers see the value
                // the device actually took.
                return response.SystemTime;
            }
            catch (Exception exception)
            {
                // Every failure inside the try, including a failed DeviceUuid lookup, is reported
                // under this method's name.
                throw HandleException(exception, nameof(ChangeDeviceTime));
            }
        }

        /// <summary>
        /// Loads the device's alarm data in a single unpaged request and translates the whole array
        /// at once.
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
            catch (Exception exception)
            {
                throw HandleException(exception, "GetAlarmData");
            }
        }

        /// <summary>
        /// Loads the device's system information in a single unpaged request.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // The same user value fills both UserId and UserName, as in the other
                    // authenticated requests of this class.
                    var userName = ConnectionInfo.User;

                    var response = client.systemInfo(new systemInfo { UserId = userName, UserName = userName, Password = GetTimeDependentPasswordInternal(client) });

                    return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Estimates how far the device clock is ahead of the local UTC clock (positive result) or
        /// behind it (negative result).
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Taken before the client is created, so the measured round trip also covers
                // client setup, the password's own systemTime call and any uncached DeviceUuid
                // lookup.
                var requestTime = DateTime.UtcNow;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;

                    // Device is evaluated before Password in this initializer, so a first
                    // DeviceUuid lookup happens ahead of the password round trip. Both are inside
                    // the timed span.
                    var response = client.systemTime(new systemTime { Device = DeviceUuid.ToString(), UserId = userName, UserName = userName, Password = GetTimeDependentPasswordInternal(client) });
                    var roundTrip = DateTime.UtcNow.Subtract(requestTime);

                    // Assumes the device read its clock halfway through the round trip. Example:
                    // requestTime T, a round trip of 2 s and a device report of T + 5 s give (T +
                    // 5 s) − (T + 1 s) = 4 s, so the device is ahead. Because the round trip
                    // includes the extra calls, the midpoint is only an approximation.
                    return response.SystemTime.Subtract(requestTime.AddSeconds(roundTrip.TotalSeconds / 2d));
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "GetSystemTime");
            }
        }

        /// <summary>
        /// Passes interruptMeasurement and howLong to the device unchanged and returns the device's
        /// success flag.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // PeriodSpecified must be true, or the serializer leaves Period out of the
                    // request and howLong never reaches the device.
                    var response = client.interruptMeasurement(new interruptMeasurementRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        InterruptMeasurement = interruptMeasurement,
                        Period = howLong,
                        PeriodSpecified = true
                    });
                    
                    // A null response counts as failure rather than throwing.
                    return response?.Success ?? false;
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(InterruptMeasurement));
            }
        }

        /// <summary>
        /// Reads only the active configuration and splits that single response into configuration
        /// entities and machine structure entities.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var response = new NhSmartcheckConfigurationAndStructure();

                // LoadConfiguration opens and closes its own client, so the translations below run
                // after that client is gone.
                var configurationResponse = LoadConfiguration(activeOnly: true);
                response.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationResponse);
                // The machine structure is rebuilt from three parts of the same response, so the
                // configuration and the structure both come from one read.
                response.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
                    new MachineStructureReadType { Machine = configurationResponse.Machine, MachineBearingCacheMap = configurationResponse.MachineBearingCacheMap, Structure = configurationResponse.Structure });
                return response;
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadActiveConfiguration");
            }
        }

        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            return new NhAlarmMap[0];
        }

        /// <summary>
        /// Translates the criteria once, then pages through the bearing cache on a single client
        /// until the device's total is reached, and translates the collected entries at the end.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                var translatedSearchCriteria = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // maxBearingsPerCall is the page size of every request, and page numbering
                    // starts at 0.
                    var pageSize = maxBearingsPerCall;
                    uint page = 0;
                    var bearingCacheList = new List<BearingCacheType>();

                    loadBearingCacheResponse response;

                    do
                    {
                        // The callback is asked here before each page and again inside
                        // GetBearingsByPages after it, so a cancellation takes effect within one
                        // page.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        response = GetBearingsByPages(client, translatedSearchCriteria, page, pageSize);
                        // A page without entries adds nothing but does not end the loop; only a
                        // null response or the total check does.
                        if (response?.BearingCache != null)
                        {
                            bearingCacheList.AddRange(response.BearingCache);
                        }
                        // Loop condition example: a page size of 100 and a TotalNumberOfItems of
                        // 250 fetch pages 0, 1 and 2. After page 2 the counter is 3 and 250 > 300
                        // fails. pageSize * page mixes int and uint, which C# evaluates as long.
                        page++;
                    } while (response != null && response.TotalNumberOfItems > pageSize * page);
                    // Translation happens only after the last page, so a cancellation or failure
                    // midway returns no partial result.
                    return translatorService.Translate<NhBearing[]>(bearingCacheList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Loads the device's bearing manufacturers in one unpaged request.
        /// </summary>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Only the credentials are sent, so the device decides which manufacturers to
                    // return.
                    var response = client.loadBearingManufacturer(new loadBearingManufacturerRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                    });

                    return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Delegates to the generic chunked loader, using the array type as the translation target.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Delegates to the generic chunked loader for mappings, using the array type as the
        /// translation target.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads configuration templates matching the optional criteria in one request.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // Item is an object-typed choice that holds either the translated criteria or a
                // boolean. A null searchCriteria sends false in place of criteria.
                object translatedSearchCriteria = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : (object)false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadTemplates(new loadTemplatesRequest
                    {
                        SearchCriteria = new loadTemplatesRequestSearchCriteria
                        {
                            Item = translatedSearchCriteria
                        },
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                    });

                    // Only the Templates part of the response is translated.
                    return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Same steps as NhLoadActiveConfiguration, except that activeOnly is false, so the device
        /// is not limited to the active configuration.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var response = new NhSmartcheckConfigurationAndStructure();

                var configurationResponse = LoadConfiguration(activeOnly: false);
                response.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationResponse);
                response.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
                    new MachineStructureReadType { Machine = configurationResponse.Machine, MachineBearingCacheMap = configurationResponse.MachineBearingCacheMap, Structure = configurationResponse.Structure });
                return response;
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads device features for the optional criteria and caches the translated result for
        /// DeviceUuid.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // Uses the same criteria-or-boolean choice as NhLoadConfigTemplates: null criteria
                // send false.
                object translatedSearchCriteria = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : (object)false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest
                    {
                        SearchCriteria = new loadFeaturesRequestSearchCriteria
                        {
                            Item = translatedSearchCriteria
                        },
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                    });

                    // The assignment stores the result in nhFeatures as a side effect. A later
                    // first read of DeviceUuid uses this result even if other criteria were passed
                    // here, because it only checks for null.
                    return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(NhLoadDeviceFeatures));
            }
        }

        /// <summary>
        /// Pages job data with the same do-while pattern as NhLoadBearingCache, using
        /// maxJobDataPerCall as the page size.
        /// </summary>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                var translatedSearchCriteria = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxJobDataPerCall;
                    uint page = 0;
                    var jobDataList = new List<JobDataType>();

                    loadJobDataResponse response;

                    do
                    {
                        // A false return from the callback stops before the next request is sent;
                        // the exception is then passed through HandleException like any other
                        // failure.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        response = GetJobDataByPages(client, translatedSearchCriteria, page, pageSize);
                        if (response?.JobData != null)
                        {
                            jobDataList.AddRange(response.JobData);
                        }
                        // Example: a page size of 50 and a total of 50 fetch page 0 only, because
                        // after the counter reaches 1 the check 50 > 50 fails.
                        page++;
                    } while (response != null && response.TotalNumberOfItems > pageSize * page);
                    
                    // The raw entries from all pages are translated in one step.
                    return translatorService.Translate<NhJobData[]>(jobDataList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadJobData");
            }
        }

        /// <summary>
        /// Pages logbook entries, using maxLogBookEntriesPerCall as the page size, until a null
        /// response or the device's total ends the loop.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                var translatedSearchCriteria = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var pageSize = maxLogBookEntriesPerCall;
                    uint page = 0;
                    var logBookList = new List<LogBookType>();

                    loadLogBookResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        response = GetLogBookByPages(client, translatedSearchCriteria, page, pageSize);
                        // A page without entries is skipped without ending the loop.
                        if (response?.LogBook != null)
                        {
                            logBookList.AddRange(response.LogBook);
                        }
                        page++;
                    } while (response != null && response.TotalNumberOfItems > pageSize * page);
                    return translatorService.Translate<NhLogbook[]>(logBookList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Delegates to the generic chunked loader, whose chunk limit for measurement data is 448
        /// rather than 384.
        /// </summary>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Pages classification data, using maxMatricesPerCall as the page size, with the same
        /// cancellation checks as the other paged loads.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            try
            {
                var translatedSearchCriteria = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxMatricesPerCall;
                    uint page = 0;
                    var classificationDataList = new List<ClassificationDataType>();

                    loadClassificationDataResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        response = GetClassificationDataByPages(client, translatedSearchCriteria, page, pageSize);
                        if (response?.ClassificationData != null)
                        {
                            classificationDataList.AddRange(response.ClassificationData);
                        }
                        // A null response ends the loop after its page, even if earlier pages
                        // reported more items.
                        page++;
                    } while (response != null && response.TotalNumberOfItems > pageSize * page);
                    return translatorService.Translate<NhClassificationData[]>(classificationDataList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(LoadClassificationData));
            }
        }

        /// <summary>
        /// Pages trend data, using maxTrendsPerCall as the page size, and translates the collected
        /// entries at the end.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                var translatedSearchCriteria = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxTrendsPerCall;
                    uint page = 0;
                    var trendDataList = new List<TrendDataType>();

                    loadTrendDataResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        // Each page request computes a fresh password inside GetTrendDataByPages,
                        // so a long download is not limited to one minute of device time.
                        response = GetTrendDataByPages(client, translatedSearchCriteria, page, pageSize);
                        if (response?.TrendData != null)
                        {
                            trendDataList.AddRange(response.TrendData);
                        }
                        page++;
                    } while (response != null && response.TotalNumberOfItems > pageSize * page);
                    return translatorService.Translate<NhTrendData[]>(trendDataList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadTrendData");
            }
        }

        /// <summary>
        /// Loads the unit definitions stored on the device in one request.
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
                        UserName = ConnectionInfo.User,
                    });
                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Loads the user definitions stored on the device in one request.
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
                        UserName = ConnectionInfo.User,
                    });

                    return translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Loads version information from the device, stores it in NhVersionInfos and then returns
        /// what the base implementation yields.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                // Declared outside the using so the client is closed before translation starts.
                loadVersionInfoResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    response = client.loadVersionInfo(new loadVersionInfoRequest
                    {
                        UserId = userName,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = userName
                    });
                }

                // Assigned before base.NhLoadVersionInfo runs, so that call happens after the
                // property holds the values just loaded.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

                return base.NhLoadVersionInfo();
            }
            catch (Exception exception)
            {
                throw HandleException(exception, "LoadVersionInfo");
            }

        }

        /// <summary>
        /// Returns the device's success flag, false for a null response, and null when the endpoint
        /// cannot be reached. Other failures throw.
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // toMaintanance picks the maintenance reboot mode; the default false picks a
                    // normal device reboot.
                    var response = client.resetDevice(new resetDeviceRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        Mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE
                    });

                    return response?.Success ?? false;
                }
            }
            catch (EndpointNotFoundException)
            {
                // Only an EndpointNotFoundException that reaches this catch yields null instead of
                // going through HandleException. GetSystemTimeInternal passes its own failures
                // through HandleException first, so what arrives here from the password step
                // depends on what HandleException returns.
                return null;
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(Reboot));
            }
        }

        /// <summary>
        /// Opens a client for a single store call. The overload below does the work and can also
        /// run on a client the caller already holds.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Uses the smartcheck interface, whose operations take and return wrapper messages. The
        /// payload is therefore wrapped in storeBearingManufacturerRequest1 and unwrapped from
        /// storeBearingManufacturerResponse. A null manufacturers list throws inside the try.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            storeBearingManufacturerResponse1 response;
            try
            {
                // The list is translated inside the try, so a translation failure is also reported
                // under this method's name.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                }));
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(StoreBearingManufacturersOnDevice));
            }
            // Placed outside the try, so the exception built here goes through HandleException
            // once instead of being caught and handled again by the catch above.
            if (response?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), nameof(StoreBearingManufacturersOnDevice));
            }
            // The inner response's success flag is the result; a missing inner response never
            // returns false but throws.
            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Opens a client for one bearing-cache store and delegates to the overload that takes a
        /// client.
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
        /// Same wrapper-message pattern as StoreBearingManufacturersOnDevice, applied to the
        /// bearing cache, with the same unexpected-response check after the try.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(new storeBearingCacheRequest1(new storeBearingCacheRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
                }));
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(StoreBearingsOnDevice));
            }

            // A null outer response or a null inner response is treated as an unexpected reply and
            // thrown.
            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), nameof(StoreBearingsOnDevice));
            }

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Writes a configuration together with its machine structure, then, if outputs are given,
        /// writes the output configs in a second pass tied to the job configurations the device now
        /// holds.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The translated configuration's Machine and Structure are replaced by those from
                // structureToSend, so one request carries configuration and structure together.
                var configurationToWrite = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                configurationToWrite.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                configurationToWrite.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);
                // Declared outside the using because the second store below may replace it before
                // it is read.
                storeConfigurationResponse response;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // replaceAllExisting goes out through the ReplaceAllExisting choice element;
                    // its default is true.
                    response = client.storeConfiguration(new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        Configuration = configurationToWrite,
                        Item = replaceAllExisting,
                        ItemElementName = ItemChoiceType5.ReplaceAllExisting
                    });

                    // The second pass runs only when the first store succeeded and outputs is
                    // non-empty. outputs must not be null in that case, since Count is read.
                    if (response != null && response.success && outputs.Count > 0)
                    {
                        //read the just written configuration to construct the webservicecall to reference the loaded outputconfigs correct
                        var configuration = client.loadConfiguration(new loadConfigurationRequest
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = true },
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        }).Configuration;
                        // FixConfigurationOutputs fills both lists from the job configurations
                        // read back just above.
                        List<ExternalOutputType> externalOutput;
                        var fixedOutputConfigs = FixConfigurationOutputs(outputs, configuration, out externalOutput);
                        // This second store carries only output configs and external outputs and
                        // sends false for ReplaceAllExisting, so they go alongside the
                        // configuration just written. Its response replaces the first one and
                        // decides the return value.
                        response = client.storeConfiguration(new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Configuration = new ConfigurationWriteType
                            {
                                OutputConfig = fixedOutputConfigs.ToArray(),
                                ExternalOutput = externalOutput.ToArray()
                            },
                            Item = false,
                            ItemElementName = ItemChoiceType5.ReplaceAllExisting
                        });
                    }
                }

                // Returns false when the last response was null instead of throwing.
                return response?.success ?? false;
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(StoreConfiguration));
            }
        }

        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Stores a configuration on a caller-supplied client using wrapper messages, without the
        /// structure or outputs handling of the overload above.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            // Collapses the nullable flag: only true replaces, while null and false both send
            // false.
            var replaceAll = replaceAllExisting == true;

            storeConfigurationResponse1 response;
            try
            {
                response = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                    Item = replaceAll,
                    ItemElementName = ItemChoiceType5.ReplaceAllExisting
                }));
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(StoreConfiguration));
            }

            // Placed outside the try, like the other wrapper-message store methods, so
            // HandleException runs once for an empty reply.
            if (response?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), nameof(StoreConfiguration));
            }

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Uploads a firmware or update file over SSH rather than the web service, with progress
        /// and before/after callbacks from the caller.
        /// </summary>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName,
            ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware sshCopy = null;

            try
            {
                lock (lockSshCopy)
                {
                    // The target host is the host part of the web-service endpoint, so the SSH
                    // copy goes to the same device.
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopy = sshCopyFactory.GetSshCopyFirmware(updateType);
                }
                // Callbacks are attached after the lock is released, on the copy object this call
                // owns.
                sshCopy.OnDataProgress = onDataProgress;
                sshCopy.OnBeforePreCopy += onBeforePreCopy;
                sshCopy.OnAfterPostCopy += onAfterPostCopy;

                // Returns Update's result directly, with md5Hash handed to the copy object
                // unchanged.
                return sshCopy.Update(md5Hash);
            }
            catch (IOException ioException)
            {
                // IO errors become an SshException with the localized binary-file-access message,
                // and the original IOException is passed along with it.
                throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ioException), nameof(StoreFirmwareOnDevice));
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(StoreFirmwareOnDevice));
            }
            finally
            {
                // Disposes the copy object on every path, including failure after it was obtained.
                // It is still null when the factory step itself failed.
                sshCopy?.Dispose();
            }
        }

        #endregion


        #region Helpers

        /// <summary>
        /// Each call costs one unauthenticated systemTime round trip on the given client. The
        /// result is a lowercased hash of the lowercased hash of the configured password followed
        /// by the device's minute count, so it is tied to the device clock rather than the local
        /// one.
        /// </summary>
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            // Example: if the device clock stands 150.9 minutes after the epoch, "150" is appended
            // to the inner hash before the outer hash is taken. Every request that sets Password
            // calls this again.
            return CryptoHelper.Md5HashString(CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() + MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
        }

        /// <summary>
        /// Reads the device clock with a request whose credential fields are all empty, which is
        /// what lets it run before any password exists.
        /// </summary>
        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            try
            {
                // Uses the wrapper-message form of systemTime and unwraps systemTimeResponse. A
                // null wrapper would throw, and that exception would go through HandleException.
                return client.systemTime(new systemTimeRequest
                {
                    systemTime = new systemTime
                    {
                        UserId = string.Empty,
                        Password = string.Empty,
                        UserName = string.Empty,
                        Device = string.Empty
                    }
                }).systemTimeResponse.SystemTime;
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(GetSystemTimeInternal));
            }
        }

        /// <summary>
        /// Counts whole minutes between the epoch and the given time, rounding toward negative
        /// infinity.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            // Created with Unspecified kind. DateTime subtraction ignores Kind, so systemTime is
            // taken as is, whatever its kind.
            var jan1970 = new DateTime(1970, 1, 1, 0, 0, 0);

            // Example: a difference of 150.9 minutes gives 150, and −0.5 minutes gives −1, because
            // Math.Floor rounds down rather than toward zero.
            return Convert.ToInt64(Math.Floor((systemTime - jan1970).TotalMinutes));
        }

        /// <summary>
        /// Sends one page request and checks the progress callback after it. Computing the password
        /// here means each page costs its own systemTime call.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Get Device Page as per Request.
            var response = client.loadBearingCache(new loadBearingCacheRequest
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

            // This second check lets a cancellation requested during the request stop the loop
            // before the response is used.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return response;
        }

        /// <summary>
        /// One page of characteristic-value data for one chunk of criteria, with a cancellation
        /// check after the request.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSavedSearches = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSavedSearches;
        }

        /// <summary>
        /// Builds the output lists for the second store in StoreConfiguration. outputs maps job
        /// configuration UUIDs to entities, and each match gets the UUID of its job's parent
        /// characteristic value.
        /// </summary>
        private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
        {
            var outputConfigs = new List<OutputConfigType>();
            externalOutputs = new List<ExternalOutputType>();
            // Walks the job configurations read back from the device; keys in outputs that match
            // no job configuration are dropped.
            foreach (var jobConfig in configuration.JobConfig)
            {
                List<NhBaseUuidEntity> configs;
                // CurrentUuid is parsed with the Guid constructor, which throws on a string that
                // is not a GUID. A missing key leaves configs null.
                outputs.TryGetValue(new Guid(jobConfig.CurrentUuid), out configs);
                if (configs != null)
                {
                    foreach (var config in configs)
                    {
                        // Only NhOutputConfig and NhExternalOutput entries are used, and entities
                        // of any other type are skipped.
                        var outputConfig = config as NhOutputConfig;
                        var externalOutput = config as NhExternalOutput;
                        if (outputConfig != null)
                        {
                            // Writes into the caller's entity before translating it, so the change
                            // stays visible in outputs after the call.
                            outputConfig.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            outputConfigs.Add(translatorService.Translate<OutputConfigType>(outputConfig));
                        }
                        if (externalOutput != null)
                        {
                            // External outputs get the same parent reference and are collected in
                            // the separate out list.
                            externalOutput.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            externalOutputs.Add(translatorService.Translate<ExternalOutputType>(externalOutput));
                        }
                    }
                }
            }
            return outputConfigs;
        }

        /// <summary>
        /// One page of characteristic-value to measurement-data mappings for one chunk of criteria.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSavedSearches = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSavedSearches;
        }

        /// <summary>
        /// One page of job data, with a fresh password and a cancellation check after the request.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSavedSearches = client.loadJobData(new loadJobDataRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSavedSearches;
        }

        /// <summary>
        /// One page of logbook entries, with a fresh password and a cancellation check after the
        /// request.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSavedSearches = client.loadLogBook(new loadLogBookRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSavedSearches;
        }

        /// <summary>
        /// One page of measurement data for one chunk of criteria.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSensorValues = client.loadMeasurementData(new loadMeasurementDataRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSensorValues;
        }

        /// <summary>
        /// One page of trend data, with a fresh password and a cancellation check after the
        /// request.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSensorValues = client.loadTrendData(new loadTrendDataRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSensorValues;
        }

        /// <summary>
        /// One page of classification data, with a fresh password and a cancellation check after
        /// the request.
        /// </summary>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var responseSensorValues = client.loadClassificationData(new loadClassificationDataRequest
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

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return responseSensorValues;
        }

        /// <summary>
        /// Splits the criteria into chunks and pages through the results of each chunk on one
        /// client, then translates everything collected. Null criteria return null without
        /// contacting the device.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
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

                    // The per-call maximum is used both as the page size and as an upper bound on
                    // the chunk size.
                    int expectedElements = maxCharacteristicValuesPerCall;
                    var arrayLength = searchCriteria.Length;
                    // Example: a maximum of 1000 gives chunks of 384 criteria, and a maximum of
                    // 100 gives chunks of 100.
                    var lowerTransferLimit = Math.Min(expectedElements, 384); // TransferLimit is 384.
                    var iterator = 0;

                    // Translation happens once, and chunks are copied out of the translated array.
                    var translatedSearchCriteria =
                        translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);
                    var characteristicValueDataList = new List<CharacteristicValueDataType>();

                    do
                    {
                        // Chooses between a full chunk and the remainder. Example with 1000
                        // criteria and a limit of 384: 1000 > 384 and 616 > 384 send two full
                        // chunks, then 232 is not greater, so 232 remain. With 768 criteria the
                        // second step sees exactly 384 and sends it as the remainder.
                        if (Math.Abs(iterator * lowerTransferLimit - arrayLength) > lowerTransferLimit)
                        {
                            var searchPayload = new CharacteristicValueDataSearchCriteriaType[lowerTransferLimit];
                            // Copies the next full chunk, starting at limit × chunk index, into
                            // the search payload.
                            Array.Copy(translatedSearchCriteria, lowerTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadCharacteristicValueDataResponse response;

                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                // Every page of every chunk starts from page 0 and uses
                                // expectedElements as the page size.
                                response = GetCharacteristicValueDataByPages(client, searchPayload, page, expectedElements);
                                if (response?.CharacteristicValueData != null)
                                {
                                    characteristicValueDataList.AddRange(response.CharacteristicValueData);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                        else
                        {
                            // The remainder branch sizes its payload to what is left. For an empty
                            // criteria array this is zero, so one request is still sent with no
                            // criteria.
                            var searchPayload = new CharacteristicValueDataSearchCriteriaType[arrayLength - lowerTransferLimit * iterator];
                            Array.Copy(translatedSearchCriteria, lowerTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadCharacteristicValueDataResponse response;

                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                // Same paging as the full-chunk branch; results from all chunks go
                                // into one list in request order.
                                response = GetCharacteristicValueDataByPages(client, searchPayload, page, expectedElements);
                                if (response?.CharacteristicValueData != null)
                                {
                                    characteristicValueDataList.AddRange(response.CharacteristicValueData);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                    } while (iterator * lowerTransferLimit < arrayLength);

                    // All chunks are translated together, so the caller gets a single array.
                    return translatorService.Translate<T>(characteristicValueDataList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(LoadCharacteristicValueData));
            }
        }

        /// <summary>
        /// Same chunk-and-page scheme as LoadCharacteristicValueData, also with a limit of 384,
        /// applied to the mapping criteria.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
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
                    var expectedElements = maxMappingsPerCall;
                    var arrayLength = searchCriteria.Length;
                    var lowerTransferLimit = Math.Min(expectedElements, 384); // TransferLimit is 384.
                    var iterator = 0;

                    var translatedSearchCriteria =
                        translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);
                    var mappingsList = new List<CharacteristicValueDataMeasurementDataMapType>();

                    do
                    {
                        // Example with 400 criteria and a limit of 384: 400 > 384 sends one full
                        // chunk, then 16 is not greater, so the last 16 go as the remainder.
                        if (Math.Abs(iterator * lowerTransferLimit - arrayLength) > lowerTransferLimit)
                        {
                            var searchPayload = new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[lowerTransferLimit];
                            Array.Copy(translatedSearchCriteria, lowerTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadCharacteristicValueDataMeasurementDataMapResponse response;

                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                response = GetCharacteristicValueDataMeasurementDataMapByPages(client, searchPayload, page, expectedElements);
                                if (response?.CharacteristicValueDataMeasurementDataMap != null)
                                {
                                    mappingsList.AddRange(response.CharacteristicValueDataMeasurementDataMap);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                        else
                        {
                            var searchPayload = new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[arrayLength - lowerTransferLimit * iterator];
                            Array.Copy(translatedSearchCriteria, lowerTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadCharacteristicValueDataMeasurementDataMapResponse response;

                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                response = GetCharacteristicValueDataMeasurementDataMapByPages(client, searchPayload, page, expectedElements);
                                if (response?.CharacteristicValueDataMeasurementDataMap != null)
                                {
                                    mappingsList.AddRange(response.CharacteristicValueDataMeasurementDataMap);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                    } while (iterator * lowerTransferLimit < arrayLength);
                    // All mappings from all chunks are translated in one step.
                    return translatorService.Translate<T>(mappingsList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(LoadCharacteristicValueDataMeasurementDataMappings));
            }
        }

        /// <summary>
        /// Same chunk-and-page scheme as LoadCharacteristicValueData, but with a chunk limit of 448
        /// for measurement criteria.
        /// </summary>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int
            maxTimesignalsPerCall) where T : class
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

                    int expectedElements = maxTimesignalsPerCall;
                    var arrayLength = measurementDataSearchCriteria.Length;
                    var upperTransferLimit = Math.Min(expectedElements, 448); // TransferLimit is 448.
                    var iterator = 0;

                    var translatedSearchCriteria =
                        translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);
                    var measurementDataList = new List<MeasurementDataType>();

                    do
                    {
                        // Example with 900 criteria and a limit of 448: 900 > 448 and 452 > 448
                        // send two full chunks, then 4 is not greater, so the last 4 go as the
                        // remainder.
                        if (Math.Abs(iterator * upperTransferLimit - arrayLength) > upperTransferLimit)
                        {
                            var searchPayload = new MeasurementDataSearchCriteriaType[upperTransferLimit];
                            Array.Copy(translatedSearchCriteria, upperTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadMeasurementDataResponse response;
                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                // The page size is maxTimesignalsPerCall, not the chunk limit, so
                                // a small maximum also shrinks the chunks.
                                response = GetMeasuredDataByPages(client, searchPayload, page, expectedElements);
                                if (response?.MeasurementData != null)
                                {
                                    measurementDataList.AddRange(response.MeasurementData);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                        else
                        {
                            var searchPayload = new MeasurementDataSearchCriteriaType[arrayLength - upperTransferLimit * iterator];
                            Array.Copy(translatedSearchCriteria, upperTransferLimit * iterator, searchPayload, 0, searchPayload.Length);
                            iterator++;

                            uint page = 0;
                            loadMeasurementDataResponse response;

                            do
                            {
                                if (progress != null && !progress(0))
                                {
                                    throw new ProcessCancelledException();
                                }
                                response = GetMeasuredDataByPages(client, searchPayload, page, expectedElements);
                                if (response?.MeasurementData != null)
                                {
                                    measurementDataList.AddRange(response.MeasurementData);
                                }
                                page++;
                            } while (response != null && response.TotalNumberOfItems > expectedElements * page);
                        }
                    } while (iterator * upperTransferLimit < arrayLength);
                    // Measurement data from all chunks and pages is translated in one step.
                    return translatorService.Translate<T>(measurementDataList.ToArray());
                }
            }
            catch (Exception exception)
            {
                throw HandleException(exception, nameof(LoadMeasurementData));
            }
        }

        /// <summary>
        /// Reads the device configuration, limited to the active one when activeOnly is true, and
        /// returns the untranslated stub object.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    // activeOnly goes into the boolean choice of the search criteria, the same
                    // form StoreConfiguration uses when it reads back the active configuration.
                    var responseConfiguration = client.loadConfiguration(new loadConfigurationRequest
                    {
                        SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = activeOnly },
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });
                    return responseConfiguration.Configuration;
                }
            }
            catch (Exception exception)
            {
                // Reports the failure under the name of the calling method found one stack frame
                // up, not under this helper's name.
                var st = new System.Diagnostics.StackFrame(1);
                throw HandleException(exception, st.GetMethod().Name);
            }
        }

        #endregion

        #endregion
    }
}
