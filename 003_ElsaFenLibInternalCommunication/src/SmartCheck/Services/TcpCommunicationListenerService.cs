using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.ToDoQueue;
using ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Services
{
    /// <summary>
    /// Polls the status of manually added devices via TCP.
    /// </summary>
    public class TcpCommunicationListenerService : IDeviceStatusQuery, IDisposable
    {
        #region properties
        internal BulkExchangeWrapper BulkExchangeWrapper { get; set; }

        internal IDeviceInformationService DeviceInformationService { get; set; }
        #endregion

        #region constructor and destructor
        /// <summary>
        /// constructor to create a TcpCommunicationListenerService
        /// </summary>
        /// <param name="deviceInformationService">The device information service.</param>
        /// <param name="factoryService">The factory service.</param>
        /// <param name="period">TIme interval to wait</param>
        public TcpCommunicationListenerService(IDeviceInformationService deviceInformationService
            , ISmartClientFactoryService factoryService
            , int period = -1)
        {
            DeviceInformationService = deviceInformationService;
            // EnqueueRequests fills this queue, and BulkExchangeWrapper drains it once
            // StartContinuousLoadStatusFromDevices runs below.
            webAccessQueue = new ToDoQueue<DeviceInformation> ()
            {
                EnQueueStrategie = EnqueueStrategie.RemoveOutdated
            };

            // Communication settings are read only here; ReloadServiceSettings later changes only
            // the timer interval, not these.
            BulkExchangeWrapper = new BulkExchangeWrapper(UserConfigurationHelper.GetCommunicationSettings(), factoryService);

            //Event Handler for the tcp request
            BulkExchangeWrapper.CommunicationFinishedEventHandler += OnTcpRequestResponse;

            //Start the background worker
            BulkExchangeWrapper.StartContinuousLoadStatusFromDevices(webAccessQueue);

            // With the default period of -1 no timer is created, so requests are queued only
            // through RefreshStatus until InitPeriodicalRefresh gets a usable interval.
            InitPeriodicalRefresh(period);
        }
        #endregion

        #region public methodes

        /// <summary>
        /// Number of timer ticks OnTimerElapsed skips after RefreshStatus, so a forced refresh is
        /// not followed at once by a second enqueue round.
        /// </summary>
        public const int MaxSkipPeriodicSearch = 1;

        /// <summary>
        /// Initiates the periodic refresh.
        /// </summary>
        /// <param name="searchIntervallMs">The search interval ms.</param>
        public void InitPeriodicalRefresh(int searchIntervallMs)
        {
            // if maxvalue, then stop
            if (searchIntervallMs == int.MaxValue || searchIntervallMs < 0)
            {
                // stop
                if (timer != null)
                {
                    // int.MaxValue or any negative interval stops polling: the timer is disposed
                    // and dropped, so a later valid interval creates a fresh one.
                    timer.Dispose();
                    timer = null;
                }

                return;
            }

            if (timer == null)
            {
                timer = new Timer(OnTimerElapsed);
            }

            // The first tick comes 100 ms after each call, then one every searchIntervallMs; for
            // example 5000 gives ticks at 0.1 s, 5.1 s, 10.1 s. An interval of 0 makes the timer
            // fire only once.
            timer.Change(TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(searchIntervallMs));
        }

        /// <summary>
        /// Force refresh of device states
        /// </summary>
        public void RefreshStatus()
        {
            // Set before enqueuing, so the next timer tick is swallowed by OnTimerElapsed instead
            // of queuing the same devices again.
            skipPeriodicSearchCounter = MaxSkipPeriodicSearch;
            // Passing true marks every manual device offline first; only devices whose reply
            // arrives afterwards come back online.
            EnqueueRequests(true);
        }
        #endregion

        /// <summary>
        /// Placeholder text in version info; an ID equal to it is not parsed as a Guid.
        /// </summary>
        private const string NotAvailable = "N/A";
        private readonly IToDoQueue<DeviceInformation> webAccessQueue;
        /// <summary>
        /// Maps serial number to an aging counter for manual devices: EnqueueRequests adds entries
        /// at 1 and decrements them each round, and OnTcpRequestResponse resets existing entries to
        /// 1.
        /// </summary>
        private readonly SortedList<string, int> liveTracker = new SortedList<string, int>();

        private bool disposed;
        private int skipPeriodicSearchCounter;
        private readonly object syncReceive = new object();
        private Timer timer;
        /// <summary>
        /// Taken with TryEnter in EnqueueRequests, so overlapping timer ticks or a RefreshStatus
        /// during a running round return at once instead of waiting.
        /// </summary>
        private readonly object updateQueueLock = new object();

        /// <summary>
        /// Releases all resource used by this <see cref="TcpCommunicationListenerService"/> object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// reloads the service settings
        /// </summary>
        public void ReloadServiceSettings()
        {
            // Reads the UDP options, whose SearchIntervalMs also drives this TCP poll; when the
            // value is absent the current timer stays as it is.
            var settings = Tools.Settings.UdpCommunicationOptionsHelper.GetUdpCommunicationOptions(true);
            if (settings.SearchIntervalMs.HasValue)
            {
                InitPeriodicalRefresh(settings.SearchIntervalMs.Value);
            }
        }

        #region private methodes
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to releases only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Cleanup runs once; a call with disposing false does nothing.
            if (!disposed && disposing)
            {
                disposed = true;
                // Asks the background loader to stop before the response handler is detached.
                BulkExchangeWrapper.EndContinuousLoad = true;
                // Taking syncReceive waits for a running OnTcpRequestResponse to finish, so the
                // handler is not removed in the middle of an update.
                lock (syncReceive)
                {
                    BulkExchangeWrapper.CommunicationFinishedEventHandler -= OnTcpRequestResponse;
                }
                BulkExchangeWrapper = null;

                if (timer != null)
                {
                    timer.Dispose();
                }

                timer = null;
            }
        }

        /// <summary>
        /// Enqueues the requests.
        /// </summary>
        private void EnqueueRequests(bool setOffline = false)
        {
            // If another round is still running this call is dropped, not delayed; a RefreshStatus
            // arriving then neither enqueues nor marks devices offline.
            if (!Monitor.TryEnter(updateQueueLock))
            {
                return;
            }

            try
            {
                //sensoren auf Status prüfen
                foreach (var deviceInformation in DeviceInformationService.DeviceInformations)
                {
                    bool manuallSensor;

                    lock (deviceInformation.SyncRoot)
                    {
                        manuallSensor = deviceInformation.ManuallSensor;
                        //wenn wir einen manuellen Sensor haben, müssen wir den Offline Status nachziehen
                        if (manuallSensor)
                        {
                            if (!liveTracker.ContainsKey(deviceInformation.SerialNumber))
                            {
                                liveTracker.Add(deviceInformation.SerialNumber, 1);
                            }

                            if (setOffline)
                            {
                                deviceInformation.Online = false;
                            }

                            // The post-decrement ages the counter: a fresh entry of 1 leaves
                            // Online as is and drops to 0; if no reply resets it, the next round
                            // sees 0 > 0 as false, sets Online false and leaves -1. This line can
                            // only clear Online, never set it.
                            deviceInformation.Online &= liveTracker[deviceInformation.SerialNumber]-- > 0;
                        }
                    }

                    if (!manuallSensor)
                    {
                        continue;
                    }

                    // Only manual devices reach the queue, and the item is built outside the
                    // device lock.
                    webAccessQueue.Enqueue(new StdToDoItem<DeviceInformation>(deviceInformation, "Name"));
                }
            }
            finally
            {
                Monitor.Exit(updateQueueLock);
            }
        }

        private void OnTimerElapsed(object state)
        {
            // Counts down the ticks skipped after the latest RefreshStatus; with
            // MaxSkipPeriodicSearch at 1, exactly one tick is ignored.
            if (skipPeriodicSearchCounter > 0)
            {
                skipPeriodicSearchCounter--;
                return;
            }

            //no hurry anymore
            EnqueueRequests();
        }

        /// <summary>
        /// Eventhandler on the tcp request response
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="CommunicationFinishedEventArgs"/> instance containing the event data.</param>
        private void OnTcpRequestResponse(object sender, CommunicationFinishedEventArgs args)
        {
            lock (syncReceive)
            {
                // Failed exchanges leave the device and its counter untouched, so the counter
                // keeps aging toward offline.
                if (args.ResultState != CommunicationResultState.Ok || sender == null)
                {
                    //dont care for not successfully received stuff
                    return;
                }

                // Any other sender type yields an empty dictionary, leaving all three downloads
                // null and the device filled with defaults and placeholders below.
                Dictionary<Type, object> downloads = sender is ExchangeWrapper wrapper ? wrapper.Downloads : new Dictionary<Type, object>();

                NhVersionInfoWrapper versionInfo = downloads.ContainsKey(typeof(NhVersionInfoWrapper)) ? (NhVersionInfoWrapper)downloads[typeof(NhVersionInfoWrapper)] : null;
                NhFeaturesWrapper network = downloads.ContainsKey(typeof(NhFeaturesWrapper)) ? (NhFeaturesWrapper)downloads[typeof(NhFeaturesWrapper)] : null;
                NhSystemInfoWrapper systemInfo = downloads.ContainsKey(typeof(NhSystemInfoWrapper)) ? (NhSystemInfoWrapper)downloads[typeof(NhSystemInfoWrapper)] : null;

                var identifier = args.Identifier;
                if (liveTracker.ContainsKey(identifier))
                {
                    // The reset comes before the device lookup, so a tracked serial is refreshed
                    // even when no DeviceInformation is found for it.
                    liveTracker[identifier] = 1;
                }

                if (!DeviceInformationService.TryGetDeviceInformation(identifier, out DeviceInformation device))
                {
                    return;
                }

                //update stuff
                device.Online = true;
                // Without a system info download the alarm state falls back to NotDefined, while
                // UserManagmentActive keeps its previous value.
                device.Alarmstate = systemInfo?.GetAlarmStatusFromDevice() ?? AlarmStatus.NotDefined;
                device.UserManagmentActive = systemInfo?.AuthentificationRequired() ?? device.UserManagmentActive;
                device.FirmwareVersionString = versionInfo != null ? versionInfo[VersionInfoHelper.Firmware].Value : string.Empty;
                // IDs are replaced only when present and not N/A; any other text goes to the Guid
                // constructor, which throws on a string that is not a GUID.
                if (versionInfo?[VersionInfoHelper.HardwareId] != null && versionInfo[VersionInfoHelper.HardwareId].Value != NotAvailable)
                {
                    device.HardwareId = new Guid(versionInfo[VersionInfoHelper.HardwareId].Value);
                }

                if (versionInfo?[VersionInfoHelper.ProductId] != null && versionInfo[VersionInfoHelper.ProductId].Value != NotAvailable)
                {
                    device.ProductId = new Guid(versionInfo[VersionInfoHelper.ProductId].Value);
                }

                // Dashes become colons, e.g. 00-1A-2B-3C-4D-5E becomes 00:1A:2B:3C:4D:5E; without
                // the features download both MAC and name get the placeholder text.
                device.MacAdress = network?.GetMacAddress().Replace("-", ":") ?? "< missing data! >";
                device.Name = network != null ? network.GetDeviceName() : "< missing data! >";
                if (versionInfo != null)
                {
                    //versions
                    device.UdpVersionString = versionInfo[VersionInfoHelper.Udp].Value;
                    device.WsdlVersionString = versionInfo[VersionInfoHelper.Wsdl].Value;
                    device.MaintenanceMode = false;
                    // The maintenance version is empty when its key is absent; the Udp and Wsdl
                    // keys above are read without that check.
                    device.MaintenanceVersionString = versionInfo.Datas.ContainsKey(VersionInfoHelper.MaintenancesystemVersion) ? versionInfo[VersionInfoHelper.MaintenancesystemVersion].Value : string.Empty;
                }

            }
        }
        #endregion
    }
}
