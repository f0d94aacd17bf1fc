/*
 * Wraps a device's web service, reached through a generated WCF client, and converts between the
 * program's Nh entity types and the service's message types with the injected translator service.
 * Every operation opens a short-lived client on the shared binding and endpoint and attaches a
 * message-logging inspector. Authenticated requests carry a password derived from the device's own
 * clock, so each one is preceded by an unauthenticated system-time request. Bulk loads fetch
 * results page by page and poll the optional progress callback so the caller can cancel; three of
 * them also split long criteria arrays into capped packages. The device features and device UUID
 * are cached in instance fields after the first lookup, and failures are passed through
 * HandleException before being rethrown.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
    /// <summary>
    /// Endpoint, ConnectionInfo, MessageLogger, SerialNumber, NhVersionInfos and HandleException
    /// are used here but not declared in this class; the properties are inherited from
    /// ClientWrapperCommon. Because each call builds its own client, an instance holds no open
    /// connection between calls, only the caches described below.
    /// </summary>
    public class SmartCheckClientWrapperV20181030 : ClientWrapperCommon, ISmartDeviceClientWrapper
    {
        /// <summary>
        /// Passed unchanged to every smartcheckClient this class creates, so every request uses the
        /// same transport settings.
        /// </summary>
        private readonly Binding binding;

        /// <summary>
        /// May be null. When set, it is called with 0 before and after each page request, and a
        /// false return makes the running load throw ProcessCancelledException.
        /// </summary>
        private readonly ProgressCallback progress;

        /// <summary>
        /// Converts Nh entities and criteria to service message types before a request, and
        /// converts responses back afterwards; every load and store method goes through it.
        /// </summary>
        private readonly IEntityTranslatorService translatorService;

        /// <summary>
        /// Holds the features from the last NhLoadDeviceFeatures call. DeviceUuid reuses it instead
        /// of querying the device again, whatever criteria that last call used.
        /// </summary>
        private NhFeaturesReadWriteType nhFeatures = null;

        /// <summary>
        /// Instance-level lock, so it only orders firmware uploads made through this wrapper, not
        /// uploads made through other wrappers that share the same factory.
        /// </summary>
        private readonly object lockSshCopy = new object();

        /// <summary>
        /// Loads characteristic value data in two nested loops: the outer loop sends the criteria
        /// in packages of at most 384, and the inner loop pages through the device's results for
        /// each package. Items from every page of every package go into one list, which is
        /// translated to T at the end. Items matched by more than one package are not
        /// de-duplicated.
        /// </summary>
        private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
        {
            // A null criteria array returns null without opening a client. An empty array still
            // sends one request, with an empty package.
            if (searchCriteria == null)
                return null;
            
            try
            {
                // The client is disposed when the method leaves this block, including when a
                // cancellation or fault is thrown from inside the loops.
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The caller's per-call limit serves two purposes: it is the page size sent to
                    // the device, and it is the upper bound for the criteria package size.
                    int chunkSize = maxCharacteristicValuesPerCall;
                    int itemCount = searchCriteria.Length;
                    // For example, a limit of 1000 gives packages of 384, while a limit of 200
                    // gives packages of 200.
                    int maxCriteriaPackageSize = Math.Min(chunkSize, 384); // You cannot just request more criteria than the device allows! Would throw a fault.
                    int currentCriteriaPackageIndex = 0;

                    // The criteria are translated once as a whole; each package below is a slice
                    // copied out of this translated array.
                    var searchCriteriaChunk = this.translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

                    List<CharacteristicValueDataType> allCvdClassicItems = new List<CharacteristicValueDataType>();

                    do
                    {
                        // Sizes the package as either a full package or the remainder. With 900
                        // criteria and a package size of 384: index 0 gives |0−900| = 900 > 384,
                        // so 384; index 1 gives |384−900| = 516 > 384, so 384; index 2 gives
                        // |768−900| = 132, which is not greater, so 900−768 = 132.
                        var searchCriteriaPackages = Math.Abs((currentCriteriaPackageIndex * maxCriteriaPackageSize) - itemCount) > maxCriteriaPackageSize ? new CharacteristicValueDataSearchCriteriaType[maxCriteriaPackageSize] : new CharacteristicValueDataSearchCriteriaType[itemCount - (maxCriteriaPackageSize * currentCriteriaPackageIndex)];
                        // Copies starting at package index × package size, so the slices in the
                        // example start at 0, 384 and 768 and together cover all 900 criteria
                        // exactly once.
                        Array.Copy(searchCriteriaChunk, maxCriteriaPackageSize * currentCriteriaPackageIndex, searchCriteriaPackages, 0, searchCriteriaPackages.Length);
                        
                        // The index is advanced before paging, so the outer loop's end test sees
                        // the packages already sent. In the 900-criteria example, 3 × 384 = 1152
                        // is not below 900, so the outer loop stops after the third package.
                        currentCriteriaPackageIndex++;

                        // Paging restarts at page 0 for every package, because each package is a
                        // separate query on the device.
                        uint currentPageIndex = 0;

                        loadCharacteristicValueDataResponse actResponse = null;
                        do
                        {
                            // This cancellation check runs before each page. The thrown
                            // ProcessCancelledException is caught by this method's own catch block
                            // and passed through HandleException like any other failure.
                            if (progress != null)
                                if (!progress(0))
                                    throw new ProcessCancelledException();

                            // Each page is a separate request with a freshly computed password, so
                            // a long download keeps working after the password's minute has
                            // passed.
                            actResponse = this.GetCharacteristicValueDataByPages(client, searchCriteriaPackages, currentPageIndex, chunkSize);

                            // A page without items adds nothing. A null response also ends the
                            // paging loop below, because the loop condition requires a response.
                            if (actResponse?.CharacteristicValueData != null)
                            {
                                allCvdClassicItems.AddRange(actResponse.CharacteristicValueData);
                            }
                            // Paging continues while the reported total exceeds the items covered
                            // so far. With a page size of 100 and a total of 250, the checks after
                            // pages 0, 1 and 2 are 250 > 100, 250 > 200 and 250 > 300, so three
                            // requests are made.
                            currentPageIndex++;
                        } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * currentPageIndex);

                    } while (currentCriteriaPackageIndex * maxCriteriaPackageSize < itemCount);

                    // Results from all packages and pages are translated in one call, in the order
                    // they arrived.
                    return this.translatorService.Translate<T>(allCvdClassicItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                // HandleException returns the exception to throw, so every failure path leaves
                // this method through that exception, including cancellation.
                throw this.HandleException(ex, "LoadCharacteristicValueData");
            }
        }

        /// <summary>
        /// Loads the mappings between characteristic value data and measurement data. It uses the
        /// same package-and-page scheme as LoadCharacteristicValueData, with the same cap of 384
        /// criteria per package, and returns null for null criteria.
        /// </summary>
        private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
        {
            if (searchCriteria == null)
                return null;

            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    int chunkSize = maxMappingsPerCall;
                    int itemCount = searchCriteria.Length;
                    // The mappings share the 384 package cap with characteristic value data; the
                    // caller's limit still sets the page size independently of this cap.
                    int maxCriteriaPackageSize = Math.Min(chunkSize, 384); // You cannot just request more criteria than the device allows! Would throw a fault.
                    int currentCriteriaPackageIndex = 0;

                    var searchCriteriaChunk = this.translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

                    List<CharacteristicValueDataMeasurementDataMapType> allCvddMapItems = new List<CharacteristicValueDataMeasurementDataMapType>();

                    do
                    {
                        // Full packages are taken while more than one package's worth of criteria
                        // remains; the final package takes the remainder. For example, 500
                        // criteria with a package size of 384 become packages of 384 and 116.
                        var searchCriteriaPackages = Math.Abs((currentCriteriaPackageIndex * maxCriteriaPackageSize) - itemCount) > maxCriteriaPackageSize ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[maxCriteriaPackageSize] : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[itemCount - (maxCriteriaPackageSize * currentCriteriaPackageIndex)];
                        Array.Copy(searchCriteriaChunk, maxCriteriaPackageSize * currentCriteriaPackageIndex, searchCriteriaPackages, 0, searchCriteriaPackages.Length);
                        
                        currentCriteriaPackageIndex++;

                        uint currentPageIndex = 0;

                        loadCharacteristicValueDataMeasurementDataMapResponse actResponse = null;
                        do
                        {
                            if (progress != null)
                                if (!progress(0))
                                    throw new ProcessCancelledException();

                            actResponse = this.GetCharacteristicValueDataMeasurementDataMapByPages(client, searchCriteriaPackages, currentPageIndex, chunkSize);

                            if (actResponse?.CharacteristicValueDataMeasurementDataMap != null)
                            {
                                allCvddMapItems.AddRange(actResponse.CharacteristicValueDataMeasurementDataMap);
                            }
                            // The stop test matches the other paged loads: the loop ends once page
                            // count × page size reaches the total reported by the latest response,
                            // or when the device returns no response.
                            currentPageIndex++;
                        } while (actResponse != null && (actResponse.TotalNumberOfItems) > chunkSize * currentPageIndex);

                    } while (currentCriteriaPackageIndex * maxCriteriaPackageSize < itemCount);

                    return this.translatorService.Translate<T>(allCvddMapItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadCharacteristicValueDataMeasurementDataMappings");
            }
        }

        /// <summary>
        /// Loads measurement data using the same two-level scheme of criteria packages and result
        /// pages. The only difference is the larger cap on criteria per package. Null criteria
        /// return null before any client is created.
        /// </summary>
        private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
        {
            if (measurementDataSearchCriteria == null)
                return null;

            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    int chunkSize = maxTimesignalsPerCall;
                    int itemCount = measurementDataSearchCriteria.Length;
                    // The cap here is 448, not the 384 used for the two characteristic value
                    // loads. A per-call limit below 448 becomes the package size unchanged.
                    int maxCriteriaPackageSize = Math.Min(chunkSize, 448); // You cannot just request more criteria than the device allows! Would throw a fault.
                    int currentCriteriaPackageIndex = 0;

                    var searchCriteria = this.translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

                    List<MeasurementDataType> allMeasurementItems = new List<MeasurementDataType>();

                    do
                    {
                        // For example, 1000 criteria with a package size of 448 become packages of
                        // 448, 448 and 104. The last package is chosen because |896−1000| = 104
                        // does not exceed 448.
                        var searchCriteriaPackages = Math.Abs((currentCriteriaPackageIndex * maxCriteriaPackageSize) - itemCount) > maxCriteriaPackageSize ? new MeasurementDataSearchCriteriaType[maxCriteriaPackageSize] : new MeasurementDataSearchCriteriaType[itemCount - (maxCriteriaPackageSize * currentCriteriaPackageIndex)];
                        Array.Copy(searchCriteria, maxCriteriaPackageSize * currentCriteriaPackageIndex, searchCriteriaPackages, 0, searchCriteriaPackages.Length);

                        currentCriteriaPackageIndex++;

                        uint currentPageIndex = 0;

                        loadMeasurementDataResponse actResponse = null;
                        do
                        {
                            if (progress != null)
                                if (!progress(0))
                                    throw new ProcessCancelledException();

                            // GetMeasuredDataByPages authenticates each page itself and checks the
                            // progress callback again after the response arrives.
                            actResponse = this.GetMeasuredDataByPages(client, searchCriteriaPackages, currentPageIndex, chunkSize);

                            if (actResponse?.MeasurementData != null)
                            {
                                allMeasurementItems.AddRange(actResponse.MeasurementData);
                            }
                            currentPageIndex++;
                        } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * currentPageIndex);

                    } while (currentCriteriaPackageIndex * maxCriteriaPackageSize < itemCount);

                    // All measurement items collected across packages and pages are translated to
                    // the requested Nh array type in one step.
                    return this.translatorService.Translate<T>(allMeasurementItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadMeasurementData");
            }
        }

        /// <summary>
        /// Guid.Empty means not yet resolved. The DeviceUuid getter fills this field on first use
        /// and returns the stored value from then on.
        /// </summary>
        private Guid deviceUuid = Guid.Empty;

        /// <param name="loggerManager">nullable</param>
        /// <param name="progress">nullable</param>
        public SmartCheckClientWrapperV20181030(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
        {
            // This get-only property is fixed to true for this wrapper and is assigned once, here.
            this.SupportsAuthenticatedDownload = true;
            this.binding = binding;
            this.ConnectionInfo = connectionInfo;
            // The endpoint is built once from the connection info's address, TCP port and virtual
            // path, and every client created later reuses it.
            this.Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
            this.translatorService = translatorService;
            // When no logger is passed, MessageLogger keeps whatever value the base class gave it,
            // and that value is what the inspectors receive.
            if (loggerManager != null)
                this.MessageLogger = loggerManager;
            // Stored as given; a null callback switches off every cancellation check in this
            // class.
            this.progress = progress;
        }

        #region ISmartDeviceClientWrapper

        /// <summary>
        /// Resolves the device UUID lazily. If no features are cached, it queries the features of
        /// the device with this wrapper's serial number; it then takes CurrentUuid of the first
        /// listed device. It relies on the features listing at least one device.
        /// </summary>
        public Guid DeviceUuid
        {
            get
            {
                if (this.deviceUuid.Equals(Guid.Empty))
                {
                    // If NhLoadDeviceFeatures was already called, its cached result is used here
                    // even if it was loaded with other criteria.
                    if (this.nhFeatures == null)
                    {
                        NhFeaturesSearchCriteria searchCriteria = new NhFeaturesSearchCriteria()
                        {
                            Device = new NhDeviceSearchCriteria[]
                            {
                                new NhDeviceSearchCriteria()
                                {
                                    // SerialNumber is inherited; the lookup matches only on it.
                                    SerialNumber = this.SerialNumber,
                                }
                            }
                        };

                        // NhLoadDeviceFeatures also assigns nhFeatures itself, so this assignment
                        // stores the same object it has already cached.
                        this.nhFeatures = this.NhLoadDeviceFeatures(searchCriteria);
                    }

                    // If the device reports Guid.Empty here, the getter checks again on later
                    // reads, but it uses the cached features and makes no new request.
                    this.deviceUuid = this.nhFeatures.Devices[0].CurrentUuid;
                }

                return this.deviceUuid;
            }
        }

        /// <summary>
        /// Set to true by the constructor; no other code in this class changes it.
        /// </summary>
        public bool SupportsAuthenticatedDownload { get; }

        /// <summary>
        /// Builds the current authentication password on a fresh client. Internally this takes one
        /// unauthenticated system-time request, because the password depends on the device clock.
        /// </summary>
        public string GetTimeDependentPassword()
        {
            using (var client = new smartcheckClient(this.binding, this.Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                // The password is valid for the device's current minute only, so callers should
                // use it immediately rather than store it.
                return this.GetTimeDependentPasswordInternal(client);
            }
        }

        /// <summary>
        /// Reads the device clock on its own short-lived client, without credentials.
        /// </summary>
        public DateTime GetSystemTime()
        {
            // Get system time does NOT require authentication...
            // Otherwise, an endless loop could occur!
            using (var client = new smartcheckClient(this.binding, this.Endpoint))
            {
                // The logging inspector is added before the first request, while the endpoint's
                // behaviors can still take effect for this client.
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                return this.GetSystemTimeInternal(client);
            }
        }

        /// <returns>Suceeding time on device (should match toTime)</returns>
        public DateTime ChangeDeviceTime(DateTime? toTime)
        {
            try
            {
                // A null argument means "set the device to this computer's current UTC time".
                DateTime changeDeviceTimeToTime = toTime ?? DateTime.UtcNow;
                // Local and Unspecified kinds are both converted as local time, so an Unspecified
                // value is assumed to be local.
                if (changeDeviceTimeToTime.Kind != DateTimeKind.Utc) changeDeviceTimeToTime = changeDeviceTimeToTime.ToUniversalTime();

                // remove ms, they are not supported in the whole system
                DateTime changeDeviceTimeToTimeWithMs = new DateTime(changeDeviceTimeToTime.Year, changeDeviceTimeToTime.Month, changeDeviceTimeToTime.Day, changeDeviceTimeToTime.Hour, changeDeviceTimeToTime.Minute, changeDeviceTimeToTime.Second, 0, changeDeviceTimeToTime.Kind);
                // Milliseconds are dropped and then rounded to the nearest second: 12:00:00.700
                // becomes 12:00:01, while 12:00:00.499 stays 12:00:00.
                changeDeviceTimeToTimeWithMs = changeDeviceTimeToTimeWithMs.AddSeconds(changeDeviceTimeToTime.Millisecond < 500 ? 0 : 1); // auf volle Sekunde aufrunden

                systemTimeResponse response;
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // Initializers run in written order, so the password, which needs a time
                    // request, is built before DeviceUuid. DeviceUuid may issue its own features
                    // request on a separate client if the UUID is not cached yet.
                    response = client.systemTime(new systemTime()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User,
                        Device = this.DeviceUuid.ToString(),
                        Item = changeDeviceTimeToTimeWithMs
                    });
                }

                // Returns the time the device reports after the change, so the caller can compare
                // it with the requested value.
                return response.SystemTime;
            }
            catch (Exception e)
            {
                throw this.HandleException(e, "ChangeDeviceTime");
            }
        }

        /// <summary>
        /// Fetches all alarm data in one authenticated request, with no criteria or paging, and
        /// translates the response array.
        /// </summary>
        public NhAlarmData[] NhGetAlarmData()
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadAlarmData(new loadAlarmDataRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    // If the device returns no alarm array, the translator receives null, and the
                    // result depends on how it handles null.
                    return this.translatorService.Translate<NhAlarmData[]>(response.AlarmData);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "GetAlarmData");
            }
        }

        /// <summary>
        /// Reads the device's system information with a single authenticated request. The same
        /// configured user is sent as both UserId and UserName.
        /// </summary>
        public NhSystemInfo NhGetSystemInfo()
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var user = this.ConnectionInfo.User;

                    var response = client.systemInfo(new systemInfo()
                    {
                        UserId = user,
                        UserName = user,
                        Password = this.GetTimeDependentPasswordInternal(client)
                    });

                    return this.translatorService.Translate<NhSystemInfo>(response.SystemInfo);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "GetSystemInfo");
            }
        }

        /// <summary>
        /// Estimates how far the device clock is ahead of (positive) or behind (negative) this
        /// computer's UTC clock. It compares the device's reply against the midpoint of the
        /// request's round trip.
        /// </summary>
        public TimeSpan GetTimeDeviation()
        {
            try
            {
                // The start time is taken before the client is created, so the measured duration
                // also includes the password's own time request and any device UUID lookup.
                var startTime = DateTime.UtcNow;

                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var user = this.ConnectionInfo.User;
                    var response = client.systemTime(new systemTime() { Device = DeviceUuid.ToString(), UserId = user, UserName = user, Password = this.GetTimeDependentPasswordInternal(client) });

                    // Elapsed wall time for the whole exchange, used to estimate when the device
                    // actually read its clock.
                    var currDurationToGetValue = DateTime.UtcNow.Subtract(startTime);

                    // For example, a start at 10:00:00, a 2 s exchange and a device reply of
                    // 10:00:05 give a midpoint of 10:00:01 and a deviation of +4 s.
                    var result = response.SystemTime.Subtract(startTime.AddSeconds((currDurationToGetValue.TotalSeconds) / 2.0));
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "GetSystemTime");
            }
        }

        /// <summary>
        /// Asks the device to interrupt, or resume, measurement for the given period. It returns
        /// the device's success flag, or false when there is no response.
        /// </summary>
        public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // PeriodSpecified must be true so that the serializer includes Period in the
                    // message; otherwise the optional field would be left out.
                    var response = client.interruptMeasurement(new interruptMeasurementRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User,
                        InterruptMeasurement = interruptMeasurement,
                        Period = howLong,
                        PeriodSpecified = true
                    });

                    // A null response is reported as false rather than as an error; faults still
                    // go through the catch block.
                    return response != null ? response.Success : false;
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "InterruptMeasurement");
            }
        }

        /// <summary>
        /// Loads only the active configuration and splits it into a configuration part and a
        /// machine-structure part, each translated separately.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();

                // LoadConfiguration(true) asks for the active configuration only;
                // NhLoadConfiguration passes false for the full set.
                ConfigurationReadType configuration = this.LoadConfiguration(true);

                result.NhConfigurationReadWrite = this.translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                // The structure part is built from the machine, bearing-cache map and structure
                // arrays of the same configuration response, so both parts describe one read.
                result.NhMachineStructureReadWrite = this.translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType() { Machine = configuration.Machine, MachineBearingCacheMap = configuration.MachineBearingCacheMap, Structure = configuration.Structure });
                return result;
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadActiveConfiguration");
            }
        }

        public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
        {
            return new NhAlarmMap[0];

        }

        /// <summary>
        /// Pages through the bearing cache. All criteria go in every page request, without the
        /// packaging used for characteristic and measurement data.
        /// </summary>
        public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The criteria are translated without a null check first; how null criteria
                    // behave depends on the translator and the device.
                    BearingCacheSearchCriteriaType[] criteria = this.translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
                    var chunkSize = maxBearingsPerCall;
                    uint actPageIndex = 0;

                    List<BearingCacheType> allBearings = new List<BearingCacheType>();

                    loadBearingCacheResponse actResponse;
                    do
                    {
                        if (this.progress != null)
                            if (!this.progress(0))
                                throw new ProcessCancelledException();

                        // Each page is authenticated separately and checks the progress callback
                        // again after its response arrives.
                        actResponse = this.GetBearingsByPages(client, criteria, actPageIndex, chunkSize);

                        if (actResponse?.BearingCache != null)
                            allBearings.AddRange(actResponse.BearingCache);

                        // The page index advances before the loop test, so a total of exactly one
                        // page size, such as 50 of 50, stops after the first request.
                        actPageIndex++;

                    } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * actPageIndex);

                    // Translation happens once, after all pages have been collected.
                    return this.translatorService.Translate<NhBearing[]>(allBearings.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadBearingCache");
            }
        }

        /// <summary>
        /// Loads the full list of bearing manufacturers in one authenticated request, without
        /// criteria or paging.
        /// </summary>
        public NhBearingManufacturer[] NhLoadBearingManufacturers()
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadBearingManufacturer(new loadBearingManufacturerRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    return this.translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadBearingManufacturers");
            }
        }

        /// <summary>
        /// Delegates to the generic packaged loader and fixes the result type to an Nh array. Null
        /// criteria therefore give null.
        /// </summary>
        public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
        {
            return this.LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
        }

        /// <summary>
        /// Delegates to the generic mapping loader, which returns null for null criteria and
        /// otherwise splits them into packages of at most 384.
        /// </summary>
        public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
        {
            return this.LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
        }

        /// <summary>
        /// Loads configuration templates. The request's criteria slot is a choice element that
        /// carries either the translated criteria or a boolean.
        /// </summary>
        public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
        {
            try
            {
                // A null argument sends the boolean false in the choice slot; any other argument
                // is translated into the service's criteria type.
                object criteria = (object)searchCriteria == null ? (object)false : (object)this.translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria);
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadTemplates(new loadTemplatesRequest()
                    {
                        SearchCriteria = new loadTemplatesRequestSearchCriteria() { Item = criteria },
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    return this.translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadConfigTemplates");
            }
        }

        /// <summary>
        /// Same as NhLoadActiveConfiguration, except that it requests the full configuration rather
        /// than only the active one.
        /// </summary>
        public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
        {
            try
            {
                var result = new NhSmartcheckConfigurationAndStructure();

                // Passing false means the device is not limited to the active configuration.
                ConfigurationReadType configuration = this.LoadConfiguration(false);

                result.NhConfigurationReadWrite = this.translatorService.Translate<NhConfigurationReadWriteType>(configuration);
                result.NhMachineStructureReadWrite = this.translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType() { Machine = configuration.Machine, MachineBearingCacheMap = configuration.MachineBearingCacheMap, Structure = configuration.Structure });
                return result;
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadActiveConfiguration");
            }
        }

        /// <summary>
        /// Loads device features and caches the result in nhFeatures, which DeviceUuid reads.
        /// Calling this method therefore also changes which features DeviceUuid later uses.
        /// </summary>
        public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
        {
            try
            {
                // As with templates, a null argument becomes the boolean false in the choice
                // element instead of translated criteria.
                var criteria = (object)searchCriteria == null ? (object)false : (object)this.translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria);
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadFeatures(new loadFeaturesRequest()
                    {
                        SearchCriteria = new loadFeaturesRequestSearchCriteria() { Item = criteria },
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });
                    // The translated result is both cached and returned, so the caller and
                    // DeviceUuid share the same object.
                    this.nhFeatures = this.translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
                    return this.nhFeatures;
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "NhLoadDeviceFeatures");
            }
        }

        /// <summary>
        /// Pages through job data with the caller's page size, sending all criteria in every
        /// request. Cancellation through the progress callback ends the load with an exception
        /// passed through HandleException.
        /// </summary>
        public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    JobDataSearchCriteriaType[] criteria = this.translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);
                    var chunkSize = maxJobDataPerCall;
                    uint actPageIndex = 0;

                    List<JobDataType> allClassificationDataItems = new List<JobDataType>();

                    loadJobDataResponse actResponse;
                    do
                    {
                        if (this.progress != null)
                            if (!this.progress(0))
                                throw new ProcessCancelledException();

                        // GetJobDataByPages builds a new password for this page and checks for
                        // cancellation after the device answers.
                        actResponse = this.GetJobDataByPages(client, criteria, actPageIndex, chunkSize);

                        if (actResponse?.JobData != null)
                            allClassificationDataItems.AddRange(actResponse.JobData);

                        actPageIndex++;

                    } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * actPageIndex);

                    return this.translatorService.Translate<NhJobData[]>(allClassificationDataItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadJobData");
            }
        }

        /// <summary>
        /// Pages through logbook entries the same way as job data: one criteria array, and a page
        /// index that grows until the reported total is covered.
        /// </summary>
        public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var criteria = this.translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);
                    var chunkSize = maxLogBookEntriesPerCall;
                    uint actPageIndex = 0;

                    List<LogBookType> allLogbookItems = new List<LogBookType>();

                    loadLogBookResponse actResponse;
                    do
                    {
                        if (this.progress != null)
                            if (!this.progress(0))
                                throw new ProcessCancelledException();

                        // A null response stops the loop after this iteration, and the entries
                        // collected so far are still translated and returned.
                        actResponse = this.GetLogBookByPages(client, criteria, actPageIndex, chunkSize);

                        if (actResponse?.LogBook != null)
                            allLogbookItems.AddRange(actResponse.LogBook);

                        actPageIndex++;

                    } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * actPageIndex);

                    return this.translatorService.Translate<NhLogbook[]>(allLogbookItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadLogBookEntries");
            }
        }

        /// <summary>
        /// Delegates to the packaged measurement loader, which caps packages at 448 criteria and
        /// returns null for null criteria.
        /// </summary>
        public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
        {
            return this.LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
        }

        /// <summary>
        /// Pages through classification data, using the caller's maximum matrix count as the page
        /// size for every request.
        /// </summary>
        public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
        {
            try
            {
                var criteria = this.translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var chunkSize = maxMatricesPerCall;
                    uint actPageIndex = 0;

                    List<ClassificationDataType> allClassificationDataItems = new List<ClassificationDataType>();

                    loadClassificationDataResponse actResponse;
                    do
                    {
                        if (this.progress != null)
                            if (!this.progress(0))
                                throw new ProcessCancelledException();

                        // Pages are requested in ascending order starting at 0, and the results
                        // are appended in that order.
                        actResponse = this.GetClassificationDataByPages(client, criteria, actPageIndex, chunkSize);

                        if (actResponse?.ClassificationData != null)
                            allClassificationDataItems.AddRange(actResponse.ClassificationData);

                        actPageIndex++;

                    } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * actPageIndex);

                    return this.translatorService.Translate<NhClassificationData[]>(allClassificationDataItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadClassificationData");
            }
        }

        /// <summary>
        /// Pages through trend data; the loop ends once page count × page size is at least the
        /// total reported by the latest response.
        /// </summary>
        public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
        {
            try
            {
                TrendDataSearchCriteriaType[] criteria = this.translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var chunkSize = maxTrendsPerCall;
                    uint actPageIndex = 0;

                    List<TrendDataType> allTrendItems = new List<TrendDataType>();

                    loadTrendDataResponse actResponse;
                    do
                    {
                        if (this.progress != null)
                            if (!this.progress(0))
                                throw new ProcessCancelledException();

                        actResponse = this.GetTrendDataByPages(client, criteria, actPageIndex, chunkSize);

                        if (actResponse?.TrendData != null)
                            allTrendItems.AddRange(actResponse.TrendData);

                        actPageIndex++;

                    } while (actResponse != null && actResponse.TotalNumberOfItems > chunkSize * actPageIndex);

                    return this.translatorService.Translate<NhTrendData[]>(allTrendItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadTrendData");
            }
        }

        /// <summary>
        /// Reads the unit definitions stored on the device in a single authenticated request, and
        /// translates the returned units container.
        /// </summary>
        public NhUnitsReadWriteType NhLoadUnitsFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadUnits(new loadUnitsRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    return this.translatorService.Translate<NhUnitsReadWriteType>(response.Units);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadUnitsFromDevice");
            }
        }

        /// <summary>
        /// Reads the user definitions stored on the device in a single authenticated request, and
        /// translates them to the Nh users type.
        /// </summary>
        public NhUsersReadWriteType NhLoadUsersFromDevice()
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var response = client.loadUsers(new loadUsersRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    return this.translatorService.Translate<NhUsersReadWriteType>(response.Users);
                }
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadUsersFromDevice");
            }
        }

        /// <summary>
        /// Reads version information, stores it in the inherited NhVersionInfos, and then returns
        /// whatever the base implementation produces from that state.
        /// </summary>
        public override NhVersionInfo[] NhLoadVersionInfo()
        {
            try
            {
                loadVersionInfoResponse response;
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    var user = this.ConnectionInfo.User;
                    response = client.loadVersionInfo(new loadVersionInfoRequest()
                    {
                        UserId = user,
                        UserName = user,
                        Password = this.GetTimeDependentPasswordInternal(client)
                    });
                }

                // Translation happens after the client is disposed, because the response has
                // already been received in full.
                this.NhVersionInfos = this.translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

                // The base method is called after the field is set, so it works on the versions
                // just read from this device.
                return base.NhLoadVersionInfo();
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "LoadVersionInfo");
            }
        }

        /// <summary>
        /// Restarts the device either normally or into maintenance mode. It returns the success
        /// flag, false for a null response, or null when the connection drops as described below.
        /// </summary>
        public bool? Reboot(bool toMaintanance = false)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The argument selects between the two reset modes; the same request type is
                    // used for both.
                    var response = client.resetDevice(new resetDeviceRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User,
                        Mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE
                    });

                    // If the device answers before restarting, its success flag is returned as is.
                    return response != null ? response.Success : false;
                }
            }
            catch (EndpointNotFoundException)
            {// Ignore! Reset always throws EndpointNotFoundException on success!
                return null;
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "Reboot");
            }
        }

        /// <summary>
        /// Opens a client and delegates to the overload that takes a client, which does the work.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
        {
            using (var client = new smartcheckClient(this.binding, this.Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                return StoreBearingManufacturersOnDevice(manufacturers, client);
            }
        }

        /// <summary>
        /// Stores bearing manufacturers through a client supplied by the caller, so several store
        /// calls can share one connection. It uses the wrapped request and response message types
        /// that the service contract requires.
        /// </summary>
        public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
        {
            storeBearingManufacturerResponse1 response;
            try
            {
                // The whole list is translated and sent in one request; the list must not be null,
                // because ToArray is called on it.
                response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(new storeBearingManufacturerRequest()
                {
                    UserId = this.ConnectionInfo.User,
                    Password = this.GetTimeDependentPasswordInternal(client),
                    UserName = this.ConnectionInfo.User,
                    BearingManufacturer = this.translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
                }));
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "StoreBearingManufacturersOnDevice");
            }

            // This check sits outside the try block, so the generated exception passes through
            // HandleException only once.
            if (response?.storeBearingManufacturerResponse == null)
                throw this.HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");

            // The device's own success flag is returned; a false value is not turned into an
            // exception.
            return response.storeBearingManufacturerResponse.success;
        }

        /// <summary>
        /// Creates a short-lived logging client and delegates to the overload below.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings)
        {
            using (var client = new smartcheckClient(this.binding, this.Endpoint))
            {
                client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                return StoreBearingsOnDevice(bearings, client);
            }
        }

        /// <summary>
        /// Stores the given bearings in the device's bearing cache in one request, through the
        /// caller's client. A missing response or a missing inner response is turned into an
        /// exception.
        /// </summary>
        public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
        {
            storeBearingCacheResponse1 response;
            try
            {
                response = client.storeBearingCache(new storeBearingCacheRequest1(new storeBearingCacheRequest()
                {
                    UserId = this.ConnectionInfo.User,
                    Password = this.GetTimeDependentPasswordInternal(client),
                    UserName = this.ConnectionInfo.User,
                    BearingCache = this.translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
                }));
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "StoreBearingsOnDevice");
            }

            // As with manufacturers, the null check is outside the try block, so HandleException
            // wraps this error only once.
            if (response?.storeBearingCacheResponse == null)
                throw this.HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");

            return response.storeBearingCacheResponse.success;
        }

        /// <summary>
        /// Stores a configuration and, if that succeeds and outputs were given, stores output
        /// settings in a second step. The outputs are keyed by job configuration UUID and can only
        /// be linked once the device's active configuration has been read back.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
        {
            try
            {
                // The translated configuration's machines and structures are replaced by those
                // from the separate structure argument before sending.
                var config = this.translatorService.Translate<ConfigurationWriteType>(configurationToStore);
                config.Machine = this.translatorService.Translate<MachineType[]>(structureToSend.Machines);
                config.Structure = this.translatorService.Translate<StructureType[]>(structureToSend.Structures);

                storeConfigurationResponse response;
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

                    // The first store uses the caller's replace flag; its response decides whether
                    // the output step runs.
                    response = client.storeConfiguration(new storeConfigurationRequest()
                    {
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User,
                        Configuration = config,
                        Item = replaceAllExisting,
                        ItemElementName = ItemChoiceType5.ReplaceAllExisting,
                    });

                    // The output step is skipped on failure, on a null response, or when the
                    // dictionary is empty, and the first response is then returned.
                    if (response != null && response.success == true && outputs.Count > 0)
                    {
                        // firstly read the active configuration in order to store the outputs
                        var activeConfiguration = client.loadConfiguration(new loadConfigurationRequest()
                        {
                            SearchCriteria = new loadConfigurationRequestSearchCriteria() { Item = true },
                            UserId = this.ConnectionInfo.User,
                            Password = this.GetTimeDependentPasswordInternal(client),
                            UserName = this.ConnectionInfo.User
                        });


                        // complete OutputConfigs by mapping GUIDs of classic ones
                        List<ExternalOutputType> externalOutputs;
                        // Fills each output's characteristic value link from the reread job
                        // configurations. It then stores only the output configs and external
                        // outputs, with ReplaceAllExisting set to false, and this second response
                        // becomes the result.
                        var outputConfigs = this.FixConfigurationOutputs(outputs, activeConfiguration.Configuration, out externalOutputs);
                        
                        // and store them
                        response = client.storeConfiguration(new storeConfigurationRequest()
                        {
                            UserId = this.ConnectionInfo.User,
                            Password = this.GetTimeDependentPasswordInternal(client),
                            UserName = this.ConnectionInfo.User,
                            Configuration = new ConfigurationWriteType() { OutputConfig = outputConfigs.ToArray(), ExternalOutput = externalOutputs.ToArray() },
                            Item = false,
                            ItemElementName = ItemChoiceType5.ReplaceAllExisting,
                        });
                    }
                }

                // When the output step ran, the returned flag reflects only that second store.
                return response != null ? response.success : false;
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "StoreConfiguration");
            }
        }

        public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
        {
            return true;
        }

        /// <summary>
        /// Stores a configuration through the caller's client. A null replace flag is treated as
        /// false, and a missing response is turned into an exception.
        /// </summary>
        public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
        {
            storeConfigurationResponse1 response;

            // For example, passing null or false sends ReplaceAllExisting false, and only true
            // sends true.
            bool replace = replaceAllExisting ?? false;
            try
            {
                response = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest()
                {
                    UserId = this.ConnectionInfo.User,
                    Password = this.GetTimeDependentPasswordInternal(client),
                    UserName = this.ConnectionInfo.User,
                    Configuration = this.translatorService.Translate<ConfigurationWriteType>(configurationToStore),
                    Item = replace,
                    ItemElementName = ItemChoiceType5.ReplaceAllExisting,
                }));
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "StoreConfiguration");
            }

            // As in the other client-taking store methods, this check runs after the try block, so
            // the error is not wrapped twice.
            if (response?.storeConfigurationResponse == null)
                throw this.HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");

            return response.storeConfigurationResponse.success;
        }

        /// <summary>
        /// Uploads a firmware or container file to the device host through an SSH copy helper made
        /// by the factory. It returns the helper's Update result, and always disposes the helper,
        /// even on failure.
        /// </summary>
        public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
        {
            ISshCopyFirmware sshCopyFirmware = null;
            var result = false;
            try
            {
                // Init followed by GetSshCopyFirmware configures the factory and then reads from
                // it, so this pair is kept together under the lock.
                lock (lockSshCopy)
                {
                    // Only the host part of the endpoint URI is given to the factory, so the SSH
                    // copy does not use the service's port or path.
                    sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
                    sshCopyFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
                }

                // Callbacks are attached before Update, so progress and the pre-copy and post-copy
                // events are reported for this upload.
                sshCopyFirmware.OnDataProgress = onDataProgress;
                sshCopyFirmware.OnBeforePreCopy += onBeforePreCopy;
                sshCopyFirmware.OnAfterPostCopy += onAfterPostCopy;

                // The MD5 string is passed unchanged to the helper, which uses it during the
                // update.
                result = sshCopyFirmware.Update(md5Hash);
            }
            catch (IOException ex)
            {
                // I/O errors are wrapped in an SshException with a localized message, keeping the
                // original as the inner exception, before HandleException.
                throw this.HandleException(new SmartCheck.Helpers.SshCopy.SshException(Globalization.Strings.ErrorSshCopyDuringBinaryFileAccess, ex), "StoreFirmwareOnDevice");
            }
            catch (Exception ex)
            {
                throw this.HandleException(ex, "StoreFirmwareOnDevice");
            }
            finally
            {
                // The finally block runs on both success and failure; the helper is null only if
                // creating it failed.
                if (sshCopyFirmware != null)
                    sshCopyFirmware.Dispose();
            }

            return result;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Builds the password as a hash of (lowercased hash of the stored password + device
        /// minutes since 1970), lowercased again. The device minute comes from a fresh
        /// unauthenticated time request on the same client, so the value changes every minute.
        /// </summary>
        internal string GetTimeDependentPasswordInternal(smartcheck client)
        {
            // For example, a device time of 1970-01-02 00:00:30 gives 1440 minutes, so the text
            // hashed is the inner hash followed by "1440".
            return CryptoHelper.Md5HashString(CryptoHelper.Md5HashString(this.ConnectionInfo.Password.Value, true).ToLowerInvariant() + this.MinutesSinceJanFirst1970(this.GetSystemTimeInternal(client)),
                                                                true)
                        .ToLowerInvariant();
        }

        internal DateTime GetSystemTimeInternal(smartcheck client)
        {
            // Credentials and device fields are sent as empty strings. The interface form of the
            // call needs the request wrapper, and the result is read from the wrapped response.
            try
            {
                // Get system time does NOT require authentication...
                // Otherwise, an endless loop could occur!
                return client.systemTime(new systemTimeRequest()
                {
                    systemTime = new systemTime()
                    {
                        UserId = String.Empty,
                        Password = String.Empty,
                        UserName = String.Empty,
                        Device = String.Empty,
                    }
                }).systemTimeResponse.SystemTime;
            }
            catch (Exception ex)
            {
                // A failure here also fails any authenticated call that was building a password,
                // under this method's name.
                throw this.HandleException(ex, "GetSystemTimeInternal");
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Counts whole minutes since 1970-01-01 00:00, ignoring the DateTime kind on both sides.
        /// </summary>
        private long MinutesSinceJanFirst1970(DateTime systemTime)
        {
            // The reference date has Unspecified kind, and subtraction compares ticks only, so a
            // UTC device time is measured directly against it.
            var jasTime = new DateTime(1970, 1, 1, 0, 0, 0);

            // Math.Floor rounds toward negative infinity: 90.9 minutes becomes 90, and a time half
            // a minute before 1970 becomes -1.
            return Convert.ToInt64(Math.Floor((systemTime - jasTime).TotalMinutes));
        }

        /// <summary>
        /// Fetches one page of the bearing cache with a new password and with explicit page fields.
        /// It then checks the progress callback once more, so a cancellation requested during the
        /// request takes effect right away.
        /// </summary>
        private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadBearingCache(new loadBearingCacheRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                BearingCacheSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            // A false return here discards the page just fetched; the caller's catch then handles
            // the ProcessCancelledException.
            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of characteristic value data for one criteria package, authenticating
        /// the request and checking for cancellation afterwards.
        /// </summary>
        private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                CharacteristicValueDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// For each job configuration in the reread configuration, finds the caller's outputs under
        /// that job's UUID and sets their characteristic value link to the job's parent value. The
        /// items are then translated into output configs or external outputs; outputs under keys
        /// that match no job are left out.
        /// </summary>
        private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
        {
            var result = new List<OutputConfigType>();
            externalOutputs = new List<ExternalOutputType>();

            // The loop follows the device's job configurations, not the dictionary keys, so the
            // results come out in the device's job order.
            foreach (var jobConfig in configuration.JobConfig)
            {
                List<NhBaseUuidEntity> outs;
                // The job's UUID string is parsed into a Guid; a job with no entry leaves outs
                // null and is skipped.
                outputs.TryGetValue(new Guid(jobConfig.CurrentUuid), out outs);

                if (outs != null)
                {
                    foreach (var output in outs)
                    {
                        // Entities that are neither output configs nor external outputs are
                        // ignored, because both casts yield null for them.
                        var outputConfig = output as NhOutputConfig;
                        var externalOutput = output as NhExternalOutput;
                        if (outputConfig != null)
                        {
                            // This changes the caller's entity in place before translation, so the
                            // dictionary's objects keep the new link afterwards.
                            outputConfig.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            result.Add(this.translatorService.Translate<OutputConfigType>(outputConfig));
                        }

                        if (externalOutput != null)
                        {
                            externalOutput.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
                            externalOutputs.Add(this.translatorService.Translate<ExternalOutputType>(externalOutput));
                        }
                    }
                }
            }

            // External outputs are returned through the out parameter, which is always assigned,
            // even when no job matches.
            return result;
        }

        /// <summary>
        /// Fetches one page of characteristic value to measurement data mappings for one criteria
        /// package, with per-page authentication and a cancellation check.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of job data with explicit page fields, so the device returns only that
        /// slice and the reported total.
        /// </summary>
        private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadJobData(new loadJobDataRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                JobDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of logbook entries; the caller compares the reported total with pages ×
        /// page size to decide whether to continue.
        /// </summary>
        private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadLogBook(new loadLogBookRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                LogBookSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of measurement data for one criteria package, with a fresh password,
        /// followed by a cancellation check.
        /// </summary>
        private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadMeasurementData(new loadMeasurementDataRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                MeasurementDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of trend data; each page request carries the full criteria array.
        /// </summary>
        private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadTrendData(new loadTrendDataRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                TrendDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Fetches one page of classification data, authenticated on its own and followed by a
        /// cancellation check.
        /// </summary>
        private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
        {
            // Every call must be authenticated individually
            var result = client.loadClassificationData(new loadClassificationDataRequest()
            {
                UserId = this.ConnectionInfo.User,
                Password = this.GetTimeDependentPasswordInternal(client),
                UserName = this.ConnectionInfo.User,
                ClassificationDataSearchCriteria = searchCriteria,
                Page = page,
                PageSpecified = true,
                PageSize = pageSize,
                PageSizeSpecified = true
            });

            if (this.progress != null)
                if (!this.progress(0))
                    throw new ProcessCancelledException();

            return result;
        }

        /// <summary>
        /// Reads the configuration from the device, either only the active configuration or the
        /// full set, and returns the raw service type so that callers can split and translate it.
        /// </summary>
        private ConfigurationReadType LoadConfiguration(bool activeOnly)
        {
            try
            {
                using (var client = new smartcheckClient(this.binding, this.Endpoint))
                {
                    // The choice element carries the boolean flag as its search criteria.
                    var response = client.loadConfiguration(new loadConfigurationRequest()
                    {
                        SearchCriteria = new loadConfigurationRequestSearchCriteria() { Item = activeOnly },
                        UserId = this.ConnectionInfo.User,
                        Password = this.GetTimeDependentPasswordInternal(client),
                        UserName = this.ConnectionInfo.User
                    });

                    // Returned untranslated; both public configuration loaders translate parts of
                    // it themselves.
                    return response.Configuration;
                }
            }
            catch (Exception ex)
            {
                // Uses the calling method's name, such as NhLoadActiveConfiguration, as the error
                // context. The caller's own catch then passes the result through HandleException
                // again.
                StackFrame sf = new StackFrame(1);
                throw this.HandleException(ex, sf.GetMethod().Name);
            }
        }

        #endregion
    }
}
