/*
 * Backs a sensor-selection list: it keeps a sortable collection of device information objects fed
 * by the device information service, tracks which of them are selected, and restores and stores
 * eight column widths plus the last sort column and direction in AnalyseOptions. The constructor
 * registers Devices with the service together with OnSourceCollectionChanged, OnPropertyChanged
 * and FilterFunction, so devices that pass the filter when added are admitted, and entries are
 * later dropped or re-added when their Online flag changes. When OnlyOneSensorAllowed is set,
 * OnPropertyChanged clears every other selection as soon as one device becomes selected. Dispose
 * unregisters both handlers.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    public class SelectSensorModel : BaseModel, ISelectSensorModel
    {
        /// <summary>
        /// Registered without metadata, so before the constructor assigns it the value is the enum
        /// default, Ascending.
        /// </summary>
        public static readonly DependencyProperty LastSortDirectionProperty = DependencyProperty.Register(
            nameof(LastSortDirection),
            typeof(ListSortDirection),
            typeof(SelectSensorModel));

        public static readonly DependencyProperty LastSortedColumnProperty = DependencyProperty.Register(
            nameof(LastSortedColumn),
            typeof(string),
            typeof(SelectSensorModel),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// Backing fields for the column widths hold NaN when no valid stored widths exist.
        /// </summary>
        private double alarmColumnWith;
        private IDeviceInformationService deviceInformationService;
        private double deviceNameColumnWith;
        private SortableObservableCollection<DeviceInformation> devices;
        private double firmwareVersionColumnWith;
        private ISettings internalSettings;
        private double ipadressColumnWith;
        private double lastDownloadDateColumnWith;
        private bool onlyOneSensorAllowed;
        /// <summary>
        /// Re-entrancy guard for OnPropertyChanged while it deselects other devices.
        /// </summary>
        private bool selectedChange;
        private double selectedColumnWith;
        private double serialNumberColumnWith;
        private double statusColumnWith;
        private IDeviceStatusService statusService;

        /// <summary>
        /// Uses the shared settings singleton.
        /// </summary>
        public SelectSensorModel() : this(Settings.Instance)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SelectSensorModel(ISettings settings)
            : base()
        {
            // Assigned first because every later step in the constructor reads through
            // InternalSettings.
            InternalSettings = settings;

            // Any stored direction other than Ascending maps to Descending.
            LastSortDirection = InternalSettings.Proto.AnalyseOptions.LastSortDirection == SortDirection.Ascending
                ? ListSortDirection.Ascending
                : ListSortDirection.Descending;
            LastSortedColumn = InternalSettings.Proto.AnalyseOptions.LastSortedColumn;

            // Both services come from ServiceAggregator; the registration below needs
            // deviceInformationService resolved.
            deviceInformationService = ServiceAggregator.Get<IDeviceInformationService>();
            statusService = ServiceAggregator.Get<IDeviceStatusService>();

            devices = new SortableObservableCollection<DeviceInformation>();
            // These handler references are the ones Dispose passes to UnRegisterObserver.
            deviceInformationService.RegisterObserver(devices, OnSourceCollectionChanged, OnPropertyChanged, FilterFunction);
            // Clears Selected on each entry present in Devices at this point.
            SelectNoneSensors();

            WelsavoObjectListViewSerializableSettings listViewSettings = InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings;
            // Any stored width array whose length is not exactly eight is discarded, every column
            // gets NaN and the constructor returns early.
            if (listViewSettings.ListViewColumnWidthsDouble.Length != 8)
            {
                AlarmColumnWith = double.NaN;
                SelectedColumnWith = double.NaN;
                DeviceNameColumnWith = double.NaN;
                IpAdressColumnWith = double.NaN;
                SerialNumberColumnWith = double.NaN;
                FirmwareVersionColumnWith = double.NaN;
                LastDownloadDateColumnWith = double.NaN;
                StatusColumnWith = double.NaN;
                return;
            }

            // Order alarm, selected, device name, serial number, IP address, firmware, last
            // download, status must match the array written in Save.
            AlarmColumnWith = listViewSettings.ListViewColumnWidthsDouble[0];
            SelectedColumnWith = listViewSettings.ListViewColumnWidthsDouble[1];
            DeviceNameColumnWith = listViewSettings.ListViewColumnWidthsDouble[2];
            SerialNumberColumnWith = listViewSettings.ListViewColumnWidthsDouble[3];
            IpAdressColumnWith = listViewSettings.ListViewColumnWidthsDouble[4];
            FirmwareVersionColumnWith = listViewSettings.ListViewColumnWidthsDouble[5];
            LastDownloadDateColumnWith = listViewSettings.ListViewColumnWidthsDouble[6];
            StatusColumnWith = listViewSettings.ListViewColumnWidthsDouble[7];
        }

        /// <summary>
        /// Gets or sets the width of the alarm column.
        /// </summary>
        public double AlarmColumnWith
        {
            get
            {
                return alarmColumnWith;
            }
            set
            {
                alarmColumnWith = value;
                RaisePropertyChanged(nameof(AlarmColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the width of the device name column.
        /// </summary>
        public double DeviceNameColumnWith
        {
            get
            {
                return deviceNameColumnWith;
            }
            set
            {
                deviceNameColumnWith = value;
                RaisePropertyChanged(nameof(DeviceNameColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the devices.
        /// </summary>
        public SortableObservableCollection<DeviceInformation> Devices
        {
            get
            {
                return devices;
            }

            internal set
            {
                devices = value;
                RaisePropertyChanged(nameof(Devices));
            }
        }

        public int DeviceSearchInterval
        {
            get
            {
                // Converts milliseconds to whole seconds by integer division, treating null as 0;
                // for example 2500 ms gives 2.
                return (InternalSettings.Proto.UdpCommunicationOptions.SearchIntervalMs ?? InternalSettings.Proto.UdpCommunicationOptions.SearchIntervalMs ?? 0) / 1000;
            }
        }

        /// <summary>
        /// Gets or sets the width of the column firmware.
        /// </summary>
        public double FirmwareVersionColumnWith
        {
            get
            {
                return firmwareVersionColumnWith;
            }
            set
            {
                firmwareVersionColumnWith = value;
                RaisePropertyChanged(nameof(FirmwareVersionColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the internal settings.
        /// </summary>
        public ISettings InternalSettings
        {
            get
            {
                // Falls back to Settings.Instance when no settings object has been assigned.
                return internalSettings ?? Settings.Instance;
            }
            set
            {
                internalSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the ip address column.
        /// </summary>
        public double IpAdressColumnWith
        {
            get
            {
                return ipadressColumnWith;
            }
            set
            {
                ipadressColumnWith = value;
                RaisePropertyChanged(nameof(IpAdressColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the width of the last download date column.
        /// </summary>
        public double LastDownloadDateColumnWith
        {
            get
            {
                return lastDownloadDateColumnWith;
            }
            set
            {
                lastDownloadDateColumnWith = value;
                RaisePropertyChanged(nameof(LastDownloadDateColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        public ListSortDirection LastSortDirection
        {
            get => (ListSortDirection)GetValue(LastSortDirectionProperty);
            set => SetValue(LastSortDirectionProperty, value);
        }

        /// <summary>
        /// Gets or sets the last sorted column.
        /// </summary>
        public string LastSortedColumn
        {
            get => (string)GetValue(LastSortedColumnProperty);
            set => SetValue(LastSortedColumnProperty, value);
        }

        public bool OnlyOneSensorAllowed
        {
            get
            {
                return onlyOneSensorAllowed;
            }
            set
            {
                // Turning the flag off only stores it and leaves any existing multiple selection;
                // turning it on replays a Selected change for the first selected device so that
                // OnPropertyChanged clears the rest, e.g. with A, B and C selected only A stays
                // selected.
                onlyOneSensorAllowed = value;
                if (!value)
                {
                    return;
                }
                lock (Devices.SyncRoot)
                {
                    DeviceInformation deviceInformation = Devices
                        .FirstOrDefault(i => i.Selected);
                    if (deviceInformation.IsNotNull())
                    {
                        OnPropertyChanged(deviceInformation, new PropertyChangedEventArgs(nameof(DeviceInformation.Selected)));
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the select column.
        /// </summary>
        public double SelectedColumnWith
        {
            get
            {
                return selectedColumnWith;
            }
            set
            {
                selectedColumnWith = value;
                RaisePropertyChanged(nameof(SelectedColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the width of the serial number column.
        /// </summary>
        public double SerialNumberColumnWith
        {
            get
            {
                return serialNumberColumnWith;
            }
            set
            {
                serialNumberColumnWith = value;
                RaisePropertyChanged(nameof(SerialNumberColumnWith));
            }
        }

        /// <summary>
        /// Gets or sets the width of the status column.
        /// </summary>
        public double StatusColumnWith
        {
            get
            {
                return statusColumnWith;
            }
            set
            {
                statusColumnWith = value;
                RaisePropertyChanged(nameof(StatusColumnWith));
            }
        }

        public IDeviceStatusService StatusService
        {
            get
            {
                // Without an assigned service, each read resolves one from ServiceAggregator.
                return statusService ?? ServiceAggregator.Get<IDeviceStatusService>();
            }
            set
            {
                statusService = value;
            }
        }

        /// <summary>
        /// Updates or inserts the device information in the settings.
        /// </summary>
        /// <param name="deviceInformation"></param>
        public void AddOrUpdateDeviceInformation(DeviceInformation deviceInformation)
        {
            // Null input is ignored; otherwise the device is handed to the service, the service's
            // complete device-specific list is copied into SmartCheckOptions of the shared
            // Settings.Instance, and those settings are saved.
            if (deviceInformation.IsNotNull())
            {
                deviceInformationService.SetDeviceSpecificInformation(deviceInformation);

                Settings.Instance.Proto.SmartCheckOptions.DeviceInformations = deviceInformationService.GetDeviceSpecificInformation();

                Settings.Instance.Save();
            }
        }

        /// <summary>
        /// Returns the index of the device information.
        /// </summary>
        /// <param name="deviceInformation"></param>
        /// <returns></returns>
        public int IndexOf(DeviceInformation deviceInformation)
        {
            // Returns -1 for null and for a device not in Devices.
            return deviceInformation.IsNotNull() ? Devices.IndexOf(deviceInformation) : -1;
        }

        /// <summary>
        /// With a list, only entries that are DeviceInformation and also present in Devices are
        /// toggled; with null, every device is toggled. A device ends selected only if it was
        /// unselected and is online, so an offline device always ends unselected.
        /// </summary>
        public void InvertSensorSelection(IList deviceList)
        {
            DeviceInformation deviceInformation;
            if (deviceList.IsNotNull())
            {
                foreach (object deviceInformationListEntryObject in deviceList)
                {
                    deviceInformation = deviceInformationListEntryObject as DeviceInformation;

                    if (deviceInformation.IsNotNull() && Devices.Contains(deviceInformation))
                    {
                        // The change is applied to the Devices entry found by its index rather
                        // than to the object taken from the passed list.
                        int index = Devices.IndexOf(deviceInformation);
                        lock (deviceList.SyncRoot)
                        {
                            Devices[index].Selected = !Devices[index].Selected && Devices[index].Online;
                        }
                    }
                }
            }
            else
            {
                foreach (DeviceInformation deviceInformationListEntry in Devices)
                {
                    {
                        lock (deviceInformationListEntry.SyncRoot)
                        {
                            deviceInformationListEntry.Selected = !deviceInformationListEntry.Selected && deviceInformationListEntry.Online;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Status refresh is left to the status service.
        /// </summary>
        public void RefreshSensorList()
        {
            StatusService.RefreshStatus();
        }

        public override bool Save()
        {
            // Replaces AnalyseDataWizardSettings and writes the sort state into the in-memory
            // options; base.Save returns true and nothing here saves the settings to storage.
            AnalyseOptions options = InternalSettings.Proto.AnalyseOptions;

            WelsavoObjectListViewSerializableSettings listViewSettings = new WelsavoObjectListViewSerializableSettings
            {
                ListViewColumnWidthsDouble = new double[] { AlarmColumnWith, SelectedColumnWith, DeviceNameColumnWith, SerialNumberColumnWith, IpAdressColumnWith, FirmwareVersionColumnWith, LastDownloadDateColumnWith, StatusColumnWith }
            };

            options.AnalyseDataWizardSettings = listViewSettings;
            // Mapped back with the inverse of the constructor's mapping, so the direction survives
            // a save and reload.
            InternalSettings.Proto.AnalyseOptions.LastSortDirection = LastSortDirection == ListSortDirection.Ascending ? SortDirection.Ascending : SortDirection.Descending;
            InternalSettings.Proto.AnalyseOptions.LastSortedColumn = LastSortedColumn;

            return base.Save();
        }

        public void SelectAllSensors()
        {
            // Null and offline entries are skipped, so selecting all never covers an offline
            // device.
            foreach (DeviceInformation deviceInformation in Devices)
            {
                if (deviceInformation.IsNotNull() && deviceInformation.Online)
                {
                    lock (deviceInformation.SyncRoot)
                    {
                        deviceInformation.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Counts each device's Selected flag under that device's own lock.
        /// </summary>
        public int SelectedCount()
        {
            int count = 0;
            foreach (DeviceInformation deviceInformation in Devices)
            {
                if (deviceInformation.IsNotNull())
                {
                    lock (deviceInformation.SyncRoot)
                    {
                        if (deviceInformation.Selected)
                        {
                            count++;
                        }
                    }
                }
            }
            return count;
        }

        public void SelectNoneSensors()
        {
            // Unlike SelectAllSensors this clears offline devices too.
            foreach (DeviceInformation deviceInformation in Devices)
            {
                if (deviceInformation.IsNotNull())
                {
                    lock (deviceInformation.SyncRoot)
                    {
                        deviceInformation.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the model from the device information service.
        /// </summary>
        /// <param name="disposing">
        /// True if the function is called by the dispose routine.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose unregisters; setting the field to null makes a repeated
            // dispose skip the call through the null-conditional.
            if (disposing)
            {
                // dispose now
                deviceInformationService?.UnRegisterObserver(OnSourceCollectionChanged, OnPropertyChanged);
                deviceInformationService = null;
            }
        }

        /// <summary>
        /// Filter Function for adding the DeviceInformation to the unfilteredItems.
        /// </summary>
        /// <param name="deviceInformation"></param>
        /// <returns></returns>
        private bool FilterFunction(DeviceInformation deviceInformation)
        {
            // Admission rule for Devices: an entry must be non-null and either online or added
            // manually.
            return deviceInformation.IsNotNull() && (deviceInformation.Online ||
                deviceInformation.ManuallSensor);
        }

        /// <summary>
        /// Event handler for the PropertyChanged event of an item registred as observer.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="propertyChangedEventArgs">
        /// The event arguments.
        /// </param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // An Online change re-runs the filter: a device that now fails it is removed, one that
            // passes is added only if absent, so no duplicates arise; a manual device that goes
            // offline still passes and stays.
            if (propertyChangedEventArgs.PropertyName.Equals("Online", StringComparison.InvariantCultureIgnoreCase))
            {
                if (!FilterFunction((DeviceInformation)sender))
                {
                    lock (Devices.SyncRoot)
                    {
                        Devices.Remove((DeviceInformation)sender);
                    }
                }
                else
                {
                    lock (Devices.SyncRoot)
                    {
                        if (!Devices.Contains((DeviceInformation)sender))
                        {
                            Devices.Add((DeviceInformation)sender);
                        }
                    }
                }
                return;
            }
            else if (OnlyOneSensorAllowed && !selectedChange && propertyChangedEventArgs.PropertyName.Equals("Selected", StringComparison.InvariantCultureIgnoreCase))
            {
                // Only a device becoming selected triggers deselection; a deselection needs no
                // action.
                if (((DeviceInformation)sender).Selected)
                {
                    // Set before the loop because clearing Selected on other devices raises
                    // further Selected changes that re-enter this handler; the guard makes them
                    // return without work.
                    selectedChange = true;
                    lock (Devices.SyncRoot)
                    {
                        foreach (DeviceInformation deviceInformation in Devices)
                        {
                            // Clears a device only if it is not the sender and is currently
                            // selected.
                            if (!(deviceInformation.Equals(sender as DeviceInformation) || !deviceInformation.Selected))
                            {
                                deviceInformation.Selected = false;
                            }
                        }
                    }

                    selectedChange = false;
                }
            }
        }

        /// <summary>
        /// Event handler for the CollectionChanged event of the source collection.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void OnSourceCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are handled; other actions reach just the notification at the
            // end.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (object newItem in e.NewItems)
                    {
                        DeviceInformation deviceInformation = newItem as DeviceInformation;
                        if (!ReferenceEquals(deviceInformation, null))
                        {
                            // Locks the device first and then the collection, the same order as
                            // the Add path below.
                            lock (deviceInformation.SyncRoot)
                            {
                                if (FilterFunction(deviceInformation))
                                {
                                    lock (Devices.SyncRoot)
                                    {
                                        // New items passing the filter are appended without a
                                        // Contains check, unlike the Online path above.
                                        Devices.Add(deviceInformation);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    lock (Devices.SyncRoot)
                    {
                        // Removal takes the whole collection lock once for all removed items.
                        foreach (object oldItem in e.OldItems)
                        {
                            Devices.Remove((DeviceInformation)oldItem);
                        }
                    }
                    break;
            }
            // Raised for every action, using the handler's name as the property name.
            RaisePropertyChanged(nameof(OnSourceCollectionChanged));
        }
    }
}
