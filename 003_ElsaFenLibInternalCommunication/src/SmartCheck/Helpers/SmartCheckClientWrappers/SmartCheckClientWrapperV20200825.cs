/*
 * Talks to a remote device over SOAP through the generated smartcheckClient proxy, and converts
 * between the device's wire types and the library's Nh entity types with the injected translator
 * service. Most public operations open their own client on the endpoint built in the constructor
 * and attach a ClientInspectorBehavior. Each request is authenticated with a password that
 * GetTimeDependentPasswordInternal derives from the stored password and the device's own clock,
 * which costs one extra systemTime round trip per request. List reads fetch page after page until
 * the device's TotalNumberOfItems is covered, and some also split large criteria arrays into
 * chunks; they ask the progress callback before and after each page so the caller can cancel.
 * State shared between calls is small: the lazily resolved device UUID, the last loaded feature
 * set, and a lock around SSH-copy setup for firmware uploads.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Communication.Services;
using System.Diagnostics;
using ElsaFen.LibInternal.Globalization;

#endregion

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Communication interface to SmartChecks over the air via Wi-fi and Ethernet.
    /// This is water-tight implementation based on V 20.200.825
    /// </summary>
    public class SmartCheckClientWrapperV20200825 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        #region Private fields

        /// <summary>
        /// Object to lock on
        /// </summary>
        private readonly object lockSshCopy = new object();

        /// <summary>
        /// Save our SOAP bindings
        /// </summary>
        private readonly Binding binding;

        /// <summary>
        /// Save our progress
        /// </summary>
        private readonly ProgressCallback progress;

        /// <summary>
        /// The device I'm acting upon
        /// </summary>
        private Guid deviceUuid = Guid.Empty;

        /// <summary>
        /// The translator service
        /// </summary>
        private readonly IEntityTranslatorService translatorService;

        /// <summary>
        /// Hold feature set, re-usable
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Communication constructor
        /// </summary>
        /// <param name = "binding"></param>
        /// <param name="connectionInfo">Must be valid and complete in all circumstances</param>
        /// <param name="translatorService">Translator service to use for NH-Translate calls</param>
        /// <param name = "loggerManager"></param>
        /// <param name="progress"></param>
        public SmartCheckClientWrapperV20200825(
            Binding binding,
            ISmartCheckConnectInfo connectionInfo,
            IEntityTranslatorService translatorService,
            IMessageLogger loggerManager,
            ProgressCallback progress)
        {
            // Getter-only auto property, so this constructor assignment is the only place it is
            // set; every instance reports true.
            SupportsAuthenticatedDownload = true;
            this.binding = binding;

            ConnectionInfo = connectionInfo;
            // Endpoint is computed once from address, TCP port and virtual path, and every client
            // this class creates reuses it. Within this class it is assigned nowhere else, so the
            // connection info passed in must already be complete at construction time.
            Endpoint = SmartClientFactoryService.GetEndpointAddress(
                connectionInfo.Address,
                connectionInfo.TcpPort,
                connectionInfo.VirtualPath);

            this.translatorService = translatorService;

            // A null logger leaves MessageLogger at whatever value it already had instead of
            // overwriting it with null; every ClientInspectorBehavior built later receives that
            // value.
            if (loggerManager != null)
            {
                MessageLogger = loggerManager;
            }

            // Progress may be null. Every use below tests for null before calling it, and a false
            // return from the callback aborts the running read with ProcessCancelledException.
            this.progress = progress;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Uuid of the SmartCheck
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                // The UUID is resolved lazily, on first access only. Once it holds a non-empty
                // value it is never reloaded for this instance, even if NhLoadDeviceFeatures is
                // called again later.
                if (deviceUuid.Equals(Guid.Empty))
                {
                    // Reuses a feature set already loaded by NhLoadDeviceFeatures. Otherwise it
                    // loads one, filtered by this device's serial number; that call opens its own
                    // client and also stores the result in nhFeatures.
                    nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria
                    {
                        Device = new[] { new NhDeviceSearchCriteria { SerialNumber = SerialNumber } }
                    });

                    // Takes the first device entry of the feature set as the device's UUID.
                    // ChangeDeviceTime and GetTimeDeviation send this value in the Device field.
                    deviceUuid = nhFeatures.Devices[0].CurrentUuid;
                }

                return deviceUuid;
            }
        }

        /// <summary>
        /// Remote side supports authenticated download.
        /// In this form the interface supports it basically by necessity...
        /// </summary>
        public bool SupportsAuthenticatedDownload { get; }

        #endregion

        #region Public Methods and Operators


        /// <summary>
        /// Get the time based password
        /// </summary>
        /// <returns></returns>
        public string GetTimeDependentPassword()
        {
            // Opens a short-lived client only to compute the password. The internal helper makes
            // its own systemTime call, so this costs one round trip, and the client is disposed
            // when the using block ends.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Get the current system time
        /// </summary>
        /// <returns></returns>
        public DateTime GetSystemTime()
        {
            // Same pattern as GetTimeDependentPassword. The device clock is read with empty
            // credentials by GetSystemTimeInternal, and any failure is already passed through
            // HandleException inside that helper.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return GetSystemTimeInternal(client);
            }
        }

        /// <summary>
        /// Set the device time
        /// </summary>
        /// <returns>The new time (including fractions...)</returns>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                // As UTC:
                var now = toTime ?? DateTime.UtcNow;

                // Local and Unspecified values are both converted. DateTime.ToUniversalTime treats
                // an Unspecified kind as local time, so a caller passing an unmarked wall-clock
                // time gets the local offset applied.
                if (now.Kind != DateTimeKind.Utc)
                {
                    now = now.ToUniversalTime();
                }

                // Suppress millis and nano-seconds and consider how to round up...
                var whenUtc = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, 0, now.Kind);
                // Drops the fraction and rounds to the nearest whole second. For example,
                // 12:00:00.499 becomes 12:00:00 and 12:00:00.500 becomes 12:00:01; the Kind stays
                // Utc.
                whenUtc = whenUtc.AddSeconds(now.Millisecond < 500 ? 0 : 1);

                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Object initializer members are evaluated in order before the request is
                    // sent. Password triggers one systemTime read, and DeviceUuid may trigger a
                    // loadFeatures call on its first use, so up to three requests happen here.
                    var res = client.systemTime(
                        new systemTime
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Device = DeviceUuid.ToString(),
                            Item = whenUtc
                        });

                    // Returns the time the device reports back, not whenUtc, so the caller sees
                    // the clock as the device actually holds it.
                    return res.SystemTime;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(ChangeDeviceTime));
            }
        }


        /// <summary>
        /// Obtain alarm data
        /// </summary>
        /// <returns></returns>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    
                    // Unlike the time calls, this request carries no Device field; only user, user
                    // name and the time-dependent password are sent.
                    var res = client.loadAlarmData(
                        new loadAlarmDataRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    // The device array is handed straight to the translator. No paging is done
                    // here, so the device's single response is all that is returned.
                    return translatorService.Translate<NhAlarmData[]>(res.AlarmData);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetAlarmData");
            }
        }

        /// <summary>
        /// Obtain system info data
        /// </summary>
        /// <returns></returns>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    
                    var user = ConnectionInfo.User;
                    // The same user value fills both UserId and UserName, as in the other requests
                    // of this class.
                    var res = client.systemInfo(
                        new systemInfo
                        {
                            UserId = user,
                            UserName = user,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client)
                        });

                    // Translates the single SystemInfo element of the response into the library's
                    // own system-info type.
                    return translatorService.Translate<NhSystemInfo>(res.SystemInfo);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Obtain device and our own clock deviation. Positive values indicate we're running ahead.
        /// </summary>
        /// <returns>Estimated difference</returns>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // Sample our own clock
                var dt1 = DateTime.UtcNow;
                // dt1 is sampled before the client is even built. The elapsed time measured below
                // therefore also covers client setup, the password's own systemTime round trip,
                // and a possible first DeviceUuid lookup, not only this request.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var user = ConnectionInfo.User;
                    // Item is left unset here, whereas ChangeDeviceTime fills it with the target
                    // time. Only the returned SystemTime is used.
                    var res = client.systemTime(
                        new systemTime
                        {
                            UserId = user,
                            UserName = user,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            Device = DeviceUuid.ToString()
                        });

                    // The difference is our local processing time and/but also the transmission time... 
                    var dt2 = DateTime.UtcNow.Subtract(dt1);

                    // Let's assume that half of the difference is about transmission...
                    var transmission = dt2.TotalSeconds / 2d;
                    // Worked example: dt1 = 10:00:00 and 2 s elapse, so transmission = 1 s and
                    // calibrated = 10:00:01. If the device reports 10:00:04, the result is +3 s;
                    // the value is positive when the device time is later than the calibrated
                    // local time.
                    var calibrated = dt1.AddSeconds(transmission);
                    // The device time minus our own is positive when the device clock runs ahead of ours
                    return res.SystemTime.Subtract(calibrated);
                }
            }
            catch (Exception e)
            {
                // Errors are reported under the name GetSystemTime rather than this method's own
                // name.
                throw HandleException(e, "GetSystemTime");
            }
        }


        /// <summary>
        /// Interrupt or un-interrupt measurement
        /// </summary>
        /// <param name="interruptMeasurement"></param>
        /// <param name="howLong"></param>
        /// <returns></returns>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // Period carries howLong, and PeriodSpecified = true makes the serializer emit
                    // it. This follows the usual XmlSerializer xxxSpecified pattern for optional
                    // value-type elements; without the flag the element would be left out.
                    var res = client.interruptMeasurement(
                        new interruptMeasurementRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            InterruptMeasurement = interruptMeasurement,
                            Period = howLong,
                            PeriodSpecified = true
                        });

                    // A null response yields false instead of an exception, so callers cannot tell
                    // "device refused" apart from "no response body".
                    return res?.Success ?? false;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Read the SmartCheck active configuration
        /// </summary>
        /// <returns></returns>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                // Fills a fresh container from a single device read, so both parts describe the
                // same configuration snapshot.
                var configAndStructure = new NhSmartcheckConfigurationAndStructure();

                // true selects the active configuration; NhLoadConfiguration passes false to get
                // the complete one. LoadConfiguration opens and disposes its own client.
                var configurationReadOnly = LoadConfiguration(true);
                configAndStructure.NhConfigurationReadWrite
                    = translatorService
                    .Translate<NhConfigurationReadWriteType>(configurationReadOnly);

                // The machine-structure part is rebuilt from three members of the same read
                // result: Machine, MachineBearingCacheMap and Structure. It is then translated
                // separately from the configuration part.
                configAndStructure.NhMachineStructureReadWrite
                    = translatorService.Translate<NhMachineStructureReadWriteType>(
                        new MachineStructureReadType
                        {
                            Machine = configurationReadOnly.Machine,
                            MachineBearingCacheMap = configurationReadOnly.MachineBearingCacheMap,
                            Structure = configurationReadOnly.Structure
                        });

                return configAndStructure;
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Load alarm maps
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxAlarmMapsPerCall">Maximum number of alarmmaps per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            // Cannot be done at this version
            return new NhAlarmMap[0];
        }

        /// <summary>
        /// Load bearing cache
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxBearingsPerCall">Maximum number of measureddata per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                // One client serves every page of this read, and each page still gets its own
                // freshly computed password.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

                    // The caller's maximum is passed unchanged as the device page size. Zero is
                    // sent as 0, and the loop condition below then counts items received instead
                    // of pages.
                    var pageSize = maxBearingsPerCall;
                    uint page = 0;
                    var response = new List<BearingCacheType>();
                    loadBearingCacheResponse res;
                    // Pages are requested starting at 0 and appended in order, so the result keeps
                    // the device's page order.
                    do
                    {
                        // The progress callback is asked before every page request.
                        // GetBearingsByPages asks it again after the response arrives, so each
                        // page has two cancellation points.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // May return null. Null ends the loop after this pass, keeping whatever
                        // was collected so far.
                        res = GetBearingsByPages(client, deviceSearchCriteria, page, pageSize);

                        if (res?.BearingCache != null)
                        {
                            response.AddRange(res.BearingCache);
                        }

                        // Loop condition example: pageSize 100 and TotalNumberOfItems 250 give
                        // page 0 (250 > 100), page 1 (250 > 200) and page 2 (250 > 300 is false),
                        // so three requests. With pageSize 0 the loop runs until at least 250
                        // items have arrived. In C#, int times uint is evaluated as long.
                        ++page;

                        // While this is written like this, it should not take too many cycles as usually it should not take pages that long...
                    } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count));

                    // Translate our own types
                    return translatorService.Translate<NhBearing[]>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Load bearing manufacturers
        /// </summary>
        /// <returns></returns>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // A single request without paging; the whole manufacturer list comes back at
                    // once.
                    var res = client.loadBearingManufacturer(
                        new loadBearingManufacturerRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhBearingManufacturer[]>(res.BearingManufacturer);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadBearingManufacturers");
            }
        }


        /// <summary>
        /// Load characteristic value data
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxCharacteristicValuesPerCall">Maximum number of measureddata per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            // Delegates to the chunked generic loader, which returns null when searchCriteria is
            // null, not an empty array.
            return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Load characteristic value data mappings
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxMappingsPerCall">Maximum number of bearings per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            // Same chunked loader pattern as characteristic values, with chunks of at most 384
            // criteria.
            return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Load config templates
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <returns></returns>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // A null criteria object is sent as a boxed false in the choice Item instead of a
                // translated criteria type. Both branches are typed object so the conditional
                // compiles.
                var updatedSearchCriteria = searchCriteria != null
                    ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria)
                    : (object)false;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var res = client.loadTemplates(
                        new loadTemplatesRequest
                        {
                            SearchCriteria = new loadTemplatesRequestSearchCriteria { Item = updatedSearchCriteria },
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    // Translates the device's Templates element into the read/write template type.
                    return translatorService.Translate<NhTemplatesReadWriteType>(res.Templates);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Retrieve complete (!) configuration from SmartCheck
        /// </summary>
        /// <returns></returns>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var configAndStructure = new NhSmartcheckConfigurationAndStructure();

                // false requests the complete configuration rather than only the active one. The
                // rest mirrors NhLoadActiveConfiguration step for step.
                var configurationReadOnly = LoadConfiguration(false);
                configAndStructure.NhConfigurationReadWrite
                    = translatorService.Translate<NhConfigurationReadWriteType>(configurationReadOnly);

                // Same split as in NhLoadActiveConfiguration: machine, bearing-cache map and
                // structure are copied into a MachineStructureReadType before translation.
                configAndStructure.NhMachineStructureReadWrite
                    = translatorService.Translate<NhMachineStructureReadWriteType>(
                        new MachineStructureReadType
                        {
                            Machine = configurationReadOnly.Machine,
                            MachineBearingCacheMap = configurationReadOnly.MachineBearingCacheMap,
                            Structure = configurationReadOnly.Structure
                        });

                return configAndStructure;
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Load device features
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <returns></returns>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // Null criteria become a boxed false in the choice Item, as in
                // NhLoadConfigTemplates; otherwise the criteria are translated to
                // FeaturesSearchCriteriaType.
                var updatedSearchCriteria = searchCriteria != null
                    ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria)
                    : (object) false;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var res = client.loadFeatures(
                        new loadFeaturesRequest
                        {
                            SearchCriteria = new loadFeaturesRequestSearchCriteria {Item = updatedSearchCriteria},
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    // Every call overwrites the cached feature set. DeviceUuid reads this cache on
                    // its first access, so calling this method first avoids a second features
                    // request there.
                    nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(res.Features);
                    return nhFeatures;
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(NhLoadDeviceFeatures));
            }
        }

        /// <summary>
        /// Load job data
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxJobDataPerCall">Maximum number of job data per call. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                // Job data uses the same single-client paging loop as the bearing cache, only with
                // job-data request and response types.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

                    // Passed through unchanged as the device page size; zero switches the loop end
                    // test to comparing against the count of collected items.
                    var pageSize = maxJobDataPerCall;
                    uint page = 0;
                    var response = new List<JobDataType>();
                    loadJobDataResponse res;
                    do
                    {
                        // Cancellation check before each page; GetJobDataByPages checks once more
                        // after the response.
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        res = GetJobDataByPages(client, deviceSearchCriteria, page, pageSize);

                        if (res?.JobData != null)
                        {
                            response.AddRange(res.JobData);
                        }

                        // The loop continues while the response's total exceeds pageSize × pages
                        // fetched, or the collected count when pageSize is 0. A null response
                        // stops it.
                        ++page;

                        // While this is written like this, it should not take too many cycles as usually it should not take pages that long...
                    } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count));

                    // Translate our own types
                    return translatorService.Translate<NhJobData[]>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadJobData");
            }
        }

        /// <summary>
        /// Load log book entries
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxLogBookEntriesPerCall">Maximum number of logbooks per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                // Log-book entries are paged exactly like job data, on one client and with a fresh
                // password for each page.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

                    // As in the other readers, zero is forwarded to the device unchanged and
                    // changes how the loop decides it is done.
                    var pageSize = maxLogBookEntriesPerCall;
                    uint page = 0;
                    var response = new List<LogBookType>();
                    loadLogBookResponse res;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // A null response adds nothing and ends the loop at the following
                        // condition.
                        res = GetLogBookByPages(client, deviceSearchCriteria, page, pageSize);

                        if (res?.LogBook != null)
                        {
                            response.AddRange(res.LogBook);
                        }

                        // Example: pageSize 50 and total 120 stop after page 2, because 120 > 150
                        // is false, after three requests.
                        ++page;

                        // While this is written like this, it should not take too many cycles as usually it should not take pages that long...
                        // ReSharper disable once PossibleNullReferenceException
                    } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count));

                    // Translate our own types
                    return translatorService.Translate<NhLogbook[]>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Load measured data parent
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxTimesignalsPerCall">Maximum number of measureddata per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            // Forwards to the chunked loader, which caps each chunk at 448 criteria instead of the
            // 384 used for characteristic values.
            return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Load measured data parent, raw data
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxMatricesPerCall">Maximum number of classification parent entities per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhClassificationData[] LoadClassificationData
            (NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            try
            {
                // Transfer our own search criteria into the respective Device's types...
                var deviceSearchCriteria
                    = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);

                // The criteria are translated before the client is created here, so a translation
                // failure opens no connection. Paging then follows the other readers.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Zero is forwarded as the device page size, which makes the end test compare
                    // against the number of items received.
                    var pageSize = maxMatricesPerCall;
                    uint page = 0;
                    var response = new List<ClassificationDataType>();
                    loadClassificationDataResponse typedResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // Each page helper call computes a new password, because the password is
                        // tied to the device minute at the moment of the request.
                        typedResponse = GetClassificationDataByPages(client, deviceSearchCriteria, page, pageSize);

                        if (typedResponse?.ClassificationData != null)
                        {
                            response.AddRange(typedResponse.ClassificationData);
                        }

                        // Pages are counted from zero; after page n the loop has requested n + 1
                        // pages.
                        ++page;

                        // While this is written like this, it should not take too many cycles as usually it should not take pages that long...
                        // ReSharper disable once PossibleNullReferenceException
                    } while (typedResponse != null && typedResponse.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count));

                    // Translate our own types
                    return translatorService.Translate<NhClassificationData[]>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadClassificationData");
            }
        }

        /// <summary>
        /// Load measured data parent, trend data
        /// </summary>
        /// <param name="searchCriteria"></param>
        /// <param name="maxTrendsPerCall">Maximum number of trend parent entities per acll. Don't exceed 255! Zero uses default</param>
        /// <returns></returns>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                // Transfer our own search criteria into the respective Device's types...
                var deviceSearchCriteria
                    = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

                // Trend data is read with the same structure as classification data: translate
                // first, then page on a single client.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxTrendsPerCall;
                    uint page = 0;
                    var response = new List<TrendDataType>();
                    loadTrendDataResponse typedResponse;
                    do
                    {
                        if (progress != null && !progress(0))
                        {
                            throw new ProcessCancelledException();
                        }

                        // The cancellation check above and the one inside GetTrendDataByPages can
                        // both raise ProcessCancelledException. The catch below routes it through
                        // HandleException like any other failure.
                        typedResponse = GetTrendDataByPages(client, deviceSearchCriteria, page, pageSize);

                        if (typedResponse?.TrendData != null)
                        {
                            response.AddRange(typedResponse.TrendData);
                        }

                        // With pageSize 0 and a total of 30, the loop stops once 30 or more items
                        // have been collected, whatever each page holds.
                        ++page;

                        // While this is written like this, it should not take too many cycles as usually it should not take pages that long...
                        // ReSharper disable once PossibleNullReferenceException
                    } while (typedResponse != null && typedResponse.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count));

                    // Translate our own types
                    return translatorService.Translate<NhTrendData[]>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadTrendData");
            }
        }


        /// <summary>
        /// Load unit's data from device
        /// </summary>
        /// <returns></returns>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // A single unpaged request; the Units element is translated as a whole.
                    var res = client.loadUnits(
                        new loadUnitsRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhUnitsReadWriteType>(res.Units);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Load users (if any)
        /// </summary>
        /// <returns></returns>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // A single unpaged request; the Users element is translated as a whole.
                    var res = client.loadUsers(
                        new loadUsersRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });

                    return translatorService.Translate<NhUsersReadWriteType>(res.Users);
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Load version info from the device
        /// </summary>
        /// <returns></returns>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                // Declared outside the using block so the client is disposed before translation
                // starts; translation needs only the response object.
                loadVersionInfoResponse res;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    var user = ConnectionInfo.User;
                    res = client.loadVersionInfo(
                        new loadVersionInfoRequest
                        {
                            UserId = user,
                            UserName = user,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client)
                        });
                }

                // The translated array is stored in NhVersionInfos before the base implementation
                // runs, so the base call runs after this assignment.
                NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(res.VersionInfo);
                return base.NhLoadVersionInfo();
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Reboot the SmartCheck
        /// </summary>
        /// <param name="toMaintanance"></param>
        /// <returns></returns>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                // Result has three states: the device's success flag, false for a null response,
                // or null when an EndpointNotFoundException reaches this method. A failure inside
                // the password helper has already been passed through HandleException there and
                // arrives in whatever form that returns.
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // toMaintanance chooses between the two reset modes; the default false
                    // requests a normal device reboot.
                    var res = client.resetDevice(
                        new resetDeviceRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE
                        });

                    return res?.Success ?? false;
                }
            }
            catch (EndpointNotFoundException)
            {
                // Acceptable!
                return null;
            }
            catch (Exception e)
            {
                throw HandleException(e, "Reboot");
            }
        }

        /// <summary>
        /// Save bearing manufacturers
        /// </summary>
        /// <param name="manufacturers"></param>
        /// <returns></returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            // This convenience overload opens and disposes its own client, then delegates to the
            // overload that accepts an existing proxy.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Save bearing manufacturers
        /// </summary>
        /// <param name="manufacturers"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            // Declared outside the try so the null check below runs after the catch. A missing
            // response body is then reported separately from a transport failure.
            storeBearingManufacturerResponse1 res;
            try
            {
                // The proxy interface takes the wrapper request type, so the real request is
                // nested inside storeBearingManufacturerRequest1. A null manufacturers list throws
                // inside this try and is routed through HandleException.
                res = client.storeBearingManufacturer(
                    new storeBearingManufacturerRequest1(
                        new storeBearingManufacturerRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            BearingManufacturer =
                                translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                        }));
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(StoreBearingManufacturersOnDevice));
            }

            // A null wrapper or a null inner response is turned into an "Unexpected response from
            // device" exception and passed through HandleException, instead of returning false.
            if (res?.storeBearingManufacturerResponse == null)
            {
                throw HandleException(
                    new Exception("Unexpected response from device"), nameof(StoreBearingManufacturersOnDevice));
            }

            // Returns only the device's success flag; no data comes back from the store.
            return res.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Store bearing cache(s)
        /// </summary>
        /// <param name="bearings"></param>
        /// <returns></returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings)
        {
            // Opens its own client and delegates, just like the manufacturer store overload.
            using (var client = new smartcheckClient(binding, Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                return StoreBearingsOnDevice(bearings, client);
            }
        }

        /// <summary>
        /// Store bearing cache(s)
        /// </summary>
        /// <param name="bearings"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 res;
            try
            {
                // The bearing list is converted to an array and translated inside the request
                // initializer, so a translation failure is also caught and reported under this
                // method's name.
                res = client.storeBearingCache(
                    new storeBearingCacheRequest1(
                        new storeBearingCacheRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
                        }));
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(StoreBearingsOnDevice));
            }

            // As with manufacturers, a missing response body becomes an exception rather than a
            // false result.
            if (res?.storeBearingCacheResponse == null)
            {
                throw HandleException(
                    new Exception("Unexpected response from device"), nameof(StoreBearingsOnDevice));
            }

            return res.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Store config(s)
        /// </summary>
        /// <param name="configurationToStore"></param>
        /// <param name="structureToSend"></param>
        /// <param name="outputs"></param>
        /// <param name="replaceAllExisting"></param>
        /// <returns></returns>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore,
            NhMachineStructureReadWriteType structureToSend,
            Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The configuration is translated first. Then Machine and Structure are
                // overwritten with the separately translated machine structure, so the structure
                // argument wins over any machine or structure data in the configuration.
                var configurationWriteType = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                configurationWriteType.Machine
                    = translatorService.Translate<MachineType[]>(structureToSend.Machines);
                configurationWriteType.Structure
                    = translatorService.Translate<StructureType[]>(structureToSend.Structures);

                storeConfigurationResponse res;
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
                    // First store: the full configuration, with ReplaceAllExisting set from the
                    // caller; the default is true.
                    res = client.storeConfiguration(
                        new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Configuration = configurationWriteType,
                            Item = replaceAllExisting,
                            ItemElementName = ItemChoiceType5.ReplaceAllExisting
                        });

                    // The second pass runs only when the first store succeeded and there are
                    // output links. outputs must therefore be non-null whenever the first store
                    // succeeds, because Count is read at that point.
                    if (res != null && res.success && outputs.Count > 0)
                    {
                        // Device does not store such links, let's read and then re-attach:
                        var configurationReadOnly = client.loadConfiguration(new loadConfigurationRequest
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = true },
                            UserId = ConnectionInfo.User,
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User
                        });
                        // Builds output and external-output lists from the freshly read job
                        // configs. Only entries whose key matches a job config's CurrentUuid are
                        // included.
                        var outputsToStore = FixConfigurationOutputs(outputs, configurationReadOnly.Configuration, out var externalOutputsToStore);
                        // Second store: only OutputConfig and ExternalOutput are sent, and
                        // ReplaceAllExisting is false so the configuration stored a moment ago is
                        // not replaced.
                        res = client.storeConfiguration(
                            new storeConfigurationRequest
                            {
                                UserId = ConnectionInfo.User,
                                // Must send MD5 hash...
                                Password = GetTimeDependentPasswordInternal(client),
                                UserName = ConnectionInfo.User,
                                Configuration = new ConfigurationWriteType
                                {
                                    OutputConfig = outputsToStore.ToArray(), 
                                    ExternalOutput = externalOutputsToStore.ToArray()
                                },
                                Item = false,
                                ItemElementName = ItemChoiceType5.ReplaceAllExisting
                            });
                    }
                }

                // After a second store, res is the second response, so the result reports that
                // store's success. A null response yields false.
                return res?.success ?? false;
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(StoreConfiguration));
            }
        }

        /// <summary>
        /// Store classification
        /// </summary>
        /// <param name="configurationToStore"></param>
        /// <returns></returns>
        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            // A storeParameter element is merely an accessor to storeable data, and since data isn't storeable we're NOOP here by returning true...
            return true;
        }


        /// <summary>
        /// Store config(s)
        /// </summary>
        /// <param name="configurationToStore"></param>
        /// <param name="replaceAllExisting"></param>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting,
            smartcheck client)
        {
            storeConfigurationResponse1 res;
            // A null flag means "do not replace". This differs from the other StoreConfiguration
            // overload, whose default is true.
            var replaceAll = replaceAllExisting ?? false;
            try
            {
                // Uses the caller's proxy and the wrapper request type; unlike the first overload,
                // this one sends no machine structure and does no output re-attachment.
                res = client.storeConfiguration(
                    new storeConfigurationRequest1(
                        new storeConfigurationRequest
                        {
                            UserId = ConnectionInfo.User,
                            // Must send MD5 hash...
                            Password = GetTimeDependentPasswordInternal(client),
                            UserName = ConnectionInfo.User,
                            Configuration =
                                translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                            Item = replaceAll,
                            ItemElementName = ItemChoiceType5.ReplaceAllExisting
                        }));
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(StoreConfiguration));
            }

            // A null wrapper or inner response becomes an "Unexpected response from device"
            // exception passed through HandleException.
            if (res?.storeConfigurationResponse == null)
            {
                throw HandleException(
                    new Exception("Unexpected response from device"), nameof(StoreConfiguration));
            }

            return res.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Store firmware on the device
        /// </summary>
        /// <param name="sshCopyFactory"></param>
        /// <param name="updateFileFullName"></param>
        /// <param name="updateType"></param>
        /// <param name="md5Hash"></param>
        /// <param name="onDataProgress"></param>
        /// <param name="onBeforePreCopy"></param>
        /// <param name="onAfterPostCopy"></param>
        /// <returns></returns>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName,
            ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress,
            EventHandler onBeforePreCopy,
            EventHandler onAfterPostCopy)
        {
            // Starts as null so the finally block can tell whether the factory ever produced an
            // instance.
            ISshCopyFirmware sshCopy = null;
            try
            {
                // Allow only one Ssh-copy instance to operate at one time...
                lock (lockSshCopy)
                {
                    // Only factory initialisation and instance creation sit inside the lock, so a
                    // second call on this instance cannot re-initialise the factory between those
                    // two steps. The lock is an instance field, so it does not serialise calls on
                    // different wrapper instances, and Update itself runs outside it.
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopy = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // Init (processed delegate and/or event) with delegates
                sshCopy.OnDataProgress = onDataProgress;
                // Adding a null handler with += is a no-op in C#, so either callback may be null.
                sshCopy.OnBeforePreCopy += onBeforePreCopy;
                sshCopy.OnAfterPostCopy += onAfterPostCopy;
                // Do the actual work:
                return sshCopy.Update(md5Hash);
            }
            catch (IOException e)
            {
                // File access failures are wrapped in an SshException carrying a localized message
                // with the IOException as inner exception, then passed through HandleException.
                throw HandleException(
                    new SshCopy.SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, e),
                    nameof(StoreFirmwareOnDevice));
            }
            catch (Exception e)
            {
                throw HandleException(e, nameof(StoreFirmwareOnDevice));
            }
            finally
            {
                // Runs on success, failure and cancellation alike. If the factory threw before
                // assignment, sshCopy is still null and nothing is disposed.
                sshCopy?.Dispose();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Get the time based password
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            // Takes the lower-cased Md5HashString of the stored password, appends the device's
            // whole minutes since 1970, hashes that again and lower-cases the result. With a
            // device time of 1970-01-02 00:00:30 (1440.5 minutes), the number appended is 1440.
            return CryptoHelper.Md5HashString(
                CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() +
                MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
        }

        /// <summary>
        /// Obtain system time
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            try
            {
                // The time read itself carries empty credentials, so it can run before a password
                // exists; the authenticated calls rely on this. It uses the wrapper request type
                // and unwraps systemTimeResponse.SystemTime.
                return client.systemTime(
                    new systemTimeRequest
                    {
                        systemTime = new systemTime
                        {
                            UserId = string.Empty,
                            // Must send MD5 hash...
                            Password = string.Empty,
                            UserName = string.Empty,
                            Device = string.Empty
                        }
                    }).systemTimeResponse.SystemTime;
            }
            catch (Exception e)
            {
                // Every failure here is rethrown through HandleException, so callers of the
                // password helper see the converted exception rather than the raw transport one.
                throw HandleException(e, nameof(GetSystemTimeInternal));
            }
        }

        #endregion
        /// <summary>
        /// Counts whole minutes from midnight 1970-01-01 to the device time. DateTime subtraction
        /// ignores Kind, so the device value is taken as it comes.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            var first = new DateTime(1970, 1, 1, 0, 0, 0);
            // Math.Floor rounds toward negative infinity: 90 s after the epoch gives 1, and 30 s
            // before it gives -1, not 0.
            return Convert.ToInt64(Math.Floor((systemTime - first).TotalMinutes));
        }


        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client,
             BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // One page request with the caller's criteria. Page and PageSize are both marked as
            // specified so they are always serialized, including a page size of 0.
            var res = client.loadBearingCache(
                new loadBearingCacheRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    BearingCacheSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Second cancellation point, after the response arrives. The caller's loop checks once
            // more before the next page.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }


        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Receives one chunk of criteria from LoadCharacteristicValueData, not the full array,
            // together with the page index within that chunk.
            var res = client.loadCharacteristicValueData(
                new loadCharacteristicValueDataRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    CharacteristicValueDataSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // A false from the progress callback discards this page's data; the exception is
            // raised before the response is returned.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Based on a "virtual map" of uuid -> outputs, fix those outputs by transferring
        /// the key uuid into the respective property of the output object and then serialize output objects into SpdbConfiguration format (XML).
        /// The mapping is ignored...
        /// </summary>
        /// <param name="outputs"></param>
        /// <param name="configuration"></param>
        /// <param name="externalOutputs"></param>
        /// <returns></returns>
        private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, 
            ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
        {
            // For each job config in the reloaded configuration, its CurrentUuid string is parsed
            // as a Guid and looked up in outputs. new Guid throws FormatException on a malformed
            // string.
            var res = new List<OutputConfigType>();
            externalOutputs = new List<ExternalOutputType>();
            foreach (var jobConfig in configuration.JobConfig)
            {
                // TryGetValue sets the out variable to null on a miss, so job configs without
                // outputs are skipped by the check below.
                outputs.TryGetValue(new Guid(jobConfig.CurrentUuid), out var videlicet);
                if (videlicet != null)
                {
                    foreach (var rec in videlicet)
                    {
                        // Each entry is tested as both types. Entries that are neither are dropped
                        // silently; an entry matching both would land in both lists.
                        var outputConfig = rec as NhOutputConfig;
                        var externalOutput = rec as NhExternalOutput;
                        if (outputConfig != null)
                        {
                            // Do the re-mapping:
                            outputConfig.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            // CharacteristicValueConfigGuid is first set on the caller's own
                            // object from the job config's ParentCharacteristicValue, so the
                            // dictionary's entries are changed as a side effect before
                            // translation.
                            res.Add(translatorService.Translate<OutputConfigType>(outputConfig));
                        }
                        // External outputs get the same parent value and go to the out list, which
                        // StoreConfiguration sends as ExternalOutput.
                        if (externalOutput != null)
                        {
                            // Do the re-mapping:
                            externalOutput.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            externalOutputs.Add(translatorService.Translate<ExternalOutputType>(externalOutput));
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Same paged request shape as the other helpers, for the
            // characteristic-value/measurement-data map, again with a freshly computed password.
            var res = client.loadCharacteristicValueDataMeasurementDataMap(
                new loadCharacteristicValueDataMeasurementDataMapRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response, mirroring the check the caller's loop makes before
            // each request.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Job-data page request; every page is authenticated with its own device-time-based
            // password.
            var res = client.loadJobData(
                new loadJobDataRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    JobDataSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Log-book page request built the same way as the others; PageSpecified and
            // PageSizeSpecified force both values onto the wire.
            var res = client.loadLogBook(
                new loadLogBookRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    LogBookSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Measurement-data page request, called with one chunk of at most 448 criteria by
            // LoadMeasurementData.
            var res = client.loadMeasurementData(
                new loadMeasurementDataRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    MeasurementDataSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Trend-data page request; the criteria array is passed through as translated by
            // NhLoadTrendData.
            var res = client.loadTrendData(
                new loadTrendDataRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    TrendDataSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Obtain new data, if any
        /// </summary>
        /// <param name="client"></param>
        /// <param name="searchCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Classification-data page request, used by LoadClassificationData.
            var res = client.loadClassificationData(
                new loadClassificationDataRequest { UserId = ConnectionInfo.User,
                    Password = GetTimeDependentPasswordInternal(client),
                    UserName = ConnectionInfo.User,
                    ClassificationDataSearchCriteria = searchCriteria,
                    Page = page, PageSpecified = true, PageSize = pageSize, PageSizeSpecified = true
                });

            // Cancellation after the response.
            if (progress != null && !progress(0))
            {
                throw new ProcessCancelledException();
            }

            return res;
        }

        /// <summary>
        /// Load characteristic value data, processing the search criteria in chunks
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="searchCriteria"></param>
        /// <param name="maxCharacteristicValuesPerCall"></param>
        /// <returns></returns>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            // Null criteria return default(T), which is null for the array types used, and no
            // connection is opened. An empty array still sends one request with an empty chunk.
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxCharacteristicValuesPerCall;
                    var criteriaCount = searchCriteria.Length;
                    // Criteria are sent in chunks of at most min(pageSize, 384); pageSize 0 gives
                    // chunk size 384.
                    var chunkSize = pageSize > 0 ? Math.Min(pageSize, 384) : 384;
                    // Chunk index; chunk × chunkSize is the start offset of the next slice in the
                    // translated criteria array.
                    var chunk = 0;

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

                    var response = new List<CharacteristicValueDataType>();
                    do
                    {
                        // Chunk length example with 1000 criteria and chunkSize 384: chunk 0 gives
                        // |0 − 1000| = 1000 > 384, so 384; chunk 1 gives 616 > 384, so 384; chunk
                        // 2 gives 232 ≤ 384, so 1000 − 768 = 232. With exactly 384 criteria the
                        // first chunk takes the else branch and still gets 384.
                        var chunkCriteria = Math.Abs(chunk * chunkSize - criteriaCount) > chunkSize
                            ? new CharacteristicValueDataSearchCriteriaType[chunkSize]
                            : new CharacteristicValueDataSearchCriteriaType[criteriaCount - chunkSize * chunk];
                        // Copies the slice starting at chunk × chunkSize. A length of 0 is
                        // allowed, which covers the empty-criteria case.
                        Array.Copy(deviceSearchCriteria, chunkSize * chunk, chunkCriteria, 0, chunkCriteria.Length);
                        ++chunk;

                        uint page = 0;
                        // Marks where this chunk's items begin, so with pageSize 0 the paging test
                        // counts only items from the current chunk against its TotalNumberOfItems.
                        var chunkStart = response.Count;
                        loadCharacteristicValueDataResponse res;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // Paging restarts at page 0 for every chunk, and the chunk alone is
                            // sent as criteria.
                            res = GetCharacteristicValueDataByPages(client, chunkCriteria, page, pageSize);

                            if (res?.CharacteristicValueData != null)
                            {
                                response.AddRange(res.CharacteristicValueData);
                            }

                            // Inner loop: pages of one chunk until its total is covered. Outer
                            // loop: chunks until chunk × chunkSize reaches the criteria count;
                            // with 1000 criteria it ends after chunk 3, because 1152 ≥ 1000.
                            ++page;
                        } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count - chunkStart));
                    } while (chunk * chunkSize < criteriaCount);

                    // Translate our own types
                    return translatorService.Translate<T>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Load characteristic value data mappings, processing the search criteria in chunks
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="searchCriteria"></param>
        /// <param name="maxMappingsPerCall"></param>
        /// <returns></returns>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            // Null criteria return null without contacting the device.
            if (searchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxMappingsPerCall;
                    var criteriaCount = searchCriteria.Length;
                    // Chunks of at most 384 criteria, fewer when the caller's page size is
                    // smaller; pageSize 0 gives 384.
                    var chunkSize = pageSize > 0 ? Math.Min(pageSize, 384) : 384;
                    var chunk = 0;

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

                    var response = new List<CharacteristicValueDataMeasurementDataMapType>();
                    do
                    {
                        // Same slice-length rule as in LoadCharacteristicValueData: full chunks
                        // while more than chunkSize criteria remain, then the remainder.
                        var chunkCriteria = Math.Abs(chunk * chunkSize - criteriaCount) > chunkSize
                            ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[chunkSize]
                            : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[criteriaCount - chunkSize * chunk];
                        Array.Copy(deviceSearchCriteria, chunkSize * chunk, chunkCriteria, 0, chunkCriteria.Length);
                        ++chunk;

                        uint page = 0;
                        // Per-chunk start index, used when pageSize is 0 so earlier chunks' items
                        // are not counted toward this chunk's total.
                        var chunkStart = response.Count;
                        loadCharacteristicValueDataMeasurementDataMapResponse res;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // Requests one page of the current chunk; the helper checks for
                            // cancellation again after the response.
                            res = GetCharacteristicValueDataMeasurementDataMapByPages(client, chunkCriteria, page, pageSize);

                            if (res?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                response.AddRange(res.CharacteristicValueDataMeasurementDataMap);
                            }

                            // Inner paging loop ends on a null response or once this chunk's total
                            // is reached; the outer loop then moves to the next chunk.
                            ++page;
                        } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count - chunkStart));
                    } while (chunk * chunkSize < criteriaCount);

                    // Translate our own types
                    return translatorService.Translate<T>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Load measurement data, processing the search criteria in chunks
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="measurementDataSearchCriteria"></param>
        /// <param name="maxTimesignalsPerCall"></param>
        /// <returns></returns>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            // Null criteria return null without contacting the device.
            if (measurementDataSearchCriteria == null)
            {
                return default(T);
            }

            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var pageSize = maxTimesignalsPerCall;
                    var criteriaCount = measurementDataSearchCriteria.Length;
                    // Chunks here hold at most 448 criteria, or the caller's page size if that is
                    // smaller. Example: 1000 criteria with pageSize 0 gives chunks of 448, 448 and
                    // 104.
                    var chunkSize = pageSize > 0 ? Math.Min(pageSize, 448) : 448;
                    var chunk = 0;

                    // Transfer our own search criteria into the respective Device's types...
                    var deviceSearchCriteria
                        = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

                    var response = new List<MeasurementDataType>();
                    do
                    {
                        // Same slice-length rule as the other chunked loaders, with 448 as the
                        // chunk cap.
                        var chunkCriteria = Math.Abs(chunk * chunkSize - criteriaCount) > chunkSize
                            ? new MeasurementDataSearchCriteriaType[chunkSize]
                            : new MeasurementDataSearchCriteriaType[criteriaCount - chunkSize * chunk];
                        Array.Copy(deviceSearchCriteria, chunkSize * chunk, chunkCriteria, 0, chunkCriteria.Length);
                        ++chunk;

                        uint page = 0;
                        // Per-chunk start index for the pageSize 0 end test.
                        var chunkStart = response.Count;
                        loadMeasurementDataResponse res;
                        do
                        {
                            if (progress != null && !progress(0))
                            {
                                throw new ProcessCancelledException();
                            }

                            // Fetches one page of the current chunk's measurement data.
                            res = GetMeasuredDataByPages(client, chunkCriteria, page, pageSize);

                            if (res?.MeasurementData != null)
                            {
                                response.AddRange(res.MeasurementData);
                            }

                            // The loop ends on a null response or once pageSize × pages (or this
                            // chunk's item count when pageSize is 0) reaches the chunk's
                            // TotalNumberOfItems.
                            ++page;
                        } while (res != null && res.TotalNumberOfItems > (pageSize > 0 ? pageSize * page : response.Count - chunkStart));
                    } while (chunk * chunkSize < criteriaCount);

                    // Translate our own types
                    return translatorService.Translate<T>(response.ToArray());
                }
            }
            catch (Exception e)
            {
                throw HandleException(e, "LoadMeasurementData");
            }
        }

        #region config(s)

        /// <summary>
        /// Load configuration from device
        /// </summary>
        /// <param name="activeOnly"></param>
        /// <returns></returns>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(binding, Endpoint))
                {
                    // activeOnly goes into the choice Item: true asks for the active
                    // configuration, false for the complete one. Only the Configuration element of
                    // the response is returned.
                    var response = client.loadConfiguration(new loadConfigurationRequest
                    {
                        SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = activeOnly },
                        UserId = ConnectionInfo.User,
                        Password = GetTimeDependentPasswordInternal(client),
                        UserName = ConnectionInfo.User
                    });

                    return response.Configuration;
                }
            }
            catch (Exception e)
            {
                // StackFrame(1) is the calling method's frame, so the error is reported under the
                // public caller's name, e.g. NhLoadActiveConfiguration, rather than
                // LoadConfiguration.
                var st = new StackFrame(1);
                throw HandleException(e, st.GetMethod().Name);
            }
            
        }
        #endregion
    }
}
