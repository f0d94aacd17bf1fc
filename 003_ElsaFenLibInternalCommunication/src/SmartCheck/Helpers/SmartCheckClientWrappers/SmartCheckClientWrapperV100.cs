/*
 * Talks to a device through the generated smartcheckClient WCF proxy and exposes its operations in
 * terms of the library's Nh business entities. Each public operation builds a fresh client from
 * the stored binding and endpoint and attaches a ClientInspectorBehavior for message logging. It
 * sends the configured user and password in every request and passes the reply through the entity
 * translator, while failures are routed through HandleException. Large reads are fetched page by
 * page, some also split their search criteria into slices, and the optional progress callback is
 * consulted around every page so a caller can cancel. The device UUID is looked up once through
 * the features operation and cached, and firmware updates go through an SSH copy object built by a
 * caller-supplied factory rather than through the WCF contract.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Implements ISmartDeviceClientWrapper on top of ClientWrapperCommon, whose ConnectionInfo,
    /// Endpoint, MessageLogger, NhVersionInfos and HandleException members it fills or uses. No
    /// connection stays open between calls; the only state carried from one call to the next is the
    /// cached feature set and device UUID.
    /// </summary>
    public class SmartCheckClientWrapperV100 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        /// <summary>
        /// Guards the factory initialisation and object creation in StoreFirmwareOnDevice. The lock
        /// object belongs to this instance, so it only serialises uploads started through this
        /// wrapper, not through other wrappers that might share the same factory.
        /// </summary>
        private readonly object lockSshCopy = new object();

        /// <summary>
        /// Channel settings handed to every smartcheckClient created here; together with Endpoint
        /// it defines where and how each request is sent.
        /// </summary>
        private readonly Binding binding;

        /// <summary>
        /// Optional cancellation hook. Every call site passes 0, and it is checked both before and
        /// after each paged request; a false return ends the read with ProcessCancelledException.
        /// When it is null, reads are never cancelled.
        /// </summary>
        private readonly ProgressCallback progress;

        /// <summary>
        /// Converts between the Nh business entities and the proxy's contract types in both
        /// directions; request bodies built from caller entities and replies returned as entities
        /// pass through it.
        /// </summary>
        private readonly IEntityTranslatorService translatorService;

        /// <summary>
        /// Feature set fetched by DeviceUuid and reused on later lookups; it stays null until that
        /// first successful lookup, and nothing else in this class writes it.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;

        /// <summary>
        /// Cached device UUID. Guid.Empty marks it as not yet loaded, so DeviceUuid repeats its
        /// check for as long as the value remains empty.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;


        /// <summary>
        /// Constructor with binding type, connection info
        /// and entity translator service parameter.
        /// </summary>
        /// <param name="binding">Specifies the communication channel type and settings for this service wrapper.</param>
        /// <param name="connectionInfo">The device's connection info.</param>
        /// <param name="translatorService">The entity tranlator wrapper which provides translation functionalities.</param>
        public SmartCheckClientWrapperV100(Binding binding, ISmartCheckConnectInfo connectionInfo,
                                           IEntityTranslatorService translatorService, IMessageLogger loggerManager,
                                           ProgressCallback progress)
        {
            // Reported as false for this wrapper; being a get-only auto-property, it can only be
            // assigned here in the constructor.
            SupportsAuthenticatedDownload = false;

            this.binding = binding;
            ConnectionInfo = connectionInfo;
            // The endpoint is computed here once from address, TCP port and virtual path, and
            // every client created below connects to this stored value.
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort,
                                                                    connectionInfo.VirtualPath);

            this.translatorService = translatorService;
            // A null logger leaves whatever MessageLogger the base class already holds instead of
            // overwriting it with null; every inspector behaviour below is created from that
            // property.
            if (loggerManager != null)
            {
               MessageLogger = loggerManager;
            }
            this.progress = progress;
        }

        /// <summary>
        /// This contract version knows no time dependent password: every request carries the plain
        /// password, so that is what is handed out here.
        /// </summary>
        public string GetTimeDependentPassword() => ConnectionInfo.Password.Value;

        /// <summary>
        /// The device's clock, as its systemTime operation reports it (no transport time compensated;
        /// GetTimeDeviation does that).
        /// </summary>
        public DateTime GetSystemTime()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    // Reading DeviceUuid here can itself send a loadFeatures request over a second
                    // client on first use, before systemTime goes out. No Item is set, which is
                    // what separates this plain read from the clock change in ChangeDeviceTime.
                    return client.systemTime(new systemTime
                    {
                        Device = DeviceUuid.ToString(),
                        UserId = userName,
                        UserName = userName,
                        Password = ConnectionInfo.Password.Value
                    }).SystemTime;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetSystemTime");
            }
        }

        /// <summary>
        /// Hides the base DeviceUuid with new, so code holding this object through a base-class
        /// reference reads the base member and not this lazy lookup. The first read asks the device
        /// for its features filtered by this wrapper's SerialNumber and takes the CurrentUuid of
        /// the first device returned.
        /// </summary>
        public new Guid DeviceUuid
        {
            get
            {
                // If the device itself reported an empty UUID, every read would pass this check
                // again; nhFeatures is then already cached, so the repeat costs no further
                // request.
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // Reuses a feature set loaded earlier; only a null cache triggers a
                    // loadFeatures request, and failures of that request arrive here as the
                    // exception NhLoadDeviceFeatures throws.
                    nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria
                    {
                        Device = new[]
                        {
                            new NhDeviceSearchCriteria
                            {
                                SerialNumber = SerialNumber
                            }
                        }
                    });

                    // Only the first device entry is used; a reply with a null or empty device
                    // list throws here, and the property itself does not catch it, so the calling
                    // method's catch handles it.
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }

                return deviceUuid;
            }
        }

        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Sets the device clock and returns the time the device reports back. The value sent is
        /// UTC rounded to whole seconds: milliseconds are dropped and one second is added when they
        /// were 500 or more, so 10:15:30.499 is sent as 10:15:30 and 23:59:59.700 as 00:00:00 of
        /// the next day. A null toTime means the host's current UTC time.
        /// </summary>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                // DateTime.Now is never needed here because it does not make any sense to sync it with a time zone of the host
                var time = toTime ?? DateTime.UtcNow;

                // Local and Unspecified kinds are both converted, since ToUniversalTime treats
                // Unspecified as local time; a UTC value passes unchanged, so the rounded value
                // built next always has Kind Utc.
                if (time.Kind != DateTimeKind.Utc)
                    time = time.ToUniversalTime();

                // DateTime.Today is never needed here because it does not make any sense to sync the date from the emptiness of eternity.
                // ReSharper disable once InvalidXmlDocComment
                var dateTime = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0, time.Kind).
                            AddSeconds(time.Millisecond < 500 ? 0 : 1);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Setting Item turns the systemTime read into a clock change. The same user
                    // name fills both UserId and UserName, and the device UUID is resolved,
                    // possibly through a features request, while this request object is built.
                    var response = client.systemTime(new systemTime
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        Device = DeviceUuid.ToString(),
                        Item = dateTime
                    });

                    return response.SystemTime;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Reads the device's alarm data in a single request with no criteria or paging and
        /// translates the contract array into NhAlarmData entities.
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
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetAlarmData");
            }
        }

        /// <summary>
        /// Fetches the device's system information in one request; unlike the systemTime calls it
        /// sends no device UUID, so it never triggers the features lookup.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    var response = client.systemInfo(new systemInfo
                    {
                        UserId = userName,
                        UserName = userName,
                        Password = ConnectionInfo.Password.Value
                    });

                    return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Estimates how far the device clock is from the host clock, positive when the device is
        /// ahead. The device's timestamp is assumed to fall halfway through the round trip: with
        /// startTime 10:00:00.000, a 0.4 s round trip and a device time of 10:00:05.000, the
        /// midpoint is 10:00:00.200 and the result is +4.8 s.
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Taken before the client is built, so client setup and, on first use, the UUID
                // lookup fall inside the measured interval and move the assumed midpoint.
                var startTime = DateTime.UtcNow;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    var response = client.systemTime(new systemTime
                        {
                            Device = DeviceUuid.ToString(),
                            UserId = userName,
                            UserName = userName,
                            Password = ConnectionInfo.Password.Value
                        });

                    // Host time elapsed for the whole exchange; half of it is added to startTime
                    // to get the moment the device is assumed to have read its clock.
                    var requestLength = DateTime.UtcNow.Subtract(startTime);
                    return response.SystemTime.Subtract(startTime.AddSeconds(requestLength.TotalSeconds/2.0));
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetSystemTime");
            }
        }

        /// <summary>
        /// Sends the interrupt flag and howLong as Period to the device and returns its Success
        /// flag, or false when no reply object comes back.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // PeriodSpecified has to be true for the serializer to emit Period at all;
                    // without it the howLong value would be left out of the request.
                    var result = client.interruptMeasurement(new interruptMeasurementRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        InterruptMeasurement = interruptMeasurement,
                        Period = howLong,
                        PeriodSpecified = true
                    });

                    return result?.Success ?? false;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Builds the active view of the device: the configuration loaded with the active-only flag
        /// set, plus the machine structure limited to active machines, structures and bearing maps.
        /// The two parts come from separate requests on separate clients, so they are not read as
        /// one atomic snapshot.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var ret = new NhSmartcheckConfigurationAndStructure();

                var configuration = LoadConfiguration(true);

                ret.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);

                // Each of the three criteria arrays holds a single entry with ActiveOnly set; the
                // translator turns the whole object into the MachineStructureSearchCriteriaType
                // sent as the request's Item.
                ret.NhMachineStructureReadWrite =
                    NhLoadMachineStructure(new NhMachineStructureSearchCriteria
                    {
                        Machine = new[]
                        {
                            new NhMachineSearchCriteria
                            {
                                ActiveOnly = true
                            }
                        },
                        Structure = new[]
                        {
                            new NhStructureSearchCriteria
                            {
                                ActiveOnly = true
                            }
                        },
                        MachineBearingCacheMap = new[]
                        {
                            new NhMachineBearingMapSearchCriteria
                            {
                                ActiveOnly = true
                            }
                        }
                    });

                return ret;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Reads alarm maps page by page and returns them as one array. Pages are numbered from 0
        /// and each asks for maxAlarmMapsPerCall items; the loop stops on a null reply or once
        /// TotalNumberOfItems is covered. With 250 items and 100 per call, pages 0, 1 and 2 are
        /// fetched, and after the third 250 &gt; 300 fails.
        /// </summary>
        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The criteria are translated once and sent unchanged with every page; only
                    // Page differs between requests.
                    var searchCriteriaV1 =
                        translatorService.Translate<AlarmMapSearchCriteriaType[]>(searchCriteria);

                    var alarmMapsPerCall = maxAlarmMapsPerCall;
                    uint currentCallCount = 0;

                    var alarmMapTypes = new List<AlarmMapType>();

                    loadAlarmMapResponse alarmMapResponse;
                    do
                    {
                        // Checked before every page, and GetAlarmMapsByPages checks again after
                        // each reply. The resulting ProcessCancelledException is caught below and
                        // goes through HandleException like any other error.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        alarmMapResponse = GetAlarmMapsByPages(client,
                                                               searchCriteriaV1,
                                                               currentCallCount,
                                                               alarmMapsPerCall);

                        // A page without items adds nothing but still counts as a call, and the
                        // TotalNumberOfItems in that reply decides whether another page is
                        // requested.
                        if (alarmMapResponse?.AlarmMap != null)
                        {
                            alarmMapTypes.AddRange(alarmMapResponse.AlarmMap);
                        }

                        // The loop condition multiplies an int by this uint, which C# evaluates as
                        // long, so the product does not wrap. A total of 0, or one that fits in a
                        // single page, ends the loop after the first request.
                        currentCallCount++;
                    } while (alarmMapResponse != null &&
                             alarmMapResponse.TotalNumberOfItems > alarmMapsPerCall * currentCallCount);

                    return translatorService.Translate<NhAlarmMap[]>(alarmMapTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadAlarmMaps");
            }
        }

        /// <summary>
        /// Same paging scheme as NhLoadAlarmMaps, over loadBearingCache. The translated criteria go
        /// with every request and pages start at 0. Requests continue while TotalNumberOfItems is
        /// above maxBearingsPerCall times the pages fetched, and a null reply ends the loop,
        /// keeping what was gathered so far.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var searchCriteriaV1 = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
                    var bearingCachePerCall = maxBearingsPerCall;
                    uint currentCallCount = 0;
                    var bearingCacheTypes = new List<BearingCacheType>();

                    loadBearingCacheResponse bearingCacheResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        bearingCacheResponse = GetBearingsByPages(client,
                                                                  searchCriteriaV1,
                                                                  currentCallCount,
                                                                  bearingCachePerCall);

                        if (bearingCacheResponse?.BearingCache != null)
                        {
                            bearingCacheTypes.AddRange(bearingCacheResponse.BearingCache);
                        }

                        currentCallCount++;
                    } while (bearingCacheResponse != null
                             && bearingCacheResponse.TotalNumberOfItems > bearingCachePerCall * currentCallCount);

                    return translatorService.Translate<NhBearing[]>(bearingCacheTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Loads the complete bearing manufacturer list in one request; this operation takes no
        /// criteria and no paging.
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
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Entry point to LoadCharacteristicValueData with the Nh array type; a null criteria array
        /// returns null without contacting the device.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(
            NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Entry point to LoadCharacteristicValueDataMeasurementDataMappings, where
        /// maxMappingsPerCall serves both as the criteria slice size and as the page size.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(
            NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria,
            int maxMappingsPerCall)
        {
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria,
                                                                                                                     maxMappingsPerCall);
        }

      

        /// <summary>
        /// Loads configuration templates. The request's Item is either the translated criteria
        /// object or the boolean false when no criteria are given, the same choice used for
        /// features and machine structure.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {

                // Declared as object because Item accepts either type; null criteria never reach
                // the translator.
                object searchCriteriaSgl = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var loadConfigTemplatesResponse = client.loadTemplates(new loadTemplatesRequest
                    {
                        SearchCriteria = new loadTemplatesRequestSearchCriteria
                        {
                            Item = searchCriteriaSgl
                        },
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });

                    

                    return translatorService.Translate<NhTemplatesReadWriteType>(loadConfigTemplatesResponse.Templates);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Loads the configuration with the active-only flag false, together with the unfiltered
        /// machine structure, again from two separate requests.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var ret = new NhSmartcheckConfigurationAndStructure();

                var configuration = LoadConfiguration(false);

                ret.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                // With null criteria, NhLoadMachineStructure sends false as Item instead of a
                // criteria object.
                ret.NhMachineStructureReadWrite = NhLoadMachineStructure(null);

                return ret;

            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Queries the device's features. DeviceUuid relies on this method with a serial-number
        /// filter, so a change to how this reply is translated also changes how the UUID is found.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {

                object searchCriteriaSgl = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest
                    {
                        SearchCriteria = new loadFeaturesRequestSearchCriteria
                        {
                            Item = searchCriteriaSgl
                        },
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });

                    return translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Reads job data with the same page loop as NhLoadAlarmMaps: one request per page of
        /// maxJobDataPerCall items until the device's total is reached or a null reply arrives,
        /// with a cancel check before and after each request.
        /// </summary>
        public NhJobData[] NhLoadJobData(
            NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var searchCriteriaV1 =
                        translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

                    var jobDataPerCall = maxJobDataPerCall;
                    uint currentCallCount = 0;

                    var jobDataTypes = new List<JobDataType>();

                    loadJobDataResponse jobDataResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        jobDataResponse = GetJobDataByPages(client,
                                                            searchCriteriaV1,
                                                            currentCallCount,
                                                            jobDataPerCall);

                        if (jobDataResponse?.JobData != null)
                        {
                            jobDataTypes.AddRange(jobDataResponse.JobData);
                        }

                        currentCallCount++;
                    } while (jobDataResponse != null &&
                             jobDataResponse.TotalNumberOfItems > jobDataPerCall * currentCallCount);

                    return translatorService.Translate<NhJobData[]>(jobDataTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadJobData");
            }
        }

        /// <summary>
        /// Reads logbook entries page by page through GetLogBookByPages; for example, 45 entries at
        /// 20 per call take pages 0, 1 and 2, stopping because 45 &gt; 60 is false.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var searchCriteriaV1 =
                        translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

                    var logBookEntriesPerCall = maxLogBookEntriesPerCall;
                    uint currentCallCount = 0;

                    var logBookTypes = new List<LogBookType>();

                    loadLogBookResponse logBookResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        logBookResponse = GetLogBookByPages(client,
                                                            searchCriteriaV1,
                                                            currentCallCount,
                                                            logBookEntriesPerCall);

                        if (logBookResponse?.LogBook != null)
                        {
                            logBookTypes.AddRange(logBookResponse.LogBook);
                        }

                        currentCallCount++;
                    } while (logBookResponse != null &&
                             logBookResponse.TotalNumberOfItems > logBookEntriesPerCall * currentCallCount);

                    return translatorService.Translate<NhLogbook[]>(logBookTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Delegates to LoadMeasurementData; maxTimesignalsPerCall sets both how many criteria go
        /// into one slice and the page size used within each slice.
        /// </summary>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria,
                                                         int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(measurementDataSearchCriteria,
                                                            maxTimesignalsPerCall);
        }

        public NhClassificationData[] LoadClassificationData(
            NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            return null;
        }

        /// <summary>
        /// Reads trend data page by page. Here the criteria are translated before any client
        /// exists, so a translation failure happens before a client is built, yet it still goes
        /// through the same HandleException path.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                var searchCriteriaV1 = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Call webservice multiple times and merge results to handle large amounts of data
                    var searchDataMaxPerCall = maxTrendsPerCall;
                    uint currentCallCount = 0;
                    var trendDataList = new List<TrendDataType>();

                    loadTrendDataResponse trendDataResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // Every page uses the same translated criteria; with a total of 100 at 50
                        // per call the loop stops after page 1, because 100 > 100 is false.
                        trendDataResponse = GetTrendDataByPages(client,
                                                                searchCriteriaV1,
                                                                currentCallCount,
                                                                searchDataMaxPerCall);

                        if (trendDataResponse?.TrendData != null)
                        {
                            trendDataList.AddRange(trendDataResponse.TrendData);
                        }

                        currentCallCount++;
                    } while (trendDataResponse != null
                             && (trendDataResponse.TotalNumberOfItems > (searchDataMaxPerCall * currentCallCount)));

                    return translatorService.Translate<NhTrendData[]>(trendDataList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadTrendData");
            }
        }

        /// <summary>
        /// Loads the unit definitions held on the device in one unpaged request.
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
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Loads the device's user accounts in one request, authenticated as the configured user,
        /// and returns them as NhUsersReadWriteType.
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
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

                    return translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Overrides the base loader: it fills the inherited NhVersionInfos from the device and
        /// then lets the base implementation produce the result from that property.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    // The using block disposes the client as soon as the reply is in hand, so the
                    // translation below runs with no client left open.
                    response = client.loadVersionInfo(new loadVersionInfoRequest
                        {
                            UserId = userName,
                            UserName = userName,
                            Password = ConnectionInfo.Password.Value
                        });
                }

                // Stored in the inherited property first; the base call takes no arguments, so
                // this property is how the loaded data reaches it.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

                return base.NhLoadVersionInfo();
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadVersionInfo");
            }
        }

        public bool? Reboot(bool toMaintanance = false)
        {
            return false;
        }

        /// <summary>
        /// Creates a client and delegates to the overload below; the client is disposed even when
        /// that overload throws.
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
        /// Sends the whole list in one request and returns the device's success flag. Any
        /// smartcheck channel is accepted, so a caller can reuse a client it already manages; the
        /// request and reply travel in the wrapped storeBearingManufacturerRequest1 and
        /// storeBearingManufacturerResponse1 forms that this interface uses.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers,
                                                      smartcheck client)
        {
            storeBearingManufacturerResponse1 response;

            try
            {
                // A null list fails at ToArray inside this try, so it too leaves through
                // HandleException.
                response = client.storeBearingManufacturer(
                    new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(
                            manufacturers.ToArray())
                    }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingManufacturersOnDevice");
            }

            // A reply with no inner response becomes an exception rather than a false result, so
            // true or false comes only from an actual device answer.
            if (response?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"),
                                      "StoreBearingManufacturersOnDevice");
            }

            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Same pattern as StoreBearingManufacturersOnDevice: a fresh client for the one call,
        /// disposed after the store overload returns or throws.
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
        /// Stores the bearing list in one storeBearingCache request on the given channel and
        /// returns its success flag; a missing inner response raises an exception instead.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(
                    new storeBearingCacheRequest1(new storeBearingCacheRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        BearingCache =
                            translatorService.Translate<BearingCacheType[]>(
                                bearings.ToArray())
                    }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingsOnDevice");
            }

            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"),
                                      "StoreBearingsOnDevice");
            }

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Writes a machine structure and then a configuration, each replacing what is on the
        /// device. The order matters: if the structure write reports failure the method returns
        /// false and the configuration is never sent. The two writes use separate clients, so a
        /// failure in the second leaves the new structure already in place.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore,
                                       NhMachineStructureReadWriteType structureToSend,
                                       Dictionary<Guid, List<NhBaseUuidEntity>> outputs,
                                       bool useless)
        {
            try
            {
                // StoreMachineStructureOnDevice uses its own client and its own HandleException;
                // an exception from it is then handled again by this method's catch.
                var structureWritten = StoreMachineStructureOnDevice(structureToSend);

                if (!structureWritten)
                {
                    return false;
                }

                // Translated only after the structure write has succeeded.
                var configurationWriteType = translatorService.Translate<ConfigurationWriteType>(configurationToStore);

                storeConfigurationResponse response;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // ReplaceAllExisting is always true here, while the three-argument overload
                    // sets it only when the caller asks.
                    response = client.storeConfiguration(new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        Configuration = configurationWriteType,
                        ReplaceAllExisting = true,
                        ReplaceAllExistingSpecified = true
                    });
                }

                // A null reply counts as failure here instead of raising an exception, unlike the
                // overloads that take a client.
                return response?.success ?? false;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }
        }

        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Stores a configuration over a caller-supplied channel and returns the device's success
        /// flag; a reply without an inner response becomes an exception.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore,
                                       bool? replaceAllExisting,
                                       smartcheck client)
        {
            storeConfigurationResponse1 response;
            try
            {
                // Sends ReplaceAllExisting true only when the caller asks for it. False or null
                // merges the configuration with what is on the device.
                response = client.storeConfiguration(
                    new storeConfigurationRequest1(new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                        ReplaceAllExisting = replaceAllExisting == true,
                        ReplaceAllExistingSpecified = true
                    }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }

            if (response?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"),
                                      "StoreConfiguration");
            }

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Uploads an update file over SSH rather than through the WCF contract. The factory is
        /// initialised with the endpoint's host name and the file path and yields a copy object for
        /// the container type. That object's Update, given md5Hash, performs the transfer, and its
        /// result is returned. Caller handlers are attached to the object's events before Update
        /// runs.
        /// </summary>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, 
            string updateFileFullName, 
            ContainerType updateType, 
            string md5Hash,
            DataProgressDelegate onDataProgress,
            EventHandler onBeforePreCopy,
            EventHandler onAfterPostCopy)
        {
            var returnValue = false;
            ISshCopyFirmware sshCopyFirmware = null;

            try
            {
                // Init and GetSshCopyFirmware share one lock so that two uploads through this
                // wrapper cannot interleave between configuring the factory and taking the object
                // it produces; the upload itself runs outside the lock.
                lock (lockSshCopy)
                {
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopyFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // OnDataProgress is assigned, replacing any earlier delegate, while the two events
                // below are subscribed to with +=.
                sshCopyFirmware.OnDataProgress = onDataProgress;
                sshCopyFirmware.OnBeforePreCopy += onBeforePreCopy;
                // Subscribed after the caller's onBeforePreCopy handler; it sets pre-copy scripts
                // only when the copy object is an SshCopyFirmwareV2.
                sshCopyFirmware.OnBeforePreCopy += DeterminePreCopyScripts;
                sshCopyFirmware.OnAfterPostCopy += onAfterPostCopy;

                returnValue = sshCopyFirmware.Update(md5Hash);
            }
            catch (IOException ioe)
            {
                // File-access errors are wrapped in an SshException with a localised message,
                // keeping the IOException as inner exception, before HandleException sees them. C#
                // requires this more specific catch to come before the general one.
                throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ioe),
                                      "StoreFirmwareOnDevice");
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreFirmwareOnDevice");
            }
            finally
            {
                // Runs on every exit path, including cancellation and errors; the object is null
                // only when nothing was obtained from the factory.
                sshCopyFirmware?.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Writes a machine structure, replacing everything on the device, and returns true only
        /// for a non-null reply whose success flag is set.
        /// </summary>
        public bool StoreMachineStructureOnDevice(NhMachineStructureReadWriteType msrwt)
        {
            try
            {
                storeMachineStructureResponse response;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    response = client.storeMachineStructure(new storeMachineStructureRequest
                    {
                        MachineStructure =
                            translatorService.Translate<MachineStructureWriteType>(msrwt),
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        UserId = ConnectionInfo.User,
                        ReplaceAllExisting = true,
                        ReplaceAllExistingSpecified = true
                    });
                }

                return response != null && response.success;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreMachineStructureOnDevice");
            }
        }

        /// <summary>
        /// Loads the machine structure. Null criteria send false as Item, the form
        /// NhLoadConfiguration uses, while NhLoadActiveConfiguration passes active-only criteria.
        /// </summary>
        private NhMachineStructureReadWriteType NhLoadMachineStructure(
            NhMachineStructureSearchCriteria searchCriteria)
        {
            try
            {
                object searchCriteriaSgl = searchCriteria != null
                                               ? translatorService
                                                     .Translate<MachineStructureSearchCriteriaType>(searchCriteria)
                                               : false;

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var loadMachineStructureResponse = client.loadMachineStructure(
                        new loadMachineStructureRequest
                        {
                            SearchCriteria = new loadMachineStructureRequestSearchCriteria
                            {
                                Item = searchCriteriaSgl
                            },
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhMachineStructureReadWriteType>(
                        loadMachineStructureResponse.MachineStructure);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadMachineStructure");
            }
        }

        /// <summary>
        /// Fetches one page of alarm maps. Page and PageSize reach the request only because their
        /// Specified flags are set. Progress is checked again after the reply, so a cancel during a
        /// slow request discards the page just received.
        /// </summary>
        private loadAlarmMapResponse GetAlarmMapsByPages(smartcheckClient client,
                                                         AlarmMapSearchCriteriaType[] searchCriteria,
                                                         uint page,
                                                         int pageSize)
        {
            var alarmMapResponse = client.loadAlarmMap(new loadAlarmMapRequest
            {
                AlarmMapSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return alarmMapResponse;
        }

        /// <summary>
        /// One page of bearing cache entries for the given criteria, followed by the same
        /// after-reply cancellation check as the other page helpers.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client,
                                                            BearingCacheSearchCriteriaType[] searchCriteria, uint page,
                                                            int pageSize)
        {
            var bearingCacheResponse = client.loadBearingCache(new loadBearingCacheRequest
            {
                BearingCacheSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return bearingCacheResponse;
        }

        /// <summary>
        /// Requests one page of characteristic values for a single slice of criteria;
        /// LoadCharacteristicValueData passes its slice size as pageSize too.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client,
                                                                                      CharacteristicValueDataSearchCriteriaType
                                                                                          [] searchCriteria, uint page,
                                                                                      int pageSize)
        {
            var response = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
            {
                CharacteristicValueDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return response;
        }

        /// <summary>
        /// One page of characteristic-value-to-measurement-data mappings for a criteria slice; a
        /// false progress answer after the reply throws ProcessCancelledException.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(
            smartcheckClient client,
            CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria,
            uint page,
            int pageSize)
        {
            var response =
                client.loadCharacteristicValueDataMeasurementDataMap(
                    new loadCharacteristicValueDataMeasurementDataMapRequest
                    {
                        CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                        Page = page,
                        PageSpecified = true,
                        PageSize = pageSize,
                        PageSizeSpecified = true,
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return response;
        }

        /// <summary>
        /// One page of job data; the caller's loop decides from TotalNumberOfItems whether another
        /// page follows.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client,
                                                  JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var jobDataResponse = client.loadJobData(new loadJobDataRequest
            {
                JobDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return jobDataResponse;
        }

        /// <summary>
        /// One page of logbook entries, with paging fields flagged as specified and a cancellation
        /// check once the reply has arrived.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client,
                                                  LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var logBookResponse = client.loadLogBook(new loadLogBookRequest
            {
                LogBookSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return logBookResponse;
        }

        /// <summary>
        /// One page of measurement data for the current criteria slice, used by
        /// LoadMeasurementData's inner loop.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client,
                                                                   MeasurementDataSearchCriteriaType[] searchCriteria,
                                                                   uint page,
                                                                   int pageSize)
        {
            var measurementDataResponse = client.loadMeasurementData(new loadMeasurementDataRequest
            {
                MeasurementDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return measurementDataResponse;
        }

        /// <summary>
        /// One page of trend data; as with every page helper, the user name fills both UserId and
        /// UserName and the plain password is sent.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client,
                                                          TrendDataSearchCriteriaType[] searchCriteria, uint page,
                                                          int pageSize)
        {
            var trendDataResponse = client.loadTrendData(new loadTrendDataRequest
            {
                TrendDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return trendDataResponse;
        }

        /// <summary>
        /// Fetches characteristic values in two nested loops: the outer splits the criteria into
        /// slices of maxCharacteristicValuesPerCall, and the inner pages through each slice's
        /// results using that same number as page size. Results are appended in slice and page
        /// order and translated to T at the end. With 25 criteria at 10 per call, the slices hold
        /// 10, 10 and 5 criteria, each paged from page 0.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria,
                                                 int maxCharacteristicValuesPerCall)
            where T : class
        {
            // Null criteria yield null, the default of a reference type, without creating a
            // client. An empty array takes the other path and sends one request with an empty
            // slice.
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // One number serves as slice size and page size; the int-by-uint product in
                    // the inner loop's condition is evaluated as long.
                    var searchCriteriaSlice = maxCharacteristicValuesPerCall;
                    var count = 0;
                    var searchCriteriaLength = searchCriteria.Length;
                    var searchCriteriaV1 = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);
                    var characteristicValueDataTypes = new List<CharacteristicValueDataType>();
                    do
                    {
                        // Picks the slice length: while more than a full slice remains, the
                        // distance from the slice start to the end exceeds the slice size and a
                        // full slice is used, otherwise the remainder. For 25 criteria at 10:
                        // count 0 gives |0 − 25| = 25 → 10, count 1 gives 15 → 10, count 2 gives 5
                        // → 5.
                        var searchCriteriaSgl = Math.Abs(count * searchCriteriaSlice - searchCriteriaLength) > searchCriteriaSlice
                                                    ? new CharacteristicValueDataSearchCriteriaType[searchCriteriaSlice]
                                                    : new CharacteristicValueDataSearchCriteriaType[searchCriteriaLength - searchCriteriaSlice*count];
                        // Copies the slice out of the translated array starting at count times the
                        // slice size; the whole array was translated once, before slicing began.
                        Array.Copy(searchCriteriaV1, searchCriteriaSlice * count, searchCriteriaSgl, 0, searchCriteriaSgl.Length);
                        count++;
                        // Paging restarts at 0 for each slice, since each slice is sent as its own
                        // query.
                        uint page = 0;
                        loadCharacteristicValueDataResponse characteristicValueDataResponse;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }
                            characteristicValueDataResponse = GetCharacteristicValueDataByPages(client,
                                                                                                searchCriteriaSgl,
                                                                                                page,
                                                                                                searchCriteriaSlice);
                            if (characteristicValueDataResponse?.CharacteristicValueData != null)
                            {
                                characteristicValueDataTypes.AddRange(characteristicValueDataResponse.CharacteristicValueData);
                            }
                            // The inner loop continues while the slice's TotalNumberOfItems
                            // exceeds the items requested so far. The outer loop ends once count
                            // times the slice size reaches the criteria count, for example 30 ≥ 25
                            // after the third slice.
                            page++;
                        } while (characteristicValueDataResponse != null
                                 && (characteristicValueDataResponse.TotalNumberOfItems >
                                     (searchCriteriaSlice*page)));
                    } while ((count*searchCriteriaSlice) < searchCriteriaLength);

                    return translatorService.Translate<T>(characteristicValueDataTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Same slice-and-page scheme as LoadCharacteristicValueData, applied to the
        /// characteristic-value-to-measurement-data mapping operation; maxMappingsPerCall is both
        /// the criteria per slice and the page size.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(
            NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria,
            int maxMappingsPerCall)
            where T : class
        {
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var searchCriteriaSlice = maxMappingsPerCall;

                    var count = 0;
                    var searchCriteriaLength = searchCriteria.Length;
                    var searchCriteriaV1 =
                        translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(
                            searchCriteria);
                    var cvdmdmTypes = new List<CharacteristicValueDataMeasurementDataMapType>();
                    do
                    {
                        // A full slice while more than maxMappingsPerCall criteria remain,
                        // otherwise the remainder; for example, 7 criteria at 3 per call give
                        // slices of 3, 3 and 1.
                        var searchCriteriaSgl =
                            Math.Abs(count*searchCriteriaSlice - searchCriteriaLength) > searchCriteriaSlice
                                ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[searchCriteriaSlice]
                                : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[searchCriteriaLength -
                                                                                                   searchCriteriaSlice*
                                                                                                   count];
                        Array.Copy(searchCriteriaV1, searchCriteriaSlice*count, searchCriteriaSgl, 0,
                                   searchCriteriaSgl.Length);
                        count++;

                        uint page = 0;
                        loadCharacteristicValueDataMeasurementDataMapResponse
                            characteristicValueDataMeasurementDataMapResponse;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                        
                            characteristicValueDataMeasurementDataMapResponse =
                                GetCharacteristicValueDataMeasurementDataMapByPages(client,
                                                                                    searchCriteriaSgl,
                                                                                    page,
                                                                                    searchCriteriaSlice);

                            if (characteristicValueDataMeasurementDataMapResponse?.CharacteristicValueDataMeasurementDataMap !=
                                null)
                            {
                                cvdmdmTypes.AddRange(
                                    characteristicValueDataMeasurementDataMapResponse
                                        .CharacteristicValueDataMeasurementDataMap);
                            }

                            page++;
                        } while (characteristicValueDataMeasurementDataMapResponse != null
                                 && (characteristicValueDataMeasurementDataMapResponse.TotalNumberOfItems >
                                     (searchCriteriaSlice*page)));
                    } while ((count*searchCriteriaSlice) < searchCriteriaLength);

                    return translatorService.Translate<T>(cvdmdmTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Loads measurement data with the same slice-and-page scheme, maxTimesignalsPerCall
        /// limiting both the criteria per slice and the items per page; null criteria return null
        /// without a request.
        /// </summary>
        private T LoadMeasurementData<T>(
            NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria,
            int maxTimesignalsPerCall)
            where T : class
        {
            if (measurementDataSearchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var searchCriteriaSlice = maxTimesignalsPerCall;
                    var count = 0;
                    var searchCriteriaLength = measurementDataSearchCriteria.Length;
                    var searchCriteriaV1 =
                        translatorService.Translate<MeasurementDataSearchCriteriaType[]>(
                            measurementDataSearchCriteria);
                    var measurementDataTypes = new List<MeasurementDataType>();
                    do
                    {
                        // When the criteria count is an exact multiple, the last slice comes from
                        // the remainder branch at full size: 6 criteria at 3 give 3 (|0 − 6| = 6 >
                        // 3), then 6 − 3 = 3, and the loop ends because 2 × 3 is not below 6.
                        var searchCriteriaSgl =
                            Math.Abs(count*searchCriteriaSlice - searchCriteriaLength) > searchCriteriaSlice
                                ? new MeasurementDataSearchCriteriaType[searchCriteriaSlice]
                                : new MeasurementDataSearchCriteriaType[searchCriteriaLength -
                                                                        searchCriteriaSlice*count];
                        Array.Copy(searchCriteriaV1, searchCriteriaSlice*count, searchCriteriaSgl, 0,
                                   searchCriteriaSgl.Length);

                        count++;
                        uint page = 0;
                        loadMeasurementDataResponse measurementDataResponse;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // Each page request carries only the current slice's criteria, and its
                            // page number counts within that slice alone.
                            measurementDataResponse = GetMeasuredDataByPages(client,
                                                                             searchCriteriaSgl,
                                                                             page,
                                                                             searchCriteriaSlice);

                            if (measurementDataResponse?.MeasurementData != null)
                            {
                                measurementDataTypes.AddRange(measurementDataResponse.MeasurementData);
                            }

                            page++;
                        } while (measurementDataResponse != null
                                 && (measurementDataResponse.TotalNumberOfItems > (searchCriteriaSlice * page)));
                    } while ((count * searchCriteriaSlice) < searchCriteriaLength);

                    return translatorService.Translate<T>(measurementDataTypes.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadMeasurementData");
            }
        }

        /// <summary>
        /// Loads the configuration with Item set to the activeOnly flag and returns the raw
        /// contract object; both callers translate it themselves.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadConfiguration(new loadConfigurationRequest
                    {
                        SearchCriteria = new loadConfigurationRequestSearchCriteria
                        {
                            Item = activeOnly
                        },
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User
                    });

                    return response.Configuration;
                }
            }
            catch (Exception ex)
            {
                // Names the error after the calling method, read from the stack frame one level
                // up, instead of a fixed label; the caller's own catch then passes the thrown
                // exception through HandleException once more.
                var stackFrame = new StackFrame(1);
                throw HandleException(ex, stackFrame.GetMethod().Name);
            }
        }

        /// <summary>
        /// Handler for OnBeforePreCopy. For an SshCopyFirmwareV2 sender it sets PreCopyScripts to
        /// the files in the Resources folder whose string form contains 1_4_pre_copy; any other
        /// sender is left untouched, and the handler stays subscribed to it.
        /// </summary>
        private void DeterminePreCopyScripts(object sender, EventArgs e)
        {
            var actual = sender as SshCopyFirmwareV2;

            if (actual != null)
            {
                var liste = new List<string>();
                // A relative path, so it resolves against the process's current directory;
                // GetFiles throws if that folder does not exist there.
                var directoryInfo = new DirectoryInfo("Resources");
                foreach (var file in directoryInfo.GetFiles())
                {
                    // A plain substring test, and the files keep whatever order GetFiles returns,
                    // which .NET does not guarantee.
                    if (file.ToString().Contains("1_4_pre_copy"))
                    {
                        liste.Add(file.FullName);
                    }
                }

                actual.PreCopyScripts = liste;
                // Unsubscribes itself so the scripts are set only once per copy object.
                actual.OnBeforePreCopy -= DeterminePreCopyScripts;
            }
        }
    }
}
