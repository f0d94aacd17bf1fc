/*
 * Talks to a device's SOAP service through a generated WCF client, and converts between the
 * library's Nh business entities and the stub's wire types with the injected translator service.
 * Most operations open their own client from the shared binding and endpoint. They attach a
 * ClientInspectorBehavior carrying the message logger, send the user name and plain password from
 * ConnectionInfo, and pass any failure to the inherited HandleException. Bulk loads page through
 * results, and the measurement and characteristic-value loads also split their criteria into
 * chunks. They ask the optional progress callback before and after each request. The device UUID
 * that the time operations need is read once through the features load and then cached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using smartcheckClient = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.smartcheckClient;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Relies on members it does not declare, namely ConnectionInfo, Endpoint, MessageLogger,
    /// SerialNumber, NhVersionInfos and HandleException. The only state an instance keeps between
    /// calls is the cached features result, the cached UUID and the firmware lock, since no client
    /// outlives a single operation.
    /// </summary>
    public class SmartCheckClientWrapperV20150930 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        #region Fields ***************************************************************************
        /// <summary>
        /// WCF binding reused for every smartcheckClient this instance creates; each operation
        /// builds a fresh client from it and Endpoint, so changing it after construction is not
        /// possible and every call shares the same transport settings.
        /// </summary>
        private readonly Binding binding;
        /// <summary>
        /// Optional cancellation hook, always called with 0 both before and after each paged
        /// request. A false return aborts the load with ProcessCancelledException, which the outer
        /// catch then hands to HandleException like any other failure. A null callback disables all
        /// these checks.
        /// </summary>
        private readonly ProgressCallback progress;
        private readonly IEntityTranslatorService translatorService;
        /// <summary>
        /// Last features result stored by NhLoadDeviceFeatures, whatever criteria that call used.
        /// DeviceUuid reads its first device from here instead of asking the device again.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;
        /// <summary>
        /// Instance field, so the lock only serialises firmware transfers started through this same
        /// wrapper object, not transfers started by other wrappers sharing a factory.
        /// </summary>
        private readonly object lockSshCopy = new object();
        /// <summary>
        /// Guid.Empty means not yet read; DeviceUuid fills it on first access and keeps it for the
        /// lifetime of the instance.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;
        #endregion

        #region Constructors / Destructors / Destroy *********************************************
        /// <summary>
        /// Only stores dependencies and computes the endpoint; no request is sent here, so a wrong
        /// address or bad credentials only surface on the first operation.
        /// </summary>
        public SmartCheckClientWrapperV20150930(Binding binding, ISmartCheckConnectInfo connectionInfo,
                                   IEntityTranslatorService translatorService,
                                   IMessageLogger loggerManager,
                                   ProgressCallback progress)
        {
            // A get-only auto property can only be assigned in a constructor; for this wrapper it
            // is set to false and never changes.
            SupportsAuthenticatedDownload = false;
            this.binding = binding;            
            ConnectionInfo = connectionInfo;
            // The endpoint is built once from address, TCP port and virtual path; every client
            // created later targets it, and StoreFirmwareOnDevice also takes its host name for the
            // file copy.
            Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
            this.translatorService = translatorService;
            // With a null logger, MessageLogger keeps whatever value it already has, and that
            // value is what every ClientInspectorBehavior receives.
            if (loggerManager != null)
            {
                MessageLogger = loggerManager;
            }

            this.progress = progress;
        }
        #endregion

        #region Properties  **********************************************************************
        /// <summary>
        /// The device specific UUID is read from the device and will be buffered for future
        /// requests. 
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                // Once a non-empty UUID is stored, no further work happens here. If the device
                // reports Guid.Empty, later reads repeat this branch but reuse the stored
                // nhFeatures, so no second request is made.
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // The ??= operator sends a loadFeatures request only when no features result
                    // is stored yet, asking for the device with this wrapper's SerialNumber. An
                    // earlier NhLoadDeviceFeatures call with other criteria also fills nhFeatures,
                    // and then its result is used here instead.
                    nhFeatures ??=
                        NhLoadDeviceFeatures(new NhFeaturesSearchCriteria
                        {
                            Device = new[] { new NhDeviceSearchCriteria { SerialNumber = SerialNumber } }
                        });
                    // Takes the first device of the features result. An empty Devices array throws
                    // IndexOutOfRangeException, which the calling operation's catch passes to
                    // HandleException.
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }
                return deviceUuid;
            }
        }

        /// <summary>
        /// Gets flag, if this device supports authenticated download via proprietary binary protocol.
        /// </summary>
        public bool SupportsAuthenticatedDownload { get; }
        #endregion

        #region Public methods *******************************************************************
        /// <summary>
        ///  If toTime is not set, local time will be set. Milliseconds will be approximated (500ms == +1s)
        /// </summary>
        /// <param name="toTime"></param>
        /// <returns></returns>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                // A null toTime means the current UTC time.
                var timeToSet = toTime ?? DateTime.UtcNow;
                // Local values, and by DateTime's rules Unspecified ones too, are treated as local
                // time and converted, so the value sent to the device is UTC in both branches.
                if (timeToSet.Kind != DateTimeKind.Utc)
                {
                    timeToSet = timeToSet.ToUniversalTime();
                }

                // Rebuilds the value from its whole fields to drop the milliseconds while keeping
                // Kind Utc, because the rounding below decides the last second itself.
                var deviceTimeToSet = new DateTime(timeToSet.Year, timeToSet.Month, timeToSet.Day,
                    timeToSet.Hour, timeToSet.Minute, timeToSet.Second, 0, timeToSet.Kind);
                // Rounds half up to the next second: 12:00:00.499 stays 12:00:00, while
                // 12:00:00.500 becomes 12:00:01.
                deviceTimeToSet = deviceTimeToSet.AddSeconds(timeToSet.Millisecond >= 500 ? 1 : 0);
                
                // Each call opens its own client and disposes it when the block ends. The
                // inspector behavior is added before the first operation, because that operation
                // opens the channel with the behaviors present at that moment.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Unlike GetSystemTime, this systemTime request fills Item with the rounded
                    // time. The value returned is the device's SystemTime answer, not
                    // deviceTimeToSet. Reading DeviceUuid in the initializer may first issue a
                    // loadFeatures request.
                    var response = client.systemTime(
                        new SmartCheckStub.SmartCheckV20150930.systemTime
                        {
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
                            Device = this.DeviceUuid.ToString(),
                            Item = deviceTimeToSet
                        });

                    return response.SystemTime;
                }
            }
            catch (Exception ex)
            {
                // HandleException returns the exception that is thrown, so any failure here leaves
                // through it, including a failed DeviceUuid lookup or a failed client creation.
                throw HandleException(ex, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Reads the device's alarm data in one unpaged request and converts the whole array with
        /// the translator service; no progress checks take place.
        /// </summary>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // UserId and UserName both carry ConnectionInfo.User, as in every request this
                    // class builds.
                    var response = client.loadAlarmData(
                        new loadAlarmDataRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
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
        /// Loads the device's current system info (equals the figures shown in
        /// Smartcheck's main menu)
        /// </summary>
        /// <returns>NhSystemInfo object with all the figures</returns>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                // One unpaged request; the device's system-info block is converted as a whole.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    var response = client.systemInfo
                    (new systemInfo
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
                    // Reading DeviceUuid inside the request initializer can itself send a
                    // loadFeatures request the first time, before systemTime is called.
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
        /// This method returns the time-deviation between client and device. The deviation will
        /// be added to the Time returned by GetSystemTime to compensate the time difference
        /// between client and device.
        /// </summary>
        /// <returns>The time to add to GetSyntemTime methode to adjust device and client time.</returns>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Taken before the client is created, so channel setup and the first message
                // exchange count into the measured round trip.
                var timeBeforeRequest = DateTime.UtcNow;

                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    // On first use, the DeviceUuid read in this initializer may send a
                    // loadFeatures request, which then also falls inside the measured interval.
                    var response = client.systemTime
                    (new systemTime
                    {
                        UserId = userName,
                        Device = this.DeviceUuid.ToString(),
                        UserName = userName,
                        Password = ConnectionInfo.Password.Value,
                    });
                    var timeAfterRequest = DateTime.UtcNow;
                    // Round trip as measured on this machine's UTC clock, from before client
                    // creation until the reply arrived.
                    var transportTime = timeAfterRequest.Subtract(timeBeforeRequest);

                    // Assumes the device read its clock halfway through the exchange, halving only
                    // the whole-second component of the round trip. Example: sent at 10:00:00.000,
                    // answered at 10:00:01.800, so Seconds is 1 and the reference is 10:00:00.500.
                    // A device reply of 10:00:03.000 then gives +2.5 s, and a positive result
                    // means the device clock is ahead.
                    return response.SystemTime.Subtract(
                        timeBeforeRequest.AddSeconds(transportTime.Seconds / 2.0));
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetSystemTime");
            }
        }

        /// <summary>
        /// Sends the flag and howLong to the device unchanged; no unit conversion takes place here.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // PeriodSpecified is set because, by XmlSerializer's Specified convention,
                    // Period would otherwise be left out of the message.
                    var response = client.interruptMeasurement(
                        new interruptMeasurementRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
                            InterruptMeasurement = interruptMeasurement,
                            Period = howLong,
                            PeriodSpecified = true
                        });
                    // A missing response or a null Success counts as failure rather than as an
                    // error.
                    return response?.Success ?? false;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads only the active configuration and splits the single response into a configuration
        /// half and a machine-structure half, each converted separately.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                NhSmartcheckConfigurationAndStructure out_config = new NhSmartcheckConfigurationAndStructure();
                // When LoadConfiguration fails, it reports the failure under this method's name
                // through its stack frame, and the resulting exception then passes through this
                // method's catch as well.
                ConfigurationReadType loadConfiguration = LoadConfiguration(true);
                out_config.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(loadConfiguration);
                // The structure half is rebuilt from three fields of the same response, so both
                // halves describe one and the same read of the device.
                out_config.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
                {
                    Machine = loadConfiguration.Machine,
                    MachineBearingCacheMap = loadConfiguration.MachineBearingCacheMap,
                    Structure = loadConfiguration.Structure
                });
                return out_config;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Returns an empty array without contacting the device; the criteria and batch size are
        /// not used.
        /// </summary>
        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            return new NhAlarmMap[] { };
        }
        
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Criteria are translated once and sent unchanged with every page request.
                    var bearingCacheCriteria = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
                    var pageSize = maxBearingsPerCall;
                    // Pages are zero-based, and the page size doubles as the request's PageSize.
                    uint page = 0;
                    var tempList = new List<BearingCacheType>();

                    loadBearingCacheResponse resp;
                    do
                    {
                        // This check runs before each page; GetBearingsByPages checks again after
                        // the request.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        // A null response is possible and ends the loop below with what has been
                        // gathered so far.
                        resp = GetBearingsByPages(client, bearingCacheCriteria, page, pageSize);

                        if (resp?.BearingCache != null)
                        {
                            tempList.AddRange(resp.BearingCache);
                        }

                        // The loop stops once the pages fetched cover TotalNumberOfItems. With 250
                        // items and pageSize 100 the checks are 250>100, 250>200 and then 250>300,
                        // so there are three requests. pageSize times page is an int times a uint
                        // and is therefore computed as long.
                        page++;
                    } while (resp != null && resp.TotalNumberOfItems > pageSize * page);

                    // All pages are translated in one call after the loop, so a cancellation or
                    // failure midway returns nothing that was collected.
                    return translatorService.Translate<NhBearing[]>(tempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingCache");
            }
        }

        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                // One unpaged request; the manufacturer list is converted as a whole.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadBearingManufacturer(new
                    loadBearingManufacturerRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });
                    return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingManufacturers");
            }
        }

        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            // Delegates to the chunked and paged generic loader. Null criteria give null rather
            // than an empty array.
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            // Same chunked and paged scheme as the characteristic-value load, also capped at 384
            // criteria per chunk. Null criteria give null.
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // The request's criteria slot is a choice: either a translated criteria object or,
                // when the input is null, the boolean false.
                object crit = (searchCriteria != null) ? (object)translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : false;
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadTemplates(new loadTemplatesRequest
                    {
                        SearchCriteria = new loadTemplatesRequestSearchCriteria
                        {
                            Item = crit
                        },
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });
                    // Only the Templates part of the response is converted.
                    return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadConfigTemplates");
            }
        }

        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                // Works like NhLoadActiveConfiguration, except that LoadConfiguration is asked
                // with activeOnly false.
                NhSmartcheckConfigurationAndStructure out_config = new NhSmartcheckConfigurationAndStructure();
                ConfigurationReadType loadConfiguration = LoadConfiguration(false);
                out_config.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(loadConfiguration);
                out_config.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
                {
                    Machine = loadConfiguration.Machine,
                    MachineBearingCacheMap = loadConfiguration.MachineBearingCacheMap,
                    Structure = loadConfiguration.Structure
                });
                return out_config;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // Same choice slot as for templates: translated criteria, or the boolean false for
                // null input.
                object searchCrit = (searchCriteria != null) ? (object)translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : false;
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest
                    {
                        SearchCriteria = new loadFeaturesRequestSearchCriteria
                        {
                            Item = searchCrit
                        },
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });

                    // The assignment also stores the result in the cache DeviceUuid reads. A
                    // deviceUuid already read stays unchanged, but if none is read yet, DeviceUuid
                    // later takes the first device of this result.
                    return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "NhLoadDeviceFeatures");
            }
        }

        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Same paging scheme as NhLoadBearingCache: zero-based pages,
                    // maxJobDataPerCall as page size, and progress checks before and after each
                    // request.
                    var jobDataSearchCriteria = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);
                    var pageSize = maxJobDataPerCall;
                    uint page = 0;
                    var tempList = new List<JobDataType>();

                    loadJobDataResponse resp;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        resp = GetJobDataByPages(client, jobDataSearchCriteria, page, pageSize);

                        if (resp?.JobData != null)
                        {
                            tempList.AddRange(resp.JobData);
                        }

                        page++;
                    } while (resp != null && resp.TotalNumberOfItems > pageSize * page);

                    // Translated once after all pages, so nothing is returned on cancellation.
                    return translatorService.Translate<NhJobData[]>(tempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadJobData");
            }
        }

        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Translated once and reused for every page request.
                    LogBookSearchCriteriaType[] logBookSearchCrit = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);
                    int pageSize = maxLogBookEntriesPerCall;
                    uint page = 0;
                    var tempList = new List<LogBookType>();

                    loadLogBookResponse resp;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        resp = GetLogBookByPages(client, logBookSearchCrit, page, pageSize);

                        if (resp?.LogBook != null)
                        {
                            tempList.AddRange(resp.LogBook);
                        }

                        page++;
                    } while (resp != null && resp.TotalNumberOfItems > pageSize * page);

                    return translatorService.Translate<NhLogbook[]>(tempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadLogBookEntries");
            }
        }

        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            // Delegates to the chunked loader capped at 448 criteria per chunk. Null criteria give
            // null.
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }
        
        /// <summary>
        /// Returns null without contacting the device; the criteria and batch size are not used.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            return null;
        }

        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                // Unlike the other paged loads, the criteria are translated before the client is
                // created, so a translation failure never opens a channel.
                var crit = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var pageSize = maxTrendsPerCall;
                    uint page = 0;
                    var tempList = new List<TrendDataType>();
                    
                    loadTrendDataResponse resp;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }
                        resp = GetTrendDataByPages(client, crit, page, pageSize);

                        if (resp?.TrendData != null)
                        {
                            tempList.AddRange(resp.TrendData);
                        }

                        page++;
                    } while (resp != null && resp.TotalNumberOfItems > pageSize * page);

                    return translatorService.Translate<NhTrendData[]>(tempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadTrendData");
            }
        }

        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                // One unpaged request for the device's unit definitions.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUnits(new loadUnitsRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                    });
                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadUnitsFromDevice");
            }
        }

        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                // One unpaged request for the device's user list, sent with the same credentials
                // it returns.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUsers(new loadUsersRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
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
        /// Retrives the VersionInfo from the status tab, fills NhVersionInfos with returning XML (for device ID and Serial). 
        /// </summary>
        /// <returns></returns>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                // Declared outside the using block so the response can be translated after the
                // client is disposed.
                loadVersionInfoResponse resp;
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var userName = ConnectionInfo.User;
                    resp = client.loadVersionInfo
                    (new loadVersionInfoRequest
                    {
                        UserId = userName,
                        UserName = userName,
                        Password = ConnectionInfo.Password.Value
                    });
                }
                // Stores the translated list in NhVersionInfos before calling the base method, so
                // the base method runs with this fresh list already set.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(resp.VersionInfo);
                return base.NhLoadVersionInfo();
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Resets the device (service never responds to this request...)
        /// </summary>
        /// <returns>Null, if no answer was received from the client. Return value is not reliable (service will cancel answer after having sent it!)</returns>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // toMaintanance selects REBOOT_TO_MAINTENANCE, otherwise REBOOT_DEVICE.
                    var response = client.resetDevice(
                        new resetDeviceRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
                            Mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE
                        });

                    // A null response is reported as false; a null result comes only from the
                    // EndpointNotFoundException branch below.
                    return response == null ? false : response.Success;
                }
            }
            catch (EndpointNotFoundException)
            {
                // An unreachable endpoint gives null instead of an exception; every other failure
                // goes through HandleException.
                return null;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "Reboot");
            }
        }

        /// <summary>
        /// Writes BearingManufacturers to the device (not present in data.xml)
        /// </summary>
        /// <param name="manufacturers"></param>
        /// <returns></returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            // Opens a client with the inspector attached and delegates. Errors from creating or
            // disposing this client are not passed to HandleException; only the store call inside
            // the overload is.
            using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Writes BearingManufacturers to the device (not present in data.xml)
        /// </summary>
        /// <param name="manufacturers"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            // This overload takes any channel implementing the smartcheck contract, so one
            // caller-owned client can serve several store calls. Attaching behaviors and disposing
            // the channel are up to the caller.
            storeBearingManufacturerResponse1 response;
            try
            {
                // Uses the wrapped request and response types, whose inner
                // storeBearingManufacturerResponse carries the success flag. A null manufacturers
                // list throws inside the try and goes through HandleException.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = ConnectionInfo.Password.Value,
                    UserName = ConnectionInfo.User,
                    BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray()),
                }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingManufacturersOnDevice");
            }

            // A missing inner response becomes an error rather than a false result.
            // HandleException is called outside the try, so it runs only once.
            if (response?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");
            }
            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Writes Bearings to the device (present in data.xml)
        /// </summary>
        /// <param name="bearings"></param>
        /// <returns></returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings)
        {
            // Same pattern as the manufacturer store: a private client with the inspector, and the
            // overload does the work.
            using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingsOnDevice(bearings, client);
            }
        }

        /// <summary>
        /// Writes Bearings to the device (present in data.xml)
        /// </summary>
        /// <param name="bearings"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                // The bearing list is translated to the wire type in the request; a null list
                // throws here and is passed to HandleException.
                response = client.storeBearingCache(new storeBearingCacheRequest1(new storeBearingCacheRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = ConnectionInfo.Password.Value,
                    UserName = ConnectionInfo.User,
                    BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray()),
                }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingsOnDevice");
            }

            // As for manufacturers, a missing inner response is an error, not false.
            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");
            }
            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Pushes a configuration to the device. This is an Activity Indicator Configuration, not an Automat
        /// configuration!
        /// </summary>
        /// <param name="configurationToStore"></param>
        /// <returns></returns>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore,
          NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The configuration is translated first. Its Machine and Structure arrays are then
                // replaced by the translated structureToSend, so anything the configuration
                // translation put there is overwritten. A null structureToSend throws and reaches
                // HandleException.
                var toStore = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                toStore.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                toStore.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Item with ItemElementName ReplaceAllExisting tells the serializer which
                    // choice element the boolean is written as. This overload defaults
                    // replaceAllExisting to true.
                    var response = client.storeConfiguration(
                        new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
                            Configuration = toStore,
                            Item = replaceAllExisting,
                            ItemElementName = ItemChoiceType3.ReplaceAllExisting
                        });
                    // A null response counts as failure here, whereas the overload taking a client
                    // throws.
                    return response != null && response.success;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }
        }

        /// <summary>
        /// Reports success without contacting the device.
        /// </summary>
        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Store the configuration on the device
        /// </summary>
        /// <param name="configurationToStore"></param>
        /// <param name="replaceAllExisting">true: all configured measuring points and structures wil be replaced</param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            storeConfigurationResponse1 response;
            // A null replaceAllExisting sends false, unlike the other overload's default of true.
            bool replaceAll = replaceAllExisting.GetValueOrDefault(false);
            try
            {
                // Only the configuration is translated; no machine or structure arrays are set by
                // this overload.
                response = client.storeConfiguration(new storeConfigurationRequest1(
                    new storeConfigurationRequest
                    {
                        UserId = ConnectionInfo.User,
                        Password = ConnectionInfo.Password.Value,
                        UserName = ConnectionInfo.User,
                        Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                        Item = replaceAll,
                        ItemElementName = ItemChoiceType3.ReplaceAllExisting
                    }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }

            // A missing inner response is turned into an error rather than reported as false.
            if (response?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");
            }
            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Transmits firmware to Device
        /// </summary>
        /// <param name="updateFileFullName"></param>
        /// <param name="updateType"></param>
        /// <param name="onDataProgress">Delegate to be called on progress of data being copied</param>
        /// <param name="md5Hash">MD5 hash of the file to be copied</param>
        /// <param name="onBeforePreCopy">preliminary setup (e.g. start service.exe)</param>
        /// <param name="onAfterPostCopy">tidy up after copying file has finished</param>
        /// <returns>result of copy process</returns>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory,
          string updateFileFullName, ContainerType updateType, string md5Hash,
          DataProgressDelegate onDataProgress, System.EventHandler onBeforePreCopy, System.EventHandler onAfterPostCopy)
        {
            // Declared outside the try so that finally can dispose it; it stays null if the
            // factory throws.
            ISshCopyFirmware sshCopy = null;
            try
            {
                // Init and GetSshCopyFirmware run together under the lock, because the factory is
                // first set up for this host and file and then asked for a copier. The lock is
                // released before the transfer, so concurrent transfers only wait for this setup
                // step.
                lock (lockSshCopy)
                {
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopy = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // The callbacks are attached to a copier created for this call only, and it is
                // disposed in finally.
                sshCopy.OnDataProgress = onDataProgress;
                sshCopy.OnBeforePreCopy += onBeforePreCopy;
                sshCopy.OnAfterPostCopy += onAfterPostCopy;
                // Update receives the expected MD5 hash, and its boolean result is returned
                // unchanged.
                var success = sshCopy.Update(md5Hash);
                return success;
            }
            catch (IOException ex)
            {
                // File access errors are wrapped in an SshException with a localized message
                // before HandleException; every other error is passed on unwrapped.
                throw HandleException(new SshCopy.SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ex), "StoreFirmwareOnDevice");
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreFirmwareOnDevice");
            }
            finally
            {
                // Runs on success, failure and cancellation alike; the null check covers a factory
                // failure before any copier existed.
                sshCopy?.Dispose();
            }
        }
        #endregion

        #region Private methods ******************************************************************
        /// <summary>
        /// Sends one page request. Page and PageSize go together with their Specified flags so the
        /// serializer writes them. The progress check after the request lets a cancellation take
        /// effect before the caller stores the page.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client,
          BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var resp = client.loadBearingCache(new loadBearingCacheRequest
            {
                BearingCacheSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        /// <summary>
        /// One page of characteristic values for the given chunk of criteria, followed by a
        /// progress check.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client,
          CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var resp = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
            {
                CharacteristicValueDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        /// <summary>
        /// Splits the criteria into chunks of at most min(maxCharacteristicValuesPerCall, 384). For
        /// each chunk it pages through the results starting at page 0, and all results from all
        /// chunks go into one list translated to T at the end.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            // Null criteria return null without a request; an empty array still sends one request
            // with no criteria.
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    int pageSize = maxCharacteristicValuesPerCall;
                    var criteriaLength = searchCriteria.Length;
                    // The page size also caps the number of criteria per chunk, so the chunk size
                    // never exceeds 384 or the page size.
                    var realChunkSize = Math.Min(pageSize, 384);
                    var chunkCounter = 0;
                    var smartSearchCrits = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

                    var resultTempList = new List<CharacteristicValueDataType>();
                    do
                    {
                        // A full chunk is allocated while more than one chunk's worth remains;
                        // otherwise the chunk takes the remainder. For 1000 criteria the sizes are
                        // 384, 384 and 232. For exactly 768 criteria the second check is 384>384,
                        // which is false, so the remainder branch yields 384.
                        var actSearchCrits = Math.Abs(chunkCounter * realChunkSize - criteriaLength) > realChunkSize
                          ? new CharacteristicValueDataSearchCriteriaType[realChunkSize]
                          : new CharacteristicValueDataSearchCriteriaType[criteriaLength - realChunkSize * chunkCounter];
                        // Copies this chunk's slice, which starts at realChunkSize times the
                        // chunks already taken.
                        Array.Copy(smartSearchCrits, realChunkSize * chunkCounter, actSearchCrits, 0, actSearchCrits.Length);
                        // Incremented right after the copy, so the outer condition sees the chunks
                        // already sent. For 1000 criteria it checks 384, 768 and 1152, which gives
                        // three chunks.
                        chunkCounter++;

                        // to workaround pagination issues (e.g. 5050 does paginate, even though not requested)
                        // starting at page 0
                        uint smartPage = 0;
                        loadCharacteristicValueDataResponse resp = null;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            resp = GetCharacteristicValueDataByPages(client, actSearchCrits, smartPage, pageSize);

                            if (resp?.CharacteristicValueData != null)
                            {
                                resultTempList.AddRange(resp.CharacteristicValueData);
                            }
                            // smartPage counts pages within the current chunk only. pageSize times
                            // smartPage is computed as long, and a null response ends this chunk
                            // early.
                            smartPage += 1;
                        } while (resp != null && resp.TotalNumberOfItems > (pageSize * smartPage));
                    } while ((chunkCounter * realChunkSize) < criteriaLength);

                    // One translation of all chunks' results, so a cancellation midway returns
                    // nothing.
                    return translatorService.Translate<T>(resultTempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// One page of value-to-measurement mappings for a chunk of criteria, followed by a
        /// progress check.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client,
          CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            var resp = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest()
            {
                CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            // Null criteria return null without a request.
            if (searchCriteria == null)
            {
                return null;
            }

            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    int pageSize = maxMappingsPerCall;
                    var criteriaLength = searchCriteria.Length;
                    // Chunks hold at most min(maxMappingsPerCall, 384) criteria, as in
                    // LoadCharacteristicValueData.
                    var realChunkSize = Math.Min(pageSize, 384);
                    var chunkCounter = 0;
                    var smartSearchCrits = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

                    var resultTempList = new List<CharacteristicValueDataMeasurementDataMapType>();
                    do
                    {
                        // Full chunks while more than one chunk remains, then the remainder: 1000
                        // criteria give 384, 384 and 232.
                        var actSearchCrits = Math.Abs(chunkCounter * realChunkSize - criteriaLength) > realChunkSize
                          ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[realChunkSize]
                          : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[criteriaLength - realChunkSize * chunkCounter];
                        Array.Copy(smartSearchCrits, realChunkSize * chunkCounter, actSearchCrits, 0, actSearchCrits.Length);
                        chunkCounter++;

                        // to workaround pagination issues (e.g. 5050 does paginate, even though not requested)
                        // starting at page 0
                        uint smartPage = 0;
                        loadCharacteristicValueDataMeasurementDataMapResponse resp = null;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            resp = GetCharacteristicValueDataMeasurementDataMapByPages(client, actSearchCrits, smartPage, pageSize);

                            if (resp?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                resultTempList.AddRange(resp.CharacteristicValueDataMeasurementDataMap);
                            }
                            // Paging restarts at 0 for each chunk, and every chunk's results are
                            // appended to the same list.
                            smartPage += 1;
                        } while (resp != null && resp.TotalNumberOfItems > (pageSize * smartPage));
                    } while ((chunkCounter * realChunkSize) < criteriaLength);

                    // All mappings are translated to T in one step after the last chunk.
                    return translatorService.Translate<T>(resultTempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        private loadJobDataResponse GetJobDataByPages(smartcheckClient client,
          JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // One page of job data, followed by a progress check.
            var resp = client.loadJobData(new loadJobDataRequest
            {
                JobDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        private loadLogBookResponse GetLogBookByPages(smartcheckClient client,
          LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // One page of logbook entries, followed by a progress check.
            var resp = client.loadLogBook(new loadLogBookRequest
            {
                LogBookSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client,
                                                                   MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // One page of measurement data for a chunk of criteria, followed by a progress check.
            var resp = client.loadMeasurementData(new loadMeasurementDataRequest
            {
                MeasurementDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client,
                                                          TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // One page of trend data, followed by a progress check.
            var resp = client.loadTrendData(new loadTrendDataRequest
            {
                TrendDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true,
                UserId = ConnectionInfo.User,
                Password = ConnectionInfo.Password.Value,
                UserName = ConnectionInfo.User,
            });

            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }
            return resp;
        }

        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            // Null criteria return null without a request; an empty array still sends one request.
            if (measurementDataSearchCriteria == null)
            {
                return null;
            }

            try
            {
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var pageSize = maxTimesignalsPerCall;
                    var criteriaLength = measurementDataSearchCriteria.Length;
                    // Measurement chunks are capped at 448 criteria or the page size, whichever is
                    // smaller.
                    var realChunkSize = Math.Min(pageSize, 448);
                    var chunkCounter = 0;
                    var searchCrits = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

                    var tempList = new List<MeasurementDataType>();
                    do
                    {
                        // With a cap of 448, 1000 criteria give chunks of 448, 448 and 104, and
                        // the outer loop ends once chunkCounter times 448 reaches 1344.
                        var currentSearchCriteria = Math.Abs(chunkCounter * realChunkSize - criteriaLength) > realChunkSize
                          ? new MeasurementDataSearchCriteriaType[realChunkSize]
                          : new MeasurementDataSearchCriteriaType[criteriaLength - realChunkSize * chunkCounter];
                        Array.Copy(searchCrits, realChunkSize * chunkCounter, currentSearchCriteria, 0, currentSearchCriteria.Length);
                        chunkCounter++;

                        // to workaround pagination issues (e.g. 5050 does paginate, even though not requested)
                        // starting at page 0
                        uint smartPage = 0;
                        loadMeasurementDataResponse resp = null;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            resp = GetMeasuredDataByPages(client, currentSearchCriteria, smartPage, pageSize);

                            if (resp?.MeasurementData != null)
                            {
                                tempList.AddRange(resp.MeasurementData);
                            }
                            // Paging restarts at 0 for each chunk; a null response ends the
                            // current chunk.
                            smartPage += 1;
                        } while (resp != null && resp.TotalNumberOfItems > (pageSize * smartPage));
                    } while ((chunkCounter * realChunkSize) < criteriaLength);

                    return translatorService.Translate<T>(tempList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadMeasurementData");
            }
        }

        /// <summary>
        /// Shared by both configuration loads; activeOnly decides which configuration the device
        /// returns.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                // No ClientInspectorBehavior is attached to this client, unlike in the other
                // operations.
                using (smartcheckClient client = new smartcheckClient(binding, Endpoint))
                {
                    // activeOnly fills the search criteria's choice Item. Only the Configuration
                    // part of the response is returned, and a null response throws inside the try.
                    return client.loadConfiguration(
                        new loadConfigurationRequest
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria
                            {
                                Item = activeOnly
                            },
                            UserId = ConnectionInfo.User,
                            Password = ConnectionInfo.Password.Value,
                            UserName = ConnectionInfo.User,
                        }).Configuration;
                }
            }
            catch (Exception ex)
            {
                // StackFrame(1) is the method that called LoadConfiguration, so a failure is
                // reported under the caller's name, NhLoadActiveConfiguration or
                // NhLoadConfiguration.
                var callingFrame = new System.Diagnostics.StackFrame(1);
                throw HandleException(ex, callingFrame.GetMethod().Name);
            }
        }
        #endregion
    }
}
