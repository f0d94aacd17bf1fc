using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceModel.Channels;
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
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System.Linq;
using System.ServiceModel;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// The smart device client wrapper implementation for the SmartCheck version 1.6.0
    /// </summary>
    public class SmartCheckClientWrapperV160 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        private readonly Binding binding;
        private readonly ProgressCallback progress;
        private readonly IEntityTranslatorService translatorService;
        private NhFeaturesReadWriteType nhFeatures;
        private readonly object lockSshCopy = new object();
        private Guid deviceUuid = Guid.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartCheckClientWrapperV160">SmartCheck Version 1.6.0 communication client</see> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="connectionInfo">The connection information.</param>
        /// <param name="translatorService">The translator service.</param>
        /// <param name="loggerManager">The logger manager.</param>
        /// <param name="progress">The progress.</param>
        public SmartCheckClientWrapperV160(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
        {
            // Authenticated download is fixed to unsupported for this device version, and the
            // get-only property cannot change afterwards.
            this.SupportsAuthenticatedDownload = false;
            this.binding = binding;
            this.ConnectionInfo = connectionInfo;
            // The endpoint is built once from the connection info. Every call creates a new client
            // for this same address.
            this.Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
            this.translatorService = translatorService;
            // A null logger leaves the MessageLogger set by the base class unchanged.
            if (loggerManager != null)
            {
                this.MessageLogger = loggerManager;
            }
            this.progress = progress;
        }

        /// <summary>
        /// Gets the device uuid (loaded once from the device features).
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                // Guid.Empty marks "not yet loaded". Once a non-empty uuid is read, later calls
                // return the cached value without contacting the device.
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // This reuses features already cached by an earlier NhLoadDeviceFeatures call.
                    // Otherwise it loads them, filtered by this device's serial number, which also
                    // caches them in nhFeatures.
                    this.nhFeatures = this.nhFeatures ?? this.NhLoadDeviceFeatures(new NhFeaturesSearchCriteria { Device = new[] { new NhDeviceSearchCriteria { SerialNumber = this.SerialNumber } } });
                    // The uuid comes from the first device entry of the features result, which is
                    // expected to be an NhCurrentUuidEntity. An empty device list or another
                    // entity type throws here.
                    deviceUuid = ((NhCurrentUuidEntity)nhFeatures.Devices[0]).CurrentUuid;
                }

                return deviceUuid;
            }
        }

        /// <summary>
        /// Gets a value indicating whether authenticated download is supported.
        /// </summary>
        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Changes the device time to the specified new device time or the current UTC time
        /// </summary>
        /// <returns>The new device time</returns>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                // With no target time, the device is set to the current UTC time.
                var newDevicetime = toTime ?? DateTime.UtcNow;
                // The device is always given UTC. Local and Unspecified kinds are both converted
                // by ToUniversalTime, so an Unspecified value is treated as local time.
                if (newDevicetime.Kind != DateTimeKind.Utc)
                {
                    newDevicetime = newDevicetime.ToUniversalTime();
                }

                // This truncates to whole seconds and keeps the Utc kind, because the value sent
                // carries no milliseconds.
                var setTime = new DateTime(newDevicetime.Year, newDevicetime.Month, newDevicetime.Day, newDevicetime.Hour, newDevicetime.Minute, newDevicetime.Second, 0, newDevicetime.Kind);

                // This rounds to the nearest second instead of truncating. For example,
                // 12:00:00.499 becomes 12:00:00, and 12:00:00.500 becomes 12:00:01.
                if (newDevicetime.Millisecond >= 500)
                {
                    setTime = setTime.AddSeconds(1);
                }

                // Change the device time
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // DeviceUuid may cause a features request on first use, before the time is
                    // set. The device reply, not setTime, is returned, so callers see the time the
                    // device actually took.
                    var response = smartDeviceClient.systemTime(new systemTime { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, Device = DeviceUuid.ToString(), Item = setTime });
                    return response.SystemTime;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including ones from the uuid lookup, is passed through
                // HandleException with this operation name.
                throw HandleException(ex, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Gets all current alarm data.
        /// </summary>
        /// <returns>
        /// All alarm data founded for the specified device serial number.
        /// </returns>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // No device id is sent, so the device returns all of its current alarms.
                    var response = smartDeviceClient.loadAlarmData(new loadAlarmDataRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetAlarmData");
            }
        }

        /// <summary>
        /// Gets the smartcheck device system information about memory setup, cpu infomations, os infos and current disk information.
        /// </summary>
        /// <returns>The smartcheck system information</returns>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    string username = ConnectionInfo.User;
                    var response = smartDeviceClient.systemInfo(new systemInfo { UserId = username, UserName = username, Password = ConnectionInfo.Password.Value });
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
        /// Get the deviation between the device time and the system time
        /// </summary>
        /// <returns>The time deviation device time vs actual time</returns>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Get the system time back and compensate half of the
                // request/response duration
                DateTime startTime = DateTime.UtcNow;
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    string username = ConnectionInfo.User;
                    var response = smartDeviceClient.systemTime(new systemTime { Device = DeviceUuid.ToString(), UserId = username, UserName = username, Password = ConnectionInfo.Password.Value });

                    // The round trip is measured from before the client is created until the reply
                    // arrives.
                    TimeSpan requestTime = DateTime.UtcNow.Subtract(startTime);
                    // The device time is assumed to be taken halfway through the round trip. For
                    // example, with a start of 10:00:00.000, a round trip of 0.4 s and a device
                    // time of 10:00:05.200, the reference point is 10:00:00.200, so the deviation
                    // is +5 s. A positive result means the device clock is ahead.
                    return response.SystemTime.Subtract(startTime.AddSeconds(requestTime.TotalSeconds / 2));
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "GetSystemTime");
            }
        }

        /// <summary>
        /// Interrupts the measurement for the specified time.
        /// </summary>
        /// <param name="interruptMeasurement">If set to <c>true</c>&gt; [interrupt measurement] for the specified time.</param>
        /// <param name="howLong">On how many milliseconds should the measurement be interrupted.</param>
        /// <returns>
        /// True, if the command was accepted from the smartcheck
        /// </returns>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // PeriodSpecified must be set, or the serializer omits Period and the device
                    // receives no duration. The period is in milliseconds.
                    var response = smartDeviceClient.interruptMeasurement(new interruptMeasurementRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, InterruptMeasurement = interruptMeasurement, Period = howLong, PeriodSpecified = true });
                    // A null response is reported as "not accepted" rather than as an error.
                    if (response != null)
                    {
                        return response.Success;
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads the active configuration and machine structure (including machines, structures, bearings (if available) and so on) only from the device.
        /// </summary>
        /// <returns>
        /// The ready for use result as read write type (with all lazy loaded data).
        /// </returns>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                // Passing true asks the device for the active configuration only.
                var configurationAndStructure = this.LoadConfiguration(true);
                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationAndStructure);
                // The machine structure is split out of the same response, including the bearing
                // cache map, so both parts come from one device read.
                result.NhMachineStructureReadWrite =
                    translatorService.Translate<NhMachineStructureReadWriteType>(
                        new MachineStructureReadType()
                        {
                            Machine = configurationAndStructure.Machine,
                            MachineBearingCacheMap = configurationAndStructure.MachineBearingCacheMap,
                            Structure = configurationAndStructure.Structure
                        });
                return result;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads the complete (even inactive) configuration and machine structure (including machines, structures, bearings (if available) and so on) only from the device.
        /// </summary>
        /// <returns>
        /// The ready for use result as read write type (with all lazy loaded data).
        /// </returns>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();
                // Passing false asks for every configuration, inactive ones included.
                var configurationAndStructure = this.LoadConfiguration(false);
                result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationAndStructure);
                result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType { Machine = configurationAndStructure.Machine, Structure = configurationAndStructure.Structure, MachineBearingCacheMap = configurationAndStructure.MachineBearingCacheMap });
                return result;
            }
            catch (Exception ex)
            {
                // Failures are reported under the operation name "LoadActiveConfiguration" here as
                // well.
                throw HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads the alarm maps for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxAlarmMapsPerCall">The maximum alarm maps per call.</param>
        /// <returns>The found alarmmaps depending on the specified search criteria.</returns>
        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            // Callers receive an empty array, never null, and no device call is made.
            return new NhAlarmMap[0];
        }

        /// <summary>
        /// Loads the bearing cache for the specified search criteria only from the device with paging.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxBearingsPerCall">The maximum bearings per call.</param>
        /// <returns>
        /// The found bearings depending on the specified search criteria.
        /// </returns>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Criteria are translated once and reused for every page.
                    var searchCriteriaDeviceType = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

                    int pageSize = maxBearingsPerCall;

                    // Initialize page parameter, pages begin at zero (0)
                    uint page = 0;

                    List<BearingCacheType> bearings = new List<BearingCacheType>();

                    // While not all bearings loaded from device
                    while (true)
                    {
                        // The progress callback acts as a cancellation check. A false return
                        // aborts the load before the next request, and the exception is wrapped by
                        // HandleException below.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // Each page is requested with explicit page and page size values.
                        // GetBearingsByPages checks for cancellation again after the reply.
                        var loadResponse = GetBearingsByPages(client, searchCriteriaDeviceType, page, pageSize);

                        // Add the returned values (if not empty)
                        if (loadResponse?.BearingCache != null)
                        {
                            bearings.AddRange(loadResponse.BearingCache);
                        }

                        // Increment page count for further loadings
                        page++;

                        /*
                         * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                         * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                         * This value will only be available if [page] was set to 0 in the request.
                         * 
                         * We only load data until the page is greater than the available value.
                         */
                        if (loadResponse == null || loadResponse.TotalNumberOfItems <= pageSize * page)
                        {
                            break;
                        }
                    }

                    // All pages are translated in one call after loading, so a cancellation or
                    // failure returns no partial result.
                    return translatorService.Translate<NhBearing[]>(bearings.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Nhs the load bearings with specifig manufacturers only.
        /// </summary>
        /// <returns>
        /// A list of bearings with specific manufacturers.
        /// </returns>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var loadResponse = client.loadBearingManufacturer(new loadBearingManufacturerRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    return translatorService.Translate<NhBearingManufacturer[]>(loadResponse.BearingManufacturer);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Loads the characteristic value data measurement data mappings for the specified search criteria only from the device with paging (if available) to get
        /// the connection between a specified characteristic value and the measurement data dot informations.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxMappingsPerCall">The maximum Characteristic value data and measurement data mapping per call.</param>
        /// <returns>
        /// The found characteristic value data measurement data mappings depending on the specified search criteria and maximum mappings per call.
        /// </returns>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads the characteristic value data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxCharacteristicValuesPerCall">The maximum characteristic values per call.</param>
        /// <returns>The found characteristic valuedata depending on the specified search criteria and maximum characteristic values per call.</returns>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Loads the measurement data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxTimesignalsPerCall">The maximum timesignals per call.</param>
        /// <returns>
        /// The found measurement data depending on the specified search criteria and maximum timesignals per call.
        /// </returns>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// load all config templates of the smartcheck device
        /// </summary>
        /// <param name="searchCriteria">Search criteria for loading the templates</param>
        /// <returns>All found nh versioninfo list</returns>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // Convert to Type object, cause explicit cast is not allowed on web services
                object scObj = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : (object)false;

                // load templates
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The choice item is wrapped in the request's own search criteria container.
                    var response = client.loadTemplates(new loadTemplatesRequest { SearchCriteria = new loadTemplatesRequestSearchCriteria { Item = scObj }, UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Loads all device features and return them as ready for use object.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <returns>The smartcheck feature list.</returns>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // Convert to Type object, cause explicit cast is not allowed on web services
                object scObj = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : (object)false;

                // Load all available features
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest { SearchCriteria = new loadFeaturesRequestSearchCriteria { Item = scObj }, UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    // Every successful load replaces the cached features that DeviceUuid reads
                    // from. However, a uuid already cached is not refreshed.
                    return this.nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Loads the job data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxJobDataPerCall">The maximum job data per call.</param>
        /// <returns>
        /// The found jobdata depending on the specified search criteria.
        /// </returns>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Criteria are translated once and reused for every page.
                    var searchJobDataCriteria = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

                    int pageSize = maxJobDataPerCall;

                    // Initialize page parameter, pages begin at zero (0)
                    uint page = 0;

                    List<JobDataType> jobDataList = new List<JobDataType>();

                    // While not all data loaded from device
                    while (true)
                    {
                        // A false return from the progress callback cancels before each request.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        var loadResponse = GetJobDataByPages(client, searchJobDataCriteria, page, pageSize);

                        // Add the returned values (if not empty)
                        if (loadResponse?.JobData != null)
                        {
                            jobDataList.AddRange(loadResponse.JobData);
                        }

                        // Increment page count for further loadings
                        page++;

                        /*
                         * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                         * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                         * This value will only be available if [page] was set to 0 in the request.
                         * 
                         * We only load data until the page is greater than the available value.
                         */
                        if (loadResponse == null || loadResponse.TotalNumberOfItems <= pageSize * page)
                        {
                            break;
                        }
                    }

                    // Pages are translated together only after the loop ends.
                    return translatorService.Translate<NhJobData[]>(jobDataList.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadJobData");
            }
        }

        /// <summary>
        /// Loads the log book entries for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxLogBookEntriesPerCall">The maximum log book entries per call.</param>
        /// <returns>
        /// The found logbook entries depending on the specified search criteria.
        /// </returns>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                // Search criterias can not be written
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Criteria are translated once and reused for every page.
                    var searchLogBookCriteria = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

                    int pageSize = maxLogBookEntriesPerCall;

                    // Initialize page parameter, pages begin at zero (0)
                    uint page = 0;

                    List<LogBookType> logBookEntries = new List<LogBookType>();

                    // While not all logs loaded from device
                    while (true)
                    {
                        // A false return from the progress callback cancels before each request.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        var loadResponse = GetLogBookByPages(client, searchLogBookCriteria, page, pageSize);

                        // Add the returned log entries (if not empty)
                        if (loadResponse?.LogBook != null)
                        {
                            logBookEntries.AddRange(loadResponse.LogBook);
                        }

                        // Increment page count for further loadings
                        page++;

                        /*
                         * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                         * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                         * This value will only be available if [page] was set to 0 in the request.
                         * 
                         * We only load data until the page is greater than the available value.
                         */
                        if (loadResponse == null || loadResponse.TotalNumberOfItems <= pageSize * page)
                        {
                            break;
                        }
                    }

                    // Pages are translated together only after all of them have loaded.
                    return translatorService.Translate<NhLogbook[]>(logBookEntries.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Loads the classification data. Not supported by this device version.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxMatricesPerCall">The maximum matrices per call.</param>
        /// <returns>Always null</returns>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            // Callers receive null rather than an empty array, and no device call is made.
            return null;
        }

        /// <summary>
        /// Loads the trend data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxTrendsPerCall">The maximum trends per call.</param>
        /// <returns>
        /// The found trenddata depending on the specified search criteria and maximum trends per call.
        /// </returns>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                // Search criterias can not be written
                var searchTrendCriteria = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    int pageSize = maxTrendsPerCall;

                    // Initialize page parameter, pages begin at zero (0)
                    uint page = 0;

                    List<TrendDataType> trends = new List<TrendDataType>();

                    // While not all data loaded from device
                    while (true)
                    {
                        // A false return from the progress callback cancels before each request.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        var loadResponse = GetTrendDataByPages(client, searchTrendCriteria, page, pageSize);

                        // Add the returned values (if not empty)
                        if (loadResponse?.TrendData != null)
                        {
                            trends.AddRange(loadResponse.TrendData);
                        }

                        // Increment page count for further loadings
                        page++;

                        /*
                         * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                         * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                         * This value will only be available if [page] was set to 0 in the request.
                         *
                         * We only load data until the page is greater than the available value.
                         */
                        if (loadResponse == null || loadResponse.TotalNumberOfItems <= pageSize * page)
                        {
                            break;
                        }
                    }

                    // Pages are translated together after the loop ends.
                    return translatorService.Translate<NhTrendData[]>(trends.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadTrendData");
            }
        }

        /// <summary>
        /// Loads the units from the device and returns them as a list.
        /// </summary>
        /// <returns>The found unit list</returns>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUnits(new loadUnitsRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Loads the users from the device and returns them as a list.
        /// </summary>
        /// <returns>The found user list</returns>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var response = client.loadUsers(new loadUsersRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User });
                    return translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// load the all available version information of the smartcheck device
        /// </summary>
        /// <returns>All found nh versioninfo list</returns>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    string username = ConnectionInfo.User;
                    // The response is kept outside the using block, so translation happens after
                    // the client is disposed.
                    response = smartDeviceClient.loadVersionInfo(new loadVersionInfoRequest { UserId = username, UserName = username, Password = ConnectionInfo.Password.Value });
                }

                // The translated list is stored on the base class first. The base method returns
                // it from there.
                this.NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);
                return base.NhLoadVersionInfo();
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Reboot the device
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            // No request is sent, and callers always receive false.
            return false;
        }

        /// <summary>
        /// Stores the specified bearing manufacturer on device.
        /// </summary>
        /// <param name="manufacturers">The manufacturers.</param>
        /// <returns>True, if manufacturers are stored successfully.</returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            // This overload owns the client and disposes of it. The other overload uses a client
            // owned by the caller.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Stores the bearing manufacturers on device.
        /// </summary>
        /// <param name="manufacturers">The manufacturers.</param>
        /// <param name="client">The client.</param>
        /// <returns>True, if manufacturers are stored successfully.</returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            // The client is supplied by the caller. This method neither adds a message inspector
            // nor disposes of the client.
            storeBearingManufacturerResponse1 result;
            try
            {
                // A null manufacturers list throws on ToArray before any request is sent, and is
                // wrapped by HandleException.
                result = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray()) }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingManufacturersOnDevice");
            }

            // A missing response or body is reported as an error instead of as false. This check
            // is outside the try block, so it is wrapped exactly once.
            if (result?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");
            }

            return result.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Stores the bearings defined to the specified bearings on device.
        /// </summary>
        /// <param name="bearings">The bearings.</param>
        /// <returns>True, if bearings were stored successfuly on the device.</returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings)
        {
            // This overload owns the client and disposes of it. The client-taking overload leaves
            // disposal to its caller.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingsOnDevice(bearings, client);
            }
        }

        /// <summary>
        /// Stores the bearings on device.
        /// </summary>
        /// <param name="bearings">The bearings.</param>
        /// <param name="client">The client.</param>
        /// <returns>True, if bearings were stored successfuly on the device.</returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            // The client belongs to the caller. No inspector is added and the client is not
            // disposed here.
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(new storeBearingCacheRequest1(new storeBearingCacheRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray()) }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreBearingsOnDevice");
            }

            // A missing response or body is treated as an error, not as an unsuccessful store.
            // This check is outside the try block, so it is wrapped exactly once.
            if (response?.storeBearingCacheResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");
            }

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Stores the configuration and machine structure on device.
        /// </summary>
        /// <param name="configurationToStore">The configuration.</param>
        /// <param name="structureToSend">The machine structure.</param>
        /// <param name="outputs">The outputs (transformer> Each output needs to be loaded first (append loaded) before store.)</param>
        /// <param name="replaceAllExisting">True to replace all existing (only relevant for output sensorlocations)</param>
        /// <returns>
        /// True, if the configuration could be stored successfuly on device.
        /// </returns>
        public bool StoreConfiguration(
          NhConfigurationReadWriteType configurationToStore,
          NhMachineStructureReadWriteType structureToSend,
          Dictionary<Guid, List<NhBaseUuidEntity>> outputs,
          bool replaceAllExisting = true)
        {
            try
            {
                // Create User, Password and UserName from the basic request for each call

                // Translate the configuration
                var configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore);

                // Add the machine structure into the configuration type
                configuration.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                // Machines and structures travel inside the configuration, so they are stored in
                // the same request as the configuration itself.
                configuration.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                // Store the active configuration
                storeConfigurationResponse response;
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    smartDeviceClient.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // The replace flag is sent as a choice item. ItemElementName selects the
                    // replaceExisting element, and both must be set together.
                    response = smartDeviceClient.storeConfiguration(new storeConfigurationRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, Configuration = configuration, Item = replaceAllExisting, ItemElementName = ItemChoiceType3.ReplaceAllExisting });
                }

                // A null response is reported as "not stored" rather than as an error.
                if (response != null)
                {
                    return response.success;
                }

                // Not stored
                return false;
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }
        }

        /// <summary>
        /// stores the configuration classification
        /// </summary>
        /// <param name="configurationToStore">The configuration classification.</param>
        /// <returns>True, if the configuration classification could be stored successfuly on device.</returns>
        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            // Nothing is sent to the device, and callers always receive true.
            return true;
        }

        /// <summary>
        /// Stores the configuration on the device
        /// </summary>
        /// <param name="configurationToStore">Configuration to store</param>
        /// <param name="replaceAllExisting">true to replace all existing</param>
        /// <param name="client">Client call</param>
        /// <returns>true if stored successfully</returns>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            storeConfigurationResponse1 soapResponse;
            // A null flag means "do not replace", which differs from the true default of the other
            // overload.
            bool bReplaceAll = replaceAllExisting ?? false;

            // Store the configuration
            try
            {
                // Only the configuration is sent here, without a machine structure. The client
                // belongs to the caller.
                soapResponse = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest
                {
                    UserId = ConnectionInfo.User,
                    Password = ConnectionInfo.Password.Value,
                    UserName = ConnectionInfo.User,
                    Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                    Item = bReplaceAll,
                    ItemElementName = ItemChoiceType3.ReplaceAllExisting,
                }));
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreConfiguration");
            }

            // A missing response or body is raised as an error, not returned as false.
            if (soapResponse?.storeConfigurationResponse == null)
            {
                throw HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");
            }

            return soapResponse.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Stores the firmware on the device via ssh copy.
        /// </summary>
        /// <param name="sshCopyFactory">The ssh copy factory.</param>
        /// <param name="updateFileFullName">The full name of the update file.</param>
        /// <param name="updateType">The update container type.</param>
        /// <param name="md5Hash">The hash of the update file.</param>
        /// <param name="onDataProgress">The data progress callback.</param>
        /// <param name="onBeforePreCopy">Called before the pre copy.</param>
        /// <param name="onAfterPostCopy">Called after the post copy.</param>
        /// <returns>True, if the firmware was stored successfully.</returns>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware sshCopyFirmware = null;
            try
            {
                // The factory is initialised and queried as one step under the lock. This stops
                // another thread from re-initialising it, with a different host or file, between
                // Init and GetSshCopyFirmware.
                lock (lockSshCopy)
                {
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopyFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // The handlers are attached outside the lock. The update itself runs unlocked, so
                // uploads to different devices can overlap.
                sshCopyFirmware.OnDataProgress = onDataProgress;
                sshCopyFirmware.OnBeforePreCopy += onBeforePreCopy;
                sshCopyFirmware.OnAfterPostCopy += onAfterPostCopy;
                return sshCopyFirmware.Update(md5Hash);
            }
            catch (IOException ex)
            {
                throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ex), "StoreFirmwareOnDevice");
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "StoreFirmwareOnDevice");
            }
            finally
            {
                // The copier is disposed whether the update succeeded, failed or was cancelled. It
                // stays null if the factory threw, so there is nothing to dispose in that case.
                if (sshCopyFirmware != null)
                {
                    ((IDisposable)sshCopyFirmware).Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the characteristic value data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <typeparam name="T">The translation type</typeparam>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxCharacteristicValuesPerCall">The maximum characteristic values per call.</param>
        /// <returns>
        /// The found characteristic valuedata depending on the specified search criteria and maximum characteristic values per call.
        /// </returns>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            // A null criteria array returns null (default of a class type) without contacting the
            // device. An empty array still sends one request.
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                // Search criterias can not be written
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var maxCallCount = maxCharacteristicValuesPerCall;
                    var allItemsCount = searchCriteria.Length;
                    var totalChunkCount = Math.Min(maxCallCount, 384); // We have a maxOccurs of 384 for the characteristic value lists
                    int page = 0;

                    var cvdSearchCriteria = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

                    List<CharacteristicValueDataType> characteristicValueData = new List<CharacteristicValueDataType>();

                    do
                    {
                        // The chunk is full-sized while more than one chunk's worth of criteria
                        // remains; otherwise it takes the remainder. For example, with 1000 items
                        // and a chunk size of 384: on page 0, |0 − 1000| = 1000 > 384, so the
                        // chunk holds 384. On page 2, |768 − 1000| = 232, so the chunk holds 232.
                        // Exactly 384 items give one chunk of 384. An empty criteria array gives
                        // one request with an empty chunk.
                        var cvSearchCriteria = Math.Abs((page * totalChunkCount) - allItemsCount) > totalChunkCount
                            ? new CharacteristicValueDataSearchCriteriaType[totalChunkCount]
                            : new CharacteristicValueDataSearchCriteriaType[allItemsCount - (totalChunkCount * page)];

                        // This copies the slice starting at chunk index × chunk size. It must run
                        // before page is incremented, or the offset would skip a chunk.
                        Array.Copy(cvdSearchCriteria, totalChunkCount * page, cvSearchCriteria, 0, cvSearchCriteria.Length);
                        page++;

                        // Initialize inner page parameter, inner pages begin at zero (0)
                        uint innerPage = 0;
                        while (true)
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // The inner paging uses the caller's page size, not the chunk size. A
                            // single chunk of criteria can therefore return more items than the
                            // chunk holds, spread over several inner pages.
                            var loadResponse = GetCharacteristicValueDataByPages(client, cvSearchCriteria, innerPage, maxCallCount);

                            // Add the returned values (if not empty)
                            if (loadResponse?.CharacteristicValueData != null)
                            {
                                characteristicValueData.AddRange(loadResponse.CharacteristicValueData);
                            }

                            // Increment page count for further loadings
                            innerPage++;

                            /*
                             * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                             * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                             * This value will only be available if [page] was set to 0 in the request.
                             * 
                             * We only load data until the page is greater than the available value.
                             */
                            if (loadResponse == null || loadResponse.TotalNumberOfItems <= maxCallCount * innerPage)
                            {
                                break; // Stop inner loop
                            }
                        }
                    }
                    while (page * totalChunkCount < allItemsCount);

                    // Results from every chunk and inner page are joined in request order before
                    // one translation to T.
                    return translatorService.Translate<T>(characteristicValueData.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Loads the characteristic value data measurement data mappings for the specified search criteria only from the device with paging (if available) to get
        /// the connection between a specified characteristic value and the measurement data dot informations.
        /// </summary>
        /// <typeparam name="T">The translation type</typeparam>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxMappingsPerCall">The maximum Characteristic value data and measurement data mapping per call.</param>
        /// <returns>
        /// The found characteristic value data measurement data mappings depending on the specified search criteria and maximum mappings per call.
        /// </returns>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            // A null criteria array returns null without contacting the device. An empty array
            // still sends one request with an empty chunk.
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                // Search criterias can not be written
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var maxCallCount = maxMappingsPerCall;
                    var allItemsCount = searchCriteria.Length;
                    // This uses the same 384-entry chunk limit as the characteristic value loader.
                    // Criteria are sent in chunks of at most 384 and paged within each chunk by
                    // the caller's page size.
                    var totalChunkCount = Math.Min(maxCallCount, 384);
                    int page = 0;

                    var cvdmdmSearchCriterias = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

                    List<CharacteristicValueDataMeasurementDataMapType> cvdmdmMappings = new List<CharacteristicValueDataMeasurementDataMapType>();

                    do
                    {
                        // The chunk is full-sized while more than one chunk's worth remains, and
                        // otherwise holds the remainder. For example, 500 criteria with a chunk
                        // size of 384 give 384, then 116.
                        var cvSearchCriteria = Math.Abs((page * totalChunkCount) - allItemsCount) > totalChunkCount
                            ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[totalChunkCount]
                            : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[allItemsCount - (totalChunkCount * page)];

                        Array.Copy(cvdmdmSearchCriterias, totalChunkCount * page, cvSearchCriteria, 0, cvSearchCriteria.Length);
                        page++;

                        // Initialize inner page parameter, inner pages begin at zero (0)
                        uint innerPage = 0;
                        while (true)
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // The inner page size is the caller's maximum, independent of the
                            // chunk size.
                            var loadResponse = GetCharacteristicValueDataMeasurementDataMapByPages(client, cvSearchCriteria, innerPage, maxCallCount);

                            // Add the returned values (if not empty)
                            if (loadResponse?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                cvdmdmMappings.AddRange(loadResponse.CharacteristicValueDataMeasurementDataMap);
                            }

                            // Increment page count for further loadings
                            innerPage++;

                            /*
                             * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                             * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                             * This value will only be available if [page] was set to 0 in the request.
                             * 
                             * We only load data until the page is greater than the available value.
                             */
                            if (loadResponse == null || loadResponse.TotalNumberOfItems <= maxCallCount * innerPage)
                            {
                                break; // Stop inner loop
                            }
                        }
                    }
                    while (page * totalChunkCount < allItemsCount);

                    return translatorService.Translate<T>(cvdmdmMappings.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Loads the measurement data for the specified search criteria only from the device with paging (if available).
        /// </summary>
        /// <typeparam name="T">The translation type</typeparam>
        /// <param name="measurementDataSearchCriteria">The search criteria.</param>
        /// <param name="maxTimesignalsPerCall">The maximum timesignals per call.</param>
        /// <returns>
        /// The found measurement data depending on the specified search criteria and maximum timesignals per call.
        /// </returns>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            // A null criteria array returns null without a device call.
            if (measurementDataSearchCriteria == null)
            {
                return default(T);
            }

            try
            {
                // Search criterias can not be written
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var maxCallCount = maxTimesignalsPerCall;
                    var allItemsCount = measurementDataSearchCriteria.Length;
                    // Measurement data criteria are chunked at 448 per request rather than 384.
                    // For example, 1000 criteria with a large page size go out as 448, 448 and
                    // 104.
                    var totalChunkCount = Math.Min(maxCallCount, 448);
                    int page = 0;

                    var searchMdCriteria = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

                    List<MeasurementDataType> measurementData = new List<MeasurementDataType>();

                    do
                    {
                        // The chunk is full-sized while more than one chunk remains, and otherwise
                        // holds the remainder. For example, on page 2 of 1000 items, |896 − 1000|
                        // = 104.
                        var mdSearchCriteria = Math.Abs((page * totalChunkCount) - allItemsCount) > totalChunkCount
                            ? new MeasurementDataSearchCriteriaType[totalChunkCount]
                            : new MeasurementDataSearchCriteriaType[allItemsCount - (totalChunkCount * page)];

                        // The slice offset is chunk index × chunk size. It must be taken before
                        // page is incremented.
                        Array.Copy(searchMdCriteria, totalChunkCount * page, mdSearchCriteria, 0, mdSearchCriteria.Length);
                        page++;

                        // Initialize inner page parameter, inner pages begin at zero (0)
                        uint innerPage = 0;
                        while (true)
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // Time signals for one chunk may span several inner pages of the
                            // caller's page size.
                            var loadResponse = GetMeasuredDataByPages(client, mdSearchCriteria, innerPage, maxCallCount);

                            // Add the returned values (if not empty)
                            if (loadResponse?.MeasurementData != null)
                            {
                                measurementData.AddRange(loadResponse.MeasurementData);
                            }

                            // Increment page count for further loadings
                            innerPage++;

                            /*
                             * Try to obtain the total number of items in the query result. The total number is determined by the server by running a query, disregarding 
                             * any restrictions imposed by the indices, and counting the number of results. This operation may incur a performance penalty.
                             * This value will only be available if [page] was set to 0 in the request.
                             * 
                             * We only load data until the page is greater than the available value.
                             */
                            if (loadResponse == null || loadResponse.TotalNumberOfItems <= maxCallCount * innerPage)
                            {
                                break; // Stop inner loop
                            }
                        }
                    }
                    while (page * totalChunkCount < allItemsCount);

                    return translatorService.Translate<T>(measurementData.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex, "LoadMeasurementData");
            }
        }

        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // PageSpecified and PageSizeSpecified must be true, or the serializer drops the paging
            // values.
            var loadResponse = client.loadBearingCache(new loadBearingCacheRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, BearingCacheSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // Cancellation is checked again after the reply, so a cancel during a slow request
            // takes effect before the data is used.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, CharacteristicValueDataSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadJobData(new loadJobDataRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, JobDataSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadLogBook(new loadLogBookRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, LogBookSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadMeasurementData(new loadMeasurementDataRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, MeasurementDataSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Both Specified flags are needed for the page values to be serialised.
            var loadResponse = client.loadTrendData(new loadTrendDataRequest { UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User, TrendDataSearchCriteria = searchCriteria, Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true });
            // This checks for cancellation once the reply has arrived.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return loadResponse;
        }

        /// <summary>
        /// Loads the configuration from the device
        /// </summary>
        /// <param name="activeOnly">Only the active configuration (plus machine structure)</param>
        /// <returns>ConfigurationReadType with the configuration and machine structure</returns>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                // Active configuration and structure
                using (smartcheckClient smartDeviceClient = new smartcheckClient(binding, Endpoint))
                {
                    // True limits the result to the active configuration, and false returns all
                    // configurations. This client gets no ClientInspectorBehavior, so its messages
                    // pass without the logging inspector.
                    return smartDeviceClient.loadConfiguration(new loadConfigurationRequest { SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = activeOnly }, UserId = ConnectionInfo.User, Password = ConnectionInfo.Password.Value, UserName = ConnectionInfo.User }).Configuration;
                }
            }
            catch (Exception ex)
            {
                // The error is reported under the calling method's name, found one stack frame up.
                // Both public load methods then see their own name before their own handler wraps
                // the exception again.
                StackFrame frame = new StackFrame(1);
                throw HandleException(ex, frame.GetMethod().Name);
            }
        }
    }
}
