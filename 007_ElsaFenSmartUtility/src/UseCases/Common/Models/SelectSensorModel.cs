/*
 * Backs a sensor selection list by keeping a filtered mirror of the device information service's
 * devices, holding only those that are online or marked as manual sensors, and lets callers
 * select, deselect, invert and count them. The constructor registers OnSourceCollectionChanged,
 * OnPropertyChanged and FilterFunction with that service, so additions, removals and Online
 * changes reported by the service flow into Devices until Dispose unregisters them. Column widths
 * and the last sort column and direction are read from the analyse options in the constructor and
 * written back in Save in the same eight-slot order. With OnlyOneSensorAllowed set, selecting one
 * device clears the selection of every other device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    public class SelectSensorModel : BaseModel, ISelectSensorModel
    {
        /// <summary>
        /// Registered without metadata, so until the constructor assigns it the value is the enum
        /// default, Ascending.
        /// </summary>
        public static readonly DependencyProperty LastSortDirectionProperty =
           DependencyProperty.Register("LastSortDirection", typeof(ListSortDirection), typeof(SelectSensorModel),
                                       null);
        public ListSortDirection LastSortDirection
        {
            get { return (ListSortDirection)GetValue(LastSortDirectionProperty); }
            set { SetValue(LastSortDirectionProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string; the constructor overwrites it with the stored column name.
        /// </summary>
        public static readonly DependencyProperty LastSortedColumnProperty =
            DependencyProperty.Register("LastSortedColumn", typeof(string), typeof(SelectSensorModel),
                                        new PropertyMetadata(string.Empty));

        public string LastSortedColumn
        {
            get { return (string)GetValue(LastSortedColumnProperty); }
            set { SetValue(LastSortedColumnProperty, value); }
        }

        /// <summary>
        /// Each width field maps to a fixed slot of ListViewColumnWidthsDouble, loaded in the
        /// constructor and written back in Save.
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
        /// Set while OnPropertyChanged clears other devices, so the Selected changes that loop
        /// raises do not start another pass.
        /// </summary>
        private bool selectedChange;
        private double selectedColumnWith;
        private double serialNumberColumnWith;
        private double statusColumnWith;
        private IDeviceStatusService statusService;

        public double AlarmColumnWith
        {
            get { return alarmColumnWith; }
            set
            {
                alarmColumnWith = value;
                RaisePropertyChanged("AlarmColumnWith");
            }
        }

        public double DeviceNameColumnWith
        {
            get { return deviceNameColumnWith; }
            set
            {
                deviceNameColumnWith = value;
                RaisePropertyChanged("DeviceNameColumnWith");
            }
        }

        public SortableObservableCollection<DeviceInformation> Devices
        {
            get { return devices; }
            internal set
            {
                devices = value;
                RaisePropertyChanged("devices");
            }
        }

        /// <summary>
        /// Converts the stored millisecond interval to whole seconds by integer division, e.g. 2500
        /// ms gives 2 and 999 ms gives 0; a missing value also yields 0.
        /// </summary>
        public int DeviceSearchInterval { get { return (InternalSettings.Proto.UdpCommunicationOptions.SearchIntervalMs ?? 0) / 1000; } }

        public double FirmwareVersionColumnWith
        {
            get { return firmwareVersionColumnWith; }
            set
            {
                firmwareVersionColumnWith = value;
                RaisePropertyChanged("FirmwareVersionColumnWith");
            }
        }

        public ISettings InternalSettings
        {
            // Falls back to the shared Settings.Instance whenever no settings object has been
            // assigned, including after assigning null.
            get { return internalSettings ?? Settings.Instance; }
            set { internalSettings = value; }
        }

        public double IpAdressColumnWith
        {
            get { return ipadressColumnWith; }
            set
            {
                ipadressColumnWith = value;
                RaisePropertyChanged("IpAdressColumnWith");
            }
        }

        public double LastDownloadDateColumnWith
        {
            get { return lastDownloadDateColumnWith; }
            set
            {
                lastDownloadDateColumnWith = value;
                RaisePropertyChanged("LastDownloadDateColumnWith");
            }
        }

        public bool OnlyOneSensorAllowed
        {
            get { return onlyOneSensorAllowed; }
            set
            {
                onlyOneSensorAllowed = value;
                // Turning the rule off leaves current selections as they are.
                if (!value)
                    return;
                lock(Devices.SyncRoot)
                {
                    // Replays a Selected change for the first selected device so OnPropertyChanged
                    // clears every other selection, leaving at most that one selected.
                    var device = Devices.FirstOrDefault(i => i.Selected);
                    if (device != null)
                        OnPropertyChanged(device, new PropertyChangedEventArgs("Selected"));
                }
            }
        }

        public double SelectedColumnWith
        {
            get { return selectedColumnWith; }
            set
            {
                selectedColumnWith = value;
                RaisePropertyChanged("SelectedColumnWith");
            }
        }

        public double SerialNumberColumnWith
        {
            get { return serialNumberColumnWith; }
            set
            {
                serialNumberColumnWith = value;
                RaisePropertyChanged("SerialNumberColumnWith");
            }
        }

        public double StatusColumnWith
        {
            get { return statusColumnWith; }
            set
            {
                statusColumnWith = value;
                RaisePropertyChanged("StatusColumnWith");
            }
        }

        public IDeviceStatusService StatusService
        {
            // Looked up from ServiceAggregator on each read while the field is null.
            get { return statusService ?? ServiceAggregator.Get<IDeviceStatusService>(); }
            set { statusService = value; }
        }
        
        public SelectSensorModel(ISettings settings)
        {
            InternalSettings = settings;
            LastSortDirection = InternalSettings.Proto.AnalyseOptions.LastSortDirection == SortDirection.Asc
                                    ? ListSortDirection.Ascending
                                    : ListSortDirection.Descending;
            LastSortedColumn = InternalSettings.Proto.AnalyseOptions.LastSortedColumn;
            // Both services are fetched before the observer registration below, which needs
            // deviceInformationService.
            deviceInformationService = ServiceAggregator.Get<IDeviceInformationService>();
            statusService = ServiceAggregator.Get<IDeviceStatusService>();

            // The collection must exist before registration, since Devices is passed to
            // RegisterObserver as the target list.
            devices = new SortableObservableCollection<DeviceInformation>();

            // Hooking up my source collection
            deviceInformationService.RegisterObserver(Devices, OnSourceCollectionChanged, OnPropertyChanged,
                                                      FilterFunction);

            // Clears the Selected flag on any devices already in Devices, so the list starts with
            // nothing selected.
            SelectNoneSensors();
            //settings
            var settingsItem = InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings;

            // A stored array that is not exactly eight long is ignored entirely and every width
            // becomes NaN, so stored and default widths are never mixed; the return also skips the
            // indexed reads below.
            if (settingsItem.ListViewColumnWidthsDouble.Length != 8)
            {
                AlarmColumnWith = Double.NaN;
                SelectedColumnWith = Double.NaN;
                DeviceNameColumnWith = Double.NaN;
                IpAdressColumnWith = Double.NaN;
                SerialNumberColumnWith = Double.NaN;
                FirmwareVersionColumnWith = Double.NaN;
                LastDownloadDateColumnWith = Double.NaN;
                StatusColumnWith = Double.NaN;
                return;
            }

            // Slot order is alarm, selected, device name, serial number, IP address, firmware
            // version, last download date, status, matching the array Save builds.
            AlarmColumnWith = settingsItem.ListViewColumnWidthsDouble[0];
            SelectedColumnWith = settingsItem.ListViewColumnWidthsDouble[1];
            DeviceNameColumnWith = settingsItem.ListViewColumnWidthsDouble[2];
            SerialNumberColumnWith = settingsItem.ListViewColumnWidthsDouble[3];
            IpAdressColumnWith = settingsItem.ListViewColumnWidthsDouble[4];
            FirmwareVersionColumnWith = settingsItem.ListViewColumnWidthsDouble[5];
            LastDownloadDateColumnWith = settingsItem.ListViewColumnWidthsDouble[6];
            StatusColumnWith = settingsItem.ListViewColumnWidthsDouble[7];
        }

        public void AddOrUpdateDeviceInformation(DeviceInformation deviceInformation)
        {
            // Null input does nothing; otherwise the service is updated first, then its full
            // device-specific list is copied into the shared Settings.Instance and saved at once.
            if (deviceInformation != null)
            {
                deviceInformationService.SetDeviceSpecificInformation(deviceInformation);
                Settings.Instance.Proto.SmartCheckOptions.DeviceInformations = deviceInformationService.GetDeviceSpecificInformation();
                Settings.Instance.Save();
            }
        }

        public int IndexOf(DeviceInformation deviceInformation)
        {
            // Null gives -1 without touching the collection; a device not in Devices also gives -1
            // from IndexOf.
            return deviceInformation != null ? devices.IndexOf(deviceInformation) : -1;
        }

        /// <summary>
        /// Flips selection on the given devices, or on every device in Devices when the list is
        /// null; entries that are not DeviceInformation or are absent from Devices are skipped.
        /// </summary>
        public void InvertSensorSelection(IList deviceList)
        {
            DeviceInformation deviceInformation;
            int index;
            if (deviceList != null)
            {
                foreach (var item in deviceList)
                {
                    deviceInformation = item as DeviceInformation;
                    if (deviceInformation != null)
                    {
                        if (Devices.Contains(deviceInformation))
                        {
                            index = Devices.IndexOf(deviceInformation);
                            lock(deviceList.SyncRoot)
                            {
                                // A device ends selected only if it was unselected and is online:
                                // unselected and online gives true, selected gives false,
                                // unselected and offline stays false, so inversion never selects
                                // an offline device.
                                Devices[index].Selected = !Devices[index].Selected && Devices[index].Online;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (var d in Devices)
                {
                    lock(d.SyncRoot)
                    {
                        d.Selected = !d.Selected && d.Online;
                    }
                }
            }
        }

        public void RefreshSensorList()
        {
            // Goes through StatusService, so a null field still resolves the aggregated instance.
            StatusService.RefreshStatus();
        }
        
        public override bool Save()
        {
            // Widths go into a new settings object in the same eight-slot order the constructor
            // reads, so a saved set always has length eight and is restored on the next load.
            var item = InternalSettings.Proto.AnalyseOptions;
            var columnWidthSize = new WelsavoObjectListViewSerializableSettings
            {
                ListViewColumnWidthsDouble = new[]
                {
                    AlarmColumnWith, SelectedColumnWith,
                    DeviceNameColumnWith, SerialNumberColumnWith,
                    IpAdressColumnWith,
                    FirmwareVersionColumnWith,
                    LastDownloadDateColumnWith,
                    StatusColumnWith
                }
            };
            item.AnalyseDataWizardSettings = columnWidthSize;
            // Ascending maps to Asc and anything else to Desc, the inverse of the constructor's
            // mapping.
            InternalSettings.Proto.AnalyseOptions.LastSortDirection = LastSortDirection == ListSortDirection.Ascending
                                                                          ? SortDirection.Asc
                                                                          : SortDirection.Desc;
            InternalSettings.Proto.AnalyseOptions.LastSortedColumn = LastSortedColumn;
            // Returns whatever the base save reports, after the analyse options have been updated
            // in memory.
            return base.Save();
        }

        public void SelectAllSensors()
        {
            foreach (var device in Devices)
            {
                // Offline devices are left untouched, so select-all never selects them; null
                // entries are skipped.
                if (device != null && device.Online)
                {
                    lock(device.SyncRoot)
                    {
                        device.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Counts selected devices, reading each flag under that device's lock; null entries are
        /// not counted.
        /// </summary>
        public int SelectedCount()
        {
            int result = 0;
            foreach (var device in Devices)
            {
                if (device != null)
                {
                    lock(device.SyncRoot)
                    {
                        if (device.Selected)
                            result++;
                    }
                }
            }
            return result;
        }

        public void SelectNoneSensors()
        {
            foreach (var device in Devices)
            {
                // Unlike SelectAllSensors, offline devices are cleared too.
                if (device != null)
                {
                    lock(device.SyncRoot)
                    {
                        device.Selected = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unregisters both handlers so the service stops calling into a disposed model;
            // nulling the field makes a repeated dispose skip the call through the
            // null-conditional.
            if (disposing)
            {
                deviceInformationService?.UnRegisterObserver(OnSourceCollectionChanged, OnPropertyChanged);
                deviceInformationService = null;
            }
        }

        private bool FilterFunction(DeviceInformation deviceInformation)
        {
            // Keeps a device when it is online or marked ManuallSensor and rejects null, so an
            // offline manual sensor stays listed.
            return deviceInformation != null && (deviceInformation.Online || deviceInformation.ManuallSensor);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Any property other than Online is only examined for the single-selection rule; an
            // Online change instead re-runs the filter for that device.
            if (!propertyChangedEventArgs.PropertyName.Equals("Online", StringComparison.InvariantCultureIgnoreCase))
            {
                // Acts only when a device became selected, the single rule is on and no clearing
                // pass is already running; deselections never trigger it.
                if (OnlyOneSensorAllowed && !selectedChange &&
                    propertyChangedEventArgs.PropertyName.Equals("Selected", StringComparison.InvariantCultureIgnoreCase)
                    && ((DeviceInformation)sender).Selected)
                {
                    selectedChange = true;
                    lock(Devices.SyncRoot)
                    {
                        foreach (var d in Devices)
                        {
                            // Every other selected device is cleared, e.g. with A selected and B
                            // newly selected, A becomes unselected and B stays selected.
                            if (!d.Equals((DeviceInformation)sender) && d.Selected)
                                d.Selected = false;
                        }
                    }
                    selectedChange = false;
                }
            }
            else
            {
                // A device that goes offline and is not a manual sensor leaves Devices; one
                // passing the filter is added once, the Contains check preventing duplicates.
                if (!FilterFunction((DeviceInformation)sender))
                {
                    lock(Devices.SyncRoot)
                    {
                        Devices.Remove((DeviceInformation)sender);
                    }
                }
                else
                {
                    lock(Devices.SyncRoot)
                    {
                        if (!Devices.Contains(sender as DeviceInformation))
                            Devices.Add(sender as DeviceInformation);
                    }
                }
            }
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are handled; other actions change nothing in Devices but still
            // raise DeviceCount.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (object o in e.NewItems)
                    {
                        var di = o as DeviceInformation;
                        if (di != null)
                        {
                            // Each new item is filtered under its own lock, then added under the
                            // collection lock, so items that are offline and not manual never
                            // appear.
                            lock(di.SyncRoot)
                            {
                                if (FilterFunction(di))
                                    lock(Devices.SyncRoot)
                                        Devices.Add(di);
                            }
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Removed items are taken out without filtering, since any of them may already
                    // be in Devices.
                    lock(Devices.SyncRoot)
                    {
                        foreach (object o in e.OldItems)
                            Devices.Remove((DeviceInformation)o);
                    }

                    break;
            }
            // Raised after every change notification, whatever the action.
            RaisePropertyChanged("DeviceCount");
        }
    }
}
