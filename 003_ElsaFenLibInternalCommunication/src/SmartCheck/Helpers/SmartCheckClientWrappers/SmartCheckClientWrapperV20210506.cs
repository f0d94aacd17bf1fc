/*
 * Exchanges data with a remote device through a WCF service client, translating the library's Nh
 * entities into the generated request types and translating the responses back with the injected
 * translator service. Each public operation opens its own smartcheckClient from the shared binding
 * and Endpoint, attaches a logging ClientInspectorBehavior, and sends the configured user together
 * with a password derived from the device's own clock. Failures go through the inherited
 * HandleException, which returns the exception that is thrown. Bulk reads request results page by
 * page, and some of them first split large criteria arrays into chunks. The optional progress
 * callback is polled around every request so that a caller can cancel. The device uuid and the
 * loaded features are cached on the instance after the first lookup.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Implements ISmartDeviceClientWrapper on top of ClientWrapperCommon, which supplies the
    /// Endpoint, ConnectionInfo, MessageLogger, SerialNumber and HandleException members used
    /// throughout. Only deviceUuid and nhFeatures change after construction, so an instance keeps
    /// its device address and credentials for its whole life.
    /// </summary>
    public class SmartCheckClientWrapperV20210506 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        /// <summary>
        /// Shared WCF binding handed to every new smartcheckClient. Each call builds and disposes
        /// its own channel from this binding and the Endpoint, so no channel outlives a single
        /// public method.
        /// </summary>
        private readonly System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Optional cancellation hook that may be null. The paging loops call it with 0 before each
        /// request, and the page helpers call it again after each response; whenever it returns
        /// false a ProcessCancelledException is thrown and the pages collected so far are
        /// discarded.
        /// </summary>
        private readonly ProgressCallback progress;
        /// <summary>
        /// Converts in both directions between Nh entities and the generated service types. Every
        /// load method ends in one Translate call on the collected data, and every store method
        /// begins with one.
        /// </summary>
        private readonly IEntityTranslatorService translatorService;
        /// <summary>
        /// Per-instance lock that keeps the factory's Init and GetSshCopyFirmware calls together in
        /// StoreFirmwareOnDevice when several threads use the same wrapper, so no other firmware
        /// upload re-initialises the factory between the two calls.
        /// </summary>
        private readonly object lockSshCopy = new object();
        /// <summary>
        /// Cached device uuid, assigned only inside the DeviceUuid getter and never cleared
        /// afterwards. Once a uuid has been resolved, the wrapper keeps returning it for the rest
        /// of its life.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;

        #region Initialization

        /// <summary>
        /// Only stores the arguments and composes the endpoint address; no network traffic happens
        /// until a method is called. A null loggerManager leaves the inherited MessageLogger
        /// untouched, and that inherited logger is then what every ClientInspectorBehavior
        /// receives.
        /// </summary>
        public SmartCheckClientWrapperV20210506(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
        {
            // A get-only auto-property assigned here, so this wrapper always reports that it
            // supports authenticated download.
            SupportsAuthenticatedDownload = true;
            this.binding = binding;
            ConnectionInfo = connectionInfo;
            // The address, TCP port and virtual path from the connection info are combined once
            // into the Endpoint that all later clients use.
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
            this.translatorService = translatorService;

            if (loggerManager != null)
            {
                MessageLogger = loggerManager;
            }

            this.progress = progress;
        }

        #endregion

        /// <summary>
        /// Supplies the Device field for ChangeDeviceTime and GetTimeDeviation. While no uuid is
        /// cached, reading it issues a features request filtered by the inherited SerialNumber,
        /// which also costs the time request inside the password derivation. Later reads return the
        /// cached value without any traffic.
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // An existing nhFeatures is reused as it is, including one left behind by an
                    // earlier public call to NhLoadDeviceFeatures made with different criteria.
                    // Only Devices[0] is read, so the first device in that result decides the
                    // uuid.
                    nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria { Device = new[] { new NhDeviceSearchCriteria { SerialNumber = SerialNumber } } });
                    // If the features result lists no device, the indexer throws here and the
                    // property read fails with an exception instead of returning a value.
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }
                return deviceUuid;
            }
        }

        /// <summary>
        /// Cache shared by DeviceUuid and NhLoadDeviceFeatures. Every successful
        /// NhLoadDeviceFeatures call overwrites it, whatever criteria that call used.
        /// </summary>
        NhFeaturesReadWriteType nhFeatures;

        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Returns the same password the other calls send, computed on a throwaway client. Only the
        /// inner time request goes through HandleException; a failure while building the client
        /// propagates unwrapped.
        /// </summary>
        public string GetTimeDependentPassword()
        {
            using (var client = new smartcheckClient(this.binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                return GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Reads the device clock through the unauthenticated request that the password derivation
        /// also uses, so the call needs no valid credentials.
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
        /// Sends toTime, or the current UTC time when toTime is null, and returns the SystemTime
        /// the device reports back. Non-UTC input is converted with ToUniversalTime, and DateTime
        /// treats an Unspecified value as local time during that conversion.
        /// </summary>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                DateTime helpLocalTime = toTime ?? DateTime.UtcNow;
                if (helpLocalTime.Kind != DateTimeKind.Utc)
                    helpLocalTime = helpLocalTime.ToUniversalTime();

                // Rebuilds the value without milliseconds, and the next line rounds half up to a
                // whole second. Example: 08:15:42.730 is truncated to 08:15:42, and because 730 is
                // at least 500 one second is added, giving 08:15:43; 08:15:42.499 stays at
                // 08:15:42.
                DateTime localTime = new DateTime(helpLocalTime.Year, helpLocalTime.Month, helpLocalTime.Day, helpLocalTime.Hour, helpLocalTime.Minute, helpLocalTime.Second, 0, helpLocalTime.Kind);
                // The ternary yields 0 or 1, and AddSeconds can roll over into the next minute,
                // hour or day, for example 23:59:59.600 becomes 00:00:00 on the following day.
                localTime = localTime.AddSeconds(Convert.ToInt32(helpLocalTime.Millisecond < 500 ? 0 : 1));

                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The password is computed on this same client before the request is sent,
                    // which first asks the device for its time. Reading DeviceUuid may trigger its
                    // own features request on a separate client. The rounded time travels in the
                    // Item field.
                    var response = client.systemTime(new systemTime { UserId = ConnectionInfo.User, Password = GetTimeDependentPasswordInternal(client), UserName = ConnectionInfo.User, Device = DeviceUuid.ToString(), Item = localTime });

                    return response.SystemTime;
                }
            }
            catch (Exception e)
            {
                // Every failure, including one raised while resolving DeviceUuid, is wrapped once
                // under the operation name.
                throw HandleException(e, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Fetches all alarm data in one request, with no filter and no paging.
        /// </summary>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadAlarmData(new loadAlarmDataRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });
                    // The whole AlarmData array is translated in one call; what comes back for a
                    // missing array depends on the translator.
                    return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetAlarmData");
            }
        }

        /// <summary>
        /// Single request using the same credential pattern as the other read-only calls.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // The configured user name is sent as both UserId and UserName, as in every
                    // other request in this class.
                    string user = ConnectionInfo.User;
                    var response = client.systemInfo(new systemInfo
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
        /// Estimates how far the device clock runs ahead of this machine's UTC clock (positive
        /// result) or behind it (negative result). It assumes the device stamped its reply halfway
        /// through the measured round trip.
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Captured before the client is built, so the measured round trip also includes
                // channel creation, a DeviceUuid lookup when none is cached, and the extra time
                // request inside the password derivation.
                var requestTime = DateTime.UtcNow;

                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    string user = ConnectionInfo.User;
                    var response = client.systemTime(new systemTime
                    {
                        Device = DeviceUuid.ToString(),
                        UserId = user,
                        UserName = user,
                        Password = GetTimeDependentPasswordInternal(client)
                    });

                    // Half of the measured round trip is taken as the one-way delay.
                    const double latencyFactor = 0.5;
                    var infoTimeStamp = response.SystemTime;
                    var timeSpan = DateTime.UtcNow.Subtract(requestTime);
                    var oneWayTimeSpan = timeSpan.TotalSeconds * latencyFactor;
                    // Trace: the request starts at 10:00:00.000 and the reply is seen at
                    // 10:00:00.400, so timeSpan is 0.4 s, oneWayTimeSpan is 0.2 s and the estimate
                    // is 10:00:00.200. If the device reported 10:00:05.200, delta is +5 s.
                    var estimatedDeviceTimeWhenResponseReceived = requestTime.AddSeconds(oneWayTimeSpan);
                    // DateTime.Subtract compares raw ticks and ignores DateTimeKind, so the result
                    // assumes both clocks count in the same reference.
                    var delta = infoTimeStamp.Subtract(estimatedDeviceTimeWhenResponseReceived);

                    return delta;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemTime");
            }
        }

        /// <summary>
        /// Asks the device to interrupt or resume measuring. howLong is passed through unchanged as
        /// Period, in whatever unit the service defines.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // PeriodSpecified set to true makes the serializer emit Period even when
                    // howLong is 0; without it a 0 period would be left out of the request.
                    var response = client.interruptMeasurement(new interruptMeasurementRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        InterruptMeasurement = interruptMeasurement,
                        Period = howLong,
                        PeriodSpecified = true
                    });
                    // A null response counts as failure rather than raising an exception.
                    return response?.Success ?? false;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads only the active configuration and returns it in two views: the translated
        /// configuration, and a machine structure built from the Machine, MachineBearingCacheMap
        /// and Structure parts of the same response.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                // LoadConfiguration wraps its own failures, and the catch below wraps them a
                // second time.
                var configuration = LoadConfiguration(true);
                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                // The MachineStructureReadType is built here only so that the translator has a
                // source type for the machine structure view.
                result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
                    new MachineStructureReadType
                    {
                        Machine = configuration.Machine,
                        MachineBearingCacheMap = configuration.MachineBearingCacheMap,
                        Structure = configuration.Structure
                    });

                return result;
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
        /// Reads bearing cache entries page by page over one client. The criteria are translated
        /// once and sent unchanged with every page request.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var criterias = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
                    // pageSize is both the requested page size and the basis of the stop test
                    // below.
                    var pageSize = maxBearingsPerCall;
                    uint currentPage = 0;
                    var result = new List<BearingCacheType>();
                    loadBearingCacheResponse response;

                    // Trace with pageSize 100 and TotalNumberOfItems 250: pages 0, 1 and 2 are
                    // fetched; after the third page currentPage is 3 and 250 > 300 is false, so
                    // the loop stops. A null response ends the loop after its own iteration.
                    do
                    {
                        // Cancellation is checked before each request here and again after each
                        // response inside the page helper.
                        if (progress != null && !progress(0))
                        {
                            throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                        }

                        response = GetBearingsByPages(client, criterias, currentPage, pageSize);

                        // A page without BearingCache adds nothing, but the loop still continues
                        // while the reported total exceeds what has been requested so far.
                        if (response?.BearingCache != null)
                            result.AddRange(response.BearingCache);

                        currentPage++;

                    } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    // All pages are translated in a single call at the end, so a cancellation or
                    // failure midway returns nothing of what was already read.
                    return translatorService.Translate<NhBearing[]>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Loads the complete list of bearing manufacturers in one request.
        /// </summary>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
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
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Delegates to the chunking helper; null criteria returns null without any request rather
        /// than an empty array.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Delegates to the chunking helper; null criteria returns null without any request.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads templates, optionally filtered by search criteria.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // With null criteria the request carries the boolean false in the Item choice slot
                // in place of a translated criteria object, and the translator is not called.
                var criteria = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : (object)false;

                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    loadTemplatesResponse response = client.loadTemplates(new loadTemplatesRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        SearchCriteria = new loadTemplatesRequestSearchCriteria
                        {
                            Item = criteria
                        }
                    });

                    // The Templates part of the response is translated as a whole.
                    return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Same as NhLoadActiveConfiguration except that activeOnly is false, so false is sent in
        /// the request's Item flag.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                var configuration = LoadConfiguration(false);
                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
                    new MachineStructureReadType
                    {
                        Machine = configuration.Machine,
                        MachineBearingCacheMap = configuration.MachineBearingCacheMap,
                        Structure = configuration.Structure
                    });

                return result;
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads device features and always stores the translated result in nhFeatures, so this
        /// method also fills the cache that DeviceUuid reads.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // Null criteria is replaced with the boolean false in the Item choice slot, the
                // same way NhLoadConfigTemplates handles it.
                var criteria = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : (object)false;

                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    loadFeaturesResponse response = client.loadFeatures(new loadFeaturesRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        SearchCriteria = new loadFeaturesRequestSearchCriteria
                        {
                            Item = criteria
                        }
                    });
                    // The cache is updated before the caller receives the result. If the
                    // translation yields null, nothing is cached and the next DeviceUuid read
                    // sends a new request.
                    return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Pages through job data using the same scheme as NhLoadBearingCache: one client,
        /// translated criteria reused, and a stop once the requested items cover the reported
        /// total.
        /// </summary>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var criterias = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);
                    var pageSize = maxJobDataPerCall;
                    uint currentPage = 0;
                    var result = new List<JobDataType>();
                    loadJobDataResponse response;

                    do
                    {
                        // Cancellation check before each page request.
                        if (progress != null && !progress(0))
                        {
                            throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                        }

                        response = GetJobDataByPages(client, criterias, currentPage, pageSize);

                        // A page without JobData adds nothing, but paging continues while the
                        // total is still larger than the requested count.
                        if (response?.JobData != null)
                            result.AddRange(response.JobData);

                        currentPage++;

                    } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    // Job data from all pages is translated in one call.
                    return translatorService.Translate<NhJobData[]>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadJobData");
            }
        }

        /// <summary>
        /// Pages through logbook entries with the same loop as NhLoadJobData.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var criterias = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);
                    var pageSize = maxLogBookEntriesPerCall;
                    uint currentPage = 0;
                    var result = new List<LogBookType>();
                    loadLogBookResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                        }

                        response = GetLogBookByPages(client, criterias, currentPage, pageSize);

                        // Entries are appended in the order the pages arrive.
                        if (response?.LogBook != null)
                            result.AddRange(response.LogBook);

                        currentPage++;

                    } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    return translatorService.Translate<NhLogbook[]>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadLogBookEntries");
            }
        }

        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Pages through classification matrices. The criteria are translated before the client is
        /// opened, so a translation failure never creates a channel.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            try
            {
                var criterias = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var pageSize = maxMatricesPerCall;
                    uint currentPage = 0;
                    var result = new List<ClassificationDataType>();
                    loadClassificationDataResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                        }

                        // Each page is requested with the full translated criteria array; only
                        // Page changes between requests.
                        response = GetClassificationDataByPages(client, criterias, currentPage, pageSize);

                        if (response?.ClassificationData != null)
                            result.AddRange(response.ClassificationData);

                        currentPage++;

                    } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    return translatorService.Translate<NhClassificationData[]>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadClassificationData");
            }
        }

        /// <summary>
        /// Pages through trend data with the same loop; maxTrendsPerCall is used directly as the
        /// page size.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                var criterias = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var pageSize = maxTrendsPerCall;
                    uint currentPage = 0;
                    var result = new List<TrendDataType>();
                    loadTrendDataResponse response;

                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                        }

                        response = GetTrendDataByPages(client, criterias, currentPage, pageSize);

                        if (response?.TrendData != null)
                            result.AddRange(response.TrendData);

                        currentPage++;

                    } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    // Trend data from all pages is translated in one call.
                    return translatorService.Translate<NhTrendData[]>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadTrendData");
            }
        }

        /// <summary>
        /// Loads the device's unit definitions in one request.
        /// </summary>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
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
            catch (Exception e)
            {
                throw HandleException(e, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Loads the device's user definitions in one request.
        /// </summary>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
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
            catch (Exception e)
            {
                throw HandleException(e, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Overrides the base version lookup: fetches version info from the device, stores it, and
        /// then lets the base implementation produce the return value.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;
                smartcheckClient client;
                // The response is kept in a variable declared outside the using block, so the
                // client is disposed before the translation runs.
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    string user = ConnectionInfo.User;
                    response = client.loadVersionInfo(new loadVersionInfoRequest
                    {
                        UserId = user,
                        UserName = user,
                        Password = GetTimeDependentPasswordInternal(client)
                    });
                }
                // The translated array goes into the inherited NhVersionInfos before the base
                // method is called, so the base method sees the fresh data.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

                return base.NhLoadVersionInfo();
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadVersionInfo");
            }
        }
        /// <summary>
        /// Returns true when the device reports success, false when it refuses or sends no
        /// response, and null when the endpoint cannot be reached.
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // toMaintanance selects a reboot into maintenance mode; otherwise a normal
                    // device reboot is requested.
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
                // Only EndpointNotFoundException is turned into null; every other failure is
                // wrapped and thrown.
                return null;
            }
            catch (Exception e)
            {
                throw HandleException(e, "Reboot");
            }
        }

        /// <summary>
        /// Convenience overload that owns its client and attaches the logging inspector before
        /// delegating to the overload below.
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
        /// Works with any smartcheck channel the caller supplies and adds no inspector to it. It
        /// uses the wrapped message contracts, so the result body is read from
        /// storeBearingManufacturerResponse.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            storeBearingManufacturerResponse1 response;
            try
            {
                // The manufacturer list is copied to an array and translated into the service type
                // inside the try, so a translation failure is wrapped under the operation name.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                }));
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreBearingManufacturersOnDevice");
            }

            // This check sits outside the try so that the synthesized exception is wrapped only
            // once. A missing wrapper or missing body is treated as an unexpected response.
            if (response?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");
            }

            // The device's own success flag is returned unchanged.
            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Convenience overload that owns its client and attaches the logging inspector before
        /// delegating.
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
        /// Same pattern as the manufacturer store: caller-supplied channel, wrapped message
        /// contract, and a null check on the response body.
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
            catch (Exception e)
            {
                throw HandleException(e, "StoreBearingsOnDevice");
            }

            // A null response or a missing body becomes an "Unexpected response from device"
            // exception instead of a false result.
            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");
            }

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Stores the configuration together with the machine structure. When the first store
        /// succeeds and outputs were given, it reloads the active configuration and stores the job
        /// outputs in a second request.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The Machine and Structure parts taken from structureToSend replace whatever the
                // translated configuration carried.
                var convertedConfiguration = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                convertedConfiguration.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                convertedConfiguration.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                storeConfigurationResponse response;
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // ItemElementName tells the serializer that Item is the ReplaceAllExisting
                    // choice element, so the boolean is sent under that name.
                    response = client.storeConfiguration(new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        Configuration = convertedConfiguration,
                        Item = replaceAllExisting,
                        ItemElementName = ItemChoiceType5.ReplaceAllExisting
                    });

                    // The second pass runs only after a reported success and with at least one
                    // entry in outputs; with an empty dictionary a single request is made.
                    if (response != null && response.success && outputs.Count > 0)
                    {
                        // Reloads the active configuration, with Item set to true, to read the job
                        // configs the device holds after the first store, because their uuids are
                        // the keys into outputs.
                        var currentConfiguration = client.loadConfiguration(new loadConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            SearchCriteria = new loadConfigurationRequestSearchCriteria
                            {
                                Item = true
                            }
                        });
                        List<ExternalOutputType> externalOutputs;
                        // Produces the output configs and, through the out parameter, the external
                        // outputs, both linked to each job's parent characteristic value.
                        var outConfigs = FixConfigurationOutputs(outputs, currentConfiguration.Configuration, out externalOutputs);

                        // The second store carries only the two output lists and sends
                        // ReplaceAllExisting as false, so the configuration just stored is not
                        // replaced.
                        response = client.storeConfiguration(new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Configuration = new ConfigurationWriteType
                            {
                                OutputConfig = outConfigs.ToArray(),
                                ExternalOutput = externalOutputs.ToArray()
                            },
                            Item = false,
                            ItemElementName = ItemChoiceType5.ReplaceAllExisting
                        });
                    }
                }

                // When the second pass ran, the result reflects only that last store.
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
        /// Overload for a caller-supplied channel; a null replaceAllExisting is sent as false.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            storeConfigurationResponse1 response;
            var allExisting = replaceAllExisting ?? false;
            try
            {
                response = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                    Item = allExisting,
                    ItemElementName = ItemChoiceType5.ReplaceAllExisting
                }));
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreConfiguration");
            }

            // A missing response body is reported through HandleException rather than as a false
            // result.
            if (response?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");
            }

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Uploads firmware through the SSH copy helper rather than through the service client. The
        /// helper is initialised for the endpoint's host and the update file, and is disposed in
        /// every case.
        /// </summary>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress,
            EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware update = null;
            try
            {
                lock (lockSshCopy)
                {
                    // The host name is taken from the endpoint URI, so the copy targets the same
                    // device as the service calls.
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    update = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // The progress and copy event handlers are attached before Update starts, so the
                // first events are not missed.
                update.OnDataProgress = onDataProgress;
                update.OnBeforePreCopy += onBeforePreCopy;
                update.OnAfterPostCopy += onAfterPostCopy;

                // The expected MD5 hash is passed to Update, and its boolean result is returned
                // unchanged.
                return update.Update(md5Hash);
            }
            catch (System.IO.IOException ioException)
            {
                // IOException is re-wrapped as an SshException with a localized message and the
                // original exception as the inner exception, and then goes through
                // HandleException.
                throw HandleException(new Helpers.SshCopy.SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ioException), "StoreFirmwareOnDevice");
            }
            catch (Exception e)
            {
                throw HandleException(e, "StoreFirmwareOnDevice");
            }
            finally
            {
                // Disposal also runs on cancellation or failure; update is still null if the
                // factory threw before it was created.
                update?.Dispose();
            }
        }

        #region Helper

        /// <summary>
        /// Generic loader that splits the criteria into chunks of at most Math.Min(pageSize, 384)
        /// and pages through the results of each chunk. Results from all chunks are collected into
        /// one list and translated to T at the end.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            // Null criteria returns null before any client is created.
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxCharacteristicValuesPerCall;
                    var criteriaCount = searchCriteria.Length;
                    // The number of criteria sent per request is capped by both 384 and the page
                    // size.
                    var chunkSize = Math.Min(pageSize, 384);
                    var chunkIndex = 0;
                    var criterias = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);
                    var result = new List<CharacteristicValueDataType>();

                    do
                    {
                        // Trace with 1000 criteria and chunkSize 384: index 0 gives |0-1000|=1000
                        // and a chunk of 384; index 1 gives 616 and another 384; index 2 gives
                        // 232, which is not above 384, so the chunk is 1000-768=232.
                        var chunk = Math.Abs(chunkIndex * chunkSize - criteriaCount) > chunkSize
                            ? new CharacteristicValueDataSearchCriteriaType[chunkSize]
                            : new CharacteristicValueDataSearchCriteriaType[criteriaCount - chunkSize * chunkIndex];
                        Array.Copy(criterias, chunkSize * chunkIndex, chunk, 0, chunk.Length);
                        // The index is increased before paging, so the outer loop condition tests
                        // the start of the next chunk. With an empty criteria array, one request
                        // is still sent with an empty chunk.
                        chunkIndex++;

                        // The page counter restarts for every chunk, and pages from all chunks are
                        // appended in order.
                        uint currentPage = 0;
                        loadCharacteristicValueDataResponse response;

                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                            }

                            response = GetCharacteristicValueDataByPages(client, chunk, currentPage, pageSize);

                            if (response?.CharacteristicValueData != null)
                                result.AddRange(response.CharacteristicValueData);

                            currentPage++;

                        } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    } while (chunkIndex * chunkSize < criteriaCount);

                    return translatorService.Translate<T>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Same chunking and paging as LoadCharacteristicValueData, applied to the characteristic
        /// value to measurement data mappings.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxMappingsPerCall;
                    var criteriaCount = searchCriteria.Length;
                    // The chunk size is capped at 384 here as well, and no chunk is larger than
                    // the page size.
                    var chunkSize = Math.Min(pageSize, 384);
                    var chunkIndex = 0;
                    var criterias = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);
                    var result = new List<CharacteristicValueDataMeasurementDataMapType>();

                    do
                    {
                        // The chunk length is chunkSize until the remaining criteria no longer
                        // exceed chunkSize; the last chunk then holds exactly the remainder.
                        var chunk = Math.Abs(chunkIndex * chunkSize - criteriaCount) > chunkSize
                            ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[chunkSize]
                            : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[criteriaCount - chunkSize * chunkIndex];
                        Array.Copy(criterias, chunkSize * chunkIndex, chunk, 0, chunk.Length);
                        chunkIndex++;

                        uint currentPage = 0;
                        loadCharacteristicValueDataMeasurementDataMapResponse response;

                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                            }

                            response = GetCharacteristicValueDataMeasurementDataMapByPages(client, chunk, currentPage, pageSize);

                            if (response?.CharacteristicValueDataMeasurementDataMap != null)
                                result.AddRange(response.CharacteristicValueDataMeasurementDataMap);

                            currentPage++;

                        } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    } while (chunkIndex * chunkSize < criteriaCount);

                    return translatorService.Translate<T>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Same chunking and paging scheme, applied to measurement data (time signals), with a
        /// larger cap.
        /// </summary>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            if (measurementDataSearchCriteria == null)
            {
                return null;
            }

            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxTimesignalsPerCall;
                    var criteriaCount = measurementDataSearchCriteria.Length;
                    // Measurement data chunks are capped at 448 criteria instead of the 384 used
                    // by the two other chunking loaders.
                    var chunkSize = Math.Min(pageSize, 448);
                    var chunkIndex = 0;
                    var criterias = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);
                    var result = new List<MeasurementDataType>();

                    do
                    {
                        var chunk = Math.Abs(chunkIndex * chunkSize - criteriaCount) > chunkSize
                            ? new MeasurementDataSearchCriteriaType[chunkSize]
                            : new MeasurementDataSearchCriteriaType[criteriaCount - chunkSize * chunkIndex];
                        Array.Copy(criterias, chunkSize * chunkIndex, chunk, 0, chunk.Length);
                        chunkIndex++;

                        uint currentPage = 0;
                        loadMeasurementDataResponse response;

                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
                            }

                            // Each page of every chunk is requested with its own freshly derived
                            // password.
                            response = GetMeasuredDataByPages(client, chunk, currentPage, pageSize);

                            if (response?.MeasurementData != null)
                                result.AddRange(response.MeasurementData);

                            currentPage++;

                        } while (response != null && response.TotalNumberOfItems > pageSize * currentPage);

                    } while (chunkIndex * chunkSize < criteriaCount);

                    return translatorService.Translate<T>(result.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadMeasurementData");
            }
        }

        /// <summary>
        /// Derives the request password: the configured password is MD5-hashed, lowercased, joined
        /// with the device's current minute count since 1970, hashed again and lowercased. Because
        /// it reads the device clock each time, every authenticated request costs one extra round
        /// trip on the same client.
        /// </summary>
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            var intermediate = LibInternal.Basics.Cryptography.CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true);
            // The minute count is appended as its decimal digits; for example, a device time of
            // 1970-01-01 00:02:59 appends "2" to the lowercased intermediate hash.
            return LibInternal.Basics.Cryptography.CryptoHelper.Md5HashString(intermediate.ToLowerInvariant() + MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
        }

        /// <summary>
        /// Reads the device time with empty credentials and an empty device field. This is why the
        /// password derivation can call it before it has any password to send.
        /// </summary>
        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            try
            {
                // Uses the wrapped systemTimeRequest message contract from the smartcheck
                // interface and unwraps systemTimeResponse, so it works for both the concrete
                // client and a caller-supplied channel.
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
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemTimeInternal");
            }
        }

        /// <summary>
        /// Whole minutes elapsed since 1970-01-01 00:00, rounded down.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            // Created with Unspecified kind; DateTime subtraction ignores Kind, so the device
            // time's ticks are compared as they are.
            DateTime janFirst1970 = new System.DateTime(1970, 1, 1, 0, 0, 0);
            // Math.Floor rounds toward negative infinity: 2.98 minutes gives 2, and a device time
            // 30 seconds before 1970 gives -1.
            long minutesSinceJanFirst1970 = Convert.ToInt64(Math.Floor((systemTime - janFirst1970).TotalMinutes));

            return minutesSinceJanFirst1970;
        }

        /// <summary>
        /// Requests one page of bearing cache entries. Page and PageSize are sent together with
        /// their Specified flags so that page 0 is serialized too.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var bearings = client.loadBearingCache(new loadBearingCacheRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                BearingCacheSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            // Second cancellation check, after the response has arrived, so a cancel is honoured
            // without waiting for the next loop turn.
            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return bearings;
        }

        /// <summary>
        /// Requests one page for a single criteria chunk, then checks for cancellation.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                CharacteristicValueDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// Builds the output lists for the second store in StoreConfiguration. For each job config
        /// on the device it looks up the caller's outputs by job uuid, links every NhOutputConfig
        /// and NhExternalOutput to the job's parent characteristic value, and translates them.
        /// </summary>
        private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
        {
            var result = new List<OutputConfigType>();
            externalOutputs = new List<ExternalOutputType>();
            foreach (var job in configuration.JobConfig)
            {
                List<NhBaseUuidEntity> jobOutputs;
                // The job's CurrentUuid string is parsed into a Guid, and TryGetValue leaves
                // jobOutputs null when the job has no entry, so such jobs are skipped.
                outputs.TryGetValue(new Guid(job.CurrentUuid), out jobOutputs);
                if (jobOutputs != null)
                {
                    foreach (var jobOutput in jobOutputs)
                    {
                        // Entities that are neither output type are ignored by the as-casts.
                        var outputConfig = jobOutput as NhOutputConfig;
                        var externalOutput = jobOutput as NhExternalOutput;
                        if (outputConfig != null)
                        {
                            // This sets the caller's own entity, so the link stays on the objects
                            // in the dictionary after the call.
                            outputConfig.CharacteristicValueConfigGuid = new Guid(job.ParentCharacteristicValue);
                            result.Add(translatorService.Translate<OutputConfigType>(outputConfig));
                        }

                        if (externalOutput != null)
                        {
                            externalOutput.CharacteristicValueConfigGuid = new Guid(job.ParentCharacteristicValue);
                            externalOutputs.Add(translatorService.Translate<ExternalOutputType>(externalOutput));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// One page of mappings for a single chunk, with the usual check for cancellation after the
        /// response.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// One page of job data, with the usual check for cancellation after the response.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadJobData(new loadJobDataRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                JobDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// One page of logbook entries, with the usual check for cancellation after the response.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadLogBook(new loadLogBookRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                LogBookSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// One page of measurement data for a single chunk, with the usual check for cancellation
        /// after the response.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadMeasurementData(new loadMeasurementDataRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                MeasurementDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// One page of trend data, with the usual check for cancellation after the response.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadTrendData(new loadTrendDataRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                TrendDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// One page of classification data, with the usual check for cancellation after the
        /// response.
        /// </summary>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var data = client.loadClassificationData(new loadClassificationDataRequest
            {
                UserId = ConnectionInfo.User,
                Password = GetTimeDependentPasswordInternal(client),
                UserName = ConnectionInfo.User,
                ClassificationDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (progress != null && !progress(0))
            {
                throw new LibInternal.Basics.Exceptions.ProcessCancelledException();
            }

            return data;
        }

        /// <summary>
        /// Loads the raw configuration; activeOnly is sent as the search criteria Item and selects
        /// the active configuration when true. Both configuration loaders call it and translate the
        /// result themselves.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                smartcheckClient client;
                using (client = new smartcheckClient(binding, Endpoint))
                {
                    var response = client.loadConfiguration(new loadConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User,
                        SearchCriteria = new loadConfigurationRequestSearchCriteria
                        {
                            Item = activeOnly
                        }
                    });
                    return response.Configuration;
                }
            }
            catch (Exception e)
            {
                // The stack frame one level up supplies the calling method's name as the error
                // label, so the wrapped exception names the public loader rather than this helper.
                var strackTrace = new StackFrame(1);
                throw HandleException(e, strackTrace.GetMethod().Name);
            }
        }
        #endregion Helper
    }
}
