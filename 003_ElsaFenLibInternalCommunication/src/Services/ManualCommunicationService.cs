using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.Basics.Helpers;
using ElsaFen.LibInternal.Communication.DataWrapper;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.Services
{
    /// <seealso cref="ElsaFen.LibInternal.Basics.Interfaces.Communication.IManualCommunicationService" />
    public class ManualCommunicationService : IManualCommunicationService
    {
        /// <summary>
        /// Guards each Count, peek, enqueue, dequeue and replacement of dataToWriteQueue, so a peek
        /// in the write loop or a reset in HandleException never interleaves with an enqueue from
        /// another worker.
        /// </summary>
        private readonly object dataToWriteQueueLock = new object();

        /// <summary>
        /// Search range assigned only by the period overload of DownLoadJobData. DownLoadJobPeriod
        /// workers read it, and StoreLastJobGuid skips updating LastFetchedJobDataUuid once it is
        /// non-null.
        /// </summary>
        private NhTimeStampSearchCriteria periodCriterion;

        /// <summary>
        /// Download results waiting to be saved. WriteData enqueues, ProcessDataToWriteQueue peeks,
        /// saves and dequeues, and HandleException swaps in an empty queue, which is why the field
        /// is not readonly.
        /// </summary>
        private ConcurrentQueue<DataToWriteQueueEntry> dataToWriteQueue = new ConcurrentQueue<DataToWriteQueueEntry>();

        /// <summary>
        /// Connection data built by GetDeviceInfo. It feeds the wrapper created there, and its
        /// Address and TcpPort are copied into the returned DeviceInformation.
        /// </summary>
        private DeviceInformation getDeviceInfoAccessData;

        /// <summary>
        /// Counts finished per-device progresses for the overall caption; InitProgress resets it to
        /// zero for each batch.
        /// </summary>
        private int numberDevicesFinished;

        /// <summary>
        /// Devices of the current batch, replaced by each batch call. FindDevice, WriteData and the
        /// write loop look devices up here by serial number, and DownloadJobDataEx temporarily
        /// swaps in its single device.
        /// </summary>
        private List<DeviceInformation> devices = new List<DeviceInformation>();
        private IDeviceInformationService getDeviceInfoService;
        private ISmartClientFactoryService smartClientFactoryService;
        private IMessageLogger messageLogger;
        private IMultipleProgressService multipleProgressService;
        private IStateService stateService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualCommunicationService"/> class.
        /// </summary>
        public ManualCommunicationService()
        {
            AllowCloseProgress = true;
        }

        #region MemberServices

        /// <summary>
        /// Gets or sets the device information service.
        /// </summary>
        /// <value>
        /// The device information service.
        /// </value>
        public IDeviceInformationService DeviceInformationService
        {
            // Resolved from ServiceAggregator on the first read unless a value was set first; the
            // setter lets callers inject their own implementation.
            get { return getDeviceInfoService ?? (getDeviceInfoService = ServiceAggregator.Get<IDeviceInformationService>()); }

            set { getDeviceInfoService = value; }
        }

        /// <summary>
        /// Same lazy lookup: the factory is fetched once and then reused for every ExchangeWrapper
        /// this class builds.
        /// </summary>
        public ISmartClientFactoryService SmartClientFactoryService
        {
            get { return smartClientFactoryService ?? (smartClientFactoryService = ServiceAggregator.Get<ISmartClientFactoryService>()); }

            set { smartClientFactoryService = value; }
        }

        /// <summary>
        /// Lazily fetched logger that this service uses itself and hands to every wrapper it
        /// creates.
        /// </summary>
        public IMessageLogger MessageLogger
        {
            get { return messageLogger ?? (messageLogger = ServiceAggregator.Get<IMessageLogger>()); }

            set { messageLogger = value; }
        }

        /// <summary>
        /// Lazily fetched state store. The "CommunicationFilename" key that DownloadJobDataEx sets
        /// is read by SendConfiguration and WriteData through this property.
        /// </summary>
        public IStateService StateService
        {
            get { return stateService ?? (stateService = ServiceAggregator.Get<IStateService>()); }
            set { stateService = value; }
        }

        public bool AllowCloseProgress { get; set; }

        /// <summary>
        /// Gets or sets the multiple progress service.
        /// </summary>
        /// <value>
        /// The multiple progress service.
        /// </value>
        public IMultipleProgressService MultipleProgressService
        {
            get
            {
                // Unlike the other services, this lookup checks Contains first, so without a
                // registration the property returns null instead of calling Get. The field then
                // stays null and the check repeats on the next read. The batch methods call
                // AddProgress on the result without a null check, while WriteData and the progress
                // helpers test for null.
                return
                    multipleProgressService ??
                    (multipleProgressService =
                        ServiceAggregator.Contains
                        <IMultipleProgressService
                        >
                            ()
                            ? ServiceAggregator.Get
                                <IMultipleProgressService
                                >
                                ()
                            : null);
            }

            set { multipleProgressService = value; }
        }

        #endregion MemberServices

        #region IManualCommunicationService Members
        /// <summary>
        /// Loads the active configuration from each device. One progress per device runs
        /// DownLoadActiveConfig with the wrapper and the callback, and each result is saved through
        /// WriteData before it is reported.
        /// </summary>
        public void DownLoadConfiguration(List<string> serials, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback)
        {
            // Serials without a device record are dropped here, so devices.Count, the overall step
            // count and the number of workers all follow the resolved devices, not the input list.
            devices = GetDeviceSpecificInformations(serials);

            // The parallel and shown slot counts both come from MaxParallelConfigUpDownload. The
            // overall bar runs as a marquee until the first device finishes.
            InitProgress(communicationSettings.MaxParallelConfigUpDownload, communicationSettings.MaxParallelConfigUpDownload, true,
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.LoadConfiguration);

            foreach (DeviceInformation device in devices)
            {
                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };

                // Each progress starts with one step and gets the DoWorkEventHandler. The object
                // array is the argument the worker unpacks by index, so its order must match
                // DownLoadActiveConfig.
                var progressIdentifier =
                    MultipleProgressService.AddProgress(
                        string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication),
                        1, true, new DoWorkEventHandler(DownLoadActiveConfig),
                        new object[] { dataExchangeWrapper, resultCallback });

                MultipleProgressService.StartProgress(progressIdentifier, 50);
            }
        }

        /// <summary>
        /// Incremental job data download. Each worker gets the device's LastFetchedJobDataUuid so
        /// DownLoadJob requests data filtered against it, and a successful save stores the new UUID
        /// on the device record through StoreLastJobGuid.
        /// </summary>
        public void DownLoadJobData(List<string> serials, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback)
        {
            devices = GetDeviceSpecificInformations(serials);

            InitProgress(communicationSettings.MaxParallelDataDownloads, communicationSettings.MaxParallelDataDownloads, true,
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.LoadData);

            foreach (DeviceInformation device in devices)
            {
                // UtcNow.ToLocalTime yields local time, and the T format prints it in the long
                // time pattern of the current culture.
                MessageLogger.Log(LoggerLevels.Info, string.Format("DownLoadJobData {0}({2}) @{1:T}", device.SerialNumber, DateTime.UtcNow.ToLocalTime(),device.Name));


                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };
                var progressIdentifier = 
                    MultipleProgressService.AddProgress(
                        string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication), 
                        1, true, new DoWorkEventHandler(DownLoadJob), 
                        new object[] { dataExchangeWrapper, device.LastFetchedJobDataUuid, resultCallback });
                // Devices with firmware above Version(1,4) get 200 and all others get 400. Because
                // Version(1,4) has an undefined build, 1.4.0 already compares greater and takes
                // 200, while exactly 1.4 or 1.3.9 takes 400.
                MultipleProgressService.StartProgress(progressIdentifier,device.FirmwareVersion>new Version(1,4)?200:400);
            }
        }

        /// <summary>
        /// Period download. The range is stored once in periodCriterion for all workers of this
        /// batch, inclusive at both ends, and each DownLoadJobPeriod worker reads it when it runs.
        /// </summary>
        public void DownLoadJobData(List<string> serialNumbers, CommunicationSettings communicationSettings, DateTime startInclusive, DateTime endInclusive, ManualCommunicationResultCallback resultCallback)
        {
            // Assigned before devices are resolved and workers are started, so every worker of
            // this batch sees this range. From then on, StoreLastJobGuid no longer updates
            // LastFetchedJobDataUuid on this instance.
            periodCriterion = new NhTimeStampSearchCriteria
                                  {
                                      Operand = new[] { startInclusive, endInclusive }, 
                                      Operator = SearchCriteriaOperator.BetweenInclusive
                                  };

            devices = GetDeviceSpecificInformations(serialNumbers);

            InitProgress(communicationSettings.MaxParallelDataDownloads, communicationSettings.MaxParallelDataDownloads, true,
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.LoadData);

            foreach (DeviceInformation device in devices)
            {
                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };
                // The argument array holds only the wrapper and the callback; the period comes
                // from the field, not from the array.
                var progressIdentifier = MultipleProgressService.AddProgress(string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication), 1,
                                                                             true,
                                                                             new DoWorkEventHandler(DownLoadJobPeriod),
                                                                             new object[]
                                                                                 {
                                                                                     dataExchangeWrapper,
                                                                                     resultCallback
                                                                                 });
                MultipleProgressService.StartProgress(progressIdentifier,device.FirmwareVersion>new Version(1,4)?200:400);
            }
        }

        /// <summary>
        /// Synchronous single-device period download with no progress UI. It returns true only when
        /// the download result is Ok, and in that case the data is saved through WriteData before
        /// returning. destinationDir is published under the "CommunicationFilename" state key,
        /// which WriteData passes on to AddVhfInfo.
        /// </summary>
        public bool DownloadJobDataEx(DeviceInformation device, CommunicationSettings communicationSettings,
            DateTime startInclusive, DateTime endInclusive, string destinationDir)
        {
            var dataExchangeWrapper =
                new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                {
                    MessageLogger = MessageLogger
                };

            var criteria = new NhTimeStampSearchCriteria
            {
                Operand = new[] { startInclusive, endInclusive },
                Operator = SearchCriteriaOperator.BetweenInclusive
            };
            // Removing the key first keeps Add from meeting an existing one, so a repeated call
            // replaces the directory.
            if (StateService.Contains("CommunicationFilename"))
            {
                StateService.Remove("CommunicationFilename");
            }
            StateService.Add("CommunicationFilename",destinationDir);


            // The batch device list is copied and replaced by this single device so that WriteData
            // and the write loop find it by serial. The finally block restores the copy and the
            // saved progress service even when the download throws.
            var devicesBackup = new List<DeviceInformation>(devices);
            var backup = MultipleProgressService;
            MultipleProgressService = null;
            devices.Clear();
            devices.Add(device);
            try
            {
                
                var result = dataExchangeWrapper.DownLoadJobDataOverPeriod(criteria, false);
                if (result.ResultState == CommunicationResultState.Ok)
                {
                    WriteData(dataExchangeWrapper, result);
                }
                return result.ResultState == CommunicationResultState.Ok;
            }
            finally
            {
                MultipleProgressService = backup;
                devices.Clear();
                devices.AddRange(devicesBackup);
            }
        }

        /// <summary>
        /// Delegates entirely to GetVersionInfo, so results arrive as GetVersionInfos commands
        /// through DownLoadVersionInfo.
        /// </summary>
        public void GetTimeDeviation(List<string> serialNumbers, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback)
        {
            // The version job reads the device clock too; each result carries its TimeDeviation.
            GetVersionInfo(serialNumbers, communicationSettings, resultCallback);
        }

        /// <summary>
        ///  Lädt die VersionInfo vom Sensor herunter
        /// </summary>
        /// <param name="serialNumbers">Seriennummern der Sensoren</param>
        /// <param name="communicationSettings">Allgemeine Commandoparameter</param>
        /// <param name="resultCallback">Ruckgabewerte der Operation</param>
        public void GetVersionInfo(List<string> serialNumbers, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback)
        {
            devices = GetDeviceSpecificInformations(serialNumbers);

            // Version queries use fixed limits instead of the settings: 30 parallel progresses, 5
            // shown, and no marquee on the overall bar.
            InitProgress(30, 5, false, 
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.LoadVersionInfosFromDevice);

            foreach (DeviceInformation device in devices)
            {
                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };
                var progressIdentifier =
                    MultipleProgressService.AddProgress(
                        string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication),
                        1, true, new DoWorkEventHandler(DownLoadVersionInfo),
                        new object[] { dataExchangeWrapper, resultCallback });
                MultipleProgressService.StartProgress(progressIdentifier, 50);
            }
        }

        /// <summary>
        ///  Lädt die Geräteinformationen vom Sensor herunter
        /// </summary>
        /// <param name="ipadress">IP-Adresse für Tcp Verbindung</param>
        /// <param name="port">Port für TCP Verbindung</param>
        /// <param name="username">Benutzername </param>
        /// <param name="password">Passwort</param>
        /// <param name="communicationSettings">Allgemeine Commandoparameter</param>
        /// <param name="productId">Produkttyp des Sensors</param>
        /// <param name="result">Ruckgabewerte der Operation</param>
        /// <param name="wrapper">Optionaler Wrapper für die Kommunikation</param>
        public void GetDeviceInfo(string ipadress, string port, string username, string password, CommunicationSettings communicationSettings, SmartProductId productId, DeviceInfoResult result, IExchangeWrapper wrapper = null)
        {
            // The access data is kept in a field. The user name also fills Name, and the password
            // is wrapped in a CryptedString before it is stored.
            getDeviceInfoAccessData = new DeviceInformation
            {
                TcpPort = port,
                Address = ipadress,
                DeviceType = productId,
                Name = username,
                User = username,
                Password = new CryptedString(password)
            };

            // A caller-supplied wrapper is used as it is and never receives the access data built
            // above; only that data's Address and TcpPort reach the result.
            if (wrapper == null)
            {
                wrapper =
                    new ExchangeWrapper(SmartClientFactoryService, getDeviceInfoAccessData, communicationSettings)
                    {
                        Name =
                            string.Format("{0} {1}", getDeviceInfoAccessData.Name,
                                          getDeviceInfoAccessData.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService
                    };
            }

            // The download runs before the null check on result, so a null callback still contacts
            // the device but receives no outcome.
            var communicationResult = wrapper.DownLoadDeviceInfos();

            if (result == null)
            {
                return;
            }

            // A failed exchange reports false with null and writes no log entry here; the
            // missing-wrapper case below does log.
            if (communicationResult.ResultState != CommunicationResultState.Ok)
            {
                result(false, null);
                return;
            }

            var nhVersionInfoWrapper = wrapper.GetData<NhVersionInfoWrapper>();

            var systemInfoWrapper = wrapper.GetData<NhSystemInfoWrapper>();
            var featuresWrapper = wrapper.GetData<NhFeaturesWrapper>();

            // All three wrappers are needed to build the result. If any one is missing, the
            // communication message is logged and a failure is reported.
            if (nhVersionInfoWrapper == null || systemInfoWrapper == null || featuresWrapper == null)
            {
                MessageLogger.LogEx(communicationResult.Message,communicationResult.Exception);
                result(false, null);
                return;
            }

            try
            {
                // Errors from parsing the version strings, the product GUID or the helper calls
                // land in the catch below and are reported as a failure with null device info. For
                // example, a ProductId value that is not a GUID makes new Guid throw a
                // FormatException.
                var deviceInfo = new DeviceInformation
                {
                    Alarmstate = systemInfoWrapper.GetAlarmStatusFromDevice(),
                    SerialNumber = nhVersionInfoWrapper[VersionInfoHelper.SerialNumber].Value,
                    Address = getDeviceInfoAccessData != null ? getDeviceInfoAccessData.Address : string.Empty,
                    TcpPort = getDeviceInfoAccessData != null ? getDeviceInfoAccessData.TcpPort : string.Empty,

                    MacAdress = featuresWrapper.GetMacAddress(),
                    Name = featuresWrapper.GetDeviceName(),
                UdpVersionString = nhVersionInfoWrapper[VersionInfoHelper.Udp].Value,
                    FirmwareVersion = new VersionParser().GetVersionFromVersionString(nhVersionInfoWrapper[VersionInfoHelper.Firmware].Value),
                    DeviceType = ProductGuids.GetEnumFromProductIdGuid(new Guid(nhVersionInfoWrapper[VersionInfoHelper.ProductId].Value))
                };

                result(true, deviceInfo);
            }
            catch (Exception ex)
            {
                MessageLogger.LogEx(ex.Message,ex);
                result(false, null);
            }

        }

        /// <summary>
        /// Firmware update: every device in the batch gets the same update container. Parallelism
        /// comes from MaxParallelFirmwareUpload, and the overall bar runs without a marquee.
        /// </summary>
        public void UpdateFirmware(List<string> serialNumbers, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback, IUpdateContainer update)
        {
            devices = GetDeviceSpecificInformations(serialNumbers);

            InitProgress(communicationSettings.MaxParallelFirmwareUpload, communicationSettings.MaxParallelFirmwareUpload, false,
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.UpdateFirmware);

            foreach (DeviceInformation device in devices)
            {

                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };
                var progressIdentifier =
                    MultipleProgressService.AddProgress(
                        string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication),
                        1, true, new DoWorkEventHandler(UpdateFirmwareOnDevice),
                        new object[] { dataExchangeWrapper, update, resultCallback });
                MultipleProgressService.StartProgress(progressIdentifier, 100);
            }
        }

        /// <summary>
        /// Uploads a configuration to each device. config should be an NhConfigurationSaveType or a
        /// CryptedDataContainer; the worker ends without a report for any other type.
        /// </summary>
        public void SendConfiguration(List<string> serials, CommunicationSettings communicationSettings, Object config, ManualCommunicationResultCallback resultCallback, bool removeExternalOutputs = false, bool removeEmailOutputs = false, bool resetClassificationMatrices = true, string decryptionPassword=null)
        {
            devices = GetDeviceSpecificInformations(serials);

            InitProgress(communicationSettings.MaxParallelConfigUpDownload, communicationSettings.MaxParallelConfigUpDownload, true,
                         devices.Count, string.Format(Strings.CaptionCommunicationOverAllFormatStartTitle, devices.Count), Strings.SendConfiguration);

            foreach (var device in devices)
            {
                var dataExchangeWrapper =
                    new ExchangeWrapper(SmartClientFactoryService, device, communicationSettings)
                    {
                        Name = string.Format("{0} {1}", device.Name, device.SerialNumber),
                        MessageLogger = MessageLogger,
                        MultipleProgressService = MultipleProgressService,
                        ProgressHeaderText = string.Format("{0} ({1}): ", device.Name, device.SerialNumber)
                    };

                // The index order is the contract with UploadConfigToDevice: 0 wrapper, 1 serial,
                // 2 config, 3 removeExternalOutputs, 4 removeEmailOutputs, 5 callback, 6
                // resetClassificationMatrices, 7 the "CommunicationFilename" state value, 8
                // decryptionPassword. An NhConfigurationSaveType is deep-copied per device so
                // parallel workers do not share one instance; other config objects are passed as
                // they are.
                var workerParams = new object[]
                                       {
                                           dataExchangeWrapper, device.SerialNumber, config is NhConfigurationSaveType ? DeepCloneHelper.DeepCopy<object>(config):config,  removeExternalOutputs, removeEmailOutputs, 
                                           resultCallback, resetClassificationMatrices,StateService.Get<string>("CommunicationFilename"), decryptionPassword
                                       };

                var progressIdentifier =
                    MultipleProgressService.AddProgress(
                        string.Format("{0} {1}", dataExchangeWrapper.ProgressHeaderText, Strings.InitializeCommunication),
                        1, true, new DoWorkEventHandler(UploadConfigToDevice),
                        workerParams
                       );

                MultipleProgressService.StartProgress(progressIdentifier, 120);
            }
        }

        #endregion

        /// <summary>
        /// Prepares the progress service for a batch. It resets the finished counter, subscribes
        /// both handlers, and sets up the overall bar only when there is more than one device. With
        /// 3 devices, OverAllStepsCount becomes 4, and the finished handler shows counts out of 4 -
        /// 1 = 3.
        /// </summary>
        private void InitProgress(int parallelThreads, int shownThreads, bool overAllMarquee, int devicesCnt, string overAllText, string title)
        {
            numberDevicesFinished = 0;

            var overAllEnabled = devicesCnt > 1;

            // These handlers are subscribed on every batch and removed only when the progress form
            // closes, in MultipleProgressServiceFinished.
            MultipleProgressService.RegisterSingleProgressFinished(MultipleProgressServiceSingleProgressFinished);
            MultipleProgressService.RegisterProgressFormClosed(MultipleProgressServiceFinished);

            MultipleProgressService.InitMultipleProgressService(
                overAllEnabled,
                title,
                parallelThreads,
                shownThreads);

            if (overAllEnabled)
            {
                MultipleProgressService.OverAllMarquee = overAllMarquee;
                MultipleProgressService.ResetStepsCount(Guid.Empty, 0, 0);
                MultipleProgressService.OverAllStepsCount = devicesCnt + 1;
                MultipleProgressService.SetOverallTitle(overAllText);
            }
        }


        /// <summary>
        /// Worker for SendConfiguration. After unpacking its arguments, it runs these checks in
        /// order: readable version info, a parseable device firmware version, source-to-device
        /// compatibility, minimum config firmware, and the base-measurement template rule. Any
        /// failed check reports one error and stops. Only then does it check for cancellation and
        /// upload.
        /// </summary>
        private void UploadConfigToDevice(object sender, DoWorkEventArgs e)
        {
            var args = e?.Argument as object[];
            if (args == null)
                return;

            // Early returns before the callback has been read exit without reporting anything.
            if (args.Length < 8)
                return;

            var dataExchangeWrapper = args[0] as IExchangeWrapper;

            if (dataExchangeWrapper == null)
                return;

            string serialnumber = args[1] as string;

            NhConfigurationSaveType saveType=null;
            CryptedDataContainer scdConfig=null;

            // A config of any other type leaves both variables null, and the worker returns
            // without a report.
            if (args[2] is NhConfigurationSaveType)
            {
                saveType = args[2] as NhConfigurationSaveType;
            }
            else if (args[2] is CryptedDataContainer)
            {
                scdConfig = args[2] as CryptedDataContainer;
            }



            if (saveType == null && scdConfig==null)
            {
                return;
            }

            // The "is bool &&" pattern yields false for a missing or non-bool entry instead of
            // throwing on the cast.
            bool removeExternalOutputs = args[3] is bool && (bool)args[3];
            bool removeEmail = args[4] is bool && (bool)args[4];

            var wrapperExchangeCallback = args[5] as ManualCommunicationResultCallback;

            if (wrapperExchangeCallback == null)
            {
                return;
            }

            // Index 6 holds resetClassificationMatrices from SendConfiguration and is passed as
            // the last UpLoadConfiguration argument.
            bool ignoreClassificationMatrices = args[6] is bool && (bool)args[6];

            // The progress identifier comes after the nine parameters SendConfiguration hands over.
            dataExchangeWrapper.Identifier = (args.Length > 9 ? args[9] : null) as Guid? ?? Guid.Empty;

            // Version info is read first, without progress notification, because every later check
            // compares against the device firmware version.
            var versionResult = dataExchangeWrapper.DownloadVersionInfoWithoutNotification();
            if (versionResult.ResultState != CommunicationResultState.Ok)
            {
                // The message falls back in order: the result's own message, then the exception
                // message, then the firmware-not-found text for NoData, and otherwise the generic
                // unknown-error text.
                var result = new CommunicationFinishedEventArgs(serialnumber,
                                                                CommunicationResultState.Error)
                {
                    Message =
                        !string.IsNullOrWhiteSpace(versionResult.Message)
                            ? versionResult.Message
                            : versionResult.Exception != null
                                  ? versionResult.Exception.Message
                                  : versionResult.ResultState == CommunicationResultState.NoData
                                        ? Strings.ErrorCommunicationFirmwareNotFound
                                        : Strings.UnknownErrorDuringCommunication,
                    Exception = versionResult.Exception
                };
                ReportResults(this, result, SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
                
                return;
            }

            // A missing Firmware element or an unparsable value, such as "V1.6", ends with the
            // firmware-not-found error.
            var firmwareVersionElement = dataExchangeWrapper.GetVersionInfoElement(VersionInfoHelper.Firmware);
            if (!(firmwareVersionElement != null &&
                  Version.TryParse(firmwareVersionElement.Value, out var firmwareVersion)))
            {
                ReportResults(this, new CommunicationFinishedEventArgs(serialnumber,
                                                                       CommunicationResultState.Error,
                                                                       Strings.ErrorCommunicationFirmwareNotFound,
                                                                       null),
                              SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
                return;
            }

            // The source version is taken from the save type's configuration first, and from the
            // encrypted container's header only when that yields nothing.
            Version sourceVersion = null;

            // Configuration
            if (saveType != null && saveType.Configuration!=null)
            {
                Version.TryParse(saveType?.Configuration?.GetSourceFirmwareVersion(), out sourceVersion);
            }

            // scd
            if (sourceVersion == null && scdConfig != null)
            {
                // Examples: "1_6-rc_3" splits into four parts and gives 1.6.3, and "1.6" gives
                // 1.6.0. A three-part string such as "1.6.2" matches neither branch, so
                // sourceVersion stays null.
                string[] split = scdConfig.XmlHeader.Version.Split(new []{".", "_","-"},StringSplitOptions.RemoveEmptyEntries);
                if (split.Length > 3)
                {
                    // Release Candidate is available
                    // 3.Last Element is Candidate
                    Version.TryParse(split[0] + "." + split[1] + "." + split[split.Length - 1], out sourceVersion);
                }
                else if (split.Length == 2)
                {
                    Version.TryParse(split[0] + "." + split[1] +".0", out sourceVersion);
                }
            }



            // A null sourceVersion is passed to VersionTool as it is. When the result is
            // incompatible, the message asks for a new configuration instead of naming two
            // versions.
            if (!VersionTool.IsFirmwareCompatible(sourceVersion, firmwareVersion))
            {
                string message = string.Format(Strings.ErrorCommunicationIncompatibleVersions, sourceVersion, firmwareVersion);
                if (sourceVersion ==null)
                {
                    message = string.Format(Strings.ErrorCommunicationConfigurationCantSendToDeviceCreateNew);
                }

                ReportResults(this, new CommunicationFinishedEventArgs(serialnumber,
                                                                        CommunicationResultState.Error,
                                                                        message,
                                                                        null),
                               SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
                return;
            }

            if (!VersionInfoTool.IsVersionMinimumFirmwareForConfig(firmwareVersion))
            {
                // The reported minimum is one minor step above CompatibleSmartCheckVersion; for
                // example, 1.5.x there would show 1.6 in the message.
                var minimumVersion = new Version(VersionConstants.CompatibleSmartCheckVersion.Major, VersionConstants.CompatibleSmartCheckVersion.Minor + 1);
                string message = string.Format(Strings.ErrorCommunicationIncompatibleVersions, minimumVersion, firmwareVersion);
                ReportResults(this, new CommunicationFinishedEventArgs(serialnumber,
                                                                        CommunicationResultState.Error,
                                                                        message,
                                                                        null),
                               SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
                return;
            }

            // Only save-type uploads are scanned. Any characteristic value config whose template
            // has this fixed GUID needs device firmware 1.6.10 or later. For example, 1.6.9
            // compares lower and is refused with the base-measuring-job error before anything is
            // uploaded.
            if (saveType != null)
            {
                foreach (var characteristicValueConfig in saveType.Configuration.CharacteristicValueConfigs)
                {
                    if (characteristicValueConfig.Template != null)
                    {
                        if (characteristicValueConfig.TemplateGuid != null && characteristicValueConfig.TemplateGuid.Equals(new Guid("96724211-DD85-4BFF-935C-ED8881CE0121")))
                        {
                            var TargetVersionBaseMeasurements = new Version(1, 6, 10);
                            if (firmwareVersion < TargetVersionBaseMeasurements)
                            {
                                string message = Strings.ErrorCommunicationBaseMeasuringJob;


                                ReportResults(this, new CommunicationFinishedEventArgs(serialnumber,
                                                                      CommunicationResultState.Error,
                                                                      message,
                                                                      null),
                             SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
                                return;
                            }
                        }
                    }
                }
            }


            // The filename at index 7 is read only when the array has more than 8 entries, and the
            // password at index 8 only when it has more than 9; otherwise both keep their
            // defaults.
            string filename = string.Empty;
            if (args.Length > 8)
                filename = args[7] as string;

            string cryptoPassword = null;
            if (args.Length > 9)
                cryptoPassword = args[8] as string;

            CommunicationFinishedEventArgs uploadResult = null;
            // A cancel seen here skips the upload and reports Cancelled for this serial.
            if (!MultipleProgressService.ProgressCanceled)
            {
                if (!string.IsNullOrWhiteSpace(filename))
                {
                    // A file name ending in .sc4 (case-insensitive) sends the encrypted container
                    // with the password; any other or empty file name sends the save type.
                    if (Path.GetExtension(filename).Equals(".sc4", StringComparison.InvariantCultureIgnoreCase))
                    {
                        uploadResult = dataExchangeWrapper.UpLoadConfigurationSc4(scdConfig, filename, removeExternalOutputs, cryptoPassword);
                    }
                    else
                    {
                        uploadResult = dataExchangeWrapper.UpLoadConfiguration(saveType, removeExternalOutputs, removeEmail,
                            ignoreClassificationMatrices);
                    }
                }
                else
                {
                    uploadResult = dataExchangeWrapper.UpLoadConfiguration(saveType, removeExternalOutputs, removeEmail,
                        ignoreClassificationMatrices);
                }
            }
            else
            {
                uploadResult = uploadResult ??
                               new CommunicationFinishedEventArgs(serialnumber,CommunicationResultState.Cancelled);
            }

            // Here the sender is the wrapper, whereas the failed checks above pass this service as
            // the sender.
            ReportResults(dataExchangeWrapper, uploadResult, SmartCheckCommunicationCommand.SendConfiguration, wrapperExchangeCallback);
        }

        /// <summary>
        /// Handles the SingleProgressFinished event of the multiple progress service.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The identifier of the finished progress.</param>
        private void MultipleProgressServiceSingleProgressFinished(object sender, EventArgs<Guid> e)
        {
            // Runs once per finished device progress. With 3 devices, the caption goes 1/3, 2/3,
            // 3/3, and the marquee turns off at the first finish.
            numberDevicesFinished++;
            MultipleProgressService.OverAllMarquee = false;
            MultipleProgressService.StepOverall(string.Format(Strings.CaptionCommunicationOverAllFormatTitle,
                                              numberDevicesFinished,
                                              MultipleProgressService.OverAllStepsCount - 1));
        }

        /// <summary>
        /// Unsubscribes both handlers when the progress form closes. The null check is needed
        /// because the getter returns null when no service is registered.
        /// </summary>
        private void MultipleProgressServiceFinished(object sender, System.EventArgs e)
        {
            if (MultipleProgressService != null)
            {
                MultipleProgressService.UnRegisterSingleProgressFinished(MultipleProgressServiceSingleProgressFinished);
                MultipleProgressService.UnRegisterProgressFormClosed(MultipleProgressServiceFinished);
            }
        }

        /// <summary>
        /// Downloads the active configuration.
        /// </summary>
        private void DownLoadActiveConfig(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Worker for DownLoadConfiguration. It needs three entries: the wrapper and callback
            // passed by the caller, and the progress identifier read from index 2.
            var wrapperArray = e.Argument as object[];
            if (wrapperArray == null || wrapperArray.Length < 3)
                return;

            var dataExchangeWrapper = wrapperArray[0] as IExchangeWrapper;
            if (dataExchangeWrapper == null)
                return;

            var wrapperExchangeCallback = wrapperArray[1] as ManualCommunicationResultCallback;
            if (wrapperExchangeCallback == null)
            {
                return;
            }

            // A non-Guid entry yields Guid.Empty, which then identifies the progress in
            // WriteData's title updates.
            dataExchangeWrapper.Identifier = wrapperArray[2] as Guid? ?? Guid.Empty;

            // WriteData runs before ReportResults, so a cancel state it writes into eventArgs
            // reaches the callback.
            CommunicationFinishedEventArgs eventArgs = dataExchangeWrapper.DownLoadActiveConfiguration();

            WriteData(dataExchangeWrapper, eventArgs);
            ReportResults(dataExchangeWrapper, eventArgs, SmartCheckCommunicationCommand.LoadConfiguration,
                          wrapperExchangeCallback);

        }

        /// <summary>
        /// Version-info worker: nothing is saved, and the downloaded result goes straight to the
        /// callback.
        /// </summary>
        private void DownLoadVersionInfo(object sender, DoWorkEventArgs e)
        {
            var wrapperArray = e.Argument as object[];
            if (wrapperArray == null || wrapperArray.Length < 3)
                return;

            var dataExchangeWrapper = wrapperArray[0] as IExchangeWrapper;
            if (dataExchangeWrapper == null)
                return;

            var wrapperExchangeCallback = wrapperArray[1] as ManualCommunicationResultCallback;
            if (wrapperExchangeCallback == null)
            {
                return;
            }

            dataExchangeWrapper.Identifier = wrapperArray[2] as Guid? ?? Guid.Empty;

            CommunicationFinishedEventArgs eventArgs = dataExchangeWrapper.DownLoadVersionInfos();
            ReportResults(dataExchangeWrapper, eventArgs, SmartCheckCommunicationCommand.GetVersionInfos,
                          wrapperExchangeCallback);
        }

        /// <summary>
        /// Downloads a job.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void DownLoadJob(object sender, DoWorkEventArgs e)
        {
            // Incremental download worker. The argument order is wrapper, last fetched UUID,
            // callback, progress identifier, so four entries are required.
            var wrapperArray = e.Argument as object[];
            if (wrapperArray == null || wrapperArray.Length < 4)
                return;

            var receiverWrapper = wrapperArray[0] as IExchangeWrapper;
            if (receiverWrapper == null)
                return;

            // A missing or non-Guid entry becomes Guid.Empty before it reaches
            // DownLoadJobDataFiltered.
            var lastFetchedJobDataUuidOld = wrapperArray[1] as Guid? ?? Guid.Empty;

            var wrapperExchangeCallback = wrapperArray[2] as ManualCommunicationResultCallback;
            if (wrapperExchangeCallback == null)
            {
                return;
            }
            receiverWrapper.Identifier = wrapperArray[3] as Guid? ?? Guid.Empty;

            CommunicationFinishedEventArgs eventArgs = receiverWrapper.DownLoadJobDataFiltered(lastFetchedJobDataUuidOld, false);
            
            WriteData(receiverWrapper, eventArgs);
            ReportResults(receiverWrapper, eventArgs, SmartCheckCommunicationCommand.LoadMeasuredData,
                          wrapperExchangeCallback);
        }

        /// <summary>
        /// Downloads a job.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void DownLoadJobPeriod(object sender, DoWorkEventArgs e)
        {
            // Period worker. It reads the shared periodCriterion when it runs, so it uses the
            // range set by the latest period call.
            var wrapperArray = e.Argument as object[];
            if (wrapperArray == null || wrapperArray.Length < 3)
                return;

            var dataExchangeWrapper = wrapperArray[0] as IExchangeWrapper;
            if (dataExchangeWrapper == null)
                return;

            var wrapperExchangeCallback = wrapperArray[1] as ManualCommunicationResultCallback;
            if (wrapperExchangeCallback == null)
            {
                return;
            }
            dataExchangeWrapper.Identifier = wrapperArray[2] as Guid? ?? Guid.Empty;

            CommunicationFinishedEventArgs eventArgs = dataExchangeWrapper.DownLoadJobDataOverPeriod(periodCriterion, false);

            WriteData(dataExchangeWrapper, eventArgs);
            ReportResults(dataExchangeWrapper, eventArgs,
                          SmartCheckCommunicationCommand.LoadMeasuredDataOverPeriod, wrapperExchangeCallback);
        }

        /// <summary>
        /// Updates the firmware on the device.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void UpdateFirmwareOnDevice(object sender, DoWorkEventArgs e)
        {
            // Firmware worker. The argument order is wrapper, update container, callback,
            // identifier, so four entries are required.
            var wrapperArray = e.Argument as object[];
            if (wrapperArray == null || wrapperArray.Length < 4)
                return;

            // Get the exchange wrapper, this is used to communicate with the device
            var firmwareExchangeWrapper = wrapperArray[0] as IExchangeWrapper;
            if (firmwareExchangeWrapper == null)
                return;

            // Get the update container
            var updateFileContainer = wrapperArray[1] as IUpdateContainer;
            if (updateFileContainer == null)
                return;

            // Get the callback to post the information back 
            var wrapperExchangeCallback = wrapperArray[2] as ManualCommunicationResultCallback;
            if (wrapperExchangeCallback == null)
                return;

            // Set the identifier
            firmwareExchangeWrapper.Identifier = wrapperArray[3] as Guid? ?? Guid.Empty;

            // Set before the update for every container type, not only for SMFW.
            firmwareExchangeWrapper.IgnoreDefectiveVersions = true;
            var path = updateFileContainer.FileName;
            // This Part is for Smartcheck
            if (updateFileContainer.IdentText.Equals("SMFW"))
            {
                // SMFW containers need a SmartDeviceClientWrapper; without one, an error with a
                // fixed English message is reported.
                if (firmwareExchangeWrapper.SmartDeviceClientWrapper == null)
                {
                    ReportResults(firmwareExchangeWrapper,
                        new CommunicationFinishedEventArgs(firmwareExchangeWrapper.SerialNumber,
                            CommunicationResultState.Error, "missing client wrapper", null),
                        SmartCheckCommunicationCommand.FirmwareUpdate, wrapperExchangeCallback);
                    return;
                }
                var copyFactory = new SshCopyFactory();

                // The binary is written under SshCopyFactory's temp script path with a fresh GUID
                // name, so parallel updates never share a file. This path then replaces the
                // container's FileName in the update call.
                path = Path.Combine(copyFactory.TempScriptPath, Guid.NewGuid().ToString() + ".bin");

                // A failed save reports the path and the exception from SaveBinary, and stops
                // before the device is contacted.
                if (!updateFileContainer.SaveBinary(path, out var ex))
                {
                    var result = new CommunicationFinishedEventArgs(firmwareExchangeWrapper.SerialNumber,
                        CommunicationResultState.Error, string.Format(Strings.ErrorFirmwareFileCouldNotCopied, path), ex);
                    ReportResults(firmwareExchangeWrapper, result,
                        SmartCheckCommunicationCommand.FirmwareUpdate, wrapperExchangeCallback);
                    return;
                }
            }
            // End Special for Smartcheck

            CommunicationFinishedEventArgs communicationResult = firmwareExchangeWrapper.UpdateFirmware(path,
                updateFileContainer.Md5Hash, updateFileContainer.Container,
                new VersionParser().GetVersionFromVersionString(updateFileContainer.Version), 20, !updateFileContainer.IdentText.Equals("SMFW"));

            // The last UpdateFirmware argument is true for every container except SMFW, and the
            // version string is parsed with VersionParser. The result is reported directly,
            // without WriteData.
            ReportResults(firmwareExchangeWrapper, communicationResult, SmartCheckCommunicationCommand.FirmwareUpdate,
                          wrapperExchangeCallback);
        }

        /// <summary>
        /// Resolves each serial through DeviceInformationService, keeps the input order and drops
        /// serials without a record; an empty input gives an empty list.
        /// </summary>
        private List<DeviceInformation> GetDeviceSpecificInformations(IEnumerable<string> sensorItems)
        {
            var localDevices = new List<DeviceInformation>();
            foreach (var serialNumber in sensorItems)
            {
                var device = DeviceInformationService.GetDeviceSpecificInformation(serialNumber);
                if (device != null)
                {
                    localDevices.Add(device);
                }
            }
            return localDevices;
        }

        /// <summary>
        /// Linear search of the current batch list by exact serial. It returns null when the serial
        /// is absent, and ReportResults turns that into "?" fields.
        /// </summary>
        private DeviceInformation FindDevice(string serial)
        {
            foreach (DeviceInformation deviceInformation in devices)
            {
                if (deviceInformation.SerialNumber == serial)
                {
                    return deviceInformation;
                }
            }
            return null;
        }

        /// <summary>
        /// Save step shared by the download workers. On cancel it marks args Cancelled and returns;
        /// otherwise only Ok results with a wrapper go on. The wrapper's data objects are collected
        /// into one queue entry in a fixed order (configuration, measured data, trend data, other
        /// writer wrapper), enqueued, and the queue is then processed on this same thread.
        /// </summary>
        private void WriteData(IExchangeWrapper dataExchangeWrapper, CommunicationFinishedEventArgs args)
        {
            if (dataExchangeWrapper != null)
            {
                if (MultipleProgressService != null)
                {
                    // The cancel check takes precedence over any result state, so even an Ok
                    // download is reported as Cancelled and not saved.
                    if (MultipleProgressService.ProgressCanceled)
                    {
                        MultipleProgressService.SetProgressTitle(dataExchangeWrapper.Identifier, Strings.CanceledByUser);
                        args.ResultState = CommunicationResultState.Cancelled;
                        args.Message = Strings.CanceledByUser;
                        return;
                    }
                }
            }

            if (args.ResultState != CommunicationResultState.Ok || dataExchangeWrapper == null)
                return;
            
            MultipleProgressService?.SetProgressTitle(dataExchangeWrapper.Identifier, dataExchangeWrapper.GetProgressText(Strings.CaptionCommunicationSaveData));

            // The entry carries args together with the progress identifier, header text and device
            // access time; StoreLastJobGuid later turns the access time into LastDownloadDate.
            var queueEntry = new DataToWriteQueueEntry(args, dataExchangeWrapper.Identifier, dataExchangeWrapper.ProgressHeaderText,dataExchangeWrapper.DeviceAccessTimeUtc);

            var configWrapper = dataExchangeWrapper.GetData<NhConfigurationWrapper>();
            var alarmStates = dataExchangeWrapper.GetData<AlarmDataTypeContainer>();
            var systemInfo = dataExchangeWrapper.GetData<NhSystemInfoWrapper>();
            if (systemInfo != null)
            {
                // The uptime is stored as DeviceStartTime on the batch device record and written
                // back at once, before any file is saved.
                var deviceInformation = devices.Find(c => c.SerialNumber.Equals(args.Identifier));
                deviceInformation.DeviceStartTime = new DateTime?(systemInfo.Data.Uptime);
                DeviceInformationService.SetDeviceSpecificInformation(deviceInformation);
            }
            // Created even without configuration data, so the measured and trend wrappers always
            // get a configuration wrapper for AddVhfInfo, which stays empty when no configuration
            // was downloaded.
            var configReadTypeWrapper = new NhConfigurationReadTypeWrapper();
            if (configWrapper != null)
            {
                configReadTypeWrapper.Preset(args.Identifier);
                configReadTypeWrapper.Configuration = configWrapper.Configuration;
                PatchSaveTypes.PatchV100ZeroDimensionAlarmLevels(configReadTypeWrapper.Configuration,alarmStates);
                queueEntry.DataWrappers.Add(configReadTypeWrapper);
            }

            var measuredData = dataExchangeWrapper.GetData<NhBaseMeasuredDataWrapper>();
            if (measuredData != null)
            {
                var measuredDataWrapper = new NhMeasuredDataWrapper();
                measuredDataWrapper.Preset(args.Identifier);
                measuredDataWrapper.Datas = measuredData.Datas;
                measuredDataWrapper.SetLogbook(measuredData.LogBook);
                // The "CommunicationFilename" state value set by DownloadJobDataEx is handed over
                // together with the configuration, alarm states and system info.
                measuredDataWrapper.AddVhfInfo(configReadTypeWrapper,alarmStates,systemInfo,StateService.Get<string>("CommunicationFilename"));
                queueEntry.DataWrappers.Add(measuredDataWrapper);
            }

            var trendData = dataExchangeWrapper.GetData<TrendDataWrapper>();
            if (trendData!=null)
            {
                var trendWrapper = new NhTrendDataWrapper { SerialNumber = args.Identifier, Datas = trendData.Datas};
                trendWrapper.AddVhfInfo(configReadTypeWrapper, alarmStates, systemInfo, StateService.Get<string>("CommunicationFilename"));
                queueEntry.DataWrappers.Add(trendWrapper);
            }

            // Any further writer wrapper the exchange holds is queued as it is, after the wrappers
            // built here.
            var writerServicedWrapper = dataExchangeWrapper.GetData<IWriterServicedWrapper>();
            if (writerServicedWrapper != null)
            {
                queueEntry.DataWrappers.Add(writerServicedWrapper);
            }

            // With nothing to save, the method ends here without enqueuing or running the queue.
            if (queueEntry.DataWrappers.Count <= 0)
                return;

            lock (dataToWriteQueueLock)
            {
                dataToWriteQueue.Enqueue(queueEntry);
            }

            // Processing runs synchronously on the worker that enqueued, so it may also save
            // entries that other workers queued before it returns.
            ProcessDataToWriteQueue();
            
        }

        /// <summary>
        /// Static, so saving is serialized across all instances of this service, not only within
        /// one.
        /// </summary>
        private static readonly object LockObject = new object();
        /// <summary>
        /// Hiermit werden die eingelesenen Daten aus der Warteschlange gespeichert.
        /// </summary>
        private void ProcessDataToWriteQueue()
        {
            // The loop peeks at the head entry, saves each of its wrappers, and dequeues it in the
            // finally block, until the queue is empty. Peeking before dequeuing keeps an entry in
            // the queue while it is being saved. A wrapper exception is logged, the queue is
            // cleared through HandleException, and the method returns after the finally block
            // runs.
            bool endLoop = false;
            bool hadException = false;
            do
            {
                lock (LockObject)
                {
                    DataToWriteQueueEntry queueEntry;
                    TryPeekDataToWriteQueueEntry(out queueEntry);

                    // An empty queue sets endLoop; continue jumps to the while check, which then
                    // ends the loop.
                    if (queueEntry == null)
                    {
                        endLoop = true;
                        continue;
                    }

                    var startTime = DateTime.UtcNow;

                    // This batch record receives LastDownloadDate and the job UUID below and is
                    // written back in the finally block.
                    DeviceInformation deviceInformation = devices.Find(c => c.SerialNumber == queueEntry.Identifier);

                    try
                    {
                        // Extends the device's progress by one step per wrapper before the steps
                        // below are taken.
                        InitProgress(queueEntry);

                        foreach (var writerServicedWrapper in queueEntry.DataWrappers)
                        {
                            try
                            {
                                writerServicedWrapper.ProgressIdentifier = queueEntry.ProgressIdentifier;
                                writerServicedWrapper.ProgressHeaderText = queueEntry.ProgressHeaderText;
                                StepProgress(queueEntry, writerServicedWrapper);
                                List<string> fileNames;
                                // SaveData returns the written file names. On success the device
                                // record is updated; on failure the entry's result is marked as a
                                // disk error and the loop moves on to the next wrapper.
                                if (writerServicedWrapper.SaveData(out fileNames, queueEntry.ErrorEventArgs))
                                {
                                    StoreLastJobGuid(writerServicedWrapper, deviceInformation, queueEntry, fileNames);
                                }
                                else
                                {
                                    FillArgsInCaseOfError(queueEntry.ErrorEventArgs, Strings.ErrorConfigurationCantCreateConfinguration);
                                }
                            }
                            catch (Exception innerEx)
                            {
                                hadException = true;
                                HandleException(writerServicedWrapper, innerEx, queueEntry);
                                // Returning from inside the lock and the try still runs the
                                // finally block and releases the lock.
                                return;
                            }
                        }
                    }
                    finally
                    {
                        // After an exception the device record is not written back; otherwise it
                        // is, even when SaveData reported a failure.
                        if (!hadException)
                        {
                            DeviceInformationService.SetDeviceSpecificInformation(deviceInformation);
                        }
                        // The entry is dequeued only now, so the peek at the next pass sees the
                        // following entry. After HandleException the queue is new and empty, and
                        // nothing is dequeued.
                        lock (dataToWriteQueueLock)
                        {
                            if (dataToWriteQueue.Count > 0)
                            {
                                dataToWriteQueue.TryDequeue(out queueEntry);
                            }
                        }
                        MessageLogger.Log(LoggerLevels.Info, $"Write data for {queueEntry.Identifier} took {DateTime.UtcNow - startTime:T}");
                    }
                }
            } while (!endLoop);
        }

        /// <summary>
        /// Only temp-file downloads and measured data update the record, and both set
        /// LastDownloadDate from the device access time. Measured data also sets DevicePath from
        /// the saved files. Unless a period download has set periodCriterion on this instance, it
        /// also sets the last fetched job UUID, which the next incremental DownLoadJobData sends.
        /// </summary>
        private void StoreLastJobGuid(IWriterServicedWrapper wrapper, DeviceInformation device, DataToWriteQueueEntry queueEntry, List<string> fileNames)
        {
            if (wrapper is TempFileDownLoadWrapper|| wrapper is NhMeasuredDataWrapper )
                {
                device.LastDownloadDate=new DateTime?(queueEntry.DeviceAccessTimeUtc);
                if (wrapper is NhMeasuredDataWrapper mw)
                {
                    GetVhfPathFromWrapper(mw, fileNames);
                    if (periodCriterion == null)
                    {
                        device.LastFetchedJobDataUuid = mw.LastFetchedJobDataUuid;
                    }
                }
            }
        }

        /// <summary>
        /// Yields null when the queue is empty; Count and TryPeek run under the same lock, so they
        /// agree.
        /// </summary>
        private void TryPeekDataToWriteQueueEntry(out DataToWriteQueueEntry queueEntry)
        {
            queueEntry = null;
            lock (dataToWriteQueueLock)
            {
                if (dataToWriteQueue.Count > 0)
                {
                    dataToWriteQueue.TryPeek(out queueEntry);
                }
            }
        }

        /// <summary>
        /// Logs with the wrapper's ToString and stores the exception and a disk-error message in
        /// the entry's result. It then discards all pending entries by replacing the queue.
        /// </summary>
        private void HandleException(IWriterServicedWrapper wrapper, Exception ex, DataToWriteQueueEntry queueEntry)
        {
            var message = $"Error processing {wrapper} ";
            MessageLogger.LogEx(message, ex);
            queueEntry.ErrorEventArgs.Exception = ex;
            FillArgsInCaseOfError(queueEntry.ErrorEventArgs, ex.Message);
            lock (dataToWriteQueueLock)
            {
                // If we encountered an exception, this could have caused all queued items to contain wrong data. Therefore, all those are useless now.
                dataToWriteQueue = new ConcurrentQueue<DataToWriteQueueEntry>();
            }
        }

        /// <summary>
        /// Advances the device's progress with the wrapper's message, prefixed by the header text
        /// when there is one; entries without a progress identifier are skipped.
        /// </summary>
        private void StepProgress(DataToWriteQueueEntry queueEntry, IWriterServicedWrapper wrapper)
        {
            if (MultipleProgressService != null)
            {
                if (queueEntry.ProgressIdentifier != null)
                {
                    var progressMessage = string.IsNullOrWhiteSpace(queueEntry.ProgressHeaderText)?wrapper.ProgressDataWrapperMessage : $"{queueEntry.ProgressHeaderText} {wrapper.ProgressDataWrapperMessage}";
                    MultipleProgressService.StepProgress(queueEntry.ProgressIdentifier.GetValueOrDefault(), progressMessage);
                }
            }
        }

        private void InitProgress(DataToWriteQueueEntry queueEntry)
        {
            if (MultipleProgressService != null)
            {
                if (queueEntry.ProgressIdentifier != null)
                {
                    // Example: a maximum of 10, position 7 and three wrappers give a maximum of 13
                    // at position 7, so each wrapper gets one step.
                    var maxSteps = MultipleProgressService.MaxSteps(
                        queueEntry.ProgressIdentifier.GetValueOrDefault()) +
                                   queueEntry.DataWrappers.Count;
                    var currentPostion =
                        MultipleProgressService.CurrentPostion(queueEntry.ProgressIdentifier.GetValueOrDefault());
                    MultipleProgressService.ResetStepsCount(queueEntry.ProgressIdentifier.GetValueOrDefault(), maxSteps,
                        currentPostion);
                }
            }
        }

        /// <summary>
        /// The message is embedded in the disk-access error text, and the state becomes Error
        /// whatever it was before.
        /// </summary>
        private void FillArgsInCaseOfError(CommunicationFinishedEventArgs args, string message)
        {
            args.ResultState = CommunicationResultState.Error;
            args.Message = String.Format(Strings.ErrorDuringDiskAccess, message);
        }

        /// <summary>
        /// The record from the service, not the batch list, gets DevicePath set to the folder of
        /// the first saved file; with no files, nothing changes.
        /// </summary>
        private void GetVhfPathFromWrapper(IWriterServicedWrapper wrapper, List<string> fileNames)
        {
            if (DeviceInformationService.TryGetDeviceInformation(wrapper.SerialNumber, out var device) && fileNames.Count > 0)
            {
                device.DevicePath = Path.GetDirectoryName(fileNames[0]);
            }
        }

        /// <summary>
        /// Builds one command entry and wraps args in a one-element list; without a callback
        /// nothing is reported. Address and TcpPort come from the batch list, or are "?" when the
        /// serial is not found there.
        /// </summary>
        private void ReportResults(object sender, CommunicationFinishedEventArgs args, SmartCheckCommunicationCommand command, ManualCommunicationResultCallback resultCallback)
        {
            if (resultCallback == null)
            {
                return;
            }

            var commandParams = new List<CommunicationCommandParams>();
            var device = FindDevice(args.Identifier);
            commandParams.Add(new CommunicationCommandParams
            {
                Address = device != null ? device.Address : "?",
                Command = command,
                SerialNumber = args.Identifier,
                TcpPort = device != null ? device.TcpPort : "?"
            });

            resultCallback.Invoke(sender, commandParams, new List<CommunicationFinishedEventArgs> { args });
        }
    }
}
