/*
 * Discovers non-manual devices by UDP broadcast and mirrors each reply onto the shared
 * DeviceInformation records. CreateUdp builds a SmartSensorBaseCommunicator from the UDP options
 * and wires its events. Before each broadcast, PrepareDeviceInformations ages a per-serial counter
 * in liveTracker and takes devices offline whose counter has run out. DeviceReceived resets that
 * counter and copies the reply, DeviceUpdated passes updates on to registered OnDeviceUpdate
 * handlers, and OnException reports errors to the user and the log. DisableUdp,
 * ReloadServiceSettings and Dispose tear the communicator down through DisposeSender, and
 * SendConfiguration rebuilds it when it is missing.
 */
#region using
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EventArgs;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Communication.Basics.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using System;
using System.Collections.Generic;
using System.Windows;
#endregion

namespace ElsaFen.LibInternal.Communication.SmartCheck.Services
{
    /// <summary>
    /// UDP Communicator
    /// </summary>
    public class UdpCommunicationService : IUdpCommunicatorService, IDeviceStatusQuery, IDisposable
    {
        /// <summary>
        /// The time to live
        /// </summary>
        public const int TimeToLive = 1;

        /// <summary>
        /// Lock for the list of subscribers
        /// </summary>
        private readonly object onDeviceUpdatedListLock = new object();

        /// <summary>
        /// The device information service
        /// </summary>
        private readonly IDeviceInformationService deviceInformationService;

        /// <summary>
        /// The list of subscribers
        /// </summary>
        private readonly List<OnDeviceUpdate> onDeviceUpdatedList;
        /// <summary>
        /// Maps serial number to an aging counter for non-manual devices; PrepareDeviceInformations
        /// creates entries at 1, so DeviceReceived only resets serials that have already passed
        /// through one broadcast preparation.
        /// </summary>
        readonly SortedList<string, int> liveTracker = new SortedList<string, int>();

        /// <summary>
        /// Field initializers run before the constructor body, so these options are loaded by the
        /// time the constructor calls CreateUdp; ReloadServiceSettings replaces them.
        /// </summary>
        private UdpCommunicationOptions udpCommunicationOptions = UdpCommunicationOptionsHelper.GetUdpCommunicationOptions(true);

        #region Constructor and destructor
        /// <summary>
        /// Creates the UDP communicator and starts searching for sensors
        /// </summary>
        public UdpCommunicationService()
        {
            deviceInformationService = ServiceAggregator.Get<IDeviceInformationService>();
            MessageService = ServiceAggregator.Get<IWpfMessageService>();
            // LogService is used inside CreateUdp, so it is assigned before that call.
            LogService = ServiceAggregator.Get<IMessageLogger>();
            onDeviceUpdatedList = new List<OnDeviceUpdate>();

            CreateUdp();

            // Starts a first search right away if the communicator was created.
            UdpCommunication?.SearchForSensors();
        }
        #endregion

        #region Proteries
        private SmartSensorBaseCommunicator UdpCommunication { get; set; }

        private IMessageLogger LogService { get; }

        private IWpfMessageService MessageService { get; }
        #endregion

        #region API
        /// <summary>
        /// Sends configuration
        /// </summary>
        /// <param name="dev">The user configuration host.</param>
        public void SendConfiguration(ISmartSensorDevice dev)
        {
            if (dev == null)
            {
                throw new ArgumentNullException(@"devis null");
            }

            // A communicator torn down by DisableUdp is rebuilt here, which starts listening again
            // unless the query listen port is taken.
            if (UdpCommunication == null)
            {
                CreateUdp();
            }

            // Nothing is sent, and nothing is reported, when the communicator is not listening.
            if (UdpCommunication != null && UdpCommunication.Listening)
            {
                // A busy send port is reported through OnException with the exception as sender,
                // the form OnException needs, and the send is skipped.
                if (!UdpBaseCommunication.IsPortAvailable(UdpCommunication.SendPort))
                {
                    OnException(new Exception(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, UdpCommunication.SendPort)), new OnExceptionEventArgs { Handeled = true });
                    return;
                }
                LogService.Log(LoggerLevels.Info, $@"{this} send configuration to device = {dev.Status.DeviceName} serial number = {dev.Status.SerialNumber}");

                UdpCommunication.SendConfiguration(dev);
            }
        }

        /// <summary>
        /// Releases all resource used by this <see cref="UdpCommunicationService"/> object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// registers a device on udp changed
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void RegisterOnDeviceUpdate(OnDeviceUpdate eventHandler)
        {
            // Null handlers and handlers already in the list are ignored, so each delegate is
            // invoked at most once per update.
            lock (onDeviceUpdatedListLock)
            {
                if (eventHandler == null)
                {
                    return;
                }

                if (onDeviceUpdatedList.Contains(eventHandler))
                {
                    return;
                }

                onDeviceUpdatedList.Add(eventHandler);
            }
        }

        /// <summary>
        /// unregisters a device on udp changed
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void UnRegisterOnDeviceUpdate(OnDeviceUpdate eventHandler)
        {
            lock (onDeviceUpdatedListLock)
            {
                // Removing a handler that is not registered does nothing.
                if (!onDeviceUpdatedList.Contains(eventHandler))
                {
                    return;
                }

                onDeviceUpdatedList.Remove(eventHandler);
            }
        }

        /// <summary>
        /// Disables the UDP.
        /// </summary>
        public void DisableUdp()
        {
            // Leaves UdpCommunication null: RefreshStatus then starts no search, and
            // SendConfiguration recreates the communicator.
            DisposeSender();
        }

        /// <summary>
        /// reloads the service settings
        /// </summary>
        public void ReloadServiceSettings()
        {
            // Options are read before the rebuild so CreateUdp applies the new port, broadcast
            // address and interval; no explicit search is started here.
            this.udpCommunicationOptions = UdpCommunicationOptionsHelper.GetUdpCommunicationOptions(true);
            DisposeSender();
            CreateUdp();
        }

        /// <summary>
        /// Force refresh of device states
        /// </summary>
        public void RefreshStatus()
        {
            // Only non-manual devices are marked offline; manual ones are left to the TCP listener
            // service. Each stays offline until DeviceReceived gets its reply.
            foreach (var deviceInformation in deviceInformationService.DeviceInformations)
            {
                lock (deviceInformation.SyncRoot)
                {
                    if (!deviceInformation.ManuallSensor)
                    {
                        deviceInformation.Online = false;
                    }
                }
            }

            UdpCommunication?.SearchForSensors();
        }
        #endregion

        #region support
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to releases only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the communicator is released; registered OnDeviceUpdate handlers stay in
                // the list.
                DisposeSender();
            }
        }

        /// <summary>
        /// Creates the udp.
        /// </summary>
        private void CreateUdp()
        {
            // The communicator is assigned first, so UdpCommunication is set after this method
            // even when it returns early.
            UdpCommunication = new SmartSensorBaseCommunicator
            {
                AutomaticSearchForSensors = true
            };

            // Logs the port the communicator was created with, before QueryListenPort may override
            // it below.
            LogService.Log(LoggerLevels.Debug, $@"{this} created new sender port = {UdpCommunication.Port}");

            // Error and update handlers are attached before the port check, so a port conflict is
            // still reported through OnException.
            UdpCommunication.OnException += OnException;
            UdpCommunication.OnDeviceUpdated += DeviceUpdated;

            if (udpCommunicationOptions.QueryListenPort.HasValue)
            {
                UdpCommunication.Port = udpCommunicationOptions.QueryListenPort.Value;
                // On a taken port the method stops here: the receive and broadcast hooks stay
                // unset and Listen is not called.
                if (!UdpBaseCommunication.IsPortAvailable(udpCommunicationOptions.QueryListenPort.Value))
                {
                    OnException(new Exception(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, udpCommunicationOptions.QueryListenPort.Value)), new OnExceptionEventArgs { Handeled = true });
                    return;
                }
            }

            // An unparsable or missing broadcast address keeps the communicator's own default.
            if (System.Net.IPAddress.TryParse(udpCommunicationOptions.BroadcastAddress, out var broadcastAddress))
            {
                UdpCommunication.BroadcastAddress = broadcastAddress;
            }

            //Update UDP Search Interval
            if (udpCommunicationOptions.SearchIntervalMs.HasValue)
            {
                UdpCommunication.SearchIntervalMs = udpCommunicationOptions.SearchIntervalMs.Value;
            }

            UdpCommunication.OnDeviceReceived += DeviceReceived;
            // OnBeforeBroadcast is assigned rather than added, replacing any earlier hook;
            // DisposeSender clears both hooks by setting them to null.
            UdpCommunication.OnBeforeBroadcast = PrepareDeviceInformations;

            UdpCommunication.Listen();
        }

        /// <summary>
        /// Device received event
        /// </summary>
        /// <param name="device"></param>
        /// <param name="onDeviceUpdateEvent"></param>
        private void DeviceUpdated(object device, OnDeviceUpdateEventArgs onDeviceUpdateEvent)
        {
            // Handlers run while the lock is held, so Register and UnRegister calls from other
            // threads wait until every handler has returned.
            lock (onDeviceUpdatedListLock)
            {
                if (onDeviceUpdatedList.Count == 0)
                {
                    return;
                }

                // Iterating backward lets a handler unregister itself during the call: the lock is
                // reentrant on the same thread, and removing index i leaves the lower indices
                // still to be visited intact.
                for (var i = onDeviceUpdatedList.Count - 1; i > -1; i--)
                {
                    onDeviceUpdatedList[i]?.Invoke(device, onDeviceUpdateEvent);
                }
            }
        }

        /// <summary>The on exception.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnException(object sender, OnExceptionEventArgs e)
        {
            // Only an Exception passed as sender is handled; CreateUdp and SendConfiguration call
            // this with the exception as sender.
            if (!(sender is Exception exeption))
            {
                return;
            }

            var errormessage = string.Format(Strings.UdpCommunicationError, exeption.Message);
            // Shows a dialog with only a cancel button, then logs with the Handeled flag from the
            // event args.
            MessageService.ShowError(Strings.Error, errormessage, OkCancelButtons.CancelOnly, Visibility.Collapsed);
            LogService.LogEx(errormessage, exeption, e.Handeled);
        }

        /// <summary> The device received. </summary>
        /// <param name="item">The item.</param>
        private void DeviceReceived(SmartProductUdpStatus item)
        {
            if (item == null)
            {
                return;
            }

            // The reply is first converted to a new DeviceInformation, used either as the source
            // for copying or as the record itself.
            var device = item.CopyToDeviceInformation();

            // Known serial numbers are updated in place under the record's SyncRoot, so readers
            // that take the same lock see either the old values or the new ones.
            if (deviceInformationService.TryGetDeviceInformation(device.SerialNumber, out var existingdevice))
            {
                lock (existingdevice.SyncRoot)
                {
                    //die live anzeige setzen.
                    if (liveTracker.ContainsKey(existingdevice.SerialNumber))
                    {
                        // Resetting to 1 lets the device survive the next
                        // PrepareDeviceInformations round; a serial not yet tracked is left for
                        // that method to add.
                        liveTracker[existingdevice.SerialNumber] = 1;
                    }

                    existingdevice.Address = device.Address;
                    existingdevice.Alarmstate = device.Alarmstate;
                    existingdevice.FirmwareVersionString = device.FirmwareVersionString;
                    existingdevice.HardwareId = device.HardwareId;
                    existingdevice.ProductId = device.ProductId;
                    existingdevice.DeviceType = device.DeviceType;
                    existingdevice.MacAdress = device.MacAdress;
                    existingdevice.Name = device.Name;
                    existingdevice.UdpVersionString = device.UdpVersionString;
                    existingdevice.UserManagmentActive = device.UserManagmentActive;
                    existingdevice.WsdlVersionString = device.WsdlVersionString;
                    existingdevice.Hostname = device.Hostname;
                    existingdevice.Gateway = device.Gateway;
                    existingdevice.Netmask = device.Netmask;
                    existingdevice.DhcpMode = device.DhcpMode;
                    existingdevice.MaintenanceVersionString = device.MaintenanceVersionString;
                    existingdevice.NameServer = device.NameServer;
                    existingdevice.MaintenanceMode = device.MaintenanceMode;
                    // Any reply brings the device back online, undoing RefreshStatus or an expired
                    // counter.
                    if (!existingdevice.Online)
                    {
                        existingdevice.Online = true;
                    }
                }
            }
            else
            {
                // For an unknown serial number the freshly built record is passed on instead.
                existingdevice = device;
            }

            // Called for both known and new devices, with whichever record is now current.
            deviceInformationService.SetDeviceSpecificInformation(existingdevice);
        }

        /// <summary>
        /// Detaches and disposes the UDP communicator
        /// </summary>
        private void DisposeSender()
        {
            // Calling this again when the communicator is already null only reassigns null.
            if (UdpCommunication != null)
            {
                // The hooks are cleared first, so they no longer point at this service when Close
                // and Dispose run.
                UdpCommunication.OnDeviceReceived = null;
                UdpCommunication.OnBeforeBroadcast = null;
                UdpCommunication.OnDeviceUpdated -= DeviceUpdated;
                UdpCommunication.OnException = null;
                UdpCommunication.Close();
                UdpCommunication.Dispose();
            }

            UdpCommunication = null;
        }

        /// <summary>
        /// Prepares the device informations.
        /// </summary>
        /// <param name="sender">the communicator.</param>
        /// <param name="e">The e.</param>
        private void PrepareDeviceInformations(object sender, EventArgs e)
        {
            //sensoren auf Status prüfen
            foreach (var deviceInformation in deviceInformationService.DeviceInformations)
            {
                // Manual devices are skipped here; their counters live in the TCP listener's own
                // liveTracker.
                if (!deviceInformation.ManuallSensor)
                {
                    lock (deviceInformation.SyncRoot)
                    {
                        if (!liveTracker.ContainsKey(deviceInformation.SerialNumber))
                        {
                            liveTracker.Add(deviceInformation.SerialNumber, 1);
                        }

                        // Runs before every broadcast: an entry of 1 keeps Online and drops to 0;
                        // if no reply resets it before the next broadcast, 0 > 0 is false, Online
                        // turns false and the counter goes to -1. This line can only clear Online,
                        // never set it.
                        deviceInformation.Online &= liveTracker[deviceInformation.SerialNumber]-- > 0;
                    }
                }
            }
        }
        #endregion
    }
}
