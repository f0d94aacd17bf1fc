using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.DataWrapper;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.FirmwareContainer;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// One step of an exchange with a device.
    /// </summary>
    /// <returns>Ok, or the state that tells why the step did not get its data.</returns>
    public delegate CommunicationResultState AccessDeviceMethod();

    /// <summary>
    /// One exchange with one device: it connects through the client factory with the client of the
    /// device's contract version, runs the steps of a job one after the other and keeps what it
    /// downloaded (version list, system state, features, alarm data, configuration, measured data,
    /// trends) for the caller, by the type of its wrapper. Every job reports one
    /// CommunicationFinishedEventArgs, to the caller and to the handler given at construction.
    /// </summary>
    public class ExchangeWrapper : IExchangeWrapper
    {
        private readonly ISmartClientFactoryService smartClientFactoryService;

        private readonly DeviceInformation deviceInformation;

        private readonly CommunicationSettings communicationSettings;

        private readonly EventHandler<CommunicationFinishedEventArgs> communicationFinished;

        private ISmartDeviceClientWrapper smartDeviceClientWrapper;

        private volatile bool cancelRequested;

        public ExchangeWrapper(ISmartClientFactoryService smartClientFactoryService, DeviceInformation deviceInformation,
            CommunicationSettings communicationSettings, EventHandler<CommunicationFinishedEventArgs> communicationFinished = null)
        {
            this.smartClientFactoryService = smartClientFactoryService ?? throw new ArgumentNullException(nameof(smartClientFactoryService));
            this.deviceInformation = deviceInformation ?? throw new ArgumentNullException(nameof(deviceInformation));
            this.communicationSettings = communicationSettings ?? new CommunicationSettings(true);
            this.communicationFinished = communicationFinished;
        }

        #region Properties

        public DateTime DeviceAccessTimeUtc { get; private set; }

        /// <summary>
        /// The client of the device's contract version; it is made on first use. Null when the device
        /// cannot be reached or its version has no client.
        /// </summary>
        public ISmartDeviceClientWrapper SmartDeviceClientWrapper
        {
            get
            {
                try
                {
                    return Client;
                }
                catch (Exception ex)
                {
                    MessageLogger?.LogEx(ex.Message, ex, true);
                    return null;
                }
            }
        }

        /// <summary>
        /// The device's serial number: the one the device reported once it is connected, else the
        /// one it is known by.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                var reported = smartDeviceClientWrapper?.ConnectionInfo?.SerialNumber;
                return string.IsNullOrEmpty(reported) ? deviceInformation.SerialNumber : reported;
            }
        }

        /// <summary>
        /// The device clock less this computer's clock, as measured by the last version download.
        /// </summary>
        public TimeSpan TimeDeviation { get; private set; }

        public Dictionary<Type, object> Downloads { get; } = new Dictionary<Type, object>();

        public bool IgnoreDefectiveVersions { get; set; }

        public IMultipleProgressService MultipleProgressService { get; set; }

        public IMessageLogger MessageLogger { get; set; }

        public string Name { get; set; }

        public Guid Identifier { get; set; }

        public string ProgressHeaderText { get; set; }

        private ISmartDeviceClientWrapper Client
        {
            get
            {
                if (smartDeviceClientWrapper == null)
                {
                    var client = smartClientFactoryService.GetLatestSmartCheckClient(deviceInformation, OnProgress, IgnoreDefectiveVersions);
                    client.LogExceptions = true;
                    smartDeviceClientWrapper = client;
                }

                return smartDeviceClientWrapper;
            }
        }

        private bool Canceled => cancelRequested || MultipleProgressService?.ProgressCanceled == true;

        #endregion

        #region Public Methods

        public string GetProgressText(string resourceString)
        {
            return string.IsNullOrWhiteSpace(ProgressHeaderText) ? resourceString : string.Format("{0} {1}", ProgressHeaderText, resourceString);
        }

        /// <summary>
        /// The download kept under type T, else the first download that is a T (an interface or a
        /// base class); null when there is none.
        /// </summary>
        public T GetData<T>() where T : class
        {
            if (Downloads.TryGetValue(typeof(T), out var data))
            {
                return data as T;
            }

            return Downloads.Values.OfType<T>().FirstOrDefault();
        }

        public NhVersionInfo GetVersionInfoElement(string key)
        {
            return GetData<NhVersionInfoWrapper>()?[key];
        }

        public void RequestCancel()
        {
            cancelRequested = true;
        }

        public CommunicationFinishedEventArgs DownLoadVersionInfos()
        {
            var result = Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(LoadTimeDeviation, Strings.LoadVersionInfosFromDevice));
            result.VersionInfo = GetData<NhVersionInfoWrapper>();
            result.TimeDeviation = TimeDeviation;
            return result;
        }

        /// <summary>
        /// Reads the version list without telling the handler given at construction; NoData when the
        /// device does not report its firmware.
        /// </summary>
        public CommunicationFinishedEventArgs DownloadVersionInfoWithoutNotification()
        {
            var result = Run(false, new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error | CommunicationResultState.NoData, Strings.LoadVersionInfosFromDevice));
            result.VersionInfo = GetData<NhVersionInfoWrapper>();
            return result;
        }

        public CommunicationFinishedEventArgs DownLoadDeviceInfos()
        {
            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(LoadSystemInfo, CommunicationResultState.Error, Strings.LoadSystemInfoFromDevice),
                new CommunicationQueueItem(LoadFeatures, CommunicationResultState.Error, Strings.LoadDeviceFeaturesFromDevice));
        }

        public CommunicationFinishedEventArgs DownLoadSystemInfos()
        {
            return DownLoadDeviceInfos();
        }

        public CommunicationFinishedEventArgs DownLoadActiveConfiguration()
        {
            return DownloadConfiguration(true);
        }

        /// <summary>
        /// The whole configuration of the device, not only its active part, with what belongs to it.
        /// </summary>
        public CommunicationFinishedEventArgs DownLoadBackup()
        {
            return DownloadConfiguration(false);
        }

        /// <summary>
        /// The measured data the device took after the given job; all of it for Guid.Empty.
        /// </summary>
        public CommunicationFinishedEventArgs DownLoadJobDataFiltered(Guid lastFetchedJobDataUuid, bool ignoreWebDownload = false)
        {
            return DownloadMeasuredData(() => JobsAfter(lastFetchedJobDataUuid), null);
        }

        /// <summary>
        /// The measured data the device took in the period of the criterion.
        /// </summary>
        public CommunicationFinishedEventArgs DownLoadJobDataOverPeriod(NhTimeStampSearchCriteria periodCriterion, bool ignoreWebDownload = false)
        {
            return DownloadMeasuredData(() => new[] { new NhJobDataSearchCriteria { MeasurementTimeStamp = periodCriterion } }, periodCriterion);
        }

        public CommunicationFinishedEventArgs SetDeviceTime(DateTime? newTime)
        {
            return Run(true,
                new CommunicationQueueItem(() =>
                {
                    Client.ChangeDeviceTime(newTime);
                    return CommunicationResultState.Ok;
                }, CommunicationResultState.Error, Strings.InitializeCommunication),
                new CommunicationQueueItem(LoadTimeDeviation, Strings.InitializeCommunication));
        }

        public CommunicationFinishedEventArgs UploadBearingsToDevice(NhBearingReadWriteType bearings)
        {
            return Run(true, new CommunicationQueueItem(() => StoreBearings(bearings), CommunicationResultState.Error, Strings.SendBearingsToDevice));
        }

        /// <summary>
        /// Sends a configuration: it is patched against the device's own configuration and features
        /// (the device's features and channels, external devices and outputs, less the controller
        /// or e-mail outputs when asked, read-only jobs and the outputs that hang on them, input
        /// configurations, speed channels, classification matrices), stored with the machine
        /// structure, and
        /// followed by its bearings.
        /// </summary>
        public CommunicationFinishedEventArgs UpLoadConfiguration(NhConfigurationSaveType configurationToSend, bool removeExternalOutputs,
            bool removeEmailConfigs, bool resetClassificationMatrices)
        {
            if (configurationToSend?.Configuration == null)
            {
                throw new ArgumentNullException(nameof(configurationToSend));
            }

            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(LoadFeatures, CommunicationResultState.Error, Strings.LoadDeviceFeaturesFromDevice),
                new CommunicationQueueItem(() => StoreConfiguration(configurationToSend, removeExternalOutputs, removeEmailConfigs, resetClassificationMatrices),
                    CommunicationResultState.Error, Strings.SendConfiguration),
                new CommunicationQueueItem(() => StoreBearings(configurationToSend.Bearings), CommunicationResultState.Error, Strings.SendBearingsToDevice));
        }

        /// <summary>
        /// Sends an encrypted configuration container as it is; the device opens it itself. It is
        /// copied like a firmware file, as a backup container to restore.
        /// </summary>
        public CommunicationFinishedEventArgs UpLoadConfigurationSc4(CryptedDataContainer cryptedDataContainer, string uploadFile,
            bool removeExternalOutputs, string decryptionPassword = null)
        {
            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(() => CopyToDevice(uploadFile, ContainerType.SmartCheckBackup, Md5OfFile(uploadFile)),
                    CommunicationResultState.Error, Strings.SendConfiguration));
        }

        /// <summary>
        /// Brings a firmware onto the device and waits until the device runs it. A device with a
        /// maintenance system takes the file through its update pages; otherwise the file is copied
        /// over SSH and the device restarted. Either way the version the device reports afterwards
        /// must be the firmware's.
        /// </summary>
        public CommunicationFinishedEventArgs UpdateFirmware(string binariesFileName, string md5Hash, ContainerType updateType, Version fmwVersion,
            int maxWaitMinutes, bool needsMaintenanceSystem)
        {
            if (needsMaintenanceSystem)
            {
                return Run(true,
                    new CommunicationQueueItem(() => UpdateThroughMaintenanceSystem(binariesFileName), CommunicationResultState.Error, Strings.SendFirmwareUpdate),
                    new CommunicationQueueItem(() => WaitForFirmware(fmwVersion, maxWaitMinutes), CommunicationResultState.Error, Strings.HintCommunicationFirmwareUpdateVerifyUpdate));
            }

            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(() => CopyToDevice(binariesFileName, updateType, md5Hash), CommunicationResultState.Error, Strings.HintCommunicationFirmwareUpdateTransferStart),
                new CommunicationQueueItem(Restart, CommunicationResultState.Error, Strings.HintCommunicationStartFirmware),
                new CommunicationQueueItem(() => WaitForFirmware(fmwVersion, maxWaitMinutes), CommunicationResultState.Error, Strings.HintCommunicationFirmwareUpdateVerifyUpdate));
        }

        #endregion

        #region Jobs

        private CommunicationFinishedEventArgs DownloadConfiguration(bool activeOnly)
        {
            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(LoadSystemInfo, CommunicationResultState.Error, Strings.LoadSystemInfoFromDevice),
                new CommunicationQueueItem(LoadAlarmData, CommunicationResultState.Error, Strings.LoadAlarmDataFromDevice),
                new CommunicationQueueItem(() => LoadConfiguration(activeOnly), CommunicationResultState.Error, Strings.LoadConfiguration),
                new CommunicationQueueItem(LoadFeatures, CommunicationResultState.Error, Strings.LoadDeviceFeaturesFromDevice),
                new CommunicationQueueItem(LoadUsers, CommunicationResultState.Error, Strings.LoadUsersFromDevice),
                new CommunicationQueueItem(LoadTemplates, CommunicationResultState.Error, Strings.LoadTemplates),
                new CommunicationQueueItem(LoadBearings, CommunicationResultState.Error, Strings.LoadBearings),
                new CommunicationQueueItem(LoadAlarmMaps, CommunicationResultState.Error, Strings.LoadAlarmMaps));
        }

        private CommunicationFinishedEventArgs DownloadMeasuredData(Func<NhJobDataSearchCriteria[]> jobCriteria, NhTimeStampSearchCriteria period)
        {
            return Run(true,
                new CommunicationQueueItem(LoadVersionInfo, CommunicationResultState.Error, Strings.LoadVersionInfosFromDevice),
                new CommunicationQueueItem(LoadSystemInfo, CommunicationResultState.Error, Strings.LoadSystemInfoFromDevice),
                new CommunicationQueueItem(LoadAlarmData, CommunicationResultState.Error, Strings.LoadAlarmDataFromDevice),
                new CommunicationQueueItem(() => LoadConfiguration(true), CommunicationResultState.Error, Strings.LoadConfiguration),
                new CommunicationQueueItem(LoadFeatures, CommunicationResultState.Error, Strings.LoadDeviceFeaturesFromDevice),
                new CommunicationQueueItem(() => LoadMeasuredData(jobCriteria()), CommunicationResultState.Error, Strings.LoadJobData),
                new CommunicationQueueItem(() => LoadTrendData(period), CommunicationResultState.Error, Strings.LoadTrendData),
                new CommunicationQueueItem(LoadLogBook, CommunicationResultState.Error, Strings.LoadLogBookEntries));
        }

        /// <summary>
        /// Runs the steps in order. A step whose state meets its break condition ends the job with
        /// that state; a cancel request ends it as Cancelled before the next step; an exception ends
        /// it as Error (Cancelled for a cancelled step) with the exception's message.
        /// </summary>
        private CommunicationFinishedEventArgs Run(bool notify, params CommunicationQueueItem[] steps)
        {
            DeviceAccessTimeUtc = DateTime.UtcNow;
            var state = CommunicationResultState.Ok;
            string message = string.Empty;
            Exception exception = null;
            try
            {
                SetProgressTitle(Strings.InitializeCommunication);
                var client = Client;
                foreach (var step in steps)
                {
                    if (Canceled)
                    {
                        throw new ProcessCancelledException();
                    }

                    SetProgressTitle(step.ProgressText, true);
                    var stepState = step.Method();
                    if (stepState != CommunicationResultState.Ok && step.BreakCondition != CommunicationResultState.NotDefined
                        && (stepState & step.BreakCondition) != 0)
                    {
                        state = stepState;
                        message = stepState == CommunicationResultState.NoData ? Strings.ErrorCommunicationFirmwareNotFound : message;
                        break;
                    }

                    if (stepState == CommunicationResultState.Warning)
                    {
                        state = CommunicationResultState.Warning;
                    }
                }
            }
            catch (Exception ex) when (ex is ProcessCancelledException || ex.InnerException is ProcessCancelledException)
            {
                state = CommunicationResultState.Cancelled;
                message = Strings.CanceledByUser;
            }
            catch (Exception ex)
            {
                state = CommunicationResultState.Error;
                message = ex.Message;
                exception = ex;
                MessageLogger?.LogEx(string.Format("{0}: {1}", Name ?? SerialNumber, ex.Message), ex, true);
            }

            var result = new CommunicationFinishedEventArgs(SerialNumber, state, message, exception);
            if (notify)
            {
                communicationFinished?.Invoke(this, result);
            }

            return result;
        }

        /// <summary>
        /// Progress callback of the client: steps the progress bar and tells the client to stop when
        /// the user canceled.
        /// </summary>
        private bool OnProgress(int steps)
        {
            return !Canceled;
        }

        private void SetProgressTitle(string text, bool step = false)
        {
            if (MultipleProgressService == null || Identifier == Guid.Empty)
            {
                return;
            }

            if (step)
            {
                MultipleProgressService.StepProgress(Identifier, GetProgressText(text));
            }
            else
            {
                MultipleProgressService.SetProgressTitle(Identifier, GetProgressText(text));
            }
        }

        #endregion

        #region Download steps

        private CommunicationResultState LoadVersionInfo()
        {
            var versionInfos = new NhVersionInfoWrapper();
            foreach (var versionInfo in Client.NhLoadVersionInfo() ?? new NhVersionInfo[0])
            {
                versionInfos.Add(versionInfo);
            }

            Downloads[typeof(NhVersionInfoWrapper)] = versionInfos;
            return versionInfos[VersionInfoHelper.Firmware] == null ? CommunicationResultState.NoData : CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadTimeDeviation()
        {
            TimeDeviation = Client.GetTimeDeviation();
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadSystemInfo()
        {
            var systemInfo = new NhSystemInfoWrapper();
            systemInfo.Init(Client.NhGetSystemInfo());
            Downloads[typeof(NhSystemInfoWrapper)] = systemInfo;
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadFeatures()
        {
            var features = new NhFeaturesWrapper();
            features.Init(Client.NhLoadDeviceFeatures(null));
            Downloads[typeof(NhFeaturesWrapper)] = features;
            var configuration = GetData<NhConfigurationWrapper>();
            if (configuration != null)
            {
                configuration.AddFeatures(features.Data);
                // The translated entities name each other by uuid only: the references within the
                // configuration are joined, which the data wrappers follow.
                configuration.Data.PatchReferences();
            }

            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadAlarmData()
        {
            var alarmData = new AlarmDataTypeContainer();
            alarmData.Separate(Client.NhGetAlarmData() ?? new NhAlarmData[0]);
            Downloads[typeof(AlarmDataTypeContainer)] = alarmData;
            return CommunicationResultState.Ok;
        }

        /// <summary>
        /// The configuration with its machine structure; a device without any job has no
        /// configuration to keep (NoData).
        /// </summary>
        private CommunicationResultState LoadConfiguration(bool activeOnly)
        {
            var configurationAndStructure = activeOnly ? Client.NhLoadActiveConfiguration() : Client.NhLoadConfiguration();
            var configuration = new NhConfigurationWrapper();
            try
            {
                configuration.Init(configurationAndStructure.NhConfigurationReadWrite);
            }
            catch (LibInternal.Basics.Communication.Exceptions.CommunicationWrapperException)
            {
                return CommunicationResultState.NoData;
            }

            configuration.AddMachineStructure(configurationAndStructure.NhMachineStructureReadWrite);
            // The versions the configuration comes from; sending it to a device checks them.
            configuration.Data.VersionInfo = GetData<NhVersionInfoWrapper>()?.Datas.Values.ToList() ?? new List<NhVersionInfo>();
            Downloads[typeof(NhConfigurationWrapper)] = configuration;
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadUsers()
        {
            GetData<NhConfigurationWrapper>()?.AddUsers(Client.NhLoadUsersFromDevice());
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadTemplates()
        {
            GetData<NhConfigurationWrapper>()?.AddConfigTemplates(Client.NhLoadConfigTemplates(null));
            return CommunicationResultState.Ok;
        }

        /// <summary>
        /// The user bearings the configuration uses, and their manufacturers.
        /// </summary>
        private CommunicationResultState LoadBearings()
        {
            var configuration = GetData<NhConfigurationWrapper>();
            if (configuration == null)
            {
                return CommunicationResultState.Ok;
            }

            var criteria = configuration.BearingSearchCriteriaUserOnly;
            configuration.AddBearings(criteria == null || criteria.Length == 0
                ? new NhBearing[0]
                : Client.NhLoadBearingCache(criteria, communicationSettings.MaxBearingsPerCall));
            configuration.AddBearingManufacturers(Client.NhLoadBearingManufacturers());
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadAlarmMaps()
        {
            var configuration = GetData<NhConfigurationWrapper>();
            var criteria = configuration?.AlarmMapsearchCriteria;
            if (criteria != null && criteria.Length > 0)
            {
                configuration.AddAlarmMaps(Client.NhLoadAlarmMaps(criteria, communicationSettings.MaxAlarmMapsPerCall));
            }

            return CommunicationResultState.Ok;
        }

        /// <summary>
        /// Search criteria for the jobs after the given one: those measured later than it. Guid.Empty,
        /// or a job the device no longer has, gives all jobs.
        /// </summary>
        private NhJobDataSearchCriteria[] JobsAfter(Guid lastFetchedJobDataUuid)
        {
            if (lastFetchedJobDataUuid == Guid.Empty)
            {
                return null;
            }

            var lastJob = Client.NhLoadJobData(new[]
            {
                new NhJobDataSearchCriteria
                {
                    CurrentUuid = new NhUuidSearchCriteria { Operand = new[] { lastFetchedJobDataUuid }, Operator = SearchCriteriaOperator.Equal }
                }
            }, communicationSettings.MaxJobDataPerCall)?.FirstOrDefault();
            if (lastJob == null)
            {
                return null;
            }

            return new[]
            {
                new NhJobDataSearchCriteria
                {
                    MeasurementTimeStamp = new NhTimeStampSearchCriteria { Operand = new[] { lastJob.TimeStamp }, Operator = SearchCriteriaOperator.Greater }
                }
            };
        }

        /// <summary>
        /// The jobs of the criteria (all jobs for none) with their measurements, characteristic values
        /// and the maps between them. The newest job becomes the last fetched one.
        /// </summary>
        private CommunicationResultState LoadMeasuredData(NhJobDataSearchCriteria[] jobCriteria)
        {
            var measuredData = new NhBaseMeasuredDataWrapper();
            measuredData.Init();
            var jobs = Client.NhLoadJobData(jobCriteria, communicationSettings.MaxJobDataPerCall) ?? new NhJobData[0];
            foreach (var job in jobs)
            {
                measuredData.Add(job);
            }

            if (jobs.Length > 0)
            {
                var jobUuids = jobs.Select(job => job.CurrentUuid).ToArray();
                var byJob = new NhUuidSearchCriteria { Operand = jobUuids, Operator = SearchCriteriaOperator.In };
                foreach (var measurement in Client.NhLoadMeasurementData(new[] { new NhMeasurementDataSearchCriteria { JobData = byJob } },
                             communicationSettings.MaxTimesignalsPerCall) ?? new NhMeasurementData[0])
                {
                    measuredData.Add(measurement);
                }

                var characteristicValues = Client.NhLoadCharacteristicValueData(new[] { new NhCharacteristicValueDataSearchCriteria { JobData = byJob } },
                    communicationSettings.MaxCharacteristicValuesPerCall) ?? new NhCharacteristicValueData[0];
                foreach (var characteristicValue in characteristicValues)
                {
                    measuredData.Add(characteristicValue);
                }

                if (characteristicValues.Length > 0)
                {
                    var byCharacteristicValue = new NhUuidSearchCriteria { Operand = characteristicValues.Select(c => c.CurrentUuid).ToArray(), Operator = SearchCriteriaOperator.In };
                    foreach (var map in Client.NhLoadCharacteristicValueDataMeasurementDataMappings(
                                 new[] { new NhCharacteristicValueDataMeasurementDataMapSearchCriteria { CharacteristicValueData = byCharacteristicValue } },
                                 communicationSettings.MaxMappingsPerCall) ?? new NhCharacteristicValueDataMeasurementDataMap[0])
                    {
                        measuredData.Add(map);
                    }
                }

            }

            foreach (var alarmData in GetData<AlarmDataTypeContainer>()?.Datas.Values ?? Enumerable.Empty<NhAlarmData>())
            {
                measuredData.Add(alarmData);
            }

            Downloads[typeof(NhBaseMeasuredDataWrapper)] = measuredData;
            return CommunicationResultState.Ok;
        }

        /// <summary>
        /// The trends, one merged trend per characteristic value; for a period only the trends that
        /// end within it.
        /// </summary>
        private CommunicationResultState LoadTrendData(NhTimeStampSearchCriteria period)
        {
            var criteria = period == null ? null : new[] { new NhTrendDataSearchCriteria { LastTimeStamp = period } };
            var trends = new TrendDataWrapper();
            trends.Separate(Client.NhLoadTrendData(criteria, communicationSettings.MaxTrendsPerCall) ?? new NhTrendData[0]);
            Downloads[typeof(TrendDataWrapper)] = trends;
            return CommunicationResultState.Ok;
        }

        private CommunicationResultState LoadLogBook()
        {
            var measuredData = GetData<NhBaseMeasuredDataWrapper>();
            foreach (var entry in Client.NhLoadLogBookEntries(null, communicationSettings.MaxLogBookEntriesPerCall) ?? new NhLogbook[0])
            {
                measuredData?.Add(entry);
            }

            return CommunicationResultState.Ok;
        }

        #endregion

        #region Upload steps

        private CommunicationResultState StoreConfiguration(NhConfigurationSaveType configurationToSend, bool removeExternalOutputs,
            bool removeEmailConfigs, bool resetClassificationMatrices)
        {
            var features = GetData<NhFeaturesWrapper>()?.Data;
            var deviceConfiguration = Client.NhLoadActiveConfiguration()?.NhConfigurationReadWrite ?? new NhConfigurationReadWriteType();
            var patcher = new PatchReadWriteTypes();

            patcher.TestIfConfigurationCanBePatched(features, configurationToSend);
            var configuration = configurationToSend.Features == null
                ? patcher.PatchConfigurationWithFeaturesWithoutChannels(features, configurationToSend)
                : patcher.PatchConfigurationWithFeaturesIncludingChannels(features, configurationToSend);
            patcher.PatchConfigurationWithExternalInformation(configuration, features, removeExternalOutputs, removeEmailConfigs);
            var outputs = patcher.PatchConfigurationWithReadOnlyJob(configuration, deviceConfiguration, out _);
            patcher.PatchConfigurationWithInputConfigs(configuration, deviceConfiguration);
            patcher.PatchConfigurationWithSpeedChannels(configuration, features);
            patcher.PatchExternalDevicesAndOutputs(configuration);
            patcher.PatchConfigurationWithClassificationData(configuration, resetClassificationMatrices);

            var structure = configurationToSend.MachineStructure ?? new NhMachineStructureReadWriteType();
            return Client.StoreConfiguration(configuration, structure, outputs, true) ? CommunicationResultState.Ok : CommunicationResultState.Error;
        }

        private CommunicationResultState StoreBearings(NhBearingReadWriteType bearings)
        {
            if (bearings == null)
            {
                return CommunicationResultState.Ok;
            }

            var stored = bearings.Manufacturers == null || bearings.Manufacturers.Count == 0 || Client.StoreBearingManufacturersOnDevice(bearings.Manufacturers);
            stored &= bearings.Bearings == null || bearings.Bearings.Count == 0 || Client.StoreBearingsOnDevice(bearings.Bearings);
            return stored ? CommunicationResultState.Ok : CommunicationResultState.Error;
        }

        private CommunicationResultState CopyToDevice(string fileName, ContainerType containerType, string md5Hash)
        {
            var copyFactory = ServiceAggregator.Contains<ISshCopyFactory>() ? ServiceAggregator.Get<ISshCopyFactory>() : new SshCopyFactory();
            var copied = Client.StoreFirmwareOnDevice(copyFactory, fileName, containerType, md5Hash,
                (transferred, total, text) =>
                {
                    if (Canceled)
                    {
                        throw new ProcessCancelledException();
                    }
                }, null, null);
            return copied ? CommunicationResultState.Ok : CommunicationResultState.Error;
        }

        private CommunicationResultState Restart()
        {
            Client.Reboot();
            return CommunicationResultState.Ok;
        }

        /// <summary>
        /// Asks the device for its version list every few seconds until it reports the new
        /// firmware; Error when it does not within the time.
        /// </summary>
        private CommunicationResultState WaitForFirmware(Version firmwareVersion, int maxWaitMinutes)
        {
            var end = DateTime.UtcNow.AddMinutes(maxWaitMinutes);
            do
            {
                if (Canceled)
                {
                    throw new ProcessCancelledException();
                }

                try
                {
                    smartDeviceClientWrapper = null;
                    if (LoadVersionInfo() == CommunicationResultState.Ok
                        && Version.TryParse(GetVersionInfoElement(VersionInfoHelper.Firmware).Value, out var running)
                        && (firmwareVersion == null || running.Equals(firmwareVersion)))
                    {
                        return CommunicationResultState.Ok;
                    }
                }
                catch (Exception ex) when (!(ex is ProcessCancelledException))
                {
                    // the device is restarting
                }

                Thread.Sleep(2000);
            }
            while (DateTime.UtcNow < end);

            throw new CommunicationException(Strings.ErrorFirmwareUpdateNotPossible);
        }

        private CommunicationResultState UpdateThroughMaintenanceSystem(string fileName)
        {
            var address = new UriBuilder("http", deviceInformation.Address, int.TryParse(deviceInformation.TcpPort, out var port) ? port : 80).Uri;
            using (IFirmwareUpdateHelper updateHelper = new FirmwareUpdateHelper(address, deviceInformation.Password))
            {
                var result = updateHelper.DoFirmwareUpdateAsync(fileName).GetAwaiter().GetResult();
                if (result.ResultState != CommunicationResultState.Ok)
                {
                    throw new CommunicationException(string.IsNullOrEmpty(result.Message) ? Strings.ErrorFirmwareUpdateNotPossible : result.Message, result.Exception);
                }
            }

            return CommunicationResultState.Ok;
        }

        private static string Md5OfFile(string fileName)
        {
            return CryptoHelper.Md5HashString(File.ReadAllBytes(fileName));
        }

        #endregion
    }
}
