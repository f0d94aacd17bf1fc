using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EventArgs;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Communication.Basics.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class SmartSensorBaseCommunicator : IDisposable
    {
        #region Fields

        /// <summary>
        /// Flag für das ausführen eines Cancelars beim dispossen der Klasse.
        /// </summary>
        private bool disposed;

        private bool checkForChange;
        private bool manuallySearchForSensors;
        private readonly Object lockObject = new Object();
        private CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
        private CancellationTokenSource cancelTokenSourceForSend = new CancellationTokenSource();
        private Task searchTask;
        private Task sendConfigTimeoutTask;
        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartSensorBaseCommunicator"/> class.
        /// </summary>
        public SmartSensorBaseCommunicator()
        {
            // The port this instance listens on. It is also written into every query so that
            // sensors reply to it.
            Port = 19000;
            SearchIntervalMs = 120000;
            SendTimeout = 120000;
            checkForChange = false;

            UpdateDeviceList = new SmartSensorDeviceList();
            AutomaticSearchForSensors = false;
            // Udp Empfangsobjekt
            Server = new UdpBaseCommunication();

            // Butschaft für UpdPacket herstellen
            Server.OnException += OnExceptionRaise;
            Server.OnNewUpdpacket += ServerOnNewUpdpacket;
            // Port auf dem gesendet werden soll
            Server.SendPort = 18001;
            // Port auf dem empfangen wird
            Server.ListenPort = Port;

            // The timeout check runs for the whole lifetime of the instance, independent of
            // Listen.
            StartCheckDeviceThread(cancelTokenSourceForSend.Token);

            // Outside a running WPF application there is no dispatcher shutdown hook, so the
            // threads stop only through Close or Dispose.
            if (Application.Current == null)
            {
                return;
            }

            if (Application.Current.Dispatcher == null)
            {
                return;
            }
            Application.Current.Dispatcher.ShutdownStarted += DispatcherOnShutdownStarted;

        }

        #endregion Constructor

        #region Destructor

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="SmartSensorBaseCommunicator" /> is reclaimed by garbage collection.
        /// </summary>
        ~SmartSensorBaseCommunicator()
        {
            Dispose(false);
        }

        #endregion Destructor

        #region Events

        /// <summary>
        ///     Fired when a configured device confirmed its new network settings or did not answer in time
        /// </summary>
        public event OnDeviceUpdate OnDeviceUpdated;

        #endregion Events

        #region Properties and indexers

        /// <summary>
        /// Milliseconds between automatic broadcasts, used only while AutomaticSearchForSensors is
        /// true. The default of 120000 is two minutes.
        /// </summary>
        public int SearchIntervalMs { get; set; }

        /// <summary>
        ///     Designates the property which is executed before a network manager object is broadcasting
        /// </summary>
        public BeforeBroadcast OnBeforeBroadcast { get; set; }

        /// <summary>
        ///     Designates the property which is executed when a new device is received
        /// </summary>
        public OnUpdDeviceReveived OnDeviceReceived { get; set; }

        /// <summary>
        ///     Designates the property which is executed when an exception occurs
        /// </summary>
        public OnNewException OnException { get; set; }

        /// <summary>
        /// Liste der Sensoren, für welche gerade auf eine UDP Statusnachricht gewartet wird
        /// </summary>
        public SmartSensorDeviceList UpdateDeviceList { get; set; }

        /// <summary>
        /// Falls true, wird auf das Commando UDP-Suchen automatisch in regelmäßigen Intevallen gesendet.
        /// </summary>
        public bool AutomaticSearchForSensors { get; set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="SmartSensorBaseCommunicator" /> is listening.
        /// </summary>
        /// <value><c>true</c> if listening; otherwise, <c>false</c>.</value>
        public bool Listening => Server != null ? Server.Listening : false;

        /// <summary>
        ///     Gets or sets the communication port.
        /// </summary>
        /// <value>The port.</value>
        [CLSCompliant(false)]
        public ushort Port { get; set; }

        /// <summary>
        ///     Gets or sets the communication port for sending updpackets.
        /// </summary>
        /// <value>The port.</value>
        [CLSCompliant(false)]
        public ushort SendPort
        {
            get { return Server.SendPort; }
            set { Server.SendPort = value; }
        }

        /// <summary>
        ///     Gets or sets the address the telegrams are sent to.
        /// </summary>
        public System.Net.IPAddress BroadcastAddress
        {
            get { return Server.BroadcastAddress; }
            set { Server.BroadcastAddress = value; }
        }

        /// <summary>
        /// Timeout in Ms bis nach dem Senden eines Send-Kommandos ein Gerät auf die Kommunikation reagiert sein muss.
        /// </summary>
        public int SendTimeout { get; set; }

        /// <summary>
        ///     Internal Server instance
        /// </summary>
        protected UdpBaseCommunication Server { get; set; }

        #endregion Properties and indexers

        #region Methods

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Releasing all known objects
        /// </summary>
        public void Close()
        {
            try
            {
                if (Server != null)
                {
                    // After Close the server is null, so Listening reports false.
                    Server.Close();
                    Server = null;
                }

                StopSearchThread();
                StopCheckDeviceThread();
            }
            // ReSharper disable once CatchAllClause
            catch (Exception ex)
            {
                // Exceptions from closing are passed on as already handled and are not rethrown.
                OnException?.Invoke(ex, new OnExceptionEventArgs() { Handeled = true });
            }
        }

        /// <summary>
        /// Erzwingt das Starten eines Einmaligen suchen Vorganges.
        /// </summary>
        public void SearchForSensors()
        {
            // Suchen erzwingen
            manuallySearchForSensors = true;
        }

        /// <summary>
        /// Sendet ein Command um das Gerät mit neuen Netzwerparametern i konfigurieren.
        /// </summary>
        /// <param name="dev">The dev.</param>
        /// <returns>Gibt false zurück, wenn das Senden nicht erfolgreich war.</returns>
        public bool SendConfiguration(ISmartSensorDevice dev)
        {
            var cfg = dev.Config;
            // Wo soll hinterher die Kommunikation hingesandt werden
            cfg.UdpTelegramm.Command = SmartProductUdpCommands.CmdUdpConfigure;

            // With user management active, the admin-password variant of the command replaces the
            // plain one set above.
            if (dev.Status.UserManagmentActive)
            {
                dev.Config.UdpTelegramm.Command = SmartProductUdpCommands.CmdUdpConfigureWithAuthentification;
                dev.Config.RequireAuthentification = true;
            }
            
            // Wo soll hinterher die Kommunikation hingesandt werden
            cfg.UdpTelegramm.Port = Port;
            // Send Configuration
            var memStream = new MemoryStream();
            cfg.SaveToStream(memStream);
            var result = Server.Send(memStream);
            if (result)
            {
                // The timeout runs from the moment of sending. With SendTimeout 120000, a send at
                // 12:00:00 counts as unanswered after 12:02:00.
                dev.LastStatusReceived = DateTime.UtcNow;
                lock (lockObject)
                {
                    this.UpdateDeviceList.Add(dev);
                }
                // Auf Statusnachrichten reagieren
                checkForChange = true;
                // Wir wollen nicht unnötig lang warten, sondern direkt den Status der Sensoren überprüfen
                manuallySearchForSensors = true;
            }
            return result;
        }

        #region Helpers

        /// <summary>
        ///     Starting the host
        /// </summary>
        public void Listen()
        {
            try
            {
                // Any running search loop is stopped first, so only one loop sends broadcasts.
                StopSearchThread();

                // Port may have changed since construction, so the listen port is taken from it
                // again here.
                Server.ListenPort = Port;
                Server.Listen();
                // When searching automatically, the first broadcast goes out at once instead of
                // after one full SearchIntervalMs.
                if (AutomaticSearchForSensors)
                {
                    // Vorher senden wir ein UDP-Broadcast so das direkt nach ausstecken des ersten sensors eine rückmeldung kommt.
                    this.SendBroadCast();
                }

                StartSearchThread(cancelTokenSource.Token);
            }
            // ReSharper disable once CatchAllClause
            catch (Exception ex)
            {
                OnException?.Invoke(ex, new OnExceptionEventArgs() { Handeled = true });
            }
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing">
        /// If disposing equals <c>true</c>, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals <c>false</c>, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    if (Server != null)
                    {
                        // Handlers are detached before disposal so that packets still arriving do
                        // not reach this instance.
                        Server.OnException -= OnExceptionRaise;
                        Server.OnNewUpdpacket -= ServerOnNewUpdpacket;
                        Server.Dispose();
                        Server = null;
                    }

                    StopSearchThread();
                    StopCheckDeviceThread();

                    var app = Application.Current;
                    if (app != null && app.Dispatcher != null)
                    {
                        app.Dispatcher.ShutdownStarted -= DispatcherOnShutdownStarted;
                    }

                    if (cancelTokenSource != null)
                    {
                        cancelTokenSource.Dispose();
                    }

                    cancelTokenSource = null;

                    if (cancelTokenSourceForSend != null)
                    {
                        cancelTokenSourceForSend.Dispose();
                    }

                    cancelTokenSourceForSend = null;
                }
            }

            disposed = true;
        }

        /// <summary>
        /// updated is true only when the sensor confirmed every configured setting. It is false on
        /// a mismatch or a timeout.
        /// </summary>
        protected void InvokeOnDeviceUpdated(ISmartSensorDevice device, bool updated)
        {
            OnDeviceUpdated?.Invoke(device, new OnDeviceUpdateEventArgs() { Updated = updated });
        }

        /// <summary>
        ///     Sending a UDP Broadcast
        /// </summary>
        protected bool SendBroadCast()
        {
            try
            {
                // Runs before every broadcast, both automatic and manual.
                OnBeforeBroadcast?.Invoke(this, new System.EventArgs());

                // Firsr of all prepare the packet
                var stream = new SmartProductUdpQuery()
                {
                    Command = SmartProductUdpCommands.CmdUdpQueryStatus,
                    Port = this.Port
                };

                var memStream = new MemoryStream();
                stream.SaveToStream(memStream);
                Server.Send(memStream);
            }
            // ReSharper disable once CatchAllClause
            catch (Exception ex)
            {
                OnException?.Invoke(ex, new OnExceptionEventArgs() { Handeled = true });
                // Returns false only when preparing or sending throws. The result of Server.Send
                // is not checked here.
                return false;
            }
            return true;
        }

        protected void ServerOnNewUpdpacket(object sender, System.EventArgs e)
        {
            var memoryStream = sender as Stream;

            if (memoryStream == null)
            {
                return;
            }

            var responseStatus = new SmartProductUdpStatus();

            // Packets that cannot be read as a status message are dropped without notice.
            var isStatusMessage = responseStatus.LoadFromStream(memoryStream);
            if (!isStatusMessage)
            {
                return;
            }

            // CheckStatus runs before OnDeviceReceived, so a waiting device already holds the new
            // status when listeners see the reply.
            if (checkForChange)
            {
                this.CheckStatus(responseStatus);
            }

            this.OnDeviceReceived?.Invoke(responseStatus);
        }

        private void CheckStatus(SmartProductUdpStatus status)
        {
            ISmartSensorDevice foundSensor = null;

            var sSerial = status.SerialNumber.ToString();
            lock (lockObject)
            {
                // Schleife von hinten nach vorne(-1!), damit die Indizes von 0 an herunter geschrieben werden, sonst stimmt der Count nicht mehr
                for (var i = this.UpdateDeviceList.Count - 1; i >= 0; i--)
                {
                    var serial = this.UpdateDeviceList[i].Status.SerialNumber.ToString();

                    // das muss der Sensor sein
                    if (sSerial != serial)
                    {
                        continue;
                    }

                    foundSensor = this.UpdateDeviceList[i];
                    UpdateDeviceList.Remove(foundSensor);
                    foundSensor.Status = status;

                    // Once no sensor is waiting, status replies are no longer matched against the
                    // list.
                    if (this.UpdateDeviceList.Count == 0)
                    {
                        this.checkForChange = false;
                    }

                    break;
                }
            }

            // A reply from a sensor that is not waiting for confirmation only reaches
            // OnDeviceReceived.
            if (foundSensor == null)
            {
                return;
            }

            // The settings count as applied only when the reply has error code OK and its device
            // name, DHCP mode and MAC address equal the sent configuration. The host name and the
            // static address fields are checked below only when the DHCP mode calls for them.
            bool networkSettingUpdated =
                        foundSensor.Status != null &&
                        foundSensor.Status.ErrorCode.UdpErrorCode.Equals(SmartProductUdpErrorcode.Ok) &&
                        foundSensor.Status.DeviceName.Equals(foundSensor.Config.UdpTelegramm.DeviceName) &&
                        foundSensor.Status.DhcpMode.Equals(foundSensor.Config.UdpTelegramm.DhcpMode) &&
                        foundSensor.Status.MacAdress.Equals(foundSensor.Config.UdpTelegramm.MacAdress);

            if (networkSettingUpdated)
            {
                // Unless DHCP is disabled, the host name must also match.
                if (!foundSensor.Config.UdpTelegramm.DhcpMode.Equals(DhcpMode.NoDhcp))
                {
                    networkSettingUpdated = foundSensor.Status.HostName.Equals(foundSensor.Config.UdpTelegramm.HostName);
                }
            }

            if (networkSettingUpdated)
            {
                // Only in static mode must the net mask, IP address and gateway match as well.
                if (foundSensor.Config.UdpTelegramm.DhcpMode.Equals(DhcpMode.NoDhcp))
                {
                    networkSettingUpdated =
                        foundSensor.Status.NetMask.Equals(foundSensor.Config.UdpTelegramm.NetMask) &&
                        foundSensor.Status.TcpIpAdress.Equals(foundSensor.Config.UdpTelegramm.TcpIpAdress) &&
                        foundSensor.Status.GateWay.Equals(foundSensor.Config.UdpTelegramm.GateWay);
                }
            }

            this.InvokeOnDeviceUpdated(foundSensor, networkSettingUpdated);
        }

        /// <summary>
        /// Sendet bliebig oft wiederholt UDP-Broadcasts in die Welt um die Sensoren im Netzwerk zu finden.
        /// </summary>
        /// <param name="ct">The ct.</param>
        private async void SearchSensors(CancellationToken ct)
        {
            var startStateTime = DateTime.UtcNow;
            while (!ct.IsCancellationRequested)
            {
                // Interval searches happen only when AutomaticSearchForSensors is true. A manual
                // request always triggers one broadcast.
                var waitTimeOver = this.AutomaticSearchForSensors && DateTime.UtcNow >= startStateTime.AddMilliseconds(this.SearchIntervalMs);

                // The flags are polled every 100 ms, so a manual request is served within about
                // that delay.
                if (!manuallySearchForSensors && !waitTimeOver)
                {
                    try
                    {
                        await Task.Delay(100, ct);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }

                    continue;
                }

                // Both the interval start and the manual flag are reset before sending, so one
                // request leads to exactly one broadcast.
                startStateTime = DateTime.UtcNow;
                manuallySearchForSensors = false;

                // The first failed broadcast ends the loop. Searching only starts again when
                // Listen is called.
                if (!SendBroadCast())
                {
                    // Bei einem Fehler Task abbrechen, da wir sonst in eine Exception-Flut geraten
                    break;
                }
            }
        }

        /// <summary>
        /// Überprüft die gerade aktiv abgefragten Sensoren auf einen Timeout und benachrichtigt für diesen Sensor darüber.
        /// </summary>
        /// <param name="ct">The ct.</param>
        private async void CheckUpdateDeviceList(CancellationToken ct)
        {
            while (!ct.IsCancellationRequested)
            {
                int count;
                lock (lockObject)
                {
                    count = this.UpdateDeviceList.Count;
                }

                // While nothing is waiting, the loop sleeps 100 ms between checks.
                if (count == 0)
                {
                    try
                    {
                        await Task.Delay(100, ct);
                    }
                    catch (TaskCanceledException)
                    {
                        break;
                    }

                    continue;
                }

                lock (lockObject)
                {
                    // The list is walked backwards so that removing an entry does not shift the
                    // entries not yet visited.
                    for (var i = this.UpdateDeviceList.Count - 1; i >= 0; i--)
                    {
                        var dev = this.UpdateDeviceList[i];
                        // A sensor with no matching status reply by LastStatusReceived plus
                        // SendTimeout is removed and reported as not updated.
                        var checkTimoutTime = dev.LastStatusReceived.AddMilliseconds(this.SendTimeout);
                        if (DateTime.UtcNow <= checkTimoutTime)
                        {
                            continue;
                        }

                        UpdateDeviceList.Remove(dev);
                        // We reached timeout but did not got an acknoledge
                        this.InvokeOnDeviceUpdated(dev, false);
                    }
                }
            }
        }

        private void StartCheckDeviceThread(CancellationToken ct)
        {
            sendConfigTimeoutTask = new Task(() => CheckUpdateDeviceList(ct));
            sendConfigTimeoutTask.Start();
        }

        private void StopCheckDeviceThread()
        {
            if (sendConfigTimeoutTask == null)
            {
                return;
            }

            cancelTokenSourceForSend.Cancel();
            // Waits at most 2000 ms for the timeout loop, then drops the reference regardless.
            Task.WaitAll(new[] { sendConfigTimeoutTask }, 2000);
            sendConfigTimeoutTask = null;
        }

        /// <summary>
        /// Stops both loops when the WPF application shuts down.
        /// </summary>
        private void DispatcherOnShutdownStarted(object sender, System.EventArgs eventArgs)
        {
            this.StopSearchThread();
            this.StopCheckDeviceThread();
        }

        private void StartSearchThread(CancellationToken ct)
        {
            this.StopSearchThread();

            searchTask = new Task(() => this.SearchSensors(ct));
            searchTask.Start();
        }

        private void StopSearchThread()
        {
            if (searchTask == null)
            {
                return;
            }

            cancelTokenSource.Cancel();
            // Waits at most 2000 ms for the loop to end, then drops the reference regardless.
            Task.WaitAll(new[] { searchTask }, 2000);
            searchTask = null;
            cancelTokenSource = new CancellationTokenSource();
        }

        private void OnExceptionRaise(object sender, OnExceptionEventArgs e)
        {
            OnException?.Invoke(sender, e);
        }
        #endregion Helpers

        #endregion Methods
    }

}
