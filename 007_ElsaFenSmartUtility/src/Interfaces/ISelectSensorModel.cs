using System;
using System.Collections;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Model behind the sensor selection list: the devices, the sort state, the column widths and
    /// the selection.
    /// </summary>
    public interface ISelectSensorModel : IDisposable
    {
        /// <summary>
        /// Devices shown in the list; the collection can be sorted in place.
        /// </summary>
        SortableObservableCollection<DeviceInformation> Devices { get; }

        /// <summary>
        /// Column of the last sort, kept so the sort can be restored.
        /// </summary>
        string LastSortedColumn { get; set; }

        /// <summary>
        /// Direction of the last sort, used together with the last sorted column.
        /// </summary>
        ListSortDirection LastSortDirection { get; set; }

        /// <summary>
        /// Column widths are properties so the layout can be kept between uses.
        /// </summary>
        double AlarmColumnWith { get; set; }

        double SelectedColumnWith { get; set; }

        double DeviceNameColumnWith { get; set; }

        double SerialNumberColumnWith { get; set; }

        double IpAdressColumnWith { get; set; }

        double FirmwareVersionColumnWith { get; set; }

        /// <summary>
        /// When true, the selection is limited to a single sensor.
        /// </summary>
        bool OnlyOneSensorAllowed { get; set; }

        /// <summary>
        /// Interval between device searches; it is read only, so it comes from settings.
        /// </summary>
        int DeviceSearchInterval { get; }

        /// <summary>
        /// Add or refresh device information
        /// </summary>
        /// <param name="deviceInformation">Device information</param>
        void AddOrUpdateDeviceInformation(DeviceInformation deviceInformation);

        /// <summary>
        /// Select all sensors in list
        /// </summary>
        void SelectAllSensors();

        /// <summary>
        /// Deselect all sensors in list
        /// </summary>
        void SelectNoneSensors();

        /// <summary>
        /// Returns the index of the device
        /// </summary>
        /// <param name="deviceInformation">Device information</param>
        /// <returns>Index of position in device list</returns>
        int IndexOf(DeviceInformation deviceInformation);

        /// <summary>
        /// Selected device count
        /// </summary>
        /// <returns>Selected device count</returns>
        int SelectedCount();

        /// <summary>
        /// Inverted select all devices in list
        /// </summary>
        /// <param name="deviceList">Object form UI device list</param>
        void InvertSensorSelection(IList deviceList);

        /// <summary>
        /// Refreshes the device list
        /// </summary>
        void RefreshSensorList();

        /// <summary>
        /// Saves settings
        /// </summary>
        /// <returns>True, if saving was successfull; false otherwise</returns>
        bool Save();
    }
}
