using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Model of the communication options page: UDP ports, search interval, parallel transfer
    /// limits and the known devices.
    /// </summary>
    public interface IOptionPageCommunicationSettingsModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Business entity for: value, min. and max. value for UDP port to search sensors
        /// </summary>
        SiamIntegerUpDownValueObject UdpPortSearchSensor { get; set; }

        /// <summary>
        /// Business entity for: value, min. and max. value for UDP port to configure sensors
        /// </summary>
        SiamIntegerUpDownValueObject UdpPortConfigureSensor { get; set; }

        /// <summary>
        /// Interval of the sensor search as value, minimum and maximum.
        /// </summary>
        SiamIntegerUpDownValueObject SearchInterval { get; set; }

        /// <summary>
        /// Business entity for: value, min. and max. value for max. parallel data downloads
        /// </summary>
        SiamIntegerUpDownValueObject MaxParallelDataDownloads { get; set; }

        /// <summary>
        /// Limit for parallel configuration uploads and downloads, as value, minimum and maximum.
        /// </summary>
        SiamIntegerUpDownValueObject MaxParallelConfigUpDownloads { get; set; }

        /// <summary>
        /// Business entity for: value, min. and max. value for max. parallel data downloads
        /// </summary>
        SiamIntegerUpDownValueObject MaxParallelFirmwareUpload { get; set; }

        /// <summary>
        /// Container for all found sensors in the network
        /// </summary>
        ConcurrentBag<DeviceInformation> DeviceList { get; set; }

        /// <summary>
        /// Devices shown in the list; the list can be sorted, while DeviceList is a concurrent bag.
        /// </summary>
        SortableObservableCollection<DeviceInformation> Devices { get; set; }

        /// <summary>
        /// Enables the ui to show the selected sensors
        /// </summary>
        ObservableCollection<ItemsControl> ChildrenList { get; set; }

        /// <summary>
        /// Column widths of the device list.
        /// </summary>
        double SelectedColumnWidth { get; set; }

        /// <summary>
        /// Width of the alarm column.
        /// </summary>
        double AlarmColumnWidth { get; set; }

        /// <summary>
        /// Width of the device name column.
        /// </summary>
        double DeviceNameColumnWidth { get; set; }

        /// <summary>
        /// Show or hide device list
        /// </summary>
        bool ShowDeviceList { get; set; }

        /// <summary>
        /// List of content for all items in the list
        /// </summary>
        List<string> Contents { get; set; }

        /// <summary>
        /// Settings this page reads and writes.
        /// </summary>
        ISettings InternalSettings { get; set; }

        /// <summary>
        /// Search interval is over, update device list
        /// </summary>
        /// <param name="sender">Sensors</param>
        void OnSearchDevices(object sender);

        /// <summary>
        /// Saves the devices of the list.
        /// </summary>
        void OnSaveDevices();

        /// <summary>
        /// Remove children
        /// </summary>
        /// <param name="sender">Object from UI list</param>
        /// <param name="list">List of observation objects</param>
        /// <returns>Observation object</returns>
        ObservableCollection<ItemsControl> RemoveChildren(object sender, ObservableCollection<ItemsControl> list);

        /// <summary>
        /// Create children
        /// </summary>
        /// <param name="list">List of observation objects</param>
        /// <returns>Observation object</returns>
        ObservableCollection<ItemsControl> CreateChildren(ObservableCollection<ItemsControl> list);

        /// <summary>
        /// Select all sensors in the list.
        /// </summary>
        void SelectAllSensors();

        /// <summary>
        /// Deselect all sensors in the list.
        /// </summary>
        void SelectNoneSensors();

        /// <summary>
        /// Invert the selection of the list.
        /// </summary>
        void InvertSelection();

        /// <summary>
        /// Rebuilds the children shown for the selected sensors.
        /// </summary>
        void LoadChildren();
    }
}
